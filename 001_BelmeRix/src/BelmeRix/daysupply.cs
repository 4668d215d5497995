/*
 * Eight independent string properties with no logic; every value, including Days and FillQty,
 * stays unparsed text that starts null.
 */
namespace BelmeRix
{
	public class daysupply
	{
		public string Days { get; set; }

		public string PRN { get; set; }

		public string maintenance { get; set; }

		public string FillQty { get; set; }

		public string MARTiming { get; set; }

		public string Message { get; set; }

		public string frequency { get; set; }

		public string MARQty { get; set; }
	}
}
