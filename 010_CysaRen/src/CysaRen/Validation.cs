namespace CysaRen
{
    /// <summary>
    /// The checks DateControl uses: the program's GARLADOR.Validation.
    /// </summary>
    public class Validation : GARLADOR.Validation
    {
    }
}
