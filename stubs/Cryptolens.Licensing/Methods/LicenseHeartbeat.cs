// Stand-in for the Cryptolens client's LicenseHeartbeat: asks the licence server every interval whether the floating seat is still held; the server here always refuses.
using System;
using System.Threading;
using SKM.V3.Models;

namespace SKM.V3.Methods
{
    public class LicenseHeartbeat
    {
        private readonly int m_IntervalSec;
        private Timer m_Timer;

        // Made once a floating seat is held, so it starts valid.
        public LicenseHeartbeat(int intervalSec)
        {
            m_IntervalSec = intervalSec;
            IsValid = true;
        }

        public event EventHandler OnValidStateChanged;

        public bool IsValid { get; private set; }

        public void Start()
        {
            Stop();
            m_Timer = new Timer(Beat, null, TimeSpan.Zero, TimeSpan.FromSeconds(Math.Max(1, m_IntervalSec)));
        }

        public void Stop()
        {
            m_Timer?.Dispose();
            m_Timer = null;
        }

        private void Beat(object state)
        {
            KeyInfoResult answer = Key.Activate(null, new ActivateModel());
            bool valid = answer != null && answer.Result == ResultType.Success;
            if (valid != IsValid)
            {
                IsValid = valid;
                OnValidStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
