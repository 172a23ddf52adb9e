/*
 * Debounces requests to run ThreadMain on a background thread. Each Start restarts a one-shot
 * timer, so the work begins only once DelayMS passes without another Start, and any thread still
 * running from an earlier run is aborted first. Results are reported through the four events,
 * which fire on the timer or worker thread rather than the caller's, and a failure's exception is
 * kept in ThreadException.
 */
using System;
using System.Threading;
using System.Timers;
using Serilog;

namespace MiteVex.LaserTools.Core.Util
{

    public class BufferedThreadStart
    {

        public event EventHandler ThreadFinished;

        public event EventHandler ThreadStarted;

        public event EventHandler ThreadAborted;

        public event EventHandler ThreadFailed;

        public BufferedThreadStart()
        {
            // Property initializers run before the constructor body, so the timer starts with the
            // default DelayMS of 100. AutoReset false makes each countdown fire only once.
            m_StartTimer = new System.Timers.Timer(DelayMS)
            {
                AutoReset = false,
                Enabled = false,
            };
            m_StartTimer.Elapsed += M_StartTimer_Elapsed;
        }

        /// <summary>
        /// Delay in ms.
        /// 
        /// <para> This also gives benifit when changing the value 
        /// of many UI elements. This way only one thread will be 
        /// started upon the latest UI tech state. </para>
        /// </summary>
        public int DelayMS { get; set; } = 100;

        public string ThreadName { get; set; } = "Buffered thread";

        public Action ThreadMain { get; set; }

        public Exception ThreadException { get; private set; }

        /// <summary>
        /// Stopping before restarting resets the countdown. For example, with a 100 ms delay, calls
        /// at 0, 50 and 90 ms start a single thread at about 190 ms.
        /// </summary>
        public void Start()
        {
            m_StartTimer.Stop();

            if (DelayMS > 0)
            {
                // Interval is re-read on every call, so changes to DelayMS after construction take
                // effect.
                m_StartTimer.Interval = DelayMS;
                m_StartTimer.Start();
            }
            else
            {
                // Don't use the timer:
                StartThread();
            }
        }

        /// <summary>
        /// Requests the abort, then blocks the caller, polling every 10 ms until the thread reports
        /// Aborted or Stopped or the worker's finally block has cleared m_Thread.
        /// </summary>
        public void Abort()
        {
            if (m_Thread != null)
            {
                m_Thread.Abort();
                while (m_Thread != null
                  && (m_Thread.ThreadState != ThreadState.Aborted && m_Thread.ThreadState != ThreadState.Stopped))
                {
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Elapsed runs on a thread-pool thread, so StartThread and the ThreadStarted event run
        /// there.
        /// </summary>
        private void M_StartTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            m_StartTimer.Stop();
            StartThread();
        }

        private void StartThread()
        {
            // Ends any previous run so that at most one worker belonging to this instance is
            // active.
            Abort();

            m_Thread = new System.Threading.Thread(ThreadProcessing)
            {
                IsBackground = true,
                Name = ThreadName,
            };
            // Exceptions from starting the thread or from ThreadStarted handlers are caught and
            // dropped without reporting.
            try
            {
                m_Thread.Start();
                ThreadStarted?.Invoke(this, EventArgs.Empty);
            }
            catch
            { }
        }

        private void ThreadProcessing()
        {
            try
            {
                // Reset at the start of each run, so a failure from an earlier run does not
                // linger.
                ThreadException = null;
                ThreadMain();
                ThreadFinished?.Invoke(this, EventArgs.Empty);
            }
            catch (ThreadAbortException)
            {
                // Reached when Abort interrupts ThreadMain. The runtime rethrows the abort after
                // this block, but the finally below still runs.
                Log.Debug(@"Buffered thread """ + m_Thread.Name + @""" aborted.");
                ThreadAborted?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception e)
            {
                Log.Error(e, @"Buffered thread """ + m_Thread.Name + @""" failed: " + e.Message);
                ThreadException = e;
                ThreadFailed?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                // Clearing the reference marks no run as active and lets the wait loop in Abort
                // finish.
                m_Thread = null;
            }
        }

        System.Timers.Timer m_StartTimer;
        Thread m_Thread;
    }
}
