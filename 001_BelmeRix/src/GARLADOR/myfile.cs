/*
 * Bundles a file name, text and an integer in public mutable fields.
 */
namespace GARLADOR
{
    public class myfile
    {
        public string filename = "";
        public string AppendText = "";
        /// <summary>
        /// An int rather than a bool; starts at 0.
        /// </summary>
        public int IsScanImage = 0;

    }
}
