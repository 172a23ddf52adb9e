/*
 * Side panel for the brep iso-curve command. Once a command is attached, it binds the
 * selection-sequence control to that command's sequence. Each editor's change handler then writes
 * its value straight into the command's definition.
 */
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using System;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class Sketch3DBrepIsoCurvesSC : CommandSideControlBase
    {      

        public Sketch3DBrepIsoCurvesSC() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is a typed view of the base command; it yields null when the attached command is of
        /// another type.
        /// </summary>
        public new Sketch3DBrepIsoCurvesCommand Command
        {
            get
            {
                return m_Command as Sketch3DBrepIsoCurvesCommand;
            }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
            
        }

        private void Sketch3DBrepIsoCurvesSC_Load(object sender, EventArgs e)
        {
           
        }
         
        private void m_CBEIsoDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 ("V-Direction") sets true; index 0 and no selection (-1) both give
            // false.
            if ( m_CBEIsoDirection.SelectedIndex == 1)
                Command.Definition.VDirection.Value = true;
            else
                Command.Definition.VDirection.Value = false;
        }

        private void m_IECurveAmount_EditValueChanged(object sender, EventArgs e)
        {
            Command.Definition.CurveAmount.Value = m_IECurveAmount.Value;
        }

        private void m_DITolerance_EditValueChanged(object sender, EventArgs e)
        {
            Command.Definition.Tolerance.Value = m_DITolerance.Value;
        }

        private void m_DICurveDistance_EditValueChanged(object sender, EventArgs e)
        {
            // This reads EditValue rather than Value, unboxing it as a decimal and converting it
            // to double.
            Command.Definition.DistanceBetweenCurves.Value = ((decimal)m_DICurveDistance.EditValue).AsDouble();
        }
    }
}
