/*
 * Carries a line number and an optional geometry entity to handlers of the editor's line events.
 * The number is fixed at construction, while the entity stays settable.
 */
using System;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CodeEditor
{
    public class NcLineEventArgs : EventArgs
    {
        private int m_LineNumber;

        public NcLineEventArgs(int i, Entity ent)
        {
            m_LineNumber    = i;
            LineEntity      = ent;
        }

        public int LineNumber
        {
            get { return m_LineNumber; }
        }

        public Entity LineEntity { get; set; }
    }
}
