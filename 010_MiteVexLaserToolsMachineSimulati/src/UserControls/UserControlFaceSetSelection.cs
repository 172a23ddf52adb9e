/*
 * Shows the faces of one named face set from a face-set command in a multi-select tree. The tree's
 * selection becomes face highlights in the command's viewport, and the focused face is reported
 * through FocusedFaceChanged. Assigning Command rebuilds the tree and subscribes to the command's
 * add and remove events. Those events rebuild the tree again, keeping the current selection, when
 * they name this control's FaceSetName. The m_Updating flag stops the tree's own selection events
 * from re-entering a rebuild or a reselection.
 */
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.MachineSimulation.Commands;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    public partial class UserControlFaceSetSelection : XtraUserControl
    {
        IFaceSetCommand m_Command;
        CAMGeometryFace m_FocusedFace;
        /// <summary>
        /// Set while the tree is rebuilt or reselected. The tree fires selection and focus events
        /// during that work, and this flag makes those handlers return early.
        /// </summary>
        bool m_Updating;

        public UserControlFaceSetSelection()
        {
            InitializeComponent();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IFaceSetCommand Command
        {
            get { return m_Command; }
            set
            {
                if (!ReferenceEquals(m_Command, value))
                {
                    // Handlers are removed before the field changes, because
                    // UnregisterCommandEvents reads Command. The tree is built for the new command
                    // before its events are hooked up.
                    UnregisterCommandEvents();
                    m_Command = value;
                    RebuildFaceSetTree();
                    RegisterCommandEvents();
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CAMGeometryFace FocusedFace
        {
            get { return m_FocusedFace; }
            set
            {
                if (!ReferenceEquals(m_FocusedFace, value))
                {
                    m_FocusedFace = value;
                    if (!m_Updating)
                    {
                        FocusedFaceChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Required]
        [StringLength(500, MinimumLength = 2)]
        [Description("Name of the FaceSet, that we want to fill (e.g. Blade, Base body, part, spiralFaces)")]
        public string FaceSetName { get; set; }

        public event EventHandler FocusedFaceChanged;

        #region Command Handling

        private void RegisterCommandEvents()
        {
            if (Command != null)
            {
                Command.FacesAdded += Command_FacesAdded;
                Command.FacesRemoved += Command_FacesRemoved;
            }
        }

        private void UnregisterCommandEvents()
        {
            if (Command != null)
            {
                Command.FacesAdded -= Command_FacesAdded;
                Command.FacesRemoved -= Command_FacesRemoved;
            }
        }

        private void Command_FacesRemoved(object sender, FaceSetFacesEventArgs e)
        {
            // The shared EmptyArgs instance is skipped. Events for any other face set leave this
            // tree untouched.
            if (!ReferenceEquals(e, FaceSetFacesEventArgs.EmptyArgs) && e.FaceSetName == FaceSetName)
            {
                RebuildFaceSetTree(true);
            }
        }

        private void Command_FacesAdded(object sender, FaceSetFacesEventArgs e)
        {
            if (!ReferenceEquals(e, FaceSetFacesEventArgs.EmptyArgs) && e.FaceSetName == FaceSetName)
            {
                RebuildFaceSetTree(true);
            }
        }

        #endregion

        #region Tree Handling

        public List<CAMGeometryFace> GetFacesSelection()
        {
            // The set drops duplicate faces and leaves out nodes without a face tag, so the
            // returned order need not follow the tree's order.
            HashSet<CAMGeometryFace> h = new HashSet<CAMGeometryFace>();
            foreach (TreeListNode node in m_TreeFaces.Selection)
            {
                if (node.Tag is CAMGeometryFace face)
                {
                    h.Add(face);
                }
            }
            return h.ToList();
        }

        public void SetFacesSelection(List<CAMGeometryFace> selection)
        {
            if (m_Updating)
            {
                return;
            }

            try
            {
                m_Updating = true;
                m_TreeFaces.BeginSelection();

                // In multi-select mode, every node whose face is in the list is selected. In
                // single-select mode, only the first match gets focus. Only top-level nodes are
                // scanned, which is where the rebuild appends them.
                if (m_TreeFaces.OptionsSelection.MultiSelect)
                {
                    foreach (TreeListNode node in m_TreeFaces.Nodes)
                    {
                        if (node is TreeListNode n)
                        {
                            if (n.Tag is CAMGeometryFace face && selection.Contains(face))
                            {
                                m_TreeFaces.SelectNode(node as TreeListNode);
                            }
                        }
                    }
                }
                else
                {
                    foreach (var node in m_TreeFaces.Nodes)
                    {
                        if (node is TreeListNode n)
                        {
                            if (n.Tag is CAMGeometryFace face && selection.Contains(face))
                            {
                                m_TreeFaces.FocusedNode = node as TreeListNode;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // m_Updating is cleared before UpdateFocusedFaces runs, because that method
                // returns at once while the flag is set.
                m_TreeFaces.EndSelection();
                m_Updating = false;
                UpdateFocusedFaces();
            }
        }

        private void m_ButtonAddFace_Click(object sender, EventArgs e)
        {
            // The face set named FaceSetName is looked up or added on the operation's part,
            // passing true, before the command acts on it.
            Command?.AddOrGetFaceSet(FaceSetName, Command.Operation.Part, true);
            Command?.StartAddFaces();
        }

        private void m_ButtonRemoveFace_Click(object sender, EventArgs e)
        {
            Command?.AddOrGetFaceSet(FaceSetName, Command.Operation.Part, true);
            Command?.RemoveFaces(GetFacesSelection());
        }

        private void UpdateFocusedFaces()
        {
            if (m_Updating)
            {
                return;
            }
            // The focused face comes from the focused node alone, while highlighting uses the
            // whole selection, so the two can differ.
            CAMGeometryFace focusedFace = null;
            if (m_TreeFaces.FocusedNode != null)
            {
                focusedFace = m_TreeFaces.FocusedNode.Tag as CAMGeometryFace;
            }
            if (Command != null)
            {
                var selection = GetFacesSelection();
                Command.HighlightFaces(selection);
            }
            Command?.Viewport.Invalidate();
            FocusedFace = focusedFace;
        }

        private void m_TreeFaces_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            UpdateFocusedFaces();
        }

        /// <summary>
        /// keepSelection is true when the command's events trigger the rebuild, so faces still in
        /// the set stay selected. A newly assigned command starts with no selection.
        /// </summary>
        private void RebuildFaceSetTree(bool keepSelection = false)
        {
            if (m_Updating)
            {
                return;
            }

            List<CAMGeometryFace> selection = new List<CAMGeometryFace>();

            try
            {
                m_Updating = true;

                // Store the prev selection
                selection = GetFacesSelection();

                // The selection is captured first because clearing removes the nodes it refers to.
                m_TreeFaces.Nodes.Clear();

                if (Command == null)
                {
                    return;
                }

                m_TreeFaces.BeginUnboundLoad();

                // Clear selection
                m_TreeFaces.ClearSelection();

                // Nodes are numbered from 1 in the face set's order, so the third face shows the
                // resource label followed by 3. Each node's tag holds its face.
                int i = 1;
                FaceSet facesSet = null;
                if (Command.Operation != null && Command.Operation.Part != null)
                {
                    facesSet = Command.Operation.AddOrGetFaceSet(FaceSetName, Command.Operation.Part, false);
                }
                if (facesSet != null)
                {
                    foreach (CAMGeometryFace item in facesSet.Faces)
                    {
                        m_TreeFaces.AppendNode(new object[] { MiteVex.LaserTools.Resources.Resources.sCAMSelectedFace + " " + i++.ToString() }, -1, item);
                    }
                }

                m_TreeFaces.EndUnboundLoad();
            }
            catch
            {
            }
            finally
            {
                // The flag is reset before restoring the selection, since both follow-up methods
                // return early while it is set.
                m_Updating = false;

                if (keepSelection)
                {
                    SetFacesSelection(selection);
                }
                else
                {
                    UpdateFocusedFaces();
                }
            }
        }

        private void m_TreeFaces_SelectionChanged(object sender, EventArgs e)
        {
            // Reapplying the tree's own selection sends user clicks through SetFacesSelection,
            // which refreshes highlighting and focus. m_Updating stops the nested selection events
            // from looping.
            SetFacesSelection(GetFacesSelection());
        }

        #endregion Tree Handling
    }
}
