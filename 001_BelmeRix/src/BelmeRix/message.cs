/*
 * Pairs Allowed and ContentMessage as plain strings; Allowed is text, not a bool.
 */
namespace BelmeRix
{
	public class message
	{
		public string Allowed { get; set; }

		public string ContentMessage { get; set; }
	}
}
