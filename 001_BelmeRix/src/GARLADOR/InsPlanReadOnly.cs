namespace GARLADOR
{
    /// <summary>A patient's insurance plan panel (__InsPlan) shown for reading only.</summary>
    public class InsPlanReadOnly : __InsPlan
    {
        public InsPlanReadOnly()
        {
            Enabled = false;
        }
    }
}
