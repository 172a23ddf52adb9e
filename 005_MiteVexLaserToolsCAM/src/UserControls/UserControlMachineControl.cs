/*
 * A DevExpress user control for the project's machine. It offers a combo box of the machine's
 * controllers and one collapsible layout group that hosts a UCKinematicModel editor for the
 * machine's kinematic model. Setting Project unhooks the old project's events, rebuilds the editor
 * and the combo, and then hooks animation, machine and controller events on the new project. A
 * joint edit in the editor is applied to the model, followed by a model feature update, a
 * collision check, a viewport redraw and ConfigurationChanged. Animation ticks are posted back to
 * the UI context captured at construction. MinSize and MaxSize are built from the group heights
 * for the hosting layout.
 */
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAM.MachineControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAM.UserControls
{

    public class UserControlMachineControl : XtraUserControl, IXtraResizableControl
    {

        /// <summary>
        /// Editors created by AddGroup. This control owns them: ClearLayoutItems unsubscribes and
        /// disposes them.
        /// </summary>
        private List<UCKinematicModel> m_ModelCtrls;
        /// <summary>
        /// Layout groups that wrap the editors; their heights are summed by MinSize and MaxSize.
        /// </summary>
        private List<LayoutControlGroup> m_ModelLayoutGroups;
        private Project m_Project;
        private bool m_AutoUpdate;
        /// <summary>
        /// Captured in the constructor, so the control must be created on the UI thread for
        /// animation refreshes to be posted there.
        /// </summary>
        private SynchronizationContext m_UIContext;
        private IContainer components;
        private LayoutControl m_LayoutControl;
        private LayoutControlGroup Root;
        private ComboBoxEdit m_ComboConfiguration;
        private LayoutControlItem m_LCIConfiguration;

        public UserControlMachineControl()
        {
            InitializeComponent();
            m_UIContext = SynchronizationContext.Current;
            m_ModelCtrls = new List<UCKinematicModel>();
            m_ModelLayoutGroups = new List<LayoutControlGroup>();
            // Defaults to true, so new editors start with auto update and auto animate on.
            m_AutoUpdate = true;
        }

        /// <summary>
        /// Event occurred when the user selects another configuration.
        /// </summary>
        public event EventHandler ConfigurationChanged;

        public Project Project
        {
            get
            {
                return m_Project;
            }
            set
            {
                // In the designer no editors are built and no project events are hooked. Unhooking
                // comes before the replacement so the old project stops calling back.
                if (!DesignMode)
                    UnregisterProjectEvents();
                m_Project = value;
                if (!DesignMode)
                {
                    m_ModelCtrls.ForEach(cc => cc.Viewport = m_Project?.Viewport);
                    // Editors and combo are rebuilt before events are registered, so no project
                    // event arrives during the rebuild.
                    CreateModelControls();
                    UpdateConfigCombobox();
                    RegisterProjectEvents();
                }
            }
        }

        public bool AutoUpdate
        {
            get
            {
                return m_AutoUpdate;
            }
            set
            {
                m_AutoUpdate = value;
                // Pushes the flag to existing editors; editors created later read m_AutoUpdate in
                // AddGroup.
                m_ModelCtrls.ForEach(cc => { cc.AutoAnimate = value; cc.AutoUpdate = value; });
            }
        }

        public Size MinSize
        {
            get
            {
                // Only height is constrained and width stays 0. The combo row (combo height + 4 +
                // root padding) is DPI-scaled, while group heights are added unscaled. For
                // example, groups of 150 and 90 plus the scaled combo row give 240 +
                // ScaleVertical(row).
                int height_lcig = m_ModelLayoutGroups.Sum(lcg => lcg.MinSize.Height);
                int height_lcic = m_ComboConfiguration.Height + 4 + m_LayoutControl.Root.Padding.Height;
                int height = height_lcig + ScaleDPI.ScaleVertical(height_lcic);
                return new Size(0, height);
            }
        }

        public Size MaxSize
        {
            get
            {
                // Same sum as MinSize, using each group's maximum height.
                int height_lcig = m_ModelLayoutGroups.Sum(lcg => lcg.MaxSize.Height);
                int height_lcic = m_ComboConfiguration.Height + 4 + m_LayoutControl.Root.Padding.Height;
                int height = height_lcig + ScaleDPI.ScaleVertical(height_lcic);
                return new Size(0, height);
            }
        }

        public bool IsCaptionVisible => false;

        /// <summary>
        /// Raised after every rebuild so the host layout re-reads MinSize and MaxSize.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Merges every editor's joint values into one map; when two editors report the same joint,
        /// the later one wins. Returns an empty map without a project.
        /// </summary>
        public Dictionary<Joint, double> GetJointConfiguration()
        {
            Dictionary<Joint, double> joints = new Dictionary<Joint, double>();
            if (m_Project == null)
                return joints;
            foreach (var modelCtrl in m_ModelCtrls)
            {
                foreach (KeyValuePair<Joint, double> p in modelCtrl.GetJointConfiguration())
                    joints[p.Key] = p.Value;
            }
            return joints;
        }

        /// <summary>
        /// Applies cfg to the joints, refreshes every editor from the model's resulting
        /// configuration, then updates the model feature, checks collisions and redraws. Unlike a
        /// user edit, it does not raise ConfigurationChanged. It does nothing without a project or
        /// machine.
        /// </summary>
        public void SetJointConfiguration(JointConfiguration cfg)
        {
            if (m_Project == null || m_Project.Machine == null)
                return;
            cfg.Apply();
            // 2. update the user images
            foreach (var modelCtrl in m_ModelCtrls)
            {
                modelCtrl.ApplyParameters(modelCtrl.Model.GetCurrentConfiguration());
            }

            // 3. call machine controller update()
            m_Project.Machine.ModelFeature.Update();

            // 4. update the viewport and check for collisions
            List<AFeature[]> collision_groups;
            m_Project.CheckForCollision(true, true, false, out collision_groups);
            m_Project.Viewport.Invalidate();
        }

        #region UI Control event handler

        /// <summary>
        /// The combo is cleared before the null check, so it ends up empty without a machine. The
        /// selection is found by comparing each controller with ActiveController by reference; if
        /// none matches, nothing is selected.
        /// </summary>
        private void UpdateConfigCombobox()
        {
            m_ComboConfiguration.Properties.Items.Clear();

            if (m_Project == null || m_Project.Machine == null)
                return;
            int selected_index = -1;
            int i = 0;
            foreach (var p in m_Project.Machine.Controllers)
            {
                m_ComboConfiguration.Properties.Items.Add(p.Key);
                if (m_Project.Machine.ActiveController == p.Value)
                {
                    selected_index = i;
                }
                i++;
            }
            if (selected_index != -1)
                m_ComboConfiguration.SelectedIndex = selected_index;
        }


        private void m_ComboConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Project == null || m_Project.Machine == null || m_ComboConfiguration.SelectedItem == null)
                return;
            // Re-selecting the current controller, for example when the combo is refilled, does
            // not activate it again.
            if (m_Project.Machine.ActiveController.Name == m_ComboConfiguration.SelectedItem.ToString())
                return;
            // If activation throws, the exception is dropped and ConfigurationChanged is not
            // raised.
            try
            {
                m_Project.ActivateMachineController(m_ComboConfiguration.SelectedItem.ToString());
                NotifyConfigurationChanged();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Editors exist only after CreateModelControls found a project with a machine, so
        /// m_Project is not checked again here.
        /// </summary>
        private void KinematicChainCtrl_ValuesChanged(object sender, EventArgs e)
        {
            UCKinematicModel ctrl = sender as UCKinematicModel;
            if (ctrl == null)
                return;

            // 1. push values to the joints of the kinematic model
            ctrl.GetJointConfiguration().Apply();

            // 3. call machine controller update()
            m_Project.Machine.ModelFeature.Update();

            // 4. update the viewport and check for collisions
            List<AFeature[]> collision_groups;
            m_Project.CheckForCollision(true, true, false, out collision_groups);
            m_Project.Viewport.Invalidate();

            NotifyConfigurationChanged();
        }

        private void NotifyConfigurationChanged()
        {
            ConfigurationChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion UI Control event handler

        /// <summary>
        /// A return inside the try still runs the finally block. So with no project or machine, the
        /// old editors are still cleared, layout resumes and Changed is raised. Any exception
        /// during the rebuild is dropped.
        /// </summary>
        private void CreateModelControls()
        {
            try
            {
                SuspendLayout();
                m_LayoutControl.BeginUpdate();

                ClearLayoutItems();
                if (m_Project == null || m_Project.Machine == null)
                    return;

                // Only the machine's single kinematic model gets a group.
                AddGroup(m_Project.Machine.KinematicModel);

                // Recalculates the layout after the new group was added inside BeginUpdate.
                m_LayoutControl.LayoutChanged();
            }
            catch
            {
            }
            finally
            {
                m_LayoutControl.EndUpdate();
                ResumeLayout(false);
                // MinSize and MaxSize follow the rebuilt groups, so the hosting layout is told.
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlMachineControl));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_ComboConfiguration = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboConfiguration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConfiguration)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_ComboConfiguration);
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(736, 361, 650, 400);
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_LayoutControl.Root = this.Root;
            // 
            // m_ComboConfiguration
            // 
            resources.ApplyResources(this.m_ComboConfiguration, "m_ComboConfiguration");
            this.m_ComboConfiguration.Name = "m_ComboConfiguration";
            this.m_ComboConfiguration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboConfiguration.Properties.Buttons"))))});
            this.m_ComboConfiguration.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboConfiguration.StyleController = this.m_LayoutControl;
            this.m_ComboConfiguration.SelectedIndexChanged += new System.EventHandler(this.m_ComboConfiguration_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConfiguration});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(320, 242);
            this.Root.TextVisible = false;
            // 
            // m_LCIConfiguration
            // 
            this.m_LCIConfiguration.Control = this.m_ComboConfiguration;
            this.m_LCIConfiguration.Location = new System.Drawing.Point(0, 0);
            this.m_LCIConfiguration.Name = "m_LCIConfiguration";
            this.m_LCIConfiguration.Size = new System.Drawing.Size(320, 242);
            resources.ApplyResources(this.m_LCIConfiguration, "m_LCIConfiguration");
            this.m_LCIConfiguration.TextSize = new System.Drawing.Size(65, 13);
            // 
            // UserControlMachineControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "UserControlMachineControl";
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboConfiguration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConfiguration)).EndInit();
            this.ResumeLayout(false);

        }


        #region private functions

        /// <summary>
        /// Animation is hooked only if it exists at registration time; an Animation created later
        /// is not hooked until Project is set again.
        /// </summary>
        private void RegisterProjectEvents()
        {
            if (m_Project == null)
                return;

            if (m_Project.Animation != null)
                m_Project.Animation.AnimationTimeChanged += Animation_AnimationTimeChanged;
            m_Project.MachineChanged += M_Project_MachineChanged;
            m_Project.MachineControllerChanged += M_Project_MachineControllerChanged;
        }

        /// <summary>
        /// Must mirror RegisterProjectEvents and run while m_Project still holds the old project.
        /// </summary>
        private void UnregisterProjectEvents()
        {
            if (m_Project == null)
                return;

            if (m_Project.Animation != null)
                m_Project.Animation.AnimationTimeChanged -= Animation_AnimationTimeChanged;
            m_Project.MachineChanged -= M_Project_MachineChanged;
            m_Project.MachineControllerChanged -= M_Project_MachineControllerChanged;
        }

        /// <summary>
        /// The tick may come from another thread, so the refresh is queued asynchronously on the UI
        /// context. Each editor re-reads its model's current configuration.
        /// </summary>
        private void Animation_AnimationTimeChanged(object sender, EventArgs e)
        {
            m_UIContext.Post(d =>
            {
                foreach (var modelCtrl in m_ModelCtrls)
                {
                    modelCtrl.ApplyParameters(modelCtrl.Model.GetCurrentConfiguration());
                }
            }, null);
        }

        /// <summary>
        /// A new machine means a new kinematic model and new controllers, so both the editor and
        /// the combo are rebuilt.
        /// </summary>
        private void M_Project_MachineChanged(object sender, EventArgs e)
        {
            CreateModelControls();
            UpdateConfigCombobox();
        }

        private void M_Project_MachineControllerChanged(object sender, EventArgs e)
        {
            string active_controller = m_Project?.Machine?.ActiveController?.Name;
            // Skips the refill when the combo already shows the active controller. For example,
            // picking "A" in the combo activates "A", and the project's change event then finds
            // "A" already selected.
            if (m_ComboConfiguration.SelectedItem?.ToString() == active_controller)
                return;
            UpdateConfigCombobox();
        }

        /// <summary>
        /// Groups are emptied and detached from Root first. Editors are unsubscribed before
        /// disposal so a disposed editor cannot reach the handler.
        /// </summary>
        private void ClearLayoutItems()
        {
            foreach (var lcg in m_ModelLayoutGroups)
            {
                lcg.Items.Clear();
                Root.Remove(lcg);
            }
            m_ModelLayoutGroups.Clear();
            foreach (var modelCtrl in m_ModelCtrls)
            {
                modelCtrl.ValuesChanged -= KinematicChainCtrl_ValuesChanged;
                m_LayoutControl.Controls.Remove(modelCtrl);
                modelCtrl.Dispose();
            }
            m_ModelCtrls.Clear();
        }

        /// <summary>
        /// The editor is seeded with the model's current configuration before it is placed in its
        /// group.
        /// </summary>
        private void AddGroup(MiteVex.LaserTools.CAM.Kinematics.KinematicModel model)
        {
            UCKinematicModel modelCtrl = new UCKinematicModel()
            {
                Viewport = m_Project?.Viewport,
                ShowValueInputs = true,
                Model = model,
                AutoUpdate = m_AutoUpdate,
                AutoAnimate = m_AutoUpdate,
                AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi,
                Dock = System.Windows.Forms.DockStyle.Fill
            };
            modelCtrl.ApplyParameters(model.GetCurrentConfiguration());
            modelCtrl.ValuesChanged += KinematicChainCtrl_ValuesChanged;

            AddGroup(model.Name, modelCtrl);
        }

        /// <summary>
        /// The editor is tracked and added to the layout control's children before its group
        /// exists. Names derive from modelName, for example "Axes" gives "Axes_LCG" and "Axes_LCI".
        /// Errors are dropped, and the group is recorded only after its item is set up.
        /// </summary>
        private void AddGroup(string modelName, UCKinematicModel modelCtrl)
        {
            LayoutControlGroup lcg = null;
            try
            {
                m_ModelCtrls.Add(modelCtrl);
                m_LayoutControl.Controls.Add(modelCtrl);
                lcg = Root.AddGroup(modelName);
                lcg.Name = modelName + "_LCG";
                lcg.Text = modelName;
                lcg.ExpandOnDoubleClick = true;
                lcg.ExpandButtonVisible = true;
                lcg.Padding = new DevExpress.XtraLayout.Utils.Padding(2);


                LayoutControlItem m_LCIController = lcg.AddItem();
                m_LCIController.Name = modelName + "_LCI";
                m_LCIController.Text = string.Empty;
                m_LCIController.TextVisible = false;
                m_LCIController.Control = modelCtrl;
                m_LCIController.Padding = new DevExpress.XtraLayout.Utils.Padding(0);

                m_ModelLayoutGroups.Add(lcg);
            }
            catch
            {
            }
        }


        #endregion private functions
    }
}
