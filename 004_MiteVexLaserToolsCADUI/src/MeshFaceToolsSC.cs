using System;
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel for MeshFaceToolsCommand: shows its selection steps, lets the feature definition's values
    /// be edited in a property grid and has the buttons that delete the selected faces or split them into
    /// a new mesh.
    /// </summary>
    public class MeshFaceToolsSC : SelectionDefinitionSC
    {
        private SimpleButton buttonDeleteFaces;
        private SimpleButton buttonSplitFaces;

        public MeshFaceToolsSC()
        {
            buttonDeleteFaces = AddButton("buttonDeleteFaces", "Delete faces", buttonDeleteFaces_Click);
            buttonSplitFaces = AddButton("buttonSplitFaces", "Split faces into new mesh", buttonSplitFaces_Click);
        }

        public MeshFaceToolsCommand Command => m_Command as MeshFaceToolsCommand;

        private void buttonDeleteFaces_Click(object sender, EventArgs e)
        {
            Command.DeleteSelectedFaces();
        }

        private void buttonSplitFaces_Click(object sender, EventArgs e)
        {
            Command.SplitSelectedFacesIntoNewMesh();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            ShowSelectionAndDefinition(Command.SelectionSequence, Command.Definition);
        }
    }
}
