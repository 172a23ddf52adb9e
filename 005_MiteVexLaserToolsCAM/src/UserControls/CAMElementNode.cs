/*
 * Builds read-only tree nodes that mirror a CAM element hierarchy. Each node wraps one element,
 * and when that element is a parent node the constructor creates a child node for each of its
 * elements, so the whole subtree is built eagerly. Double-clicking a move node moves the project
 * animation to the end of that move and redraws the viewport. The definition subclass only keeps a
 * typed reference to its definition.
 */
namespace MiteVex.LaserTools.CAM.UserControls
{
    public class CAMElementNode : CAMProjectBaseNode
    {
        public MiteVex.LaserTools.CAM.CAMElements.ACAMNode Element { get; }
        /// <summary>
        /// The element's ToString() result becomes the node text passed to the base class.
        /// </summary>
        public CAMElementNode(CAMProjectTreeList tl, MiteVex.LaserTools.CAM.CAMElements.ACAMNode elmt) : base(tl, elmt.ToString(), elmt)
        {
            try
            {
                Element = elmt;
                if (Element is MiteVex.LaserTools.CAM.CAMElements.ACAMParentNode)
                {
                    foreach (MiteVex.LaserTools.CAM.CAMElements.ACAMNode e in ((MiteVex.LaserTools.CAM.CAMElements.ACAMParentNode)Element).GetElements<MiteVex.LaserTools.CAM.CAMElements.ACAMNode>(false, false))
                    {
                        // Recursion: each child constructor repeats this step for its own
                        // elements, so nesting depth equals the element tree depth.
                        Children.Add(new CAMElementNode(tl, e));
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        public override void OnDoubleClick()
        {
            base.OnDoubleClick();

            if (Element is MiteVex.LaserTools.CAM.CAMElements.ACAMMove)
            {
                try
                {
                    // The time is set first, then Regen rebuilds the viewport entities for that
                    // time, then Invalidate repaints; repainting before the regen would show the
                    // old state.
                    Element.Project.Animation.CurrentAnimationTime = Element.Project.Animation.Keyframes.GetEndTime(
                        (MiteVex.LaserTools.CAM.CAMElements.ACAMMove)Element);
                    Element.Project.Viewport.Entities.Regen();
                    Element.Project.Viewport.Invalidate();
                }
                catch (System.Exception ex)
                {
                    Serilog.Log.Error(ex, "Could not handle CAMProjectTreeNode.OnDoubleclick!");
                }
            }
        }
        /// <summary>
        /// Every property of an element node is reported as not editable in the tree.
        /// </summary>
        public override bool CanEdit(string propertyName)
        {
            return false;
        }

    }
    public class CAMDefinitionNode : CAMElementNode
    {
        public CAMDefinitionNode(CAMProjectTreeList tl, CAMDefinition def) : base(tl, def)
        {
            Definition = def;
        }
        public CAMDefinition Definition { get; }
    }
}
