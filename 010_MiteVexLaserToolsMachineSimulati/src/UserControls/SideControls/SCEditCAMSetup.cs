/*
 * Edits a CAM setup through an EditCAMSetupCommand. OnCommandSet copies the command's joint
 * configuration, connection-move settings, work-area box, angle tolerance, selector lists and
 * component rows into the controls, and most event handlers then push each edit straight back into
 * the command. The connection-move settings are the exception: their handlers only toggle Enabled
 * states, and the values are written back in OnButtonOKClick. FillComboBoxes builds two shared
 * lists, attach points and clamps, that both the component rows and the attached-to cell editor
 * use. The clamp entries are added to or removed from that editor each time a cell editor opens,
 * depending on whether the row is a part.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using devDept.Eyeshot;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Resources;
namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public partial class SCEditCAMSetup : CommandSideControlBase
    {
        #region Fields ____________________________________________________________


        /// <summary>
        /// True while OnCommandSet assigns the work-area editors. Those assignments raise
        /// EditValueChanged and CheckedChanged, and UpdateWorkArea returns early while this is set,
        /// so partly loaded corners are not written back to the command.
        /// </summary>
        private bool m_Updating;
        /// <summary>
        /// Clamp choices that are offered as attach targets only to part rows. They are built in
        /// FillComboBoxes and added to or removed from the attached-to editor in
        /// m_ComponentTree_ShowingEditor.
        /// </summary>
        private List<IGlobalFrameProviderComboItem> m_PartParentOptions;
        /// <summary>
        /// Attach points from every controlled component's kinematic model. They stay in the
        /// attached-to editor for all rows.
        /// </summary>
        private List<IGlobalFrameProviderComboItem> m_CommonParentOptions;

        #endregion Fields

        #region Constructor/Dispose _______________________________________________


        public SCEditCAMSetup()
        {
            InitializeComponent();

            // Binding to the BindingList lets the rows that OnCommandSet adds show up once
            // RefreshDataSource is called.
            m_ComponentTree.DataSource = m_ComponentTreeRows;
        }
        #endregion Constructor/Dispose


        #region Public properties _________________________________________________

        public EditCAMSetupCommand Command
        {
            // Yields null when the base command is of another type; OnCommandSet throws in that
            // case.
            get { return m_Command as EditCAMSetupCommand; }
        }

        /// <summary>
        /// Tree rows, one per part and then one per clamp, rebuilt on each OnCommandSet.
        /// </summary>
        private readonly BindingList<ComponentTreeRow> m_ComponentTreeRows = new BindingList<ComponentTreeRow>();


        #endregion Public properties

        #region Protected methods _________________________________________________


        /// <summary>
        /// Loads the command's state into every control. An exception after the type check is
        /// swallowed and the method returns, so the panel can be left partly filled. The finally
        /// block clears m_Updating on every path.
        /// </summary>
        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            if (m_Command != null && Command == null)
            {
                throw new Exception("Wrong command type!");
            }

            try
            {
                m_UCMachineCtrl.Project = Command.Project;
                m_UCMachineCtrl.SetJointConfiguration(Command.InitialConfig);

                // Entities are regenerated before the viewport is invalidated, so the repaint uses
                // the regenerated geometry.
                Command.Viewport.Entities.Regen();
                Command.Viewport.Invalidate();

                // Item 0 is the fixed entry from resources. Removing everything after it keeps the
                // rotation-joint entries from being added twice when a command is set again.
                while (m_ComboConnectionMoveType.Properties.Items.Count > 1)
                    m_ComboConnectionMoveType.Properties.Items.RemoveAt(1);

                // One entry per table rotation joint, in TableRotationJoints order, so combo index
                // k (k ≥ 1) stands for joint k-1. If no joint equals ConnectionMovesJoint, the
                // selection is left as it was. Example: joints A and B with B current gives items
                // [fixed, A, B] and index 2 selected.
                foreach (Joint j in Command.TableRotationJoints)
                {
                    m_ComboConnectionMoveType.Properties.Items.Add(Resources.Resources.sCAMPreposAroundRotationAxis + " " + j.Name);

                    if (j == Command.ConnectionMovesJoint)
                    {
                        m_ComboConnectionMoveType.SelectedIndex = m_ComboConnectionMoveType.Properties.Items.Count - 1;
                    }
                }

                // These three are assigned before m_Updating is raised; their handlers only change
                // which editors are enabled.
                m_DIFeedRate.Value = Command.ConnectionMovesFeed;
                m_CBRapidMoves.Checked = Command.ConnectionMovesRapid;
                m_CBMaxRadiusMoves.Checked = Command.ConnectionMovesRetractToMaxRadius;

                m_Updating = true;

                m_CBEnableWorkArea.Checked = Command.RestrictWorkArea;
                m_DIMinX.Value = Command.WorkAreaMin.X;
                m_DIMinY.Value = Command.WorkAreaMin.Y;
                m_DIMinZ.Value = Command.WorkAreaMin.Z;

                m_DIMaxX.Value = Command.WorkAreaMax.X;
                m_DIMaxY.Value = Command.WorkAreaMax.Y;
                m_DIMaxZ.Value = Command.WorkAreaMax.Z;

                // The tolerance is static on AxisControllerBase, so this editor shows and changes
                // a value that is shared beyond this command.
                m_DIAngleTolerance.Value = AxisControllerBase.NormalAngleToleranceDeg;

                // Must run before the rows are built, because it creates the two option lists that
                // each ComponentTreeRow receives.
                FillComboBoxes();

                // Now add tree rows
                m_ComponentTreeRows.Clear();

                // Only the keys of these entries are used; each one becomes a row, with parts
                // first and clamps after.
                foreach (var v in Command.PartVisibility.ToList())
                {
                    Part key = v.Key;
                    m_ComponentTreeRows.Add(new ComponentTreeRow(key, Command, m_CommonParentOptions, m_PartParentOptions));
                }

                foreach (var v in Command.ClampVisibility.ToList())
                {
                    Clamp key = v.Key;
                    m_ComponentTreeRows.Add(new ComponentTreeRow(key, Command, m_CommonParentOptions, m_PartParentOptions));
                }

                m_ComponentTree.RefreshDataSource();
            }
            catch
            {
                return;
            }
            finally
            {
                m_Updating = false;
            }
        }


        /// <summary>
        /// The combo's SelectedIndex is passed through unchanged: 0 for the fixed entry, k for the
        /// k-th rotation joint.
        /// </summary>
        protected override void OnButtonOKClick()
        {
            Command.ConnectionMovesRapid = m_CBRapidMoves.Checked;
            Command.ConnectionMovesFeed = m_DIFeedRate.Value;
            Command.ConnectionMovesRetractToMaxRadius = m_CBMaxRadiusMoves.Checked;
            Command.SelectConnectionMovesJoint(m_ComboConnectionMoveType.SelectedIndex);

            base.OnButtonOKClick();
        }

        /// <summary>
        /// Each of the three selectors lists the project's items in order, followed by a trailing
        /// entry that wraps null, so an index equal to the item count picks that entry. Setting
        /// SelectedIndex raises the SelectedIndexChanged handlers, which forward the choice to the
        /// command. Example: three parts and no ActivePart gives index 3, the null entry.
        /// </summary>
        private void FillComboBoxes()
        {

            m_ComboPartSelect.Properties.Items.Clear();
            foreach (var p in Command.Project.Parts)
            {
                m_ComboPartSelect.Properties.Items.Add(new IGlobalFrameProviderComboItem(p));
            }

            m_ComboPartSelect.Properties.Items.Add(new IGlobalFrameProviderComboItem(null));
            if (Command.ActivePart != null)
            {
                // A part missing from Parts gives -1, which the part handler ignores at its guard.
                m_ComboPartSelect.SelectedIndex = Command.Project.Parts.IndexOf(Command.ActivePart);
            }
            else
            {
                m_ComboPartSelect.SelectedIndex = Command.Project.Parts.Count();
            }

            m_ComboPartSelect.Enabled = true;

            // Tool / Toolholder combobox

            m_ComboToolSelect.Properties.Items.Clear();


            foreach (var t in Command.Project.Tools)
            {
                m_ComboToolSelect.Properties.Items.Add(new IGlobalFrameProviderComboItem(t));
            }

            m_ComboToolSelect.Properties.Items.Add(new IGlobalFrameProviderComboItem(null));
            if (Command.Project.Tools.Count > 0)
            {
                // The last tool is chosen: with 2 tools, index 1 and SelectTool(1). With no tools,
                // index 0 is the null entry and the handler calls SelectTool(-1). The combo is
                // then disabled, so this choice is fixed.
                m_ComboToolSelect.SelectedIndex = Command.Project.Tools.Count() - 1;
            }
            else
            {
                m_ComboToolSelect.SelectedIndex = 0;
            }

            m_ComboToolSelect.Enabled = false;

            m_ComboToolHolderSelect.Properties.Items.Clear();


            foreach (var th in Command.Project.ToolHolders)
            {
                m_ComboToolHolderSelect.Properties.Items.Add(new IGlobalFrameProviderComboItem(th));
            }

            m_ComboToolHolderSelect.Properties.Items.Add(new IGlobalFrameProviderComboItem(null));
            if (Command.Project.ToolHolders.Count > 0)
            {
                m_ComboToolHolderSelect.SelectedIndex = Command.Project.ToolHolders.Count() - 1;
            }
            else
            {
                m_ComboToolHolderSelect.SelectedIndex = 0;
            }

            m_ComboToolHolderSelect.Enabled = false;

            
            // Cleared before it is refilled; both shared lists are rebuilt with new item objects
            // on every call.
            m_RepitemComboBoxAttachedTo.Items.Clear();

            // Data sources - All AttachPoints.
            m_CommonParentOptions = Command.Project.ControlledComponents
                .SelectMany(cc => cc.KinematicModel.AttachPoints)
                .Select(ap => new IGlobalFrameProviderComboItem(ap))
                .ToList();


            // data sources - All clamps (Part only.)
            m_PartParentOptions = new List<IGlobalFrameProviderComboItem>();
            m_PartParentOptions.AddRange(Command.Project.Clamps.Select(c => new IGlobalFrameProviderComboItem(c)));

            // Only attach points are added here; clamp entries are added per row in ShowingEditor.
            m_RepitemComboBoxAttachedTo.Items.AddRange(m_CommonParentOptions);

        }


        /// <summary>
        /// Any single edit copies the enable flag and both corners from all six editors, then has
        /// the command apply them.
        /// </summary>
        private void UpdateWorkArea()
        {
            if (m_Updating)
                return;

            Command.RestrictWorkArea = m_CBEnableWorkArea.Checked;
            Command.WorkAreaMin = new Point3D(m_DIMinX.Value, m_DIMinY.Value, m_DIMinZ.Value);
            Command.WorkAreaMax = new Point3D(m_DIMaxX.Value, m_DIMaxY.Value, m_DIMaxZ.Value);
            Command.UpdateWorkArea();
        }
        #endregion Protected methods

        #region Event Handling routine handlers __________________________________


        private void m_CBRapidMoves_CheckedChanged(object sender, EventArgs e)
        {
            // The feed editor is enabled only while rapid moves is unchecked.
            m_DIFeedRate.Enabled = !m_CBRapidMoves.Checked;
        }


        private void m_ComboConnectionMoveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the fixed entry; retract-to-max-radius is enabled only when a
            // rotation-joint entry is selected.
            m_CBMaxRadiusMoves.Enabled = m_ComboConnectionMoveType.SelectedIndex != 0;
        }


        private void m_ComboPartSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 (nothing selected) is ignored. A provider that is not a Part makes
            // ActivePart null.
            if (m_ComboPartSelect.SelectedIndex < 0)
                return;

            Command.ActivePart = ((IGlobalFrameProviderComboItem)m_ComboPartSelect.SelectedItem).Provider as Part;
            Command.Viewport.Invalidate();
        }



        private void m_ComboToolSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items follow Project.Tools order with the null entry appended last, so the combo
            // position is the tool index and the null entry becomes -1.
            Command.SelectTool(m_ComboToolSelect.SelectedIndex < Command.Project.Tools.Count ? m_ComboToolSelect.SelectedIndex : -1);
        }

        private void m_ComboToolHolderSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with the tool combo, the combo position is the holder index and the null entry becomes -1.
            Command.SelectToolHolder(m_ComboToolHolderSelect.SelectedIndex < Command.Project.ToolHolders.Count ? m_ComboToolHolderSelect.SelectedIndex : -1);
        }

        #region Event handling for m_UCFrameEditorPart

        private void m_UCFrameEditorPart_FrameChanged(object sender, EventArgs e)
        {
            // Forwards the edited transformable to the command as soon as the frame editor reports
            // a change.
            Command.HandleFrameChange(m_UCFrameEditorComponent.Transformable, true);
        }

        #endregion

        private void WorkArea_EditValueChanged(object sender, EventArgs e)
        {
            UpdateWorkArea();
        }


        private void m_CBEnableWorkArea_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWorkArea();
        }

        private void m_BTNUpdateWorkareaFromMachine_Click(object sender, EventArgs e)
        {
        }

        private void m_DIAngleTolerance_ValueChanged(object sender, EventArgs e)
        {
            // Applied at once rather than on OK; the editor limits the value to 0–30 degrees.
            AxisControllerBase.NormalAngleToleranceDeg = m_DIAngleTolerance.Value; 
        }

        /// <summary>
        /// Cancels editing when no row is focused, and keeps the visibility cell of the active part
        /// read-only. Otherwise it adjusts the shared attached-to item list: part rows get the
        /// clamp choices appended, with Contains keeping repeated opens free of duplicates, and
        /// other rows have them removed, so clamps are offered only as parents of parts.
        /// </summary>
        private void m_ComponentTree_ShowingEditor(object sender, CancelEventArgs e)
        {
            var row = m_ComponentTree.GetFocusedRow() as ComponentTreeRow;
            
            if (row == null)
            {
                e.Cancel = true;
                return;
            }

            if (m_ComponentTree.FocusedColumn == m_ColCompVis && row.Component == Command.ActivePart)
            {
                e.Cancel = true;
                return;
            }

            if (row.Component is Part)
            {
                foreach (var item in m_PartParentOptions)
                {
                    if (!m_RepitemComboBoxAttachedTo.Items.Contains(item))
                        m_RepitemComboBoxAttachedTo.Items.Add(item);
                }
            }
            else
            {
                foreach (var item in m_PartParentOptions)
                    m_RepitemComboBoxAttachedTo.Items.Remove(item);
            }

        }

        private void m_ComponentTree_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // The command is told the focused row's component, or null when no row is focused. The
            // frame editor then follows the command's SelectedComponent and the frame that
            // component is attached to.
            var row = m_ComponentTree.GetFocusedRow() as ComponentTreeRow;
            if (row == null)
            {
                Command.SelectComponent(null);
            }
            else
            {
                Command.SelectComponent(row.Component);
            }
            // no need to handle null since editor is disabled.
            m_UCFrameEditorComponent.Transformable = Command.SelectedComponent;

            m_UCFrameEditorComponent.FrameProvider = Command.SelectedComponent.Attachment.AttachedTo;
        }

        private void m_RepItemCheckVis_CheckedChanged(object sender, EventArgs e)
        {
            var chk = m_ComponentTree.ActiveEditor as DevExpress.XtraEditors.CheckEdit;
            var row = m_ComponentTree.GetFocusedRow() as ComponentTreeRow;

            if (row == null)
                return;
            // The row's flag is flipped rather than read from the editor, so each CheckedChanged
            // toggles it once.
            row.Visible = !row.Visible;
        }

        /// <summary>
        /// Stores the chosen item on the row, passes the component to HandleFrameChange, then
        /// points the frame editor at the new parent's provider.
        /// </summary>
        private void m_RepitemComboBoxAttachedTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmb = m_ComponentTree.ActiveEditor as DevExpress.XtraEditors.ComboBoxEdit;
            var row = m_ComponentTree.GetFocusedRow() as ComponentTreeRow;

            if (row == null)
                return;

            var attachTo = cmb.SelectedItem as IGlobalFrameProviderComboItem;

            row.AttachedTo = attachTo;

            Command.HandleFrameChange(row.Component, true);

            m_UCFrameEditorComponent.FrameProvider = attachTo.Provider;
        }

        #endregion Event Handling routine handlers


        #region Private Methods ___________________________________________________

        private void m_UCMachineCtrl_ConfigurationChanged(object sender, EventArgs e)
        {
            // Keeps the command's InitialConfig in step with the joint controls after every
            // configuration change.
            Command.InitialConfig = (JointConfiguration)m_UCMachineCtrl.GetJointConfiguration();
        }

        #endregion Private methods
    }
}
