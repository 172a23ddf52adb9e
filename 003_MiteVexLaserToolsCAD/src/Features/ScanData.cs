/*
 * Plain holder bundling a scan's profile list, scanner settings and machine coordinates, with no
 * behaviour.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.ProfileScanner;

namespace MiteVex.LaserTools.CAD.Features
{
    public class ScanData
    {
        public List<ProfileData> Profiles { get; set; }
        public ScanSettings ScanSettings { get; set; }
        public double[] MachineCoordinates { get; set; }
    }
}
