/*
 * Contract for a profile scanner reached over USB or an IP address and ports, with sampling
 * settings, Initialise, and start and stop of reception; profiles arrive through ProfileReceived.
 */
using devDept.Graphics;
using MiteVex.LaserTools.Core.Geometry;
using System;

namespace MiteVex.LaserTools.ProfileScanner
{
    public interface IProfileScanner
    {
        event EventHandler<ProfileDataEventArgs> ProfileReceived;
        bool USBConnect { get; set; }
        byte[] IPAddress { get; set; }
        ushort Port { get; set; }
        ushort HighspeedPort { get; set; }
        int SubSampling { get; set; }
        int SampleStep { get; set; }
        int SampleRate { get; set; }
        void Initialise();
        void StartReceiving();
        void StopReceiving();
    }
}
