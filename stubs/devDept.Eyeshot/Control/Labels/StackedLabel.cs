// Stand-in for devDept Eyeshot's stacked label: the label a sketch shows for a constraint.
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Control.Labels
{
    public class StackedLabel : Label
    {
        public StackedLabel(VisualConstraint constraint) { Constraint = constraint; }

        public VisualConstraint Constraint { get; }
    }
}
