using System;

namespace padrao
{
    /// <summary>Gives back the memory the closed reports held, as the report screens ask when they close.</summary>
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
