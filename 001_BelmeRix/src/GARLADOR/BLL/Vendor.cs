namespace GARLADOR.BLL
{
    /// <summary>A drug vendor (RX_Vendor); the vendor screens query the table themselves.</summary>
    public class Vendor
    {
    }
}
