/*
 * Event arguments carrying a batch of profiles; this is the payload type of
 * IProfileScanner.ProfileReceived.
 */
using System;

namespace MiteVex.LaserTools.ProfileScanner
{
    public class ProfileDataEventArgs : EventArgs
    {
        public ProfileDataEventArgs(ProfileData[] profiles)
        {
            this.Data = profiles;
        }

        public ProfileData[] Data
        {
            get;
        }
    }
}
