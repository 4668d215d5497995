namespace BelmeRix
{
    /// <summary>The refill request options under the name some screens use: GARLADOR.Rx_ProfileOption.</summary>
    public class Rx_ProfileOption : GARLADOR.Rx_ProfileOption
    {
    }
}
