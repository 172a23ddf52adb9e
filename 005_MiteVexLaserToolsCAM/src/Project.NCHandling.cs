/*
 * Maps CAM nodes back to the features that own them and keeps the CAM definition's job list in
 * step with setups added to or removed from the document features. Added and removed controlled
 * components are mirrored into ControlledComponents, whose own handler then rebuilds the machine
 * state. InsertJob places a setup's job next to its neighbours, so the definition follows the
 * order of CAMSetups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core.Features;
using AFeature = MiteVex.LaserTools.Core.Features.AFeature;

namespace MiteVex.LaserTools.CAM
{
    public partial class Project
    {
        /// <summary>Gets the feature the node belongs to, or the setup of its parent job.</summary>
        /// <param name="node">The node to inspect.</param>
        /// <returns>The parent feature or null.</returns>
        public AFeature GetCAMNodeParentFeature(ACAMNode node)
        {
            // Feature groups are compared by reference. When no CAM feature owns the group, the
            // lookup falls back to the setup whose job is the parent of the node's parent job.
            CAMGroup camGroup = node.ParentFeatureGroup;
            foreach (ACAMFeature pf in this.Features.OfType<ACAMFeature>().ToList())
            {
                if (pf.CAMGroup == camGroup) return pf;
            }
            JobBase job = node.ParentJob;
            return this.CAMSetups.FirstOrDefault(j => j.Job == job.ParentJob);
        }

        /// <summary>
        /// Same lookup as the overload above, but searches the given list instead of the project
        /// features.
        /// </summary>
        public Core.Features.AFeature GetCAMNodeParentFeature(ACAMNode node, List<Core.Features.AFeature> features)
        {
            CAMGroup camGroup = node.ParentFeatureGroup;
            foreach (ACAMFeature pf in features.OfType<ACAMFeature>().ToList())
            {
                if (pf.CAMGroup == camGroup) return pf;
            }
            JobBase job = node.ParentJob;
            return features.OfType<CAMSetup>().ToList().FirstOrDefault(j => j.Job == job.ParentJob);
        }


        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            foreach (var f in e.Features)
            {
                // New setups get their job placed in the CAM definition. Controlled components are
                // added to the collection only if missing, so the collection's handler does not
                // add them twice.
                if (f is CAMSetup job) InsertJob(job);

                if (f is AControlledComponent comp)
                {
                    if(!ControlledComponents.Contains(comp))
                        ControlledComponents.Add(comp);
                }
            }
        }

        /// <summary>
        /// Puts the job before the nearest following setup whose job is already in the definition.
        /// Failing that, it goes after the nearest preceding one, and otherwise at the end.
        /// Example: setups are [A, B, C] and only C's job is present; inserting B puts its job at
        /// C's index, just before it.
        /// </summary>
        private void InsertJob(CAMSetup cs)
        {
            // A job already in the definition is not inserted again.
            if (cs == null || CAMDefinition.Contains(cs.Job)) return;
            int idx = -1;                                               // next existing job's position in def

            // find the next job
            for (int i = CAMSetups.IndexOf(cs) + 1; i < CAMSetups.Count; i++)
            {
                CAMSetup nextJob = CAMSetups[i];
                if (nextJob != null && CAMDefinition.Contains(nextJob.Job))
                {
                    idx = CAMDefinition.IndexOf(nextJob.Job);
                    break;
                }
            }
            if (idx >= 0) { CAMDefinition.Insert(idx, cs.Job); return; }

            // find previous job
            for (int i = CAMSetups.IndexOf(cs) - 1; i >= 0; i--)
            {
                CAMSetup prevJob = CAMSetups[i];
                if (prevJob != null && CAMDefinition.Contains(prevJob.Job))
                {
                    idx = CAMDefinition.IndexOf(prevJob.Job) + 1;
                    break;
                }
            }
            if (idx >= 0) { CAMDefinition.Insert(idx, cs.Job); return; }

            CAMDefinition.Add(cs.Job);
        }

        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            foreach (var f in e.Features)
            {
                // Removing a setup removes its job from the CAM definition; controlled components
                // are removed from the collection only if present.
                if (f is CAMSetup job) { CAMDefinition.Remove(job.Job); }

                if (f is AControlledComponent comp)
                {
                    if(ControlledComponents.Contains(comp))
                        ControlledComponents.Remove(comp);
                }
            }
        }
    }
}
