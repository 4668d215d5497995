namespace GARLADOR
{
    /// <summary>How a screen hands an Rx to the Rx entry (ProcessRx.OpenMode).</summary>
    public enum RxEditMode
    {
        OpenRxInEditMode = 2
    }
}
