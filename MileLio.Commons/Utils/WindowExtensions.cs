using System.Diagnostics;

namespace System.Windows
{
    public static class WindowExtensions
    {
        /// <summary>
        /// Detiene el programa en el depurador si hay uno conectado; si no, no hace nada.
        /// </summary>
        public static void BreakIntoDebugger()
        {
            if (Debugger.IsAttached)
                Debugger.Break();
        }
    }
}
