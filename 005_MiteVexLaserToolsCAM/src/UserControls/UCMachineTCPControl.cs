/*
 * Shows the machine's TCP position and rotation relative to a chosen origin and lets the user edit
 * them to move the machine. Machine TCP changes are throttled, posted to the project's UI context,
 * converted into the selected reference frame and written into two Point3D binding wrappers that
 * feed six spin editors. Edits in those editors raise PropertyChanged on the wrappers, which runs
 * the reverse path: build a target frame, solve a joint configuration, apply it and redraw the
 * viewport. The shared m_Updating flag stops that reverse path while the control itself is writing
 * machine values into the wrappers. Setting Project wires up the events and the Machine, and the
 * reference frame combo lists the project's origins plus one final entry that follows the active
 * origin.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Resources;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public partial class UCMachineTCPControl : XtraUserControl
    {
        #region private fields
        private Project m_Project;
        private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
        private DevExpress.XtraEditors.RadioGroup m_RadioGroupLinearGrid;
        private DevExpress.XtraEditors.RadioGroup m_RadioGroupAngleGrid;
        private DevExpress.XtraEditors.ToggleSwitch m_ToggleEulerAngles;
        private DoubleInputSpinEdit m_DIAngleZ;
        private DoubleInputSpinEdit m_DIAngleY;
        private DoubleInputSpinEdit m_DIAngleX;
        private DoubleInputSpinEdit m_DIPosZ;
        private DoubleInputSpinEdit m_DIPosY;
        private DoubleInputSpinEdit m_DIPosX;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboReferenceFrame;
        private LayoutControlGroup Root;
        private LayoutControlItem m_LCIReferenceFrame;
        private LayoutControlGroup m_LCGPosition;
        private LayoutControlItem m_LCIPosX;
        private LayoutControlItem m_LCIPosY;
        private LayoutControlItem m_LCIPosZ;
        private LayoutControlGroup m_LCGRotation;
        private LayoutControlItem m_LCIAngleX;
        private LayoutControlItem m_LCIAngleZ;
        private LayoutControlItem m_LCIAngleY;
        /// <summary>
        /// Time of the last TCP change that was posted for display; ToolAttachment_TCPFrameChanged
        /// compares against it to drop events that arrive within 50 ms.
        /// </summary>
        private DateTime m_LastCoordUpdate = DateTime.MinValue;
        private LayoutControlItem m_LCIToggleEulerAngles;
        private LayoutControlItem m_LCIRadioGroupAngleGrid;
        private LayoutControlItem m_LCIRadioGroupLinearGrid;
        private EmptySpaceItem emptySpaceItem1;
        private Machine m_Machine;
        /// <summary>
        /// Origin whose GlobalFrame is the reference for displayed and entered values. It is null
        /// when the combo has no selection or the name lookup failed; UpdateCoordinatesFromMachine
        /// then shows global values, and UpdateMachineFromInputs ignores edits.
        /// </summary>
        private Origin m_FrameProvider;
        /// <summary>
        /// True while UpdateCoordinatesFromMachine writes into the wrappers, so the PropertyChanged
        /// handlers do not send those values back to the machine.
        /// </summary>
        private bool m_Updating;

        /// <summary>
        /// Backing points for the wrappers. Root holds the position and angles holds degrees;
        /// conversion to and from radians happens only in the update methods.
        /// </summary>
        private Point3D m_FrameRoot;
        private Point3D m_FrameAngles;
        private Point3DBindingWrapper m_RootWrapper;
        private Point3DBindingWrapper m_AngleWrapper;
        #endregion

        public UCMachineTCPControl()
        {
            InitializeComponent();

            m_FrameRoot = new Point3D();
            m_FrameAngles = new Point3D();

            m_RootWrapper = new Point3DBindingWrapper(m_FrameRoot);
            m_AngleWrapper = new Point3DBindingWrapper(m_FrameAngles);

            m_DIPosX.BindingSourceObject = m_RootWrapper;
            m_DIPosX.BindingSourceProperty = nameof(Point3DBindingWrapper.X);

            m_DIPosY.BindingSourceObject = m_RootWrapper;
            m_DIPosY.BindingSourceProperty = nameof(Point3DBindingWrapper.Y);

            m_DIPosZ.BindingSourceObject = m_RootWrapper;
            m_DIPosZ.BindingSourceProperty = nameof(Point3DBindingWrapper.Z);

            m_DIAngleX.BindingSourceObject = m_AngleWrapper;
            m_DIAngleX.BindingSourceProperty = nameof(Point3DBindingWrapper.X);

            m_DIAngleY.BindingSourceObject = m_AngleWrapper;
            m_DIAngleY.BindingSourceProperty = nameof(Point3DBindingWrapper.Y);

            m_DIAngleZ.BindingSourceObject = m_AngleWrapper;
            m_DIAngleZ.BindingSourceProperty = nameof(Point3DBindingWrapper.Z);

            // Both wrappers raise PropertyChanged for user edits and for programmatic writes
            // alike, which is why UpdateMachineFromInputs checks m_Updating first.
            m_RootWrapper.PropertyChanged += (s, e) => UpdateMachineFromInputs();
            m_AngleWrapper.PropertyChanged += (s, e) => UpdateMachineFromInputs();
        }

        #region public properties

        /// <summary>
        /// Swapping projects detaches the old project's handlers and editor documents before
        /// assigning the new one. m_Project must be assigned before Machine, because the Machine
        /// setter refills the combo from m_Project.Origins. A null value leaves the editors without
        /// a document and sets Machine to null.
        /// </summary>
        public Project Project
        {
            get => m_Project;
            set
            {
                if (m_Project != value)
                {
                    UnregisterProjectEvents();

                    m_DIAngleX.Document = null;
                    m_DIAngleY.Document = null;
                    m_DIAngleZ.Document = null;
                    m_DIPosX.Document = null;
                    m_DIPosY.Document = null;
                    m_DIPosZ.Document = null;

                    m_Project = value;

                    Machine = m_Project?.Machine;

                    if (m_Project != null)
                    {
                        m_DIAngleX.Document = m_Project.Doc;
                        m_DIAngleY.Document = m_Project.Doc;
                        m_DIAngleZ.Document = m_Project.Doc;
                        m_DIPosX.Document = m_Project.Doc;
                        m_DIPosY.Document = m_Project.Doc;
                        m_DIPosZ.Document = m_Project.Doc;

                        // Every editor gets the same unit settings; UsedUnit from the designer
                        // decides whether each one shows length or angle.
                        m_DIAngleX.SetUnits(2, m_Project.Doc.LinearUnits, 2, angularUnitsType.DecimalDegrees, TimeUnits.Seconds);
                        m_DIAngleY.SetUnits(2, m_Project.Doc.LinearUnits, 2, angularUnitsType.DecimalDegrees, TimeUnits.Seconds);
                        m_DIAngleZ.SetUnits(2, m_Project.Doc.LinearUnits, 2, angularUnitsType.DecimalDegrees, TimeUnits.Seconds);
                        m_DIPosX.SetUnits(2, m_Project.Doc.LinearUnits, 2, angularUnitsType.DecimalDegrees, TimeUnits.Seconds);
                        m_DIPosY.SetUnits(2, m_Project.Doc.LinearUnits, 2, angularUnitsType.DecimalDegrees, TimeUnits.Seconds);
                        m_DIPosZ.SetUnits(2, m_Project.Doc.LinearUnits, 2, angularUnitsType.DecimalDegrees, TimeUnits.Seconds);

                        RegisterProjectEvents();
                    }
                }
            }
        }

        #endregion

        #region private properties

        /// <summary>
        /// Changing the machine moves the TCPFrameChanged subscription to the new machine and
        /// rebuilds the reference frame list. Setting null only unsubscribes and leaves the combo
        /// and m_FrameProvider as they were.
        /// </summary>
        private Machine Machine
        {
            get => m_Machine;
            set
            {
                if (m_Machine != value)
                {
                    UnregisterMachineEvents();

                    m_Machine = value;

                    if (m_Machine != null)
                    {
                        FillReferenceFrameComboBox();

                        RegisterMachineEvents();

                        if (m_Project?.Doc != null)
                        {
                            m_DIAngleX.SetUnits(2, m_Project.Doc.LinearUnits, 2, angularUnitsType.DecimalDegrees, TimeUnits.Seconds);
                            m_DIAngleY.SetUnits(2, m_Project.Doc.LinearUnits, 2, angularUnitsType.DecimalDegrees, TimeUnits.Seconds);
                            m_DIAngleZ.SetUnits(2, m_Project.Doc.LinearUnits, 2, angularUnitsType.DecimalDegrees, TimeUnits.Seconds);
                            m_DIPosX.SetUnits(2, m_Project.Doc.LinearUnits, 2, angularUnitsType.DecimalDegrees, TimeUnits.Seconds);
                            m_DIPosY.SetUnits(2, m_Project.Doc.LinearUnits, 2, angularUnitsType.DecimalDegrees, TimeUnits.Seconds);
                            m_DIPosZ.SetUnits(2, m_Project.Doc.LinearUnits, 2, angularUnitsType.DecimalDegrees, TimeUnits.Seconds);

                        }
                    }
                }
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Rebuilds the origin list and keeps the previous choice where possible. If the final
        /// active-origin entry was selected, it stays selected; otherwise the old name is searched
        /// case-insensitively, and if it is gone the final entry is chosen. Example: [O1, O2,
        /// active] with O2 selected, then O1 removed, gives [O2, active] with index 0. With
        /// duplicate names the last match wins. Setting SelectedIndex reaches UpdateFrameProvider
        /// through the SelectedIndexChanged handler when the index changes.
        /// </summary>
        private void FillReferenceFrameComboBox()
        {
            // store currently selected reference frame name
            string RFName = m_ComboReferenceFrame.Text;

            // store if the last combo entry was selected
            bool LastIndexSelected = false;
            if (m_ComboReferenceFrame.Properties.Items.Count > 0 && m_ComboReferenceFrame.SelectedIndex == m_ComboReferenceFrame.Properties.Items.Count - 1)
                LastIndexSelected = true;

            // refill reference frame combo box
            m_ComboReferenceFrame.Properties.Items.Clear();
            // Without origins the combo stays empty, so UpdateFrameProvider later sees index -1
            // and clears the frame provider.
            if (m_Project == null || m_Project.Origins == null)
                return;

            int iItemCount = 0;
            int iRefFrameIndex = -1;

            foreach (Origin fOrigin in m_Project.Origins)
            {
                m_ComboReferenceFrame.Properties.Items.Add(fOrigin.Name);
                if (string.Compare(fOrigin.Name,RFName,true) == 0)
                {
                    iRefFrameIndex = iItemCount;
                }
                iItemCount++;
            }

            // The final entry always stands for the project's active origin; UpdateFrameProvider
            // relies on this by treating the last index specially.
            m_ComboReferenceFrame.Properties.Items.Add(LaserTools.Resources.Resources.sCAMCurrentOriginPointedBracket);

            if (LastIndexSelected)
            {
                m_ComboReferenceFrame.SelectedIndex = m_ComboReferenceFrame.Properties.Items.Count - 1;
                return;
            }

            if (iRefFrameIndex != -1)
            {
                m_ComboReferenceFrame.SelectedIndex = iRefFrameIndex;
                return;
            }
            m_ComboReferenceFrame.SelectedIndex = m_ComboReferenceFrame.Properties.Items.Count - 1;
        }

        private void m_ComboReferenceFrame_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateFrameProvider();
        }

        /// <summary>
        /// Posted to the project's UIContext so the combo and editors are touched there rather than
        /// on the thread that raised the event. UpdateFrameProvider only picks up the new active
        /// origin when the final combo entry is selected; otherwise it just refreshes the display.
        /// </summary>
        private void M_Project_ActiveOriginChanged(object sender, EventArgs e)
        {
            m_Project.UIContext.Post((d) =>
            {
                UpdateFrameProvider();
            }, null);
        }

        private void M_Project_MachineChanged(object sender, System.EventArgs e)
        {
            m_Project.UIContext.Post((d) =>
            {
                Machine = m_Project?.Machine;
            }, null);
        }

        /// <summary>
        /// Sets the spin step of the three angle editors. Index 0 or no selection uses 0.1; any
        /// other item's Value must be a boxed decimal, otherwise the cast throws and the catch
        /// leaves the previous increments in place.
        /// </summary>
        private void m_RadioGroupAngleGrid_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_RadioGroupAngleGrid.SelectedIndex > 0)
                {
                    decimal dValue = (decimal)m_RadioGroupAngleGrid.Properties.Items[m_RadioGroupAngleGrid.SelectedIndex].Value;

                    m_DIAngleX.Properties.Increment = dValue;
                    m_DIAngleY.Properties.Increment = dValue;
                    m_DIAngleZ.Properties.Increment = dValue;
                }
                else
                {
                    m_DIAngleX.Properties.Increment = 0.1M;
                    m_DIAngleY.Properties.Increment = 0.1M;
                    m_DIAngleZ.Properties.Increment = 0.1M;
                }
            }
            catch { }

            m_LayoutCtrl.LayoutChanged();
        }

        /// <summary>
        /// Same as the angle handler but for the three position editors, and without the layout
        /// refresh.
        /// </summary>
        private void m_RadioGroupLinearGrid_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_RadioGroupLinearGrid.SelectedIndex > 0)
                {
                    decimal dValue = (decimal)m_RadioGroupLinearGrid.Properties.Items[m_RadioGroupLinearGrid.SelectedIndex].Value;

                    m_DIPosX.Properties.Increment = dValue;
                    m_DIPosY.Properties.Increment = dValue;
                    m_DIPosZ.Properties.Increment = dValue;
                }
                else
                {
                    m_DIPosX.Properties.Increment = 0.1M;
                    m_DIPosY.Properties.Increment = 0.1M;
                    m_DIPosZ.Properties.Increment = 0.1M;
                }
            }
            catch { }
        }

        /// <summary>
        /// Any change to the origin collection rebuilds the combo, so renamed or deleted origins
        /// drop out and the selection is matched again by name.
        /// </summary>
        private void Origins_FeatureReplaced(object sender, FeatureReplacedEventArgs e)
        {
            FillReferenceFrameComboBox();
        }

        private void Origins_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            FillReferenceFrameComboBox();
        }

        private void Origins_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            FillReferenceFrameComboBox();
        }

        private void RegisterMachineEvents()
        {
            if (m_Machine != null)
            {
                m_Machine.ToolAttachment.TCPFrameChanged += ToolAttachment_TCPFrameChanged;
            }
        }

        private void RegisterProjectEvents()
        {
            if (m_Project != null)
            {
                m_Project.MachineChanged += M_Project_MachineChanged;
                m_Project.ActiveOriginChanged += M_Project_ActiveOriginChanged;

                if (m_Project.Origins != null)
                {
                    m_Project.Origins.FeaturesAdded += Origins_FeaturesAdded;
                    m_Project.Origins.FeaturesRemoved += Origins_FeaturesRemoved;
                    m_Project.Origins.FeaturesReplaced += Origins_FeatureReplaced;
                }
            }
        }

        /// <summary>
        /// Throttles display updates: an event is posted only if more than 50 ms passed since the
        /// last posted one. Example: events at 0, 30 and 60 ms post at 0 and 60, and the one at 30
        /// is dropped.
        /// </summary>
        private void ToolAttachment_TCPFrameChanged(object sender, EventArgs e)
        {
            var now = DateTime.Now;
            if ((now - m_LastCoordUpdate).TotalMilliseconds > 50)
            {
                m_LastCoordUpdate = now;
                m_Project.UIContext.Post((d) => 
                {
                    UpdateCoordinatesFromMachine();
                }, null);
            }
        }

        private void UnregisterMachineEvents()
        {
            if (m_Machine != null)
            {
                m_Machine.ToolAttachment.TCPFrameChanged -= ToolAttachment_TCPFrameChanged;
            }
        }

        /// <summary>
        /// Mirrors RegisterProjectEvents and must run on the old project before m_Project is
        /// replaced, or the old project would keep calling into this control.
        /// </summary>
        private void UnregisterProjectEvents()
        {
            if (m_Project != null)
            {
                m_Project.MachineChanged -= M_Project_MachineChanged;
                m_Project.ActiveOriginChanged -= M_Project_ActiveOriginChanged;

                if (m_Project.Origins != null)
                {
                    m_Project.Origins.FeaturesAdded -= Origins_FeaturesAdded;
                    m_Project.Origins.FeaturesRemoved -= Origins_FeaturesRemoved;
                    m_Project.Origins.FeaturesReplaced -= Origins_FeatureReplaced;
                }
            }
        }

        /// <summary>
        /// Reads the machine's global TCP frame, expresses it in the reference frame (identity when
        /// no origin is selected) and writes position and degrees into the wrappers. Any exception
        /// is swallowed, so some wrapper values may already be updated while others are not; the
        /// finally block always clears m_Updating.
        /// </summary>
        private void UpdateCoordinatesFromMachine()
        {
            if (Project == null || Project.IsDisposed)
                return;

            try
            {
                m_Updating = true;

                var referenceFrame = m_FrameProvider != null ? m_FrameProvider.GlobalFrame : new Frame();

                Frame tcpFrame = m_Project?.Machine?.ToolAttachment?.GetGlobalTCPFrame();
                if (tcpFrame == null)
                    tcpFrame = new Frame();

                tcpFrame = referenceFrame.ToLocalFrame(tcpFrame);

                m_RootWrapper.X = tcpFrame.Root.X;
                m_RootWrapper.Y = tcpFrame.Root.Y;
                m_RootWrapper.Z = tcpFrame.Root.Z;

                Vector3D anglesEuler = new Vector3D();

                // Euler mode derives XYZ angles from the frame orientation. Otherwise the angles
                // are the raw values of the first joints whose NC axis name is A, B or C,
                // optionally followed by digits (for example "A" or "A2", but not "AX"); a missing
                // axis leaves 0.
                if (m_ToggleEulerAngles.IsOn)
                {
                    anglesEuler = tcpFrame.GetEulerAnglesXYZ();
                }
                else
                {
                    JointConfiguration currentCfg = m_Project.Machine.ActiveController.GetCurrentConfiguration();

                    Joint axA = currentCfg.Select(kvp => kvp.Key).FirstOrDefault(j => !String.IsNullOrEmpty(j.NCAxisName) && Regex.IsMatch(j.NCAxisName, @"\AA\d*\Z"));
                    Joint axB = currentCfg.Select(kvp => kvp.Key).FirstOrDefault(j => !String.IsNullOrEmpty(j.NCAxisName) && Regex.IsMatch(j.NCAxisName, @"\AB\d*\Z"));
                    Joint axC = currentCfg.Select(kvp => kvp.Key).FirstOrDefault(j => !String.IsNullOrEmpty(j.NCAxisName) && Regex.IsMatch(j.NCAxisName, @"\AC\d*\Z"));

                    if (axA != null)
                        anglesEuler.X = axA.Param;
                    if (axB != null)
                        anglesEuler.Y = axB.Param;
                    if (axC != null)
                        anglesEuler.Z = axC.Param;
                }

                // Both branches give radians; for example π/2 becomes 90 before it reaches the
                // editors.
                anglesEuler.Scale(180.0 / Math.PI);
                
                m_AngleWrapper.X = anglesEuler.X;
                m_AngleWrapper.Y = anglesEuler.Y;
                m_AngleWrapper.Z = anglesEuler.Z;
            }
            catch 
            {
            }
            finally
            {
                m_Updating = false;
            }
        }

        /// <summary>
        /// Maps the combo selection to an origin. Index -1 clears it, a named entry is looked up by
        /// its text (a failed lookup clears it), and the final entry takes the project's active
        /// origin. The display is then refreshed in the new frame.
        /// </summary>
        private void UpdateFrameProvider()
        {
            int iIndex = m_ComboReferenceFrame.SelectedIndex;

            if (iIndex == -1)
            {
                m_FrameProvider = null;
            }
            else if (iIndex < m_ComboReferenceFrame.Properties.Items.Count - 1)
            {
                try
                {
                    m_FrameProvider = m_Project.Origins[m_ComboReferenceFrame.Text];
                }
                catch
                {
                    m_FrameProvider = null;
                }
            }
            else
            {
                m_FrameProvider = m_Project?.ActiveOrigin;
            }

            UpdateCoordinatesFromMachine();
        }

        /// <summary>
        /// Turns the six editor values into a machine move. It does nothing while the control is
        /// writing the values itself, or when there is no reference origin, machine or active
        /// controller.
        /// </summary>
        private void UpdateMachineFromInputs()
        {
            if (m_Updating)
                return;

            if (m_FrameProvider == null || m_Project == null || m_Project.Machine == null || m_Project.Machine.ActiveController == null)
                return;

            try
            {
                var tgtPos = m_RootWrapper.GetPoint();
                var tgtAngles = m_AngleWrapper.GetVector();

                // Editors hold degrees and the frame math uses radians, so 90 becomes π/2.
                tgtAngles.Scale(Math.PI / 180.0);

                Frame tgtTcpFrame = new Frame(tgtPos);

                MachineController mc = m_Project.Machine.ActiveController;
                JointConfiguration currCfg = m_Project.Controller.GetCurrentConfiguration();
                Frame referenceFrame = m_FrameProvider.GlobalFrame;

                // In Euler mode the target frame sits at the entered position and is rotated about
                // Z, then Y, then X.
                if (m_ToggleEulerAngles.IsOn)
                {
                    tgtTcpFrame.RotateAroundZ(tgtAngles.Z);
                    tgtTcpFrame.RotateAroundY(tgtAngles.Y);
                    tgtTcpFrame.RotateAroundX(tgtAngles.X);
                }
                else
                {
                    // In axis mode the angles are written into the A, B and C joints of the
                    // current configuration, and forward kinematics gives the resulting TCP
                    // orientation. That frame is moved to the entered position, so orientation
                    // comes from the rotary axes and position from the inputs.
                    var axA = m_Project.Controller.GetNCController("A")?.Joints.FirstOrDefault();
                    var axB = m_Project.Controller.GetNCController("B")?.Joints.FirstOrDefault();
                    var axC = m_Project.Controller.GetNCController("C")?.Joints.FirstOrDefault();

                    if (axA != null)
                        currCfg[axA] = tgtAngles.X;

                    if (axB != null)
                        currCfg[axB] = tgtAngles.Y;

                    if (axC != null)
                        currCfg[axC] = tgtAngles.Z;

                    Frame tcpCurr = mc.GetGlobalTCP(currCfg, false);
                    tcpCurr = referenceFrame.ToLocalFrame(tcpCurr);
                    tcpCurr.MoveTo(tgtTcpFrame.Root);

                    tgtTcpFrame = tcpCurr;
                }

                // The solver receives the target in global coordinates together with the reference
                // frame.
                tgtTcpFrame = referenceFrame.ToGlobalFrame(tgtTcpFrame);

                // The kinematic state comes from the animation's active move, or from the active
                // setup's job when no move is active.
                ACAMNode node = m_Project.Animation.ActiveMove;
                if (node == null)
                    node = m_Project.ActiveCAMSetup.Job;

                State state = m_Project.StateManager.GetState(node);

                // Solves for joints starting from the current configuration, applies the result,
                // and regenerates the viewport so the machine model shows the new pose. Failures
                // are ignored and leave the machine where it was.
                currCfg = m_Project.Controller.GetSolution(tgtTcpFrame, referenceFrame, state, currCfg, true);
                currCfg.Apply();

                m_Project.Viewport.Entities.Regen();
                m_Project.Viewport.Invalidate();
            }
            catch
            {
                // ignore
            }

        }

        #endregion
    }
}
