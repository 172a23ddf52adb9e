/*
 * Event data for post-processor management, carrying a post instance, a path, or both; the
 * two-argument constructor chains to the instance constructor and then sets the path, and any
 * value a constructor does not take stays null.
 */
using System;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.PostProcessing
{
    public class PostProcessorManagementEventArgs : EventArgs
    {

        public PostProcessorManagementEventArgs(
            IPostProcessor<IElementProcessor<ACAMNode>> p)
        {
            PostProcessor = p;
        }

        public PostProcessorManagementEventArgs(
            string path)
        {
            PostProcessorPath = path;
        }

        public PostProcessorManagementEventArgs(
            IPostProcessor<IElementProcessor<ACAMNode>> p,
            string                                      path) : this(p)
        {
            PostProcessorPath = path;
        }

        public IPostProcessor<IElementProcessor<ACAMNode>> PostProcessor { get; private set; }
        public string PostProcessorPath { get; private set; }
    }
}
