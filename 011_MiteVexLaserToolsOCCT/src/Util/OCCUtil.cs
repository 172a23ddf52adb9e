using OCC.Message;
using System;

namespace MiteVex.LaserTools.OCCT.Util
{
    /// <summary>
    /// Static helpers for the kernel's default messenger, which is shared by the whole process.
    /// </summary>
    public static class OCCUtil
    {
        /// <summary>
        /// Sets the gravity(trace level) for all <see cref="Message_Gravity"/> printers
        /// </summary>
        /// <param name="traceLevel">The trace level.</param>
        /// <exception cref="System.Exception">Could not set default message trace level(gravity).</exception>
        public static void SetDefaultMessageGravitiy(Message_Gravity traceLevel)
        {
            try
            {
                var occTraceMessenger = Message.DefaultMessenger();
                var printers = occTraceMessenger.Printers();
                // Only printers attached at this moment get the level, so a printer added later by
                // AddOStreamPrinter keeps its own level unless this runs again.
                foreach (var printer in printers)
                {
                    printer.SetTraceLevel(traceLevel);
                }
            }
            catch (Exception ex)
            {
                // The kernel exception is kept as InnerException.
                throw new Exception("Could not set default message trace level(gravity).", ex);
            }
        }

        /// <summary>
        /// Adds a log file printer to the default messenger.
        /// </summary>
        /// <exception cref="System.Exception">Could not add OCC log file printer.</exception>
        public static void AddOStreamPrinter()
        {
            try
            {
                var occTraceMessenger = Message.DefaultMessenger();
                // true opens the log file in append mode, so earlier runs' output is kept.
                var occLogPrinter = new Message_PrinterOStream(@"C:\Logs\LasertTools.OCC.log", true);
                // Sent before AddPrinter, so this line goes only to the log file and not to other
                // printers.
                occLogPrinter.Send("Initialized Log...", Message_Gravity.Message_Info);
                occTraceMessenger.AddPrinter(occLogPrinter);
            }
            catch (Exception ex)
            {
                throw new Exception("Could not add OCC log file printer.", ex);
            }
        }     
    }
}
