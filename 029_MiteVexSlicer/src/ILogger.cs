/*
 * Logging contract: plain, formatted and exception messages, a date-time toggle, and flushing.
 */
using System;

namespace MiteVex.Slicer
{
  public  interface ILogger
    {
        bool LogDateTime { get; set; }
        void Log(string msg);
        void Log(string fmt, params object[] args);
        void Log(Exception ex);
        void Flush();
    }
}
