/*
 * Side panel that Sketch3DCircleOnBodyCommand names as its side control. It holds one layout
 * control whose borderless root group contains a single input group. Texts and geometry are
 * applied from the control's resources.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Data;

using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DCircleOnBodySC : CommandSideControlBase
    {
        private IContainer components;

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Input group with no items yet. It can be collapsed with its expand button or by a double
        /// click.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGInputs;

        public Sketch3DCircleOnBodySC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The `as` cast gives null when the base holds another command type.
        /// </summary>
        public Sketch3DCircleOnBodyCommand Command { get => m_Command as Sketch3DCircleOnBodyCommand; }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sketch3DCircleOnBodySC));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGInputs = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGInputs)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(716, 537, 650, 400);
            this.layoutControl2.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.layoutControl2.Root = this.Root;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGInputs});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(333, 845);
            this.Root.TextVisible = false;
            // 
            // m_LCGInputs
            // 
            this.m_LCGInputs.ExpandButtonVisible = true;
            this.m_LCGInputs.ExpandOnDoubleClick = true;
            this.m_LCGInputs.Location = new System.Drawing.Point(0, 0);
            this.m_LCGInputs.Name = "m_LCGInputs";
            this.m_LCGInputs.Size = new System.Drawing.Size(333, 845);
            resources.ApplyResources(this.m_LCGInputs, "m_LCGInputs");
            // 
            // Sketch3DCircleOnBodySC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Name = "Sketch3DCircleOnBodySC";
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGInputs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
