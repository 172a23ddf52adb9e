/*
 * Adds a seed area type combo and five buttons under the definition grid, each button forwarding
 * to one method of the SubDivisionModificationCommand. When the command is set, the panel shows
 * the command's selection sequence and definition and loads the combo from the command. It also
 * subscribes to SeedAreaTypeChanged so that the combo follows changes made elsewhere. Choosing an
 * entry in the combo writes the value back to the command.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAD.Features;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for SubDivisionModificationCommand: shows its selection steps, lets the feature definition's values
    /// be edited in a property grid, has the command's seed area type to choose (a plane, a box, clicked rows or an existing
    /// face) and the buttons that mark patches and sharp vertices at the
    /// selected control vertex, clear the marks and refine the marked patches.
    /// </summary>
    public class SubDivisionModificationSC : SelectionDefinitionSC
    {
        private SimpleButton buttonTagPatch;
        private SimpleButton buttonClearPatches;
        private SimpleButton buttonTagSharpVertex;
        private SimpleButton buttonClearSharpVertices;
        private SimpleButton buttonRefine;
        private ComboBoxEdit comboSeedAreaType;

        public SubDivisionModificationSC()
        {
            comboSeedAreaType = new ComboBoxEdit { Name = "comboSeedAreaType", Dock = System.Windows.Forms.DockStyle.Bottom };
            // With text editing disabled, only the listed enum values can be chosen.
            comboSeedAreaType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // The items are boxed enum values, so EditValue is the enum itself and can be matched
            // by type in the change handler. The combo is added before the buttons, so it lies
            // above them.
            comboSeedAreaType.Properties.Items.AddRange(Enum.GetValues(typeof(SubDivisionSeedAreaType)).Cast<object>().ToArray());
            comboSeedAreaType.SelectedIndexChanged += comboSeedAreaType_SelectedIndexChanged;
            Controls.Add(comboSeedAreaType);
            buttonTagPatch = AddButton("buttonTagPatch", "Mark patches", buttonTagPatch_Click);
            buttonClearPatches = AddButton("buttonClearPatches", "Clear marked patches", buttonClearPatches_Click);
            buttonTagSharpVertex = AddButton("buttonTagSharpVertex", "Mark sharp vertex", buttonTagSharpVertex_Click);
            buttonClearSharpVertices = AddButton("buttonClearSharpVertices", "Clear sharp vertices", buttonClearSharpVertices_Click);
            buttonRefine = AddButton("buttonRefine", "Refine", buttonRefine_Click);
        }

        /// <summary>
        /// m_Command comes from the base class. This is null when no command is set or the command
        /// is of another type.
        /// </summary>
        public SubDivisionModificationCommand Command => m_Command as SubDivisionModificationCommand;

        private void comboSeedAreaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the write while no command is set, or while EditValue holds anything other
            // than a seed area type (for example null).
            if (Command != null && comboSeedAreaType.EditValue is SubDivisionSeedAreaType seedAreaType)
                Command.SeedAreaType = seedAreaType;
        }

        /// <summary>
        /// The button handlers call Command without a null check. They expect OnCommandSet to have
        /// supplied a SubDivisionModificationCommand.
        /// </summary>
        private void buttonTagPatch_Click(object sender, EventArgs e)
        {
            Command.TagPatchFromSelection();
        }

        private void buttonClearPatches_Click(object sender, EventArgs e)
        {
            Command.ClearTaggedPatches();
        }

        private void buttonTagSharpVertex_Click(object sender, EventArgs e)
        {
            Command.TagSelectedVertexSharp();
        }

        private void buttonClearSharpVertices_Click(object sender, EventArgs e)
        {
            Command.ClearSharpVertices();
        }

        private void buttonRefine_Click(object sender, EventArgs e)
        {
            Command.RefineTaggedFacesAdaptive();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // Like the buttons, this expects the command that was set to be a
            // SubDivisionModificationCommand.
            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
            // Setting EditValue here fires the combo's change handler, which writes the same value
            // back to the command.
            comboSeedAreaType.EditValue = Command.SeedAreaType;
            Command.SeedAreaTypeChanged += (sender, e) => comboSeedAreaType.EditValue = Command.SeedAreaType;
        }
    }
}
