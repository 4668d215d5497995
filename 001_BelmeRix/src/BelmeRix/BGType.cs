/*
 * Plain data holder with one settable string property and no behavior.
 */
namespace BelmeRix
{
	public class BGType
	{
		public string DrugType { get; set; }
	}
}
