// Stand-in for the LJ-X8000 profile scanner driver: a device, not rebuilt; a plain controller on this machine. Over the network
// it connects when the address is this machine's (a loopback address such as 127.0.0.1, as the scan settings give it); any other
// address, and USB, find no controller and refuse (no network call is made). Connected and receiving, its head measures a plain
// surface at the sensor's reference distance (height 0 in the profile's Z): each profile holds ProfilePoints / SubSampling points
// along X, XPitch * SubSampling apart and centred on the beam. The profiles measured between StartReceiving and StopReceiving
// (SampleRate a second, every SampleStep-th kept) are handed out from a worker thread, as the device's receive thread does: in a
// batch every 100 ms while receiving; none after StopReceiving has returned.
using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace MiteVex.LaserTools.ProfileScanner.LJX8000
{
    public class ScannerLJX8000 : IProfileScanner
    {
        /// <summary>Distance between two points of a profile along the scanner's X axis, in mm (the stand-in's value).</summary>
        public static readonly double XPitch = 0.05;

        /// <summary>Points of a profile without sub-sampling (the stand-in head's line is 40 mm wide).</summary>
        public static readonly int ProfilePoints = 800;

        private bool m_Initialised;
        private DateTime? m_ReceivingSince;
        private int m_Handed;
        private System.Threading.Timer m_Receiver;
        private readonly object m_Lock = new object();
        private readonly object m_HandOutLock = new object();

        public event EventHandler<ProfileDataEventArgs> ProfileReceived;

        public event EventHandler ZFlagChanged;

        public bool USBConnect { get; set; }

        public byte[] IPAddress { get; set; } = new byte[4];

        public ushort Port { get; set; }

        public ushort HighspeedPort { get; set; }

        public int SubSampling { get; set; }

        public int SampleStep { get; set; }

        public int SampleRate { get; set; }

        /// <summary>The state of the controller's Z input at the last reading.</summary>
        public bool LastZFlag { get; private set; }

        public void Initialise()
        {
            m_Initialised = !USBConnect && IPAddress != null && IPAddress.Length == 4 && System.Net.IPAddress.IsLoopback(new System.Net.IPAddress(IPAddress));
            if (!m_Initialised)
                throw new InvalidOperationException(USBConnect ? "No LJ-X8000 controller is connected over USB."
                    : "No LJ-X8000 controller is connected at " + string.Join(".", IPAddress ?? new byte[0]) + ".");
        }

        public void StartReceiving()
        {
            if (!m_Initialised)
                throw new InvalidOperationException("The scanner is not initialised.");
            lock (m_Lock)
            {
                m_ReceivingSince = DateTime.Now;
                m_Handed = 0;
                m_Receiver = new System.Threading.Timer(_ => HandOut(), null, 100, 100);
            }
        }

        public void StopReceiving()
        {
            if (m_ReceivingSince == null)
                return;
            m_Receiver.Dispose();
            // A batch being handed out ends first.
            lock (m_HandOutLock)
                lock (m_Lock)
                    m_ReceivingSince = null;
        }

        private void HandOut()
        {
            lock (m_HandOutLock)
            {
                ProfileData[] profiles = Measured();
                if (profiles != null)
                    ProfileReceived?.Invoke(this, new ProfileDataEventArgs(profiles));
            }
        }

        // The profiles measured since the last batch (null when none).
        private ProfileData[] Measured()
        {
            lock (m_Lock)
            {
                if (m_ReceivingSince == null)
                    return null;
                double seconds = (DateTime.Now - m_ReceivingSince.Value).TotalSeconds;
                int measured = (int)(seconds * Math.Max(SampleRate, 1) / Math.Max(SampleStep, 1));
                int count = measured - m_Handed;
                if (count <= 0)
                    return null;
                m_Handed = measured;
                int step = Math.Max(SubSampling, 1);
                var profiles = new ProfileData[count];
                for (int p = 0; p < count; p++)
                {
                    var points = new List<Point3D>();
                    for (int i = 0; i < ProfilePoints; i += step)
                        points.Add(new Point3D((i - ProfilePoints / 2) * XPitch, 0, 0));
                    profiles[p] = new ProfileData(points.ToArray());
                }
                return profiles;
            }
        }
    }
}
