/*
 * Holds two strings, DirectionChanged and ContentMessage, without behavior; both default to null.
 */
namespace BelmeRix
{
	public class direction
	{
		public string DirectionChanged { get; set; }

		public string ContentMessage { get; set; }
	}
}
