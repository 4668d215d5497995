namespace BelmeRix
{
    /// <summary>
    /// The order file the Parata pass machine's queue sends: the same tilde-delimited order file the
    /// pill-packaging machine interface builds (GetOrderFile of the checked Rxs, a start date and days).
    /// </summary>
    class ParataPassware : RxSafeRapidPackInterface
    {
    }
}
