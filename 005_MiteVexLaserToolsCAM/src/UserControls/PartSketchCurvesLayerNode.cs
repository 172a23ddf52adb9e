using MiteVex.LaserTools.Resources;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM.Features;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Tree node representing a single layer group within a Part's sketch
    /// curve collection. Provides a per-layer visibility checkbox.
    /// This node owns no entities.
    /// </summary>
    public class PartSketchCurvesLayerNode : CAMProjectBaseNode
    {
        #region CTOR

        public PartSketchCurvesLayerNode(CAMProjectTreeList tl, Part parent, string layerName)
            : base(tl, layerName, null)
        {
            Parent = parent;
            LayerName = layerName;
            Description = layerName;
            ImageIndex = 47;
            // Visibility is read per layer from the Part before the handler is attached, so
            // construction does not call SetLayerVisible.
            Visibility = parent.GetLayerVisible(layerName) ? MiteVex.LaserTools.Core.Visibility.Visible : MiteVex.LaserTools.Core.Visibility.Hidden;
            VisibilityChanged += PartSketchCurvesLayerNode_VisibilityChanged;
        }
        #endregion

        #region Properties

        /// <summary>The Part that owns this layer group.</summary>
        public Part Parent { get; }

        /// <summary>The layer key this node represents.</summary>
        public string LayerName { get; }

        /// <summary>Enables the checkbox toggle to show/hide this layer's curves.</summary>
        public override bool SupportsVisibilityToggle => true;

        /// <summary>Layer groups do not support transparency.</summary>
        public override bool SupportsTransparency => false;
        #endregion

        #region Methods

        /// <summary>
        /// Layer names cannot be renamed in the UI.
        /// </summary>
        public override bool CanEdit(string propertyName)
        {
            // Description doubles as the layer key passed to the Part. Allowing a rename would
            // break the link between this node and its layer's visibility.
            if (propertyName == "Description")
                return false;
            return base.CanEdit(propertyName);
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Writes the checkbox state back to the owning Part and redraws the viewport.
        /// </summary>
        private void PartSketchCurvesLayerNode_VisibilityChanged(object sender, System.EventArgs e)
        {
            // The layer is stored as visible for any state above Unchecked, including
            // Indeterminate.
            Parent.SetLayerVisible(LayerName, Visibility > MiteVex.LaserTools.Core.Visibility.Hidden);
            m_TreeList?.Project?.Viewport?.Invalidate();
        }

        protected override void OnDispose()
        {
            VisibilityChanged -= PartSketchCurvesLayerNode_VisibilityChanged;
            base.OnDispose();
        }
        #endregion
    }
}
