using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// Specialized class containing arguments for the OnActiveEnvironmentsChanged event that fires when the
    /// environment changes in the DocumentManager instance.
    /// </summary>
    public class EnvironmentsChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The lists are stored as passed, not copied.
        /// </summary>
        public EnvironmentsChangedEventArgs(List<IEnvironment> added, List<IEnvironment> removed)
        {
            Added = added;
            Removed = removed;
        }

        public List<IEnvironment> Added { get; }
        public List<IEnvironment> Removed { get; }
    }
}
