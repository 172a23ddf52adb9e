/*
 * Shows the project's machine as a tree node whose children are one LinkNode per link of the
 * kinematic model. The context menu's Load entry lets the user pick a machine definition file and
 * hands it to the project's LoadMachine. The node does not rebuild itself after that call; it
 * waits for the machine's LoadDefinitionEnded event and then replaces its children and
 * description. A null machine gives a childless "No machine" node with no event subscription.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.UserControls
{
    using Resources = MiteVex.LaserTools.Resources.Resources;

    public class MachineNode : CAMProjectBaseNode
    {
        private DXMenuItem m_LoadItem;

        public Machine Machine { get; }

        public MachineNode(CAMProjectTreeList tl, Machine mch)
            : base(tl, Path.GetFileNameWithoutExtension(mch?.Definition?.FullFilePath), mch)
        {
            Machine = mch;

            if (mch != null)
            {
                foreach (Link l in mch.KinematicModel.Links)
                    Children.Add(new LinkNode(tl, l, this));

                Machine.LoadDefinitionEnded += Machine_LoadDefinitionEnded;
            }
            else
                Description = "No machine";

            
            //Set up context menu
            m_LoadItem = new DXMenuItem(Resources.sLoadMachine);
            m_LoadItem.Click += M_LoadItem_Click;
        }

        private void M_LoadItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog
                {
                    Filter = "Machine definition file (*.xml, *.ltm)|*.xml;*.ltm",
                    InitialDirectory = m_TreeList.Project.CAMSettings.MachineLibraryFolder
                };

                var doc = m_TreeList.Project.Doc;

                // Only a confirmed dialog loads a machine; cancelling leaves the current machine
                // and tree unchanged.
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    var filename = ofd.FileName;                    
                    m_TreeList.Project.LoadMachine(filename, null);
                }                
            }
            catch (Exception ex)
            {
                // For example, the message reads "Error in MachineNode.M_LoadItem_Click: "
                // followed by the exception text.
                var message = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;

                MessageBox.Show(message);
                Serilog.Log.Error(ex, message); 
            }
        }

        private void Machine_LoadDefinitionEnded(object sender, EventArgs e)
        {
            // The rename and child rebuild run between LockReloadNodes and UnlockReloadNodes,
            // which must stay paired.
            m_TreeList.LockReloadNodes();

            Description = Path.GetFileNameWithoutExtension(Machine.Definition.FullFilePath);
            DestroyChildren();

            foreach (Link l in Machine.KinematicModel.Links)
                Children.Add(new LinkNode(m_TreeList, l, this));

            m_TreeList.UnlockReloadNodes();
        }

        public override bool CanEdit(string propertyName)
        {
            // Returning false keeps Rename out of the base menu.
            return false;
        }

        /// <summary>
        /// Populates the context menu with CAM menu entries
        /// 
        /// Override to customize
        /// </summary>
        protected override void BuildMenu(CAMMenuBuilder b)
        {
            base.BuildMenu(b);
            b.Add(CAMMenuGroup.File, 10, m_LoadItem, "svgimages/actions/open.svg");
        }

        protected override void OnDispose()
        {
            base.OnDispose();

            // Matches the constructor, which subscribes only when a machine was given.
            if (Machine != null)
                Machine.LoadDefinitionEnded -= Machine_LoadDefinitionEnded;

            m_LoadItem.Click -= M_LoadItem_Click;
            m_LoadItem.Dispose();
            m_LoadItem = null;
        }
    }
}
