/*
 * A side panel base class with the selection sequence in the upper part and a property grid of the
 * feature definition below it. Subclasses call ShowSelectionAndDefinition when their command is
 * set and use AddButton to put command buttons under the layout. The grid's
 * CustomPropertyDescriptors hook replaces each definition property that holds a text-convertible
 * component with a descriptor. That descriptor shows and edits the component's data directly,
 * instead of the component object.
 */
using System.ComponentModel;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Side panel of the commands that hold a selection sequence and a feature definition: shows the
    /// selection steps and lets the definition's values be edited in a property grid.
    /// </summary>
    public class SelectionDefinitionSC : CommandSideControlBase
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private PropertyGridControl m_PropGridDefinition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        public SelectionDefinitionSC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both views are replaced together, so the sequence and the grid always belong to the same
        /// command.
        /// </summary>
        protected void ShowSelectionAndDefinition(SelectionSequence sequence, object definition)
        {
            m_UCSelectionSequence.Sequence = sequence;
            m_PropGridDefinition.SelectedObject = definition;
        }

        /// <summary>
        /// The definition holds its values in components: each component whose value can be typed (its data type converts
        /// from text) is shown by that value, which an edit hands to the component; the other properties stay as they are.
        /// </summary>
        private void m_PropGridDefinition_CustomPropertyDescriptors(object sender, CustomPropertyDescriptorsEventArgs e)
        {
            // Only the definition's own top-level properties are rewritten. Nested rows carry a
            // parent descriptor in the context and keep the grid's list unchanged.
            if (e.Context.PropertyDescriptor != null)
                return;
            var properties = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor property in e.Properties)
            {
                var component = property.GetValue(e.Source) as AComponent;
                // For example, a component whose DataType is double has a converter that reads
                // text, so it is wrapped. A component whose data type has no such converter stays
                // shown as the component object.
                bool typed = component != null && TypeDescriptor.GetConverter(component.DataType).CanConvertFrom(typeof(string));
                // The original order of the properties is kept. Only the descriptor of a typed
                // component is swapped.
                properties.Add(typed ? new ComponentValueDescriptor(property, component.DataType) : property);
            }
            e.Properties = properties;
        }

        /// <summary>
        /// The value of a component property of the definition, read and written through the component.
        /// </summary>
        private class ComponentValueDescriptor : PropertyDescriptor
        {
            private readonly PropertyDescriptor m_Property;
            private readonly System.Type m_DataType;

            /// <summary>
            /// Passing the original descriptor to the base constructor keeps its name and
            /// attributes, such as the display name and category.
            /// </summary>
            public ComponentValueDescriptor(PropertyDescriptor property, System.Type dataType) : base(property)
            {
                m_Property = property;
                m_DataType = dataType;
            }

            public override System.Type ComponentType => m_Property.ComponentType;
            /// <summary>
            /// The row is always editable: an edit replaces the component's data, never the
            /// component held by the property.
            /// </summary>
            public override bool IsReadOnly => false;
            /// <summary>
            /// The grid picks its editor and converter from the component's data type rather than
            /// from the component's class.
            /// </summary>
            public override System.Type PropertyType => m_DataType;
            /// <summary>
            /// The component is fetched from the definition on every read and write, so the
            /// property must still hold an AComponent when the grid accesses it.
            /// </summary>
            public override object GetValue(object component) => ((AComponent)m_Property.GetValue(component)).GetData();
            public override void SetValue(object component, object value) => ((AComponent)m_Property.GetValue(component)).SetData(value);
            /// <summary>
            /// No reset to a default is offered, and the value is never reported as differing from
            /// a default.
            /// </summary>
            public override bool CanResetValue(object component) => false;
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) => false;
        }

        /// <summary>
        /// A button below the definition that runs one step of the command.
        /// </summary>
        protected DevExpress.XtraEditors.SimpleButton AddButton(string name, string text, System.EventHandler click)
        {
            // Buttons dock Bottom, and each one is added after the earlier controls, so the last
            // button added docks first and lies lowest. The Fill layout, which sits at child index
            // 0, takes the space that remains.
            var button = new DevExpress.XtraEditors.SimpleButton { Name = name, Text = text, Dock = System.Windows.Forms.DockStyle.Bottom };
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting layoutControl1's child index to 0 puts the Fill layout in front. That lets
        /// controls that subclasses dock Bottom later keep their strips below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.m_PropGridDefinition = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PropGridDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_UCSelectionSequence);
            this.layoutControl1.Controls.Add(this.m_PropGridDefinition);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(315, 607);
            this.layoutControl1.TabIndex = 1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(315, 607);
            this.Root.TextVisible = false;
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.AutoScroll = true;
            this.m_UCSelectionSequence.Location = new System.Drawing.Point(2, 2);
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.Size = new System.Drawing.Size(311, 212);
            this.m_UCSelectionSequence.TabIndex = 5;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_PropGridDefinition
            // 
            this.m_PropGridDefinition.Location = new System.Drawing.Point(2, 218);
            this.m_PropGridDefinition.Name = "m_PropGridDefinition";
            this.m_PropGridDefinition.Size = new System.Drawing.Size(311, 387);
            this.m_PropGridDefinition.TabIndex = 6;
            this.m_PropGridDefinition.CustomPropertyDescriptors += new DevExpress.XtraVerticalGrid.Events.CustomPropertyDescriptorsEventHandler(this.m_PropGridDefinition_CustomPropertyDescriptors);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_UCSelectionSequence;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(315, 216);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_PropGridDefinition;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(315, 391);
            this.layoutControlItem2.TextVisible = false;
            // 
            // SelectionDefinitionSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SelectionDefinitionSC";
            this.Size = new System.Drawing.Size(315, 637);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PropGridDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
