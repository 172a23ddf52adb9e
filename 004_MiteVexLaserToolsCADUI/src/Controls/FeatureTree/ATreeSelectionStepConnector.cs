// The base of the feature tree's selection step connectors (declared by no file): the step a connector follows and whether it greys out a node.
using MiteVex.LaserTools.Core.Selection;

namespace MiteVex.LaserTools.CAD.UI.Controls.FeatureTree
{
    internal abstract class ATreeSelectionStepConnector
    {
        /// <summary>
        /// The selection step the tree selection is bound to; a step of another kind binds none.
        /// </summary>
        public abstract ASelectionStep? SelectionStep { get; set; }

        /// <summary>
        /// Whether the node cannot be chosen for the current selection step.
        /// </summary>
        public abstract bool DisableNode(AModelNode node);
    }
}
