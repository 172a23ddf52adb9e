/*
 * Mirrors a tree of FillStrategyNode data as bindable view nodes, each wrapping one data node and
 * holding view nodes for its inner and outer children. Building a node builds its whole subtree
 * through UpdateChildren, which calls this constructor again for each child. SetToStrategy writes
 * into the shared data node, rebuilds the child view nodes, then raises PropertyChanged for Text
 * so bound controls relabel it.
 */
using MiteVex.LaserTools.CAM.Operations.Slicing;
using System;
using System.ComponentModel;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
    class StrategyTreeNode : INotifyPropertyChanged
    {
        public StrategyTreeNode(FillStrategyNode dataNode, bool inner, bool root)
        {
            InnerMaterial = inner;
            RootNode = root;
            Children = new BindingList<StrategyTreeNode>();
            DataNode = dataNode;

            UpdateChildren();
        }

        public bool RootNode { get; }

        public bool InnerMaterial { get; }

        public FillStrategyNode DataNode { get; private set; }

        public BindingList<StrategyTreeNode> Children { get; }

        /// <summary>
        /// Computed through ToString with no backing field, so a label change reaches bound
        /// controls only through the notification SetToStrategy raises.
        /// </summary>
        public string Text
        {
            get { return ToString(); }
        }

        public override string ToString()
        {
            // A child made with inner set to true reads "Inner: Hatch fill"; root nodes drop the
            // prefix whatever inner says.
            var prefix = InnerMaterial ? "Inner: " : "Outer: ";
            if (RootNode) prefix = ""; // no prefix for root nodes

            if (DataNode.Strategy == null)
                return prefix + "Skip";

            if (DataNode.Strategy is HatchFillStrategy)
                return prefix + "Hatch fill";

            if (DataNode.Strategy is MiteVex.LaserTools.CAM.Toolpath.FillPolygons.ContourFillStrategy)
                return prefix + "Contour fill";

            if (DataNode.Strategy is MedialCurveStrategy)
                return prefix + "Medial curve fill";

            if (DataNode.Strategy is SpiralFillStrategy)
                return prefix + "Spiral fill";

            return prefix + "Unknown fill strategy";
        }

        public void SetToStrategy(ISlicerFillStrategy strategy)
        {
            // Assigning the same instance again returns early, so no children are rebuilt and no
            // event fires.
            if (strategy == DataNode?.Strategy)
                return;

            DataNode.Strategy = strategy;
            UpdateChildren();

            NotifyPropertyChanged(nameof(Text));
        }

        /// <summary>
        /// Child view nodes are always recreated, but existing FillStrategyNode children are
        /// reused, so their settings survive a switch between two non-null strategies.
        /// </summary>
        private void UpdateChildren()
        {
            Children.Clear();

            if (DataNode?.Strategy != null)
            {
                if (DataNode.InnerStrategyChild == null)
                    DataNode.InnerStrategyChild = new FillStrategyNode();
                if (DataNode.OuterStrategyChild == null)
                    DataNode.OuterStrategyChild = new FillStrategyNode();

                Children.Add(new StrategyTreeNode(DataNode.InnerStrategyChild, true, false));
                Children.Add(new StrategyTreeNode(DataNode.OuterStrategyChild, false, false));
            }
            else
            {
                // With no strategy the child data subtrees are discarded, so setting a strategy
                // later starts the children from new FillStrategyNode instances.
                DataNode.InnerStrategyChild = null;
                DataNode.OuterStrategyChild = null;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
