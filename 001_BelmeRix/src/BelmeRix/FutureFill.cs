/*
 * Plain data holder carrying one string, NextFill, which starts as null.
 */
namespace BelmeRix
{
	public class FutureFill
	{
		public string NextFill { get; set; }
	}
}
