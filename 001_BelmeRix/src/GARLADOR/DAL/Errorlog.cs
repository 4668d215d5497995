namespace GARLADOR.DAL
{
    /// <summary>The error log under its data-layer name: the same as GARLADOR.BLL.Errorlog.</summary>
    public class Errorlog : GARLADOR.BLL.Errorlog
    {
    }
}
