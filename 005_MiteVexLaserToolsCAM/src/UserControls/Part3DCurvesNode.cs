using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAM.Features;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Tree node representing the collection of 3D (Model/space) curves defined on a Part.
    /// Provides a visibility checkbox for the curves.
    /// </summary>
    public class Part3DCurvesNode : CAMProjectBaseNode
    {
        #region CTOR

        public Part3DCurvesNode(CAMProjectTreeList tl, Part parent, string desc)
            : base(tl, desc, parent.Entities)
        {
            Parent = parent;
            Description = desc;
            ImageIndex = 45;
            // Visibility is set from the Part before the handler is attached, so this initial
            // assignment never writes back to the Part or forces a redraw.
            Visibility = Parent.Show3DCurves ? MiteVex.LaserTools.Core.Visibility.Visible : MiteVex.LaserTools.Core.Visibility.Hidden;
            VisibilityChanged += Part3DCurvesNode_VisibilityChanged;
        }
        #endregion

        #region Properties

        /// <summary>The Part that owns this curve collection.</summary>
        public Part Parent { get; }

        /// <summary>Enables the checkbox toggle to show/hide this curve layer in the viewport.</summary>
        public override bool SupportsVisibilityToggle => true;

        /// <summary>3D curves do not support transparency.</summary>
        public override bool SupportsTransparency => false;
        #endregion

        #region Event Handlers

        /// <summary>
        /// Writes the checkbox state back to the owning Part and redraws the viewport.
        /// </summary>
        private void Part3DCurvesNode_VisibilityChanged(object sender, System.EventArgs e)
        {
            // Any state above Unchecked counts as shown, so an Indeterminate checkbox still
            // displays the curves.
            Parent.Show3DCurves = Visibility > MiteVex.LaserTools.Core.Visibility.Hidden;
            // If there is no project or viewport yet, the redraw is skipped and the Part flag is
            // still updated.
            m_TreeList?.Project?.Viewport?.Invalidate();
        }
        #endregion
    }
}
