/*
 * Side panel that edits a revolve command's direction, angle and operation mode, and binds two
 * selection-sequence controls to the command's sequences. OnCommandSet copies the command's
 * current values into the editors while m_Updating is set. The change handlers then see the flag
 * and do not write those values back. After setup, each editor handler writes its value into the
 * command's definition and calls UpdatePreview. Combo indexes are cast straight to and from the
 * enums, so the item order in the resources must match the enum order. The target-body group is
 * shown only when the operation is not New.
 */
using System;
using MiteVex.LaserTools.CAD.Features;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList.Columns;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Selection;
using UnitTypes = MiteVex.LaserTools.Core.UI.UnitTypes;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class BrepRevolveSC : CommandSideControlBase
    {
        /// <summary>
        /// Set while OnCommandSet fills the editors, so the change handlers skip writing back and
        /// skip the preview refresh.
        /// </summary>
        private bool m_Updating = false;

        public BrepRevolveCommand Command => m_Command as BrepRevolveCommand;

        public double Angle
        {
            get
            {
                return m_DIAngle.Value;
            }
            set
            {
                m_DIAngle.Value = value;
            }
        }

        public BrepRevolveSC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs with m_Updating false, so setting the editor here may go through
        /// m_DIAngle_ValueChanged and write the same angle back with a preview refresh.
        /// </summary>
        private void Command_ExtentsChanged(object sender, EventArgs e)
        {
           Angle = (double)Command.Definition.Angle;
        }


        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // Returning here also skips subscribing to ExtentsChanged, so the panel will not
            // follow later angle changes.
            if (Command.Definition is null || Command.Feature is null)
                return;

            Command.ExtentsChanged += Command_ExtentsChanged;
            m_UCSelectionSequence.Sequence = Command.SelectionSequence;
            m_UCTargetBodySelection.Sequence = Command.TargetBodySelectionSequence;

            try
            {
                m_Updating = true;

                // SelectedIndex is the enum's integer value, so the combo item order must match
                // the enum order.
                m_ComboDirection.SelectedIndex = (int)Command.Definition.Direction;
                m_ComboOpMode.SelectedIndex = (int)Command.Feature.Operation;
                m_DIAngle.Value = (double)Command.Definition.Angle;

                if (Command.Feature.Operation == FeatureOperation.New)
                {
                    this.m_LCGTargetBodySelection.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    this.m_LCGTargetBodySelection.Visibility = LayoutVisibility.Always;
                }
            }
            finally
            {
                // Cleared in finally so an exception during setup cannot leave every handler
                // ignoring input.
                m_Updating = false;
            }

        }

        private void m_DIAngle_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_Updating)
                return;

            if (Command?.Definition is null)
                return;

            Command.Definition.Angle.Value = m_DIAngle.Value;

            Command?.UpdatePreview();
        }

        private void m_ComboDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;

            if (Command?.Definition is null)
                return;

            Command.Definition.Direction.Value = (RevolveDirection)m_ComboDirection.SelectedIndex;

            Command?.UpdatePreview();
        }

        private void m_ComboOpMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_Updating)
                return;

            if (Command?.Feature is null)
                return;

            // The new operation is stored first and then read back from the definition to choose
            // the target-body visibility, matching the rule in OnCommandSet.
            Command.Definition.Operation.Value = (FeatureOperation)m_ComboOpMode.SelectedIndex;
            if ((FeatureOperation)Command.Definition.Operation == FeatureOperation.New)
            {
                this.m_LCGTargetBodySelection.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.m_LCGTargetBodySelection.Visibility = LayoutVisibility.Always;
            }

            Command?.UpdatePreview();
        }
    }


}
