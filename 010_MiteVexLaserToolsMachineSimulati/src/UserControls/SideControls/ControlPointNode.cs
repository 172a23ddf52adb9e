using DevExpress.XtraGrid;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.MachineSimulation.Commands.Modifiers;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// One control point of the normal rotation modifier as a row of the control point grid: its
    /// number along the path, its mode and its two rotation angles (the control point's first
    /// two joint values). Editing an angle writes it to the control point and updates the machine.
    /// </summary>
    public class ControlPointNode
    {
        private readonly RotationModifierControlPoint m_ControlPoint;
        private readonly NormalRotationModifierCommand m_Command;
        private readonly GridControl m_Grid;

        public ControlPointNode(RotationModifierControlPoint controlPoint, NormalRotationModifierCommand command, GridControl grid)
        {
            m_ControlPoint = controlPoint;
            m_Command = command;
            m_Grid = grid;
        }

        public int Number { get; set; }

        public ACAMMove Move => m_ControlPoint.Move;

        /// <summary>True when the control point edits the start frame of its move.</summary>
        public bool Start => m_ControlPoint.EditStartFrame;

        public RotationModifierControlPoint.ControlPointMode Mode
        {
            get { return m_ControlPoint.Mode; }
            set { m_ControlPoint.Mode = value; }
        }

        public double[] Values
        {
            get { return m_ControlPoint.JointValues; }
            set
            {
                m_ControlPoint.JointValues = value;
                m_Grid?.RefreshDataSource();
            }
        }

        public double RX
        {
            get { return GetValue(0); }
            set { SetValue(0, value); }
        }

        public double RY
        {
            get { return GetValue(1); }
            set { SetValue(1, value); }
        }

        private double GetValue(int i)
        {
            var v = m_ControlPoint.JointValues;
            return v != null && i < v.Length ? v[i] : 0.0;
        }

        private void SetValue(int i, double value)
        {
            var v = m_ControlPoint.JointValues;
            if (v == null || i >= v.Length)
                return;
            v[i] = value;
            m_Command?.UpdateMachine();
        }
    }
}
