using System;

namespace GARLADOR
{
    /// <summary>Frees the memory a large job (scans, images, reports) leaves behind.</summary>
    public static class MemoryManagement
    {
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
