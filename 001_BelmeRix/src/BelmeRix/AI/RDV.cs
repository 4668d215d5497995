/*
 * Plain data holder for two settable strings, Allowed and Reason, with no validation.
 */
#region Using Directives


#endregion

namespace BelmeRix.AI

{
    public class RDV
    {
        public string Allowed { get; set; }

        public string Reason { get; set; }
    }
}
