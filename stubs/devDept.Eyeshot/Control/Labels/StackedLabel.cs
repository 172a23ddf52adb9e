// Stand-in for devDept Eyeshot's stacked label: the label a sketch shows for a constraint, its symbol (plain: not drawn) a 16-pixel
// square beside its position, further along for each label stacked before it at that position.
using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Control.Labels
{
    public class StackedLabel : Label
    {
        public StackedLabel(VisualConstraint constraint) { Constraint = constraint; }

        public VisualConstraint Constraint { get; }

        /// <summary>Shown with its constraint.</summary>
        public override bool Visible { get => Constraint.Visible; set => Constraint.Visible = value; }

        /// <summary>How many labels are stacked before this one at its position.</summary>
        internal int Stack { get; set; }

        internal override RectangleF Area => new RectangleF(8 + 18 * Stack, -8, 16, 16);
    }
}
