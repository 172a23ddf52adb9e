/*
 * Holds a project's default choices of which collision pairs to check and turns them into
 * CollisionSet pairs. GetDefaultCollisionSets reads the machine, its tool, the parts, clamps,
 * blanks and controlled components. It calls BuildCollisionSets to pair a single feature with the
 * machine's kinematic features, the machine model and, if asked, the parts, clamps and blanks. The
 * Default flags set at construction decide which groups are added. They stay settable and are read
 * again on every call.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.Collision;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collision;
using MiteVex.LaserTools.Core.Features;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Settings
{
    /// <summary>
    /// Model collision configuration for a project. 
    /// </summary>
    public class CollisionSettings : ANamedObject
    {
        /// <summary>
        /// By default machine chains, parts and clamps are checked and blanks are not; the
        /// collision colour starts as red.
        /// </summary>
        public CollisionSettings(string name, Project project, bool machineChainCollision = true, bool partCollision = true, bool clampCollision = true, bool blankCollision = false) : base(name)
        {
            Project = project;
            CollisionColor = Color.Red;
            DefaultMachineChainsCollision = machineChainCollision;
            DefaultPartCollision = partCollision;
            DefaultClampCollision = clampCollision;
            DefaultBlankCollision = blankCollision;
        }

        public bool DefaultPartCollision { get; set; }
        public bool DefaultClampCollision { get; set; }
        public bool DefaultBlankCollision { get; set; }
        public bool DefaultMachineChainsCollision { get; set; }
        public Project Project { get; set; }
        public Color CollisionColor { get; set; }

        /// <summary>
        /// Returns an empty list when there is no project or machine. Any exception is rethrown
        /// wrapped, with a prefixed message and the original as the inner exception.
        /// </summary>
        public List<CollisionSet> GetDefaultCollisionSets()
        {
            try
            {
                List<CollisionSet> sets = new List<CollisionSet>();

                if (Project == null || Project.Machine == null)
                    return sets;

                Tool tool = Project.Machine.ToolAttachment.Tool;

                // Add all necessary child combinations with tool
                if (Project.Machine.ToolAttachment.Tool != null)
                {
                    // The tool is paired with the machine features and model, and with parts,
                    // clamps and blanks as the matching Default flags allow.
                    sets.AddRange(BuildCollisionSets(tool, includeMachine: true, includeToolAttachChain: false, includePartAttachChain: true, includeParts: DefaultPartCollision, includeClamps: DefaultClampCollision, includeBlanks: DefaultBlankCollision));
                }

                // Each part is paired only with the machine features and model. Tool-part pairs
                // were already added above, and parts are not paired with each other.
                if(DefaultPartCollision)
                {
                    foreach (var part in Project.Parts)
                    {
                        sets.AddRange(BuildCollisionSets(part, includeMachine: true, includeToolAttachChain: true, includePartAttachChain: false, false, false, false));
                    }
                }
                if (DefaultClampCollision)
                {
                    foreach (var clamp in Project.Clamps)
                    {
                        sets.AddRange(BuildCollisionSets(clamp, includeMachine: true, includeToolAttachChain: true, includePartAttachChain: false, false, false, false));
                    }
                }
                if (DefaultBlankCollision)
                {
                    foreach (var blank in Project.Blanks)
                    {
                        sets.AddRange(BuildCollisionSets(blank, includeMachine: true, includeToolAttachChain: true, includePartAttachChain: false, false, false, false));
                    }
                }

                // Add model connections combinations
                if (DefaultMachineChainsCollision)
                {
                    // Pairs each component i with every earlier component j, so each unordered
                    // pair appears once. With 3 components that gives (1,0), (2,0) and (2,1). A
                    // component is never paired with itself.
                    for (int i = 1; i < Project.ControlledComponents.Count; i++)
                    {
                        for (int j = 0; j < i; j++)
                        {
                            var childFeats = Project.ControlledComponents[i].Features.OfType<KinematicModelFeature>();
                            var parentFeats = Project.ControlledComponents[j].Features.OfType<KinematicModelFeature>();

                            foreach (var childFeat in childFeats)
                            {
                                foreach (var parentFeat in parentFeats)
                                {
                                    // Every kinematic feature of one component is paired with
                                    // every kinematic feature of the other, with sub-element
                                    // checking on both sides.
                                    sets.Add(new CollisionSet(new CollisionElement(childFeat, true, false), new CollisionElement(parentFeat, true, false)));
                                }
                            }
                        }
                    }
                }

                return sets;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not create standard collision Config: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// The given feature is always the first element, with sub-element checking off. Machine
        /// features and the machine model are checked with sub-elements, while parts, clamps and
        /// blanks are not. For the machine, one set is added per kinematic feature of each
        /// controlled component, plus one set for the machine model.
        /// </summary>
        protected List<CollisionSet> BuildCollisionSets(AFeature f, bool includeMachine, bool includeToolAttachChain, bool includePartAttachChain, bool includeParts, bool includeClamps, bool includeBlanks)
        {
            List<CollisionSet> sets = new List<CollisionSet>();

            if (includeMachine)
            {
                // Add machine chain features
                foreach (var mc in Project.ControlledComponents)
                {
                    foreach (var mf in mc.Features.OfType<KinematicModelFeature>())
                    {
                        sets.Add(new CollisionSet(new CollisionElement(f, checkSubElements: false, false), new CollisionElement(mf, checkSubElements: true, false)));
                    }
                }

                // Add machine model
                sets.Add(new CollisionSet(new CollisionElement(f, checkSubElements: false, false), new CollisionElement(Project.Machine.ModelFeature, checkSubElements: true, false)));
            }
            // Null part, clamp and blank lists are skipped rather than iterated.
            if (includeParts && Project.Parts != null)
            {
                foreach (var part in Project.Parts)
                {
                    sets.Add(new CollisionSet(new CollisionElement(f, checkSubElements: false, false), new CollisionElement(part, checkSubElements: false, false)));
                }
            }
            if (includeClamps && Project.Clamps != null)
            {
                foreach (var clamp in Project.Clamps)
                {
                    sets.Add(new CollisionSet(new CollisionElement(f, checkSubElements: false, false), new CollisionElement(clamp, checkSubElements: false, false)));
                }
            }
            if (includeBlanks && Project.Blanks != null)
            {
                foreach (var blank in Project.Blanks)
                {
                    sets.Add(new CollisionSet(new CollisionElement(f, checkSubElements: false, false), new CollisionElement(blank, checkSubElements: false, false)));
                }
            }

            return sets;
        }
    }
}
