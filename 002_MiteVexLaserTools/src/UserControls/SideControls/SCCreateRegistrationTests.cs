/*
 * Side panel that reads variation count, rotation and translation limits and vertex-randomizing
 * options from its editors, copies them into the current CreateRegistrationTests command on Apply,
 * then asks it to create the variations.
 */
using DevExpress.XtraLayout.Utils;
using MiteVex.LaserTools.Commands.Transform;
using System;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    public partial class SCCreateRegistrationTests : Core.UI.CommandSideControlBase
    {
        public SCCreateRegistrationTests() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Yields null if the base class holds a command of another type.
        /// </summary>
        private CreateRegistrationTests Command => m_Command as CreateRegistrationTests;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            m_UCSelectionSequence.Sequence = Command.SelectionSequence;
        }

        private void m_CERandomizeVerts_CheckedChanged(object sender, EventArgs e)
        {
            // The distance field starts disabled and is editable only while the box is checked.
            m_LCIRandomizeVertsDistance.Enabled = m_CERandomizeVerts.Checked;
        }

        private void m_ButtonApply_Click(object sender, EventArgs e)
        {
            // The designer limits this editor to whole numbers from 1 to 999999.
            Command.VariationCount = (int)m_DICount.Value;
            Command.MaxRotationAngles = m_UCMaxRotAngles.GetVector();
            Command.MaxTranslation = m_DIMaxTranslation.Value;

            Command.RandomizeVertices = m_CERandomizeVerts.Checked;
            Command.RandomizeDistance = m_DIRandomizeVertsDist.Value;

            // Runs last, so the command sees every value set above.
            Command.CreateVariations();
        }
    }
}
