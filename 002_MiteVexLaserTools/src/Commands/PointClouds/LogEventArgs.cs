using System;

namespace MiteVex.LaserTools.Commands.PointClouds
{
    /// <summary>
    /// Log.Evenargs class
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        /// <summary>
        /// LogEventargs
        /// </summary>
        /// <param name="msg">LogMessage</param>
        public LogEventArgs(string msg)
        {
            // Message is set only here, so it cannot change after construction.
            Message = msg;
        }

        /// <summary>
        /// LogMessage
        /// </summary>
        public string Message { get; }
    }
}
