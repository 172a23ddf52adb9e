using System;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAM.Features;
using DevExpress.Utils.Menu;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Tree node representing the collection of sketch (Paper space) curves defined on a Part.
    /// Provides a visibility checkbox for the curves, plus context-menu
    /// toggles for the optional construction-curve and sketch-point overlays.
    /// </summary>
    public class PartSketchCurvesNode : CAMProjectBaseNode
    {
        #region CTOR

        public PartSketchCurvesNode(CAMProjectTreeList tl, Part parent, string desc)
            : base(tl, desc, parent.Entities)
        {
            Parent = parent;
            Description = desc;
            ImageIndex = 44;
            // Visibility is set before the handler is attached, so loading the initial state does
            // not write back to the Part.
            Visibility = Parent.ShowSketchCurves ? MiteVex.LaserTools.Core.Visibility.Visible : MiteVex.LaserTools.Core.Visibility.Hidden;
            VisibilityChanged += PartSketchCurvesNode_VisibilityChanged;
        }
        #endregion

        #region Properties

        /// <summary>The Part that owns this curve collection.</summary>
        public Part Parent { get; }

        /// <summary>Enables the checkbox toggle to show/hide this curve layer in the viewport.</summary>
        public override bool SupportsVisibilityToggle => true;

        /// <summary>Sketch curves do not support transparency.</summary>
        public override bool SupportsTransparency => false;
        #endregion

        #region Event Handlers

        /// <summary>
        /// Writes the checkbox state back to the owning Part and redraws the viewport.
        /// </summary>
        private void PartSketchCurvesNode_VisibilityChanged(object sender, System.EventArgs e)
        {
            // Checked and Indeterminate both count as visible, because only Unchecked sits at or
            // below the threshold.
            Parent.ShowSketchCurves = Visibility > MiteVex.LaserTools.Core.Visibility.Hidden;
            m_TreeList?.Project?.Viewport?.Invalidate();
        }

        protected override void OnDispose()
        {
            // Detach before base disposal so a late check change cannot write to the Part through
            // a disposed node.
            VisibilityChanged -= PartSketchCurvesNode_VisibilityChanged;
            base.OnDispose();
        }
        #endregion

        #region Context Menu

        protected override void BuildMenu(CAMMenuBuilder b)
        {
            base.BuildMenu(b);

            // The menu is built fresh each time it opens, so the check mark reflects the Part's
            // current flag.
            var constCurvesItem = new DXMenuCheckItem(Resources.Resources.sCAMShowConstructionCurves)
            {
                Checked = Parent.ShowConstructionCurves
            };
            constCurvesItem.Click += (s, e) =>
            {
                // The Part flag is inverted rather than read from the item, and the item is then
                // synced from it, so the Part stays the source of truth.
                Parent.ShowConstructionCurves = !Parent.ShowConstructionCurves;
                constCurvesItem.Checked = Parent.ShowConstructionCurves;
                m_TreeList?.Project?.Viewport?.Invalidate();
            };
            // Rank 10 puts this item above the sketch-points toggle (20) in the Display group.
            b.Add(CAMMenuGroup.Display, 10, constCurvesItem);

            var sketchPointsItem = new DXMenuCheckItem(Resources.Resources.sCAMShowSketchPoints)
            {
                Checked = Parent.ShowSketchPoints
            };
            sketchPointsItem.Click += (s, e) =>
            {
                // Same pattern as above: flip the Part flag, then mirror it onto the item.
                Parent.ShowSketchPoints = !Parent.ShowSketchPoints;
                sketchPointsItem.Checked = Parent.ShowSketchPoints;
                m_TreeList?.Project?.Viewport?.Invalidate();
            };
            b.Add(CAMMenuGroup.Display, 20, sketchPointsItem);
        }
        #endregion
    }
}
