using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace WpfApplication1
{
    /// <summary>
    /// The start guard App.Main runs first: the program refuses to run under a debugger.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll")]
        static extern bool IsDebuggerPresent();

        internal static void ThrowIfDebuggerAttached()
        {
            if (Debugger.IsAttached || IsDebuggerPresent())
            {
                throw new InvalidOperationException("A debugger is attached.");
            }
        }
    }
}
