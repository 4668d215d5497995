/*
 * Pairs an RxID string with a ContentMessage string; no logic or checks.
 */
namespace BelmeRix
{
	public class existionrx
	{
		public string RxID { get; set; }

		public string ContentMessage { get; set; }
	}
}
