// Stand-in for the iFIX EDA .NET adapter's helper: tells whether the iFIX runtime runs.
using System.Diagnostics;

namespace Proficy.iFixToolkit.Adapter2
{
    public static class Helper
    {
        /// <summary>1 while a process named Fix (the iFIX runtime) runs, else 0.</summary>
        public static int FixIsFixRunning()
        {
            return Process.GetProcessesByName("Fix").Length > 0 ? 1 : 0;
        }
    }
}
