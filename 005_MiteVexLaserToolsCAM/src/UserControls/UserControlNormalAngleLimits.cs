/*
 * Edits a NormalAngleLimit settings object for a Project: a reference frame choice plus either up
 * to two axis angle ranges or, when a hinge joint is the reference, one joint range. Setting
 * Project rebuilds the reference-frame list and then refreshes the editors; setting AngleLimits
 * only refreshes them. UpdateUI copies settings into the editors with m_Updating raised, so the
 * handlers that check that flag don't write back. Otherwise each editor event writes straight into
 * m_Settings. An origin symbol for the active frame sits in the project's viewport only while the
 * control has focus and the show button is checked.
 */
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using devDept.Eyeshot.Control;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class UserControlNormalAngleLimits : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised while code, not the user, changes editor values. The check-group and axis-combo
        /// handlers return early, and the reference handler leaves settings alone for the empty
        /// item.
        /// </summary>
        private bool m_Updating;
        /// <summary>
        /// True between the control's Enter and Leave events; the frame symbol is shown only while
        /// this is set.
        /// </summary>
        private bool m_Focused;
        private bool m_ShowReferenceFrameSymbol;

        /// <summary>
        /// The object being edited, written to directly by the handlers. When it is null, UpdateUI
        /// disables the whole control.
        /// </summary>
        private NormalAngleLimit m_Settings;
        private Project m_Project;
        /// <summary>
        /// The symbol currently added to the viewport's OriginManager, or null when none is shown.
        /// </summary>
        private OriginSymbol m_RefFrameSymbol;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboAxis2;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboAxis1;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboRefFrame;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIComboFrame;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIComboAxis1;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIComboAxis2;
        private DoubleInputSpinEdit m_DoubleInputAxis1Max;
        private DoubleInputSpinEdit m_DoubleInputAxis1Min;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAxis1Min;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAxis1Max;
        private LayoutControlGroupCheckable m_LCGAxis1Limits;
        private LayoutControlGroupCheckable m_LCGAxis2Limits;
        private DoubleInputSpinEdit m_DoubleInputAxis2Max;
        private DoubleInputSpinEdit m_DoubleInputAxis2Min;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAxis2Min;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAxis2Max;
        private DevExpress.XtraEditors.CheckButton m_CheckButtonShowRefFrame;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIShowRefFrame;
        private DoubleInputSpinEdit m_DoubleInputJointMax;
        private DoubleInputSpinEdit m_DoubleInputJointMin;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGJointLimits;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIJointAxisMin;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIJointAxisMax;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// The checkable groups' CheckedChanged events take a bool, so they are wired here rather
        /// than with the other editor events.
        /// </summary>
        public UserControlNormalAngleLimits()
        {
            InitializeComponent();

            m_LCGAxis1Limits.CheckedChanged += M_LCGAxis1Limits_CheckedChanged;
            m_LCGAxis2Limits.CheckedChanged += M_LCGAxis2Limits_CheckedChanged;
        }

        /// <summary>
        /// The provider list is rebuilt before UpdateUI so that UpdateUI's search for the stored
        /// reference sees the new project's items.
        /// </summary>
        public Project Project
        {
            get => m_Project;
            set
            {
                m_Project = value;
                UpdateRefFrameProviders();
                UpdateUI();
            }
        }

        /// <summary>
        /// Refreshes the editors only; the reference list stays as built for the current Project.
        /// </summary>
        public NormalAngleLimit AngleLimits
        {
            get => m_Settings;
            set
            {
                m_Settings = value;
                UpdateUI();
            }
        }

        /// <summary>
        /// Acts only on a real change. Setting the button's Checked raises its CheckedChanged,
        /// which calls back into this setter with the same value and stops at the equality test.
        /// </summary>
        public bool ShowActiveReferenceFrameSymbol
        {
            get => m_ShowReferenceFrameSymbol;
            set
            {
                if (m_ShowReferenceFrameSymbol != value)
                {
                    m_ShowReferenceFrameSymbol = value;
                    m_CheckButtonShowRefFrame.Checked = value;
                    UpdateReferenceFrameSymbol();
                }
            }
        }


        /// <summary>
        /// Raised after every selection change in the reference combo, including ones made while
        /// m_Updating is set.
        /// </summary>
        public event EventHandler ReferenceFrameChanged;

        /// <summary>
        /// When the symbol should show, the settings get the project before ReferenceFrame is read,
        /// and a null frame leaves the symbol as it is. The symbol is created and added once; later
        /// calls only move and relabel it. When it should not show, any existing symbol is removed
        /// and the field cleared.
        /// </summary>
        private void UpdateReferenceFrameSymbol()
        {
            if (ShowActiveReferenceFrameSymbol && m_Focused)
            {
                m_Settings.Project = m_Project;
                Frame frame = m_Settings.ReferenceFrame;
                if (frame == null) return;


                if (m_RefFrameSymbol == null)
                {
                    m_RefFrameSymbol = new OriginSymbol(8, originSymbolStyleType.BigArrow, System.Drawing.Color.Black, System.Drawing.Color.Black,
                                                        System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Red,
                                                        System.Drawing.Color.Green, System.Drawing.Color.Blue, string.Empty, string.Empty,
                                                        string.Empty, string.Empty, true, frame.GetTransform(), false);
                    // Added once; later calls only update the transformation of this same
                    // instance.
                    m_Project.Viewport.OriginManager.Add(m_RefFrameSymbol, false);
                }

                m_RefFrameSymbol.Transformation = frame.GetTransform();

                if (m_Settings.ReferenceFrameProvider != null)
                {
                    m_RefFrameSymbol.LabelOrigin = m_Settings.ReferenceFrameProvider?.Name;
                }

                // Checked after the provider name, so a joint name wins if both are set.
                if (!string.IsNullOrEmpty(m_Settings.ReferenceJointName))
                {
                    m_RefFrameSymbol.LabelOrigin = m_Settings.ReferenceJointName;
                }

                // Compile, Regen and Invalidate run on every update so the moved or relabelled
                // symbol is redrawn.
                m_Project.Viewport.OriginManager.Compile();
                m_Project.Viewport.Entities.Regen();
                m_Project.Viewport.Invalidate();
            }
            else if (m_RefFrameSymbol != null)
            {
                m_Project.Viewport.OriginManager.Remove(m_RefFrameSymbol, true);
                m_RefFrameSymbol = null;
            }
        }

        /// <summary>
        /// Index 0 is always an item with no provider, meaning no reference. Selecting it with
        /// m_Updating raised keeps the change handler from clearing the settings. Providers follow
        /// in this order: project origins, parts, CAM setups, then hinge joints. With no project
        /// only the empty item remains.
        /// </summary>
        private void UpdateRefFrameProviders()
        {
            m_ComboRefFrame.Properties.Items.Clear();
            m_ComboRefFrame.Properties.Items.Add(new RefFrameProviderComboItem());
            m_Updating = true;
            m_ComboRefFrame.SelectedIndex = 0;
            m_Updating = false;
            if (m_Project == null) return;

            List<IGlobalFrameProvider> provider = new List<IGlobalFrameProvider>();

            provider.AddRange(m_Project.Origins);
            provider.AddRange(m_Project.Features.OfType<Part>());
            provider.AddRange(m_Project.Features.OfType<CAMSetup>());
            // Only hinge joints of the machine's kinematic model are offered.
            provider.AddRange(m_Project.Machine.KinematicModel.Joints.Where(j => j.Type == JointType.Hinge));

            foreach (var item in provider)
            {
                m_ComboRefFrame.Properties.Items.Add(new RefFrameProviderComboItem(item));
            }
        }

        /// <summary>
        /// Pushes m_Settings into the editors. An axis group is checked when its axis is not
        /// Axes.None, and the axis combo index equals the enum value, so the enum order must match
        /// the three combo items. Any exception stops the refresh silently, and finally always
        /// clears m_Updating.
        /// </summary>
        private void UpdateUI()
        {
            if (m_Project == null || m_Settings == null)
            {
                Enabled = false;
                return;
            }
            Enabled = true;
            try
            {
                m_Updating = true;

                m_LCGAxis1Limits.Checked = m_Settings.Axis1 != Axes.None;
                m_DoubleInputAxis1Min.Value = m_Settings.AngleMin1;
                m_DoubleInputAxis1Max.Value = m_Settings.AngleMax1;
                if (m_Settings.Axis1 != Axes.None)
                {
                    // Example: an Axis1 whose value is 2 selects the third combo item.
                    m_ComboAxis1.SelectedIndex = (int)m_Settings.Axis1;
                }


                m_LCGAxis2Limits.Checked = m_Settings.Axis2 != Axes.None;
                m_DoubleInputAxis2Min.Value = m_Settings.AngleMin2;
                m_DoubleInputAxis2Max.Value = m_Settings.AngleMax2;

                if (m_Settings.Axis2 != Axes.None)
                {
                    m_ComboAxis2.SelectedIndex = (int)m_Settings.Axis2;
                }

                // With neither axis set, the combos default to the first and second items so they
                // differ, matching the rule the combo handlers keep.
                if (m_Settings.Axis1 == Axes.None && m_Settings.Axis2 == Axes.None)
                {
                    m_ComboAxis1.SelectedIndex = 0;
                    m_ComboAxis2.SelectedIndex = 1;
                }


                // Reset first so that the previous selection doesn't survive when no item matches.
                m_ComboRefFrame.SelectedIndex = 0;
                if (m_Settings.ReferenceFrameProvider != null)
                {
                    for (int i = 0; i < m_ComboRefFrame.Properties.Items.Count; i++)
                    {
                        if (m_ComboRefFrame.Properties.Items[i] is RefFrameProviderComboItem item)
                        {
                            // Providers are matched by reference, not by name.
                            if (item.Provider == m_Settings.ReferenceFrameProvider)
                            {
                                m_ComboRefFrame.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(m_Settings.ReferenceJointName))
                {
                    for (int i = 0; i < m_ComboRefFrame.Properties.Items.Count; i++)
                    {
                        if (m_ComboRefFrame.Properties.Items[i] is RefFrameProviderComboItem item)
                        {
                            if (item.Provider is Joint joint)
                            {
                                if (joint.Name == m_Settings.ReferenceJointName)
                                {
                                    m_ComboRefFrame.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                    }

                    // Joint limits share AngleMin1/AngleMax1 with the first axis range.
                    m_DoubleInputJointMin.Value = m_Settings.AngleMin1;
                    m_DoubleInputJointMax.Value = m_Settings.AngleMax1;
                }
                
                // Guards against an empty selection before the visibility switch below.
                if (m_ComboRefFrame.SelectedIndex == -1)
                    m_ComboRefFrame.SelectedIndex = 0;

                // Shows either the joint limits or the two axis groups, never both.
                if (!string.IsNullOrEmpty(m_Settings.ReferenceJointName))
                {
                    m_LCGAxis1Limits.Visibility = m_LCGAxis2Limits.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    m_LCGJointLimits.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    //Set visibility in LayoutCtl
                    m_LCGAxis1Limits.Visibility = m_LCGAxis2Limits.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    m_LCGJointLimits.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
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
        /// Checking enables the axis 2 editors and stores the combo index as Axis2. Unchecking
        /// stores the axis value cast from -1.
        /// </summary>
        private void M_LCGAxis2Limits_CheckedChanged(object sender, bool e)
        {
            if (m_Updating) return;

            m_ComboAxis2.Enabled = e;
            m_DoubleInputAxis2Min.Enabled = e;
            m_DoubleInputAxis2Max.Enabled = e;

            // Example: checked with the second item selected gives (Axes)1.
            m_Settings.Axis2 = (Axes)(e ? m_ComboAxis2.SelectedIndex : -1);
        }

        private void M_LCGAxis1Limits_CheckedChanged(object sender, bool e)
        {
            if (m_Updating) return;

            m_ComboAxis1.Enabled = e;
            m_DoubleInputAxis1Max.Enabled = e;
            m_DoubleInputAxis1Min.Enabled = e;
            
            m_Settings.Axis1 = (Axes)(e ? m_ComboAxis1.SelectedIndex : -1);
        }

        /// <summary>
        /// Writes Axis1 only while its group is checked, then keeps the combos distinct. Example:
        /// if both show index 2, combo 2 moves to (2+1)%3 = 0. That change runs the combo 2
        /// handler, which stores the new Axis2.
        /// </summary>
        private void m_ComboAxis1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Updating) return;

            m_Settings.Axis1 = (Axes)(m_LCGAxis1Limits.Checked ? m_ComboAxis1.SelectedIndex : -1);

            if (m_ComboAxis1.SelectedIndex == m_ComboAxis2.SelectedIndex)
            {
                m_ComboAxis2.SelectedIndex = (m_ComboAxis1.SelectedIndex + 1) % 3;
            }
        }

        /// <summary>
        /// Same rule as the other combo handler, but here combo 1 is moved. Example: combo 1 at 0
        /// and the user picks 0 in combo 2, so combo 1 becomes 1 and its handler stores Axis1.
        /// </summary>
        private void m_ComboAxis2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Updating) return;

            m_Settings.Axis2 = (Axes)(m_LCGAxis2Limits.Checked ? m_ComboAxis2.SelectedIndex : -1);

            if (m_ComboAxis1.SelectedIndex == m_ComboAxis2.SelectedIndex)
            {
                m_ComboAxis1.SelectedIndex = (m_ComboAxis1.SelectedIndex + 1) % 3;
            }
        }

        /// <summary>
        /// The spin-edit handlers don't check m_Updating, so UpdateUI's assignments write the same
        /// values straight back.
        /// </summary>
        private void m_DoubleInputAxis1Max_EditValueChanged(object sender, EventArgs e)
        {
            m_Settings.AngleMax1 = m_DoubleInputAxis1Max.Value;
        }

        private void m_DoubleInputAxis1Min_EditValueChanged(object sender, EventArgs e)
        {
            m_Settings.AngleMin1 = m_DoubleInputAxis1Min.Value;
        }

        private void m_DoubleInputAxis2Min_EditValueChanged(object sender, EventArgs e)
        {
            m_Settings.AngleMin2 = m_DoubleInputAxis2Min.Value;
            
        }

        private void m_DoubleInputAxis2Max_EditValueChanged(object sender, EventArgs e)
        {
            m_Settings.AngleMax2 = m_DoubleInputAxis2Max.Value;
        }

        /// <summary>
        /// Joint limits are stored in the first axis angle fields, the same ones UpdateUI reads
        /// them from.
        /// </summary>
        private void m_DoubleInputJointMin_EditValueChanged(object sender, EventArgs e)
        {
            m_Settings.AngleMin1 = m_DoubleInputJointMin.Value;
        }

        private void m_DoubleInputJointMax_EditValueChanged(object sender, EventArgs e)
        {
            m_Settings.AngleMax1 = m_DoubleInputJointMax.Value;
        }

        /// <summary>
        /// Routes the button state through the property so the symbol is added or removed.
        /// </summary>
        private void m_CheckButtonShowRefFrame_CheckedChanged(object sender, EventArgs e)
        {
            ShowActiveReferenceFrameSymbol = m_CheckButtonShowRefFrame.Checked;
        }

        /// <summary>
        /// Losing focus hides the symbol even while the show button stays checked.
        /// </summary>
        private void UserControlNormalAngleLimits_Leave(object sender, EventArgs e)
        {
            m_Focused = false;
            UpdateReferenceFrameSymbol();
        }

        private void UserControlNormalAngleLimits_Enter(object sender, EventArgs e)
        {
            m_Focused = true;
            UpdateReferenceFrameSymbol();
        }

        /// <summary>
        /// Stores the chosen reference so at most one of provider and joint name is set: a feature
        /// clears the joint name, and a joint clears the provider. If the user picks the empty
        /// item, or nothing is selected, both are cleared. Then it switches group visibility,
        /// refreshes the symbol and raises ReferenceFrameChanged.
        /// </summary>
        private void m_ComboRefFrame_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Settings == null)
                return;

            var providerItem = m_ComboRefFrame.SelectedItem as RefFrameProviderComboItem;

            // An empty item selected while m_Updating is set falls to the else branch, where
            // neither type test matches, so the settings keep their reference.
            if (providerItem == null || (providerItem.Provider == null && !m_Updating))
            {
                m_Settings.ReferenceFrameProvider = null;
                m_Settings.ReferenceJointName = null;
            }
            else
            {
                // Features are kept by reference, but joints only by name, which UpdateUI later
                // matches against the rebuilt list.
                if (providerItem.Provider is AFeature feature)
                {
                    m_Settings.ReferenceFrameProvider = feature;
                    m_Settings.ReferenceJointName = null;
                }
                else if (providerItem.Provider is Joint joint)
                {
                    m_Settings.ReferenceFrameProvider = null;
                    m_Settings.ReferenceJointName = joint.Name;
                }
            }

            if (!string.IsNullOrEmpty(m_Settings.ReferenceJointName))
            {
                m_LCGAxis1Limits.Visibility = m_LCGAxis2Limits.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                m_LCGJointLimits.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                //Set visibility in LayoutCtl
                m_LCGAxis1Limits.Visibility = m_LCGAxis2Limits.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                m_LCGJointLimits.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            UpdateReferenceFrameSymbol();
            ReferenceFrameChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Disposes the components container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Resources supply texts, button kinds and the three items of each axis
        /// combo. Spin edits show angles as "0.### °", so 12.5 appears as "12.5 °". Both axis
        /// groups start unchecked, disabled and collapsed. The reference combo and show button
        /// share the top row, and Enter/Leave drive the focus flag.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlNormalAngleLimits));
            this.m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            this.m_DoubleInputJointMax = new DoubleInputSpinEdit();
            this.m_DoubleInputJointMin = new DoubleInputSpinEdit();
            this.m_CheckButtonShowRefFrame = new DevExpress.XtraEditors.CheckButton();
            this.m_DoubleInputAxis2Max = new DoubleInputSpinEdit();
            this.m_DoubleInputAxis2Min = new DoubleInputSpinEdit();
            this.m_DoubleInputAxis1Max = new DoubleInputSpinEdit();
            this.m_DoubleInputAxis1Min = new DoubleInputSpinEdit();
            this.m_ComboAxis2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_ComboAxis1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_ComboRefFrame = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGAxis1Limits = new LayoutControlGroupCheckable();
            this.m_LCIComboAxis1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAxis1Min = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAxis1Max = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIComboFrame = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGAxis2Limits = new LayoutControlGroupCheckable();
            this.m_LCIAxis2Min = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIComboAxis2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAxis2Max = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIShowRefFrame = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGJointLimits = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIJointAxisMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIJointAxisMax = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).BeginInit();
            this.m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DoubleInputJointMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DoubleInputJointMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DoubleInputAxis2Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DoubleInputAxis2Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DoubleInputAxis1Max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DoubleInputAxis1Min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboAxis2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboAxis1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboRefFrame.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxis1Limits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIComboAxis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxis1Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxis1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIComboFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxis2Limits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxis2Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIComboAxis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxis2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShowRefFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGJointLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIJointAxisMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIJointAxisMax)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            this.m_LayoutCtrl.Controls.Add(this.m_DoubleInputJointMax);
            this.m_LayoutCtrl.Controls.Add(this.m_DoubleInputJointMin);
            this.m_LayoutCtrl.Controls.Add(this.m_CheckButtonShowRefFrame);
            this.m_LayoutCtrl.Controls.Add(this.m_DoubleInputAxis2Max);
            this.m_LayoutCtrl.Controls.Add(this.m_DoubleInputAxis2Min);
            this.m_LayoutCtrl.Controls.Add(this.m_DoubleInputAxis1Max);
            this.m_LayoutCtrl.Controls.Add(this.m_DoubleInputAxis1Min);
            this.m_LayoutCtrl.Controls.Add(this.m_ComboAxis2);
            this.m_LayoutCtrl.Controls.Add(this.m_ComboAxis1);
            this.m_LayoutCtrl.Controls.Add(this.m_ComboRefFrame);
            resources.ApplyResources(this.m_LayoutCtrl, "m_LayoutCtrl");
            this.m_LayoutCtrl.Name = "m_LayoutCtrl";
            this.m_LayoutCtrl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2765, 145, 1096, 774);
            this.m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_LayoutCtrl.Root = this.Root;
            // 
            // m_DoubleInputJointMax
            // 
            this.m_DoubleInputJointMax.AllowFormulaEdit = false;
            this.m_DoubleInputJointMax.AngleDecimals = 3;
            this.m_DoubleInputJointMax.BindingSourceProperty = null;
            this.m_DoubleInputJointMax.CustomSuffix = "";
            resources.ApplyResources(this.m_DoubleInputJointMax, "m_DoubleInputJointMax");
            this.m_DoubleInputJointMax.Increment = 1D;
            this.m_DoubleInputJointMax.LengthDecimals = 4;
            this.m_DoubleInputJointMax.MaxValue = 0D;
            this.m_DoubleInputJointMax.MinValue = 0D;
            this.m_DoubleInputJointMax.Name = "m_DoubleInputJointMax";
            this.m_DoubleInputJointMax.NeedSelectAll = false;
            this.m_DoubleInputJointMax.Parameters = null;
            this.m_DoubleInputJointMax.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DoubleInputJointMax.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.m_DoubleInputJointMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DoubleInputJointMax.Properties.Buttons"))))});
            this.m_DoubleInputJointMax.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DoubleInputJointMax.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.m_DoubleInputJointMax.Properties.EditFormat.FormatString = "0.### °";
            this.m_DoubleInputJointMax.Properties.EditFormat.FormatType = FormatType.Custom;
            this.m_DoubleInputJointMax.SpeedInput = false;
            this.m_DoubleInputJointMax.StyleController = this.m_LayoutCtrl;
            this.m_DoubleInputJointMax.UsedUnit = UnitTypes.Angle;
            this.m_DoubleInputJointMax.Value = 0D;
            this.m_DoubleInputJointMax.EditValueChanged += new System.EventHandler(this.m_DoubleInputJointMax_EditValueChanged);
            // 
            // m_DoubleInputJointMin
            // 
            this.m_DoubleInputJointMin.AllowFormulaEdit = false;
            this.m_DoubleInputJointMin.AngleDecimals = 3;
            this.m_DoubleInputJointMin.BindingSourceProperty = null;
            this.m_DoubleInputJointMin.CustomSuffix = "";
            resources.ApplyResources(this.m_DoubleInputJointMin, "m_DoubleInputJointMin");
            this.m_DoubleInputJointMin.Increment = 1D;
            this.m_DoubleInputJointMin.LengthDecimals = 4;
            this.m_DoubleInputJointMin.MaxValue = 0D;
            this.m_DoubleInputJointMin.MinValue = 0D;
            this.m_DoubleInputJointMin.Name = "m_DoubleInputJointMin";
            this.m_DoubleInputJointMin.NeedSelectAll = false;
            this.m_DoubleInputJointMin.Parameters = null;
            this.m_DoubleInputJointMin.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DoubleInputJointMin.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.m_DoubleInputJointMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DoubleInputJointMin.Properties.Buttons"))))});
            this.m_DoubleInputJointMin.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DoubleInputJointMin.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.m_DoubleInputJointMin.Properties.EditFormat.FormatString = "0.### °";
            this.m_DoubleInputJointMin.Properties.EditFormat.FormatType = FormatType.Custom;
            this.m_DoubleInputJointMin.SpeedInput = false;
            this.m_DoubleInputJointMin.StyleController = this.m_LayoutCtrl;
            this.m_DoubleInputJointMin.UsedUnit = UnitTypes.Angle;
            this.m_DoubleInputJointMin.Value = 0D;
            this.m_DoubleInputJointMin.EditValueChanged += new System.EventHandler(this.m_DoubleInputJointMin_EditValueChanged);
            // 
            // m_CheckButtonShowRefFrame
            // 
            resources.ApplyResources(this.m_CheckButtonShowRefFrame, "m_CheckButtonShowRefFrame");
            this.m_CheckButtonShowRefFrame.Name = "m_CheckButtonShowRefFrame";
            this.m_CheckButtonShowRefFrame.StyleController = this.m_LayoutCtrl;
            this.m_CheckButtonShowRefFrame.CheckedChanged += new System.EventHandler(this.m_CheckButtonShowRefFrame_CheckedChanged);
            // 
            // m_DoubleInputAxis2Max
            // 
            this.m_DoubleInputAxis2Max.AllowFormulaEdit = false;
            this.m_DoubleInputAxis2Max.AngleDecimals = 3;
            this.m_DoubleInputAxis2Max.BindingSourceProperty = null;
            this.m_DoubleInputAxis2Max.CustomSuffix = "";
            resources.ApplyResources(this.m_DoubleInputAxis2Max, "m_DoubleInputAxis2Max");
            this.m_DoubleInputAxis2Max.Increment = 1D;
            this.m_DoubleInputAxis2Max.LengthDecimals = 4;
            this.m_DoubleInputAxis2Max.MaxValue = 0D;
            this.m_DoubleInputAxis2Max.MinValue = 0D;
            this.m_DoubleInputAxis2Max.Name = "m_DoubleInputAxis2Max";
            this.m_DoubleInputAxis2Max.NeedSelectAll = false;
            this.m_DoubleInputAxis2Max.Parameters = null;
            this.m_DoubleInputAxis2Max.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DoubleInputAxis2Max.Properties.Buttons"))))});
            this.m_DoubleInputAxis2Max.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DoubleInputAxis2Max.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.m_DoubleInputAxis2Max.Properties.EditFormat.FormatString = "0.### °";
            this.m_DoubleInputAxis2Max.Properties.EditFormat.FormatType = FormatType.Custom;
            this.m_DoubleInputAxis2Max.SpeedInput = false;
            this.m_DoubleInputAxis2Max.StyleController = this.m_LayoutCtrl;
            this.m_DoubleInputAxis2Max.UsedUnit = UnitTypes.Angle;
            this.m_DoubleInputAxis2Max.Value = 0D;
            this.m_DoubleInputAxis2Max.EditValueChanged += new System.EventHandler(this.m_DoubleInputAxis2Max_EditValueChanged);
            // 
            // m_DoubleInputAxis2Min
            // 
            this.m_DoubleInputAxis2Min.AllowFormulaEdit = false;
            this.m_DoubleInputAxis2Min.AngleDecimals = 3;
            this.m_DoubleInputAxis2Min.BindingSourceProperty = null;
            this.m_DoubleInputAxis2Min.CustomSuffix = "";
            resources.ApplyResources(this.m_DoubleInputAxis2Min, "m_DoubleInputAxis2Min");
            this.m_DoubleInputAxis2Min.Increment = 1D;
            this.m_DoubleInputAxis2Min.LengthDecimals = 4;
            this.m_DoubleInputAxis2Min.MaxValue = 0D;
            this.m_DoubleInputAxis2Min.MinValue = 0D;
            this.m_DoubleInputAxis2Min.Name = "m_DoubleInputAxis2Min";
            this.m_DoubleInputAxis2Min.NeedSelectAll = false;
            this.m_DoubleInputAxis2Min.Parameters = null;
            this.m_DoubleInputAxis2Min.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DoubleInputAxis2Min.Properties.Buttons"))))});
            this.m_DoubleInputAxis2Min.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DoubleInputAxis2Min.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.m_DoubleInputAxis2Min.Properties.EditFormat.FormatString = "0.### °";
            this.m_DoubleInputAxis2Min.Properties.EditFormat.FormatType = FormatType.Custom;
            this.m_DoubleInputAxis2Min.SpeedInput = false;
            this.m_DoubleInputAxis2Min.StyleController = this.m_LayoutCtrl;
            this.m_DoubleInputAxis2Min.UsedUnit = UnitTypes.Angle;
            this.m_DoubleInputAxis2Min.Value = 0D;
            this.m_DoubleInputAxis2Min.EditValueChanged += new System.EventHandler(this.m_DoubleInputAxis2Min_EditValueChanged);
            // 
            // m_DoubleInputAxis1Max
            // 
            this.m_DoubleInputAxis1Max.AllowFormulaEdit = false;
            this.m_DoubleInputAxis1Max.AngleDecimals = 3;
            this.m_DoubleInputAxis1Max.BindingSourceProperty = null;
            this.m_DoubleInputAxis1Max.CustomSuffix = "";
            resources.ApplyResources(this.m_DoubleInputAxis1Max, "m_DoubleInputAxis1Max");
            this.m_DoubleInputAxis1Max.Increment = 1D;
            this.m_DoubleInputAxis1Max.LengthDecimals = 4;
            this.m_DoubleInputAxis1Max.MaxValue = 0D;
            this.m_DoubleInputAxis1Max.MinValue = 0D;
            this.m_DoubleInputAxis1Max.Name = "m_DoubleInputAxis1Max";
            this.m_DoubleInputAxis1Max.NeedSelectAll = false;
            this.m_DoubleInputAxis1Max.Parameters = null;
            this.m_DoubleInputAxis1Max.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DoubleInputAxis1Max.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.m_DoubleInputAxis1Max.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DoubleInputAxis1Max.Properties.Buttons"))))});
            this.m_DoubleInputAxis1Max.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DoubleInputAxis1Max.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.m_DoubleInputAxis1Max.Properties.EditFormat.FormatString = "0.### °";
            this.m_DoubleInputAxis1Max.Properties.EditFormat.FormatType = FormatType.Custom;
            this.m_DoubleInputAxis1Max.SpeedInput = false;
            this.m_DoubleInputAxis1Max.StyleController = this.m_LayoutCtrl;
            this.m_DoubleInputAxis1Max.UsedUnit = UnitTypes.Angle;
            this.m_DoubleInputAxis1Max.Value = 0D;
            this.m_DoubleInputAxis1Max.EditValueChanged += new System.EventHandler(this.m_DoubleInputAxis1Max_EditValueChanged);
            // 
            // m_DoubleInputAxis1Min
            // 
            this.m_DoubleInputAxis1Min.AllowFormulaEdit = false;
            this.m_DoubleInputAxis1Min.AngleDecimals = 3;
            this.m_DoubleInputAxis1Min.BindingSourceProperty = null;
            this.m_DoubleInputAxis1Min.CustomSuffix = "";
            resources.ApplyResources(this.m_DoubleInputAxis1Min, "m_DoubleInputAxis1Min");
            this.m_DoubleInputAxis1Min.Increment = 1D;
            this.m_DoubleInputAxis1Min.LengthDecimals = 4;
            this.m_DoubleInputAxis1Min.MaxValue = 0D;
            this.m_DoubleInputAxis1Min.MinValue = 0D;
            this.m_DoubleInputAxis1Min.Name = "m_DoubleInputAxis1Min";
            this.m_DoubleInputAxis1Min.NeedSelectAll = false;
            this.m_DoubleInputAxis1Min.Parameters = null;
            this.m_DoubleInputAxis1Min.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DoubleInputAxis1Min.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.m_DoubleInputAxis1Min.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DoubleInputAxis1Min.Properties.Buttons"))))});
            this.m_DoubleInputAxis1Min.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DoubleInputAxis1Min.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.m_DoubleInputAxis1Min.Properties.EditFormat.FormatString = "0.### °";
            this.m_DoubleInputAxis1Min.Properties.EditFormat.FormatType = FormatType.Custom;
            this.m_DoubleInputAxis1Min.SpeedInput = false;
            this.m_DoubleInputAxis1Min.StyleController = this.m_LayoutCtrl;
            this.m_DoubleInputAxis1Min.UsedUnit = UnitTypes.Angle;
            this.m_DoubleInputAxis1Min.Value = 0D;
            this.m_DoubleInputAxis1Min.EditValueChanged += new System.EventHandler(this.m_DoubleInputAxis1Min_EditValueChanged);
            // 
            // m_ComboAxis2
            // 
            resources.ApplyResources(this.m_ComboAxis2, "m_ComboAxis2");
            this.m_ComboAxis2.Name = "m_ComboAxis2";
            this.m_ComboAxis2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboAxis2.Properties.Buttons"))))});
            this.m_ComboAxis2.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboAxis2.Properties.Items"),
            resources.GetString("m_ComboAxis2.Properties.Items1"),
            resources.GetString("m_ComboAxis2.Properties.Items2")});
            this.m_ComboAxis2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboAxis2.StyleController = this.m_LayoutCtrl;
            this.m_ComboAxis2.SelectedIndexChanged += new System.EventHandler(this.m_ComboAxis2_SelectedIndexChanged);
            // 
            // m_ComboAxis1
            // 
            resources.ApplyResources(this.m_ComboAxis1, "m_ComboAxis1");
            this.m_ComboAxis1.Name = "m_ComboAxis1";
            this.m_ComboAxis1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboAxis1.Properties.Buttons"))))});
            this.m_ComboAxis1.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboAxis1.Properties.Items"),
            resources.GetString("m_ComboAxis1.Properties.Items1"),
            resources.GetString("m_ComboAxis1.Properties.Items2")});
            this.m_ComboAxis1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboAxis1.StyleController = this.m_LayoutCtrl;
            this.m_ComboAxis1.SelectedIndexChanged += new System.EventHandler(this.m_ComboAxis1_SelectedIndexChanged);
            // 
            // m_ComboRefFrame
            // 
            resources.ApplyResources(this.m_ComboRefFrame, "m_ComboRefFrame");
            this.m_ComboRefFrame.Name = "m_ComboRefFrame";
            this.m_ComboRefFrame.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboRefFrame.Properties.Buttons"))))});
            this.m_ComboRefFrame.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboRefFrame.StyleController = this.m_LayoutCtrl;
            this.m_ComboRefFrame.SelectedIndexChanged += new System.EventHandler(this.m_ComboRefFrame_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.m_LCGAxis1Limits,
            this.m_LCIComboFrame,
            this.m_LCGAxis2Limits,
            this.m_LCIShowRefFrame,
            this.m_LCGJointLimits});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(276, 144);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 137);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(276, 7);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // m_LCGAxis1Limits
            // 
            this.m_LCGAxis1Limits.Checked = false;
            this.m_LCGAxis1Limits.CheckOptionVisible = true;
            this.m_LCGAxis1Limits.Enabled = false;
            this.m_LCGAxis1Limits.ExpandButtonVisible = true;
            this.m_LCGAxis1Limits.Expanded = false;
            this.m_LCGAxis1Limits.ExpandOnDoubleClick = true;
            this.m_LCGAxis1Limits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIComboAxis1,
            this.m_LCIAxis1Min,
            this.m_LCIAxis1Max});
            this.m_LCGAxis1Limits.Location = new System.Drawing.Point(0, 26);
            this.m_LCGAxis1Limits.Name = "m_LCGAxis1Limits";
            this.m_LCGAxis1Limits.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxis1Limits.Size = new System.Drawing.Size(276, 30);
            resources.ApplyResources(this.m_LCGAxis1Limits, "m_LCGAxis1Limits");
            // 
            // m_LCIComboAxis1
            // 
            this.m_LCIComboAxis1.Control = this.m_ComboAxis1;
            this.m_LCIComboAxis1.Location = new System.Drawing.Point(0, 0);
            this.m_LCIComboAxis1.Name = "m_LCIComboAxis1";
            this.m_LCIComboAxis1.Size = new System.Drawing.Size(270, 24);
            this.m_LCIComboAxis1.TextVisible = false;
            // 
            // m_LCIAxis1Min
            // 
            this.m_LCIAxis1Min.Control = this.m_DoubleInputAxis1Min;
            this.m_LCIAxis1Min.Location = new System.Drawing.Point(0, 24);
            this.m_LCIAxis1Min.MaxSize = new System.Drawing.Size(0, 24);
            this.m_LCIAxis1Min.MinSize = new System.Drawing.Size(67, 24);
            this.m_LCIAxis1Min.Name = "m_LCIAxis1Min";
            this.m_LCIAxis1Min.Size = new System.Drawing.Size(135, 24);
            this.m_LCIAxis1Min.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_LCIAxis1Min, "m_LCIAxis1Min");
            this.m_LCIAxis1Min.TextSize = new System.Drawing.Size(34, 13);
            // 
            // m_LCIAxis1Max
            // 
            this.m_LCIAxis1Max.Control = this.m_DoubleInputAxis1Max;
            this.m_LCIAxis1Max.Location = new System.Drawing.Point(135, 24);
            this.m_LCIAxis1Max.Name = "m_LCIAxis1Max";
            this.m_LCIAxis1Max.Size = new System.Drawing.Size(135, 24);
            resources.ApplyResources(this.m_LCIAxis1Max, "m_LCIAxis1Max");
            this.m_LCIAxis1Max.TextSize = new System.Drawing.Size(34, 13);
            // 
            // m_LCIComboFrame
            // 
            this.m_LCIComboFrame.Control = this.m_ComboRefFrame;
            this.m_LCIComboFrame.Location = new System.Drawing.Point(0, 0);
            this.m_LCIComboFrame.Name = "m_LCIComboFrame";
            this.m_LCIComboFrame.Size = new System.Drawing.Size(189, 26);
            resources.ApplyResources(this.m_LCIComboFrame, "m_LCIComboFrame");
            this.m_LCIComboFrame.TextSize = new System.Drawing.Size(34, 13);
            // 
            // m_LCGAxis2Limits
            // 
            this.m_LCGAxis2Limits.Checked = false;
            this.m_LCGAxis2Limits.CheckOptionVisible = true;
            this.m_LCGAxis2Limits.Enabled = false;
            this.m_LCGAxis2Limits.ExpandButtonVisible = true;
            this.m_LCGAxis2Limits.Expanded = false;
            this.m_LCGAxis2Limits.ExpandOnDoubleClick = true;
            this.m_LCGAxis2Limits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIAxis2Min,
            this.m_LCIComboAxis2,
            this.m_LCIAxis2Max});
            this.m_LCGAxis2Limits.Location = new System.Drawing.Point(0, 56);
            this.m_LCGAxis2Limits.Name = "m_LCGAxis2Limits";
            this.m_LCGAxis2Limits.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGAxis2Limits.Size = new System.Drawing.Size(276, 30);
            resources.ApplyResources(this.m_LCGAxis2Limits, "m_LCGAxis2Limits");
            // 
            // m_LCIAxis2Min
            // 
            this.m_LCIAxis2Min.Control = this.m_DoubleInputAxis2Min;
            this.m_LCIAxis2Min.Location = new System.Drawing.Point(0, 24);
            this.m_LCIAxis2Min.Name = "m_LCIAxis2Min";
            this.m_LCIAxis2Min.Size = new System.Drawing.Size(124, 24);
            resources.ApplyResources(this.m_LCIAxis2Min, "m_LCIAxis2Min");
            this.m_LCIAxis2Min.TextSize = new System.Drawing.Size(34, 13);
            // 
            // m_LCIComboAxis2
            // 
            this.m_LCIComboAxis2.Control = this.m_ComboAxis2;
            this.m_LCIComboAxis2.Location = new System.Drawing.Point(0, 0);
            this.m_LCIComboAxis2.Name = "m_LCIComboAxis2";
            this.m_LCIComboAxis2.Size = new System.Drawing.Size(249, 24);
            this.m_LCIComboAxis2.TextVisible = false;
            // 
            // m_LCIAxis2Max
            // 
            this.m_LCIAxis2Max.Control = this.m_DoubleInputAxis2Max;
            this.m_LCIAxis2Max.Location = new System.Drawing.Point(124, 24);
            this.m_LCIAxis2Max.Name = "m_LCIAxis2Max";
            this.m_LCIAxis2Max.Size = new System.Drawing.Size(125, 24);
            resources.ApplyResources(this.m_LCIAxis2Max, "m_LCIAxis2Max");
            this.m_LCIAxis2Max.TextSize = new System.Drawing.Size(34, 13);
            // 
            // m_LCIShowRefFrame
            // 
            this.m_LCIShowRefFrame.Control = this.m_CheckButtonShowRefFrame;
            this.m_LCIShowRefFrame.Location = new System.Drawing.Point(189, 0);
            this.m_LCIShowRefFrame.Name = "m_LCIShowRefFrame";
            this.m_LCIShowRefFrame.Size = new System.Drawing.Size(87, 26);
            this.m_LCIShowRefFrame.TextVisible = false;
            // 
            // m_LCGJointLimits
            // 
            this.m_LCGJointLimits.ExpandButtonVisible = true;
            this.m_LCGJointLimits.ExpandOnDoubleClick = true;
            this.m_LCGJointLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIJointAxisMin,
            this.m_LCIJointAxisMax});
            this.m_LCGJointLimits.Location = new System.Drawing.Point(0, 86);
            this.m_LCGJointLimits.Name = "m_LCGJointLimits";
            this.m_LCGJointLimits.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGJointLimits.Size = new System.Drawing.Size(276, 51);
            resources.ApplyResources(this.m_LCGJointLimits, "m_LCGJointLimits");
            // 
            // m_LCIJointAxisMin
            // 
            this.m_LCIJointAxisMin.Control = this.m_DoubleInputJointMin;
            this.m_LCIJointAxisMin.Location = new System.Drawing.Point(0, 0);
            this.m_LCIJointAxisMin.Name = "m_LCIJointAxisMin";
            this.m_LCIJointAxisMin.Size = new System.Drawing.Size(135, 24);
            resources.ApplyResources(this.m_LCIJointAxisMin, "m_LCIJointAxisMin");
            this.m_LCIJointAxisMin.TextSize = new System.Drawing.Size(34, 13);
            // 
            // m_LCIJointAxisMax
            // 
            this.m_LCIJointAxisMax.Control = this.m_DoubleInputJointMax;
            this.m_LCIJointAxisMax.Location = new System.Drawing.Point(135, 0);
            this.m_LCIJointAxisMax.Name = "m_LCIJointAxisMax";
            this.m_LCIJointAxisMax.Size = new System.Drawing.Size(135, 24);
            resources.ApplyResources(this.m_LCIJointAxisMax, "m_LCIJointAxisMax");
            this.m_LCIJointAxisMax.TextSize = new System.Drawing.Size(34, 13);
            // 
            // UserControlNormalAngleLimits
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutCtrl);
            this.Name = "UserControlNormalAngleLimits";
            this.Enter += new System.EventHandler(this.UserControlNormalAngleLimits_Enter);
            this.Leave += new System.EventHandler(this.UserControlNormalAngleLimits_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).EndInit();
            this.m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DoubleInputJointMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DoubleInputJointMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DoubleInputAxis2Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DoubleInputAxis2Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DoubleInputAxis1Max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DoubleInputAxis1Min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboAxis2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboAxis1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboRefFrame.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxis1Limits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIComboAxis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxis1Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxis1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIComboFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxis2Limits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxis2Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIComboAxis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxis2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShowRefFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGJointLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIJointAxisMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIJointAxisMax)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
