namespace GARLADOR.Controls
{
    /// <summary>
    /// The decimal entry box the screens place: 010's CysaRen.NumCtrl (inner textBox1,
    /// SetDecimalPoint, IsValidateFired, MinValue) under the name the screens use.
    /// </summary>
    public class NumGARLADORCtrl : CysaRen.NumCtrl
    {
    }
}
