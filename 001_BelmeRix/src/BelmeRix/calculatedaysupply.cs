/*
 * Carries four string values, all null until set; nothing validates them.
 */
namespace BelmeRix
{
	public class calculatedaysupply
	{
		public string DaySupply { get; set; }

		public string FilledQty { get; set; }

		public string OrderedQty { get; set; }

		public string message { get; set; }
	}
}
