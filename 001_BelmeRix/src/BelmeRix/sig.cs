/*
 * Wraps a single Direction string with no behavior; null until assigned.
 */
namespace BelmeRix
{
	public class sig
	{
		public string Direction { get; set; }
	}
}
