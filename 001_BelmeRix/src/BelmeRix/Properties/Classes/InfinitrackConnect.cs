/*
 * Declares an internal class with no members, so its instances carry no state or behavior.
 */
namespace BelmeRix.Properties.Classes
{
    class InfinitrackConnect
    {
    }
}
