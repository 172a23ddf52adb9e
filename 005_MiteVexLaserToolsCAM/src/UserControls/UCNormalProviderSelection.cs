/*
 * Lets the user choose how normals are provided, from a combo box whose first entry means surface
 * normals in toolpath mode and move normals in retraction mode, and shows a cylinder axis picker
 * only when the cylinder type is chosen. The ProviderType setter and the combo's
 * SelectedIndexChanged handler convert between enum values and list positions through a fixed
 * offset. UpdateParent writes the axis and type back to the parent. A separate set of private
 * methods drives the viewport's object manipulator so that WorkObject's frame follows drags, and
 * Cleanup detaches handlers and cancels the manipulator.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public partial class UCNormalProviderSelection : XtraUserControl
    {
        /// <summary>
        /// Set by the manipulator's MouseDown and cleared by MouseUp, StartManipulator and
        /// CancelManipulator; UpdateManipulator leaves the gizmo alone while it is true.
        /// </summary>
        private bool m_ManipulatorDragging;
        private NormalProviderType m_ProviderType;
        /// <summary>
        /// Chooses which list fills the combo box and whether entry 0 maps to SurfaceNormals (true)
        /// or MoveNormals (false).
        /// </summary>
        private bool m_ToolpathMode = true;
        private List<string> m_ProviderTypeEntriesToolpath;
        private List<string> m_ProviderTypeEntriesRetraction;
        /// <summary>
        /// Added to a combo position above 0 to get the enum value, and subtracted to go back: with
        /// 1, position 2 maps to enum value 3 and enum value 3 maps to position 2.
        /// </summary>
        private int m_ProviderModeOffset = 1;
        private CAMGeometryAxis m_ProviderAxis;

        public UCNormalProviderSelection()
        {
            InitializeComponent();

            WorkObject = new DummyObject();

            // Both lists hold eight entries and differ only at position 0, so a position keeps its
            // meaning when ToolpathMode swaps lists.
            m_ProviderTypeEntriesToolpath = new List<string>
            {
                Resources.Resources.sCAMNormalsSurfaceNormals,
                Resources.Resources.sCAMNormalsCylinderNormals,
                Resources.Resources.sCAMNormalsPartXNormals,
                Resources.Resources.sCAMNormalsPartYNormals,
                Resources.Resources.sCAMNormalsPartZNormals,
                Resources.Resources.sCAMNormalsGlobalXNormals,
                Resources.Resources.sCAMNormalsGlobalYNormals,
                Resources.Resources.sCAMNormalsGlobalZNormals
            };

            m_ProviderTypeEntriesRetraction = new List<string>
            {
                Resources.Resources.sCAMNormalsMoveNormals,
                Resources.Resources.sCAMNormalsCylinderNormals,
                Resources.Resources.sCAMNormalsPartXNormals,
                Resources.Resources.sCAMNormalsPartYNormals,
                Resources.Resources.sCAMNormalsPartZNormals,
                Resources.Resources.sCAMNormalsGlobalXNormals,
                Resources.Resources.sCAMNormalsGlobalYNormals,
                Resources.Resources.sCAMNormalsGlobalZNormals
            };

            UpdateUI();
        }


        public IAxisNormalProviderParent AxisParent
        {
            // Yields null when the axis selector holds no operation or one that does not implement
            // this interface.
            get => m_UCSelectCylinderAxis.AxisOperation as IAxisNormalProviderParent;
            set
            {
                m_UCSelectCylinderAxis.AxisOperation = value;

                // A non-null parent supplies the starting provider type, which goes through the
                // ProviderType setter and so refreshes the UI.
                if(value != null)
                {
                    ProviderType = value.NormalProviderType;
                }
            }
        }

        public DummyObject WorkObject { get;  }

        public ACommand Command { get; set; }

        public NormalProviderType ProviderType
        {
            get
            {
                return m_ProviderType;
            }
            set
            {
                // The equality check ends the round trip in which UpdateUI sets SelectedIndex, the
                // change handler assigns ProviderType again, and an unchanged value stops there.
                if (m_ProviderType == value)
                    return;

                m_ProviderType = value;
                UpdateUI();
            }
        }

        public CAMGeometryAxis ProviderAxis
        {
            get => AxisParent?.ReferenceGeometryAxis;
            set
            {
                // With no parent the new axis is dropped, so ProviderAxis keeps returning null.
                if (AxisParent == null)
                    return;

                AxisParent.ReferenceGeometryAxis = value;
            }
        }

        public bool ToolpathMode
        {
            get
            {
                return m_ToolpathMode;
            }
            set
            {
                if (value != m_ToolpathMode)
                {
                    m_ToolpathMode = value;
                    // The old position is saved before the list is replaced, then restored so the
                    // same choice stays selected in the new list.
                    var selectedIndex = m_CBENormalProviderType.SelectedIndex;

                    if (m_ToolpathMode)
                    {
                        m_CBENormalProviderType.Properties.Items.Clear();
                        m_CBENormalProviderType.Properties.Items.AddRange(m_ProviderTypeEntriesToolpath);
                        m_ProviderModeOffset = 1;
                    }
                    else
                    {
                        m_CBENormalProviderType.Properties.Items.Clear();
                        m_CBENormalProviderType.Properties.Items.AddRange(m_ProviderTypeEntriesRetraction);
                        m_ProviderModeOffset = 1;
                    }

                    m_CBENormalProviderType.SelectedIndex = selectedIndex;

                    // Position 0 stands for a different provider type in each mode, so it is
                    // mapped again here for the new mode.
                    if(m_CBENormalProviderType.SelectedIndex == 0)
                    {
                        if (value)
                            ProviderType = NormalProviderType.SurfaceNormals;
                        else
                            ProviderType = NormalProviderType.MoveNormals;
                    }
                }
            }
        }

        public event EventHandler SettingsChanged;

        private void m_CBENormalProviderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 means nothing is chosen, and it is ignored so that no invalid
            // enum value is produced.
            if (m_CBENormalProviderType.SelectedIndex == -1)
                return;

            int index = m_CBENormalProviderType.SelectedIndex;

            if (index == 0)
            {
                if (m_ToolpathMode)
                    ProviderType = NormalProviderType.SurfaceNormals;
                else
                    ProviderType = NormalProviderType.MoveNormals;
                return;
            }

            if (index > 0)
                index += m_ProviderModeOffset;

            // The cast assumes the enum values after the first entry line up, in list order, with
            // position plus offset.
            ProviderType = (NormalProviderType)index;
        }

        public void UpdateParent()
        {
            // When a parent exists, its axis and provider type are overwritten with this control's
            // current state.
            if (AxisParent != null)
            {
                AxisParent.ReferenceGeometryAxis = m_UCSelectCylinderAxis.AxisOperation.ReferenceGeometryAxis;
                AxisParent.NormalProviderType = ProviderType;
            }
        }

        public void UpdateUI()
        {
            if (m_UCSelectCylinderAxis.AxisOperation != null)
            {
                m_UCSelectCylinderAxis.AxisOperation.ReferenceGeometryAxis = AxisParent?.ReferenceGeometryAxis;
            }

            // Both position-0 types select position 0; any other type moves back by the offset,
            // for example enum value 4 to position 3.
            if (ProviderType == NormalProviderType.SurfaceNormals || ProviderType == NormalProviderType.MoveNormals)
                m_CBENormalProviderType.SelectedIndex = 0;
            else
                m_CBENormalProviderType.SelectedIndex = (int)ProviderType-m_ProviderModeOffset;

            // The axis row takes space only for the cylinder type; LayoutChanged then makes the
            // layout recompute its sizes.
            m_LCICylinderAxis.Visibility = ProviderType == NormalProviderType.Cylinder ? LayoutVisibility.Always : LayoutVisibility.Never;

            m_LayoutControl.LayoutChanged();
        }

        private void StartManipulator()
        {
            // Cancelling first removes the MouseDrag handler, so starting again does not attach a
            // second drag handler.
            CancelManipulator();
            RegisterManipulatorEvents();
            Command.Viewport.ObjectManipulator.StyleMode = ObjectManipulator.styleType.Standard;
            Command.Viewport.ObjectManipulator.RotateX.Visible = true;
            Command.Viewport.ObjectManipulator.RotateY.Visible = true;
            Command.Viewport.ObjectManipulator.RotateZ.Visible = true;
            Command.Viewport.CompileUserInterfaceElements();
            m_ManipulatorDragging = false;
            // The gizmo starts at WorkObject's current global frame.
            Command.Viewport.ObjectManipulator.Enable(WorkObject.GlobalFrame.GetTransform(), false);
            
        }

        private void CancelManipulator()
        {
            UnregisterManipulatorEvents();
            Command.Viewport.ObjectManipulator.Cancel();
            m_ManipulatorDragging = false;
        }

        private void RegisterManipulatorEvents()
        {
            Command.Viewport.ObjectManipulator.MouseDrag += new devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventHandler(this.ObjectManipulator_MouseDrag);
            Command.Viewport.ObjectManipulator.MouseDown += new devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventHandler(this.ObjectManipulator_MouseDown);
            Command.Viewport.ObjectManipulator.MouseUp += new devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventHandler(this.ObjectManipulator_MouseUp);
        }

        private void UnregisterManipulatorEvents()
        {
            Command.Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
        }

        /// <summary>
        /// Skipped during a drag so that the transform being dragged is not replaced by the frame
        /// it is feeding.
        /// </summary>
        private void UpdateManipulator()
        {
            if (m_ManipulatorDragging)
            {
                return;
            }

            Command.Viewport.ObjectManipulator.Transformation = WorkObject.GlobalFrame.GetTransform();
        }

        private void ObjectManipulator_MouseUp(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            m_ManipulatorDragging = false;
        }

        private void ObjectManipulator_MouseDown(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            m_ManipulatorDragging = true;
        }

        private void ObjectManipulator_MouseDrag(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            
            // Each drag step turns the manipulator's transformation into WorkObject's new global
            // frame.
            WorkObject.GlobalFrame = new Frame(Command.Viewport.ObjectManipulator.Transformation);
        }

        public void Cleanup()
        {
            try
            {
                m_UCSelectCylinderAxis.Cleanup();

                // The return leaves the whole method, so the Cancel call below runs only when a
                // command with a manipulator exists, or when the first block threw.
                if (Command == null || Command.Viewport.ObjectManipulator == null)
                    return;

                UnregisterManipulatorEvents();
                Command.Viewport.ObjectManipulator.RotateX.Visible = true;
                Command.Viewport.ObjectManipulator.RotateY.Visible = true;
                Command.Viewport.ObjectManipulator.RotateZ.Visible = true;
            }
            catch
            {
            }
            
            // Any exception during cancel is swallowed, like those above, so Cleanup never throws.
            try
            {
                Command.Viewport.ObjectManipulator.Cancel();
            }
            catch
            {
            }
        }
    }
}
