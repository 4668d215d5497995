namespace CysaRen
{
    /// <summary>
    /// The date picker under the name one screen uses: the program's GARLADOR.Date.
    /// </summary>
    public class Date : GARLADOR.Date
    {
    }
}
