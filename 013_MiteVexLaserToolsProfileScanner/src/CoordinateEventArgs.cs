/*
 * Event arguments carrying one CoordinateSet to the handlers of an event.
 */
using System;

namespace MiteVex.LaserTools.ProfileScanner
{
    public class CoordinateEventArgs : EventArgs
    {
        public CoordinateEventArgs(CoordinateSet set)
        {
            this.Set = set;
        }

        public CoordinateSet Set
        {
            get;
        }
    }
}
