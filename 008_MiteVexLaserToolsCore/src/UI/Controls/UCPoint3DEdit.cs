using System;
using System.Linq;
using System.Windows.Forms;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    /// <summary>
    /// The X, Y and Z inputs of UserControlInputXYZ edited as one point: in a column (Vertical) or
    /// in one row. ValuesChanged follows every change of one of them.
    /// </summary>
    public class UCPoint3DEdit : UserControlInputXYZ
    {
        private bool m_Vertical = true;

        public event EventHandler ValuesChanged
        {
            add { ValueChanged += value; }
            remove { ValueChanged -= value; }
        }

        public Point3D Point
        {
            get { return GetPoint(); }
            set { SetValues(value); }
        }

        /// <summary>The inputs one below the other (true) or side by side, each after its label.</summary>
        public bool Vertical
        {
            get { return m_Vertical; }
            set
            {
                m_Vertical = value;
                var table = Controls.OfType<TableLayoutPanel>().FirstOrDefault();
                if (table == null)
                    return;
                // The cells were added as label, input for X, Y and Z in turn.
                var cells = table.Controls.Cast<Control>().ToList();
                table.SuspendLayout();
                table.Controls.Clear();
                table.ColumnCount = value ? 2 : 6;
                table.RowCount = value ? 3 : 1;
                for (int i = 0; i < cells.Count / 2; i++)
                {
                    table.Controls.Add(cells[2 * i], value ? 0 : 2 * i, value ? i : 0);
                    table.Controls.Add(cells[2 * i + 1], value ? 1 : 2 * i + 1, value ? i : 0);
                }
                table.ResumeLayout();
            }
        }
    }
}
