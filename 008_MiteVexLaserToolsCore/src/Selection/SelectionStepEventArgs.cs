/*
 * Event data for a selection step, carrying the step and its index in the step sequence.
 */
using System;

namespace MiteVex.LaserTools.Core.Selection
{
    public class SelectionStepEventArgs : EventArgs
    {

        public SelectionStepEventArgs(ASelectionStep step, int stepIdx)
        {
            this.Step = step;
            this.StepIndex = stepIdx;
        }

        public ASelectionStep Step { get; }
        public int StepIndex { get; }

    }
}
