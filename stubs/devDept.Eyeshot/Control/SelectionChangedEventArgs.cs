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
        public SelectionChangedEventArgs(List<SelectedItem> addedItems, List<SelectedItem> removedItems) { AddedItems = addedItems; RemovedItems = removedItems; }

        public List<SelectedItem> AddedItems { get; set; }
        public List<SelectedItem> RemovedItems { get; set; }
    }
}
