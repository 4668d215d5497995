namespace CysaRen
{
    /// <summary>
    /// The key filter DateControl uses: the program's GARLADOR.NumericTextBox.
    /// </summary>
    public class NumericTextBox : GARLADOR.NumericTextBox
    {
    }
}
