/*
 * Displays a selection sequence as a vertical stack of collapsible layout groups, one group per
 * step, each hosting a step view. Setting Sequence, or loading the control, rebuilds the whole
 * layout from scratch. At design time only a placeholder group, titled with a resource string, is
 * built. When a step view raises StartClicked, the in-progress current step is accepted and the
 * sequence is rewound to that view's index.
 */
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Settings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.Selection;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    public class UCSelectionSequence : XtraUserControl
    {
        /// <summary>
        /// When null, the loop in UpdateUI compares i with a null Count, which is false, so no
        /// groups are built.
        /// </summary>
        SelectionSequence m_Sequence;
        StringAlignment m_TextAlignment;
        int m_TotalHeight;
        private System.ComponentModel.IContainer components;
        private LayoutControl m_LayoutControl;
        private LayoutControlGroup Root;

        public UCSelectionSequence()
        {
            InitializeComponent();

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                UpdateUI();
                return;
            }

        }
        public SelectionSequence Sequence
        {
            get { return m_Sequence; }
            set
            {
                // This is a reference check, so assigning the same instance again does not rebuild
                // the layout.
                if (value == m_Sequence)
                    return;

                m_Sequence = value;

                UpdateUI();

            }
        }

        public StringAlignment TextAlignment
        {
            get
            {
                return m_TextAlignment;
            }
            set
            {
                m_TextAlignment = value;
            }
        }
        void UpdateUI()
        {

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
              
                try
                {
                    m_LayoutControl.BeginUpdate();

                    // Clearing first stops groups from piling up when Sequence is reassigned or
                    // the control loads again.
                    m_LayoutControl.Clear(true, true);

                    for (int i = 0; i < m_Sequence?.Count; i++)
                    {
                        var stepInfo = m_Sequence[i];
                        ISelectionStepControl stepControl;
                        // A step may name its own view type, which must derive from Control and
                        // implement ISelectionStepControl. Activator then needs a public
                        // parameterless constructor. Any other case falls back to the default
                        // UCSelectionStep.
                        if (stepInfo.UserControlType != null && stepInfo.UserControlType.IsSubclassOf(typeof(System.Windows.Forms.Control))
                           &&
                           stepInfo.UserControlType.GetInterfaces().Contains(typeof(ISelectionStepControl)))
                        {
                            stepControl = Activator.CreateInstance(stepInfo.UserControlType) as ISelectionStepControl;
                        }
                        else
                        {
                            stepControl = new UCSelectionStep();
                        }

                        stepControl.Step = m_Sequence[i];
                        // The index stored here is what StepControl_StartClicked passes to
                        // ResetToStep. For example, the third step's view rewinds to index 2.
                        stepControl.StepIdx = i;
                        stepControl.ShowStepNumber = false;
                        stepControl.Dock = DockStyle.Top;
                        stepControl.StartClicked += StepControl_StartClicked;
                        this.AddGroup(stepControl.DisplayText, stepControl as Control);

                    }

                    m_LayoutControl.LayoutChanged();

                }
                catch { }
                finally
                {
                    // EndUpdate sits in finally so the layout is unfrozen even when the swallowed
                    // catch above has discarded an exception.
                    m_LayoutControl.EndUpdate();
                }

                return;
            }


            try
            {
                m_LayoutControl.BeginUpdate();

                m_LayoutControl.Clear(true, true);

                var grp = m_LayoutControl.Root.AddGroup(Resources.Resources.sSelection);
                grp.Padding = new DevExpress.XtraLayout.Utils.Padding(0);

                m_LayoutControl.LayoutChanged();

            }
            catch { }
            finally
            {
                m_LayoutControl.EndUpdate();
            }

        }

        void StepControl_StartClicked(object sender, EventArgs e)
        {
            // Any ISelectionStepControl sender is handled, so a custom step view raising StartClicked
            // also rewinds the sequence.
            if (sender is not ISelectionStepControl stepUC)
                return;

            // A running interaction is ended by accepting it before the sequence is rewound.
            if (m_Sequence.CurrentStep != null && m_Sequence.CurrentStep.State == InteractionStates.InProgress)
                m_Sequence.CurrentStep.Accept();

            m_Sequence.ResetToStep(stepUC.StepIdx, false);
        }

        /// <summary>
        /// The control is added to the layout control's Controls before a layout item hosts it.
        /// Group and item names are built from the step text, so "Edge" gives "Edge_LCG" and
        /// "Edge_LCI". Two steps with the same text get the same names.
        /// </summary>
        void AddGroup(string stepName, Control stepCtrl)
        {
            try
            {
                //Control to Client
                m_LayoutControl.Controls.Add(stepCtrl);

                //Group Control
                Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
                var groupControl = Root.AddGroup(stepName);
                groupControl.Name = stepName + "_LCG";
                groupControl.Text = stepName;
                groupControl.ExpandButtonVisible = true;
                groupControl.ExpandOnDoubleClick = true;
                groupControl.Padding = new DevExpress.XtraLayout.Utils.Padding(0);

                //Control Item
                var layoutItem = groupControl.AddItem();
                layoutItem.Name = stepName + "_LCI";
                layoutItem.Text = string.Empty;
                layoutItem.TextVisible = false;
                layoutItem.Control = stepCtrl;
                layoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0);

            }
            catch { }
        }
        /// <summary>
        /// Rebuilding on Load also covers design time, where the constructor already built the
        /// placeholder.
        /// </summary>
        private void UCSelectionSequence_Load(object sender, EventArgs e)
        {
            UpdateUI();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout control fills this control, and its Root group has no borders, text or
        /// padding, so the step groups sit flush.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_LayoutControl = new LayoutControl();
            this.Root = new LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Dock = DockStyle.Fill;
            this.m_LayoutControl.Location = new Point(0, 0);
            this.m_LayoutControl.Margin = new System.Windows.Forms.Padding(0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = AutoSizeModes.ResizeToMinSize;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new Size(200, 200);
            this.m_LayoutControl.TabIndex = 0;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(200, 200);
            this.Root.TextVisible = false;
            // 
            // UCSelectionSequence
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCSelectionSequence";
            this.Size = new Size(200, 200);
            this.Load += new EventHandler(this.UCSelectionSequence_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
