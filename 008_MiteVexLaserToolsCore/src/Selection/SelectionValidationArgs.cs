using devDept.Eyeshot;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Selection
{
    /// <summary>
    /// Handlers put items into VetoItems to reject them from the step that just finished.
    /// </summary>
    public class SelectionValidationArgs : EventArgs
    {
        public SelectionValidationArgs(IEnumerable<SelectedItem> items)
        {
            // Items is a snapshot, so later changes to the source sequence do not show here.
            Items = items.ToList();
            VetoItems = new List<SelectedItem>();
        }

        /// <summary>
        /// items selected by the completed step
        /// </summary>
        public List<SelectedItem> Items { get; }
        /// <summary>
        /// list to add veto items to
        /// </summary>
        public List<SelectedItem> VetoItems { get; }
    }
}
