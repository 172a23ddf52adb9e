/*
 * Links a helix command's definition to the side panel's editors: when a command is set, its
 * stored values are copied into the editors, and each wired editor event writes its value back and
 * asks the command to refresh its preview. The editor events all go through Command, so they
 * assume a Sketch3DHelixCommand has been set.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using System;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI {
    public partial class Sketch3DHelixSC : CommandSideControlBase {
        public Sketch3DHelixSC() {
            InitializeComponent();
        }

        /// <summary>
        /// Gives null when the base command is not a Sketch3DHelixCommand, because of the "as"
        /// cast.
        /// </summary>
        public new Sketch3DHelixCommand Command => m_Command as Sketch3DHelixCommand;

        protected override void OnCommandSet() {
            base.OnCommandSet();

            try {
                // Batches layout work so loading many values triggers one relayout, at EndUpdate.
                m_LayoutControl.BeginUpdate();

                m_DIRadius.Value = Command.Definition.Radius;
                m_DIPitch.Value = Command.Definition.Pitch;
                m_DITaperAngle.Value = Command.Definition.TaperAngleDeg;
                m_DIMaxAngleStep.Value = Command.Definition.MaxAngleStepDeg;
                m_DIRevolutions.Value = Command.Definition.Revolutions;
                m_DIRadiusOffset.Value = Command.Definition.RadiusOffset;
                m_DIHeightOffset.Value = Command.Definition.HeightOffset;
                m_DIEndExtension.Value = Command.Definition.EndExtension;
                m_DIStartExtension.Value = Command.Definition.StartExtension;
                // The toggle holds the inverse of Clockwise, and m_ToggleCCW_Toggled inverts it
                // back when storing.
                m_ToggleCCW.IsOn = !Command.Definition.Clockwise;

                m_UCSelectionSequence.Sequence = Command.SelectionSequence;

                m_LayoutControl.LayoutChanged();
            }
            catch { }
            finally {
                m_LayoutControl.EndUpdate();
            }
        }

        private void m_DIRevolutions_EditValueChanged(object sender, EventArgs e) {
            // The cast truncates toward zero, so 2.7 would store 2.
            Command.Definition.Revolutions.Value = (int)m_DIRevolutions.Value;
            // Every handler stores one value and then refreshes the preview, so the preview tracks
            // each edit.
            Command.UpdatePreview();
        }

        private void m_ToggleCCW_Toggled(object sender, EventArgs e) {
            Command.Definition.Clockwise.Value = !m_ToggleCCW.IsOn;
            Command.UpdatePreview();
        }

        private void m_DIRadius_EditValueChanged(object sender, EventArgs e) {
            Command.Definition.Radius.Value = m_DIRadius.Value;
            Command.UpdatePreview();
        }

        private void m_DIPitch_EditValueChanged(object sender, EventArgs e) {
            Command.Definition.Pitch.Value = m_DIPitch.Value;
            Command.UpdatePreview();
        }

        private void m_DITaperAngle_EditValueChanged(object sender, EventArgs e) {
            Command.Definition.TaperAngleDeg.Value = m_DITaperAngle.Value;
            Command.UpdatePreview();
        }

        private void m_DIStartExtension_EditValueChanged(object sender, EventArgs e) {
            Command.Definition.StartExtension.Value = m_DIStartExtension.Value;
            Command.UpdatePreview();
        }

        private void m_DIEndExtension_EditValueChanged(object sender, EventArgs e) {
            Command.Definition.EndExtension.Value = m_DIEndExtension.Value;
            Command.UpdatePreview();
        }
    }
}
