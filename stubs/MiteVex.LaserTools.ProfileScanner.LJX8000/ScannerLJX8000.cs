// Stand-in for the LJ-X8000 profile scanner driver: a device, not rebuilt. It keeps the connection and sampling settings; no
// controller is reached (over USB or the network), so Initialise reports that none is connected and no profile is ever received.
using System;

namespace MiteVex.LaserTools.ProfileScanner.LJX8000
{
    public class ScannerLJX8000 : IProfileScanner
    {
        /// <summary>Distance between two points of a profile along the scanner's X axis, in mm (the stand-in's value).</summary>
        public static readonly double XPitch = 0.05;

        private bool m_Initialised;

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
            m_Initialised = false;
            throw new InvalidOperationException("No LJ-X8000 controller is connected.");
        }

        public void StartReceiving()
        {
            if (!m_Initialised)
                throw new InvalidOperationException("The scanner is not initialised.");
        }

        public void StopReceiving()
        {
        }
    }
}
