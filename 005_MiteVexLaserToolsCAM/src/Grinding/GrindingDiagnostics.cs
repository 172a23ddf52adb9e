using System;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// Diagnostic lines of the grinding solvers: written to the sink while enabled, dropped otherwise.
    /// </summary>
    public static class GrindingDiagnostics
    {
        public static bool Enabled { get; set; }

        public static Action<string> Sink { get; set; }

        public static void Log(string message)
        {
            if (Enabled)
            {
                Sink?.Invoke(message);
            }
        }
    }
}
