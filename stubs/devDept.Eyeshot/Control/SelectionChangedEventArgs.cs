// Stand-in for devDept Eyeshot's SelectionChangedEventArgs: the items a selection added and removed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { AddedItems = new List<SelectedItem>(); RemovedItems = new List<SelectedItem>(); }
        public SelectionChangedEventArgs(IEnumerable<SelectedItem> addedItems, IEnumerable<SelectedItem> removedItems)
        {
            // Lists of its own: a caller may hand its live selection.
            AddedItems = addedItems == null ? new List<SelectedItem>() : new List<SelectedItem>(addedItems);
            RemovedItems = removedItems == null ? new List<SelectedItem>() : new List<SelectedItem>(removedItems);
        }

        public List<SelectedItem> AddedItems { get; set; }
        public List<SelectedItem> RemovedItems { get; set; }
    }
}
