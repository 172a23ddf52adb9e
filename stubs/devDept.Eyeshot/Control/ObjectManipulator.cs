// Stand-in for devDept Eyeshot's ObjectManipulator: the move/rotate handle shown in the viewport (plain: keeps its transformation and raises its events when told).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    public class ObjectManipulator
    {
        public enum actionType { None, Translate, Rotate, Scale, Resize }
        public enum styleType { Flat, SemiMesh, SolidColor }

        public class ObjectManipulatorEventArgs : EventArgs
        {
            public ObjectManipulatorEventArgs(actionType actionMode) { ActionMode = actionMode; }

            public actionType ActionMode { get; }
        }

        public delegate void ObjectManipulatorEventHandler(object sender, ObjectManipulatorEventArgs e);
    }
}
