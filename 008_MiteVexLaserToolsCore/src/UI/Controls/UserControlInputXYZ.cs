/*
 * Lays out three spin edits and their labels in a two-column table and presents them as one point
 * or vector value. Setters that fan out (Command, Increment, UsedUnit) write the same value to all
 * three inputs, and their getters read the first input back. Values set from code raise the
 * m_Setting flag so they don't surface as ValueChanged. User edits raise ValueChanged on every
 * edit, or, with ImmediateValueChangedEvents off, each time an input loses focus.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Commands;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    /// <summary>
    /// Three labelled number inputs for the X, Y and Z of a point or vector, in the unit kind
    /// given. ValueChanged follows every change of one of them (while ImmediateValueChangedEvents
    /// is off, only changes the user finishes, on leaving the input).
    /// </summary>
    public class UserControlInputXYZ : XtraUserControl
    {
        private readonly DoubleInputSpinEdit[] m_Inputs = { new DoubleInputSpinEdit(), new DoubleInputSpinEdit(), new DoubleInputSpinEdit() };
        private readonly Label[] m_Labels = { new Label { Text = "X", AutoSize = true }, new Label { Text = "Y", AutoSize = true }, new Label { Text = "Z", AutoSize = true } };
        /// <summary>
        /// True only while SetValue or SetValues writes to an input, so the EditValueChanged those
        /// writes cause is not passed on as ValueChanged.
        /// </summary>
        private bool m_Setting;

        public event EventHandler ValueChanged;

        public UserControlInputXYZ()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            for (int i = 0; i < 3; i++)
            {
                table.Controls.Add(m_Labels[i], 0, i);
                m_Inputs[i].Dock = DockStyle.Fill;
                table.Controls.Add(m_Inputs[i], 1, i);
                m_Inputs[i].EditValueChanged += Input_EditValueChanged;
                m_Inputs[i].Leave += Input_Leave;
            }
            Controls.Add(table);
        }

        public ACommand Command
        {
            // All three inputs receive the same command, so the first input holds the shared
            // value.
            get { return m_Inputs[0].Command; }
            set { foreach (var input in m_Inputs) input.Command = value; }
        }

        public double CoordinateX { get { return GetValueX(); } set { SetValue(0, value); } }
        public double CoordinateY { get { return GetValueY(); } set { SetValue(1, value); } }
        public double CoordinateZ { get { return GetValueZ(); } set { SetValue(2, value); } }

        /// <summary>When set, each change raises ValueChanged at once; else when the input is left.</summary>
        public bool ImmediateValueChangedEvents { get; set; } = true;

        public double Increment
        {
            get { return m_Inputs[0].Increment; }
            set { foreach (var input in m_Inputs) input.Increment = value; }
        }

        public string LabelText1 { get { return m_Labels[0].Text; } set { m_Labels[0].Text = value; } }
        public string LabelText2 { get { return m_Labels[1].Text; } set { m_Labels[1].Text = value; } }
        public string LabelText3 { get { return m_Labels[2].Text; } set { m_Labels[2].Text = value; } }

        public UnitTypes UsedUnit
        {
            get { return m_Inputs[0].UsedUnit; }
            set { foreach (var input in m_Inputs) input.UsedUnit = value; }
        }

        public double GetValueX() { return m_Inputs[0].Value; }
        public double GetValueY() { return m_Inputs[1].Value; }
        public double GetValueZ() { return m_Inputs[2].Value; }

        public Point3D GetPoint() { return new Point3D(GetValueX(), GetValueY(), GetValueZ()); }
        public Vector3D GetVector() { return new Vector3D(GetValueX(), GetValueY(), GetValueZ()); }

        public void SetValues(double x, double y, double z)
        {
            // The finally resets the flag even when an assignment throws, so later user edits
            // still raise ValueChanged.
            m_Setting = true;
            try
            {
                m_Inputs[0].Value = x;
                m_Inputs[1].Value = y;
                m_Inputs[2].Value = z;
            }
            finally
            {
                m_Setting = false;
            }
        }

        public void SetValues(Point3D p) { SetValues(p.X, p.Y, p.Z); }
        public void SetValues(Vector3D v) { SetValues(v.X, v.Y, v.Z); }

        private void SetValue(int i, double value)
        {
            m_Setting = true;
            try
            {
                m_Inputs[i].Value = value;
            }
            finally
            {
                m_Setting = false;
            }
        }

        private void Input_EditValueChanged(object sender, EventArgs e)
        {
            // In immediate mode every user edit is reported; writes made through SetValue or
            // SetValues are never reported here.
            if (!m_Setting && ImmediateValueChangedEvents)
                ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Input_Leave(object sender, EventArgs e)
        {
            // Fires on every leave, whether or not the value changed. In immediate mode the
            // changes were already reported, so leaving raises nothing.
            if (!ImmediateValueChangedEvents)
                ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
