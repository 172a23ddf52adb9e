/*
 * Keeps the collision monitor, attachments and CAM setups in step with changes to the clamp, tool
 * and part collections. Clamp and tool add and remove events register or drop those features with
 * CollisionMonitor; added clamps are also attached to the active controller's clamp parent. Part
 * add, remove and replace events are all funnelled into HandlePartReplacment as a PartReplacement
 * whose missing side is null. That method carries the old part's parent and frame over to the new
 * part, updates the monitor, and then notifies the setups and every feature implementing
 * IHandlePartReplacement. Creating and dropping the CAM definition also lives here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using AFeature = MiteVex.LaserTools.Core.Features.AFeature;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace MiteVex.LaserTools.CAM
{
    public partial class Project
    {
        /// <summary>
        /// Handles the removal of clamps and maintains the collision monitor.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">Event arguments containing removed clamps.</param>
        private void Clamps_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            HandleClampsRemoved(e.Features.OfType<Clamp>(), true);
        }

        /// <summary>
        /// Handles the addition of clamps and updates collision detection.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">Event arguments containing added clamps.</param>
        private void Clamps_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            HandleClampsAdded(e.Features.OfType<Clamp>(), true);
        }


        /// <summary>
        /// Handles the replacement of clamps and reattaches them to their original positions.
        /// </summary>
        /// <param name="sender">Event sender object.</param>
        /// <param name="e">Event arguments containing replaced clamps.</param>
        private void Clamps_FeaturesReplaced(object sender, FeatureReplacedEventArgs e)
        {
            // Store old and new clamps
            List<Clamp> oldClamps = e.OldFeatures.OfType<Clamp>().ToList();
            // Replacement pairs old and new clamps by list position, so both lists keep the
            // event's order.
            List<Clamp> newClamps = e.NewFeatures.OfType<Clamp>().ToList();

            // Store old frames before remove
            List<Frame> oldRelativeFrames = oldClamps.Select(c => c.Attachment.RelativeFrame?.Copy()).ToList();
            // Taken before the old clamps are removed. A missing frame stays as a null entry, so
            // both lists stay index-aligned with oldClamps.
            List<Frame> oldGlobalFrames = oldClamps.Select(c => c.GlobalFrame?.Copy()).ToList();

            // Remove old ones; do not build collision sets
            HandleClampsRemoved(oldClamps, false);
            // Adding attaches every new clamp to the controller's clamp parent, so the frames
            // restored below are applied on top of that attachment.
            HandleClampsAdded(newClamps, true);

            // Frames are matched to clamps only by position. When the counts differ, no frame is
            // restored and the new clamps stay where HandleClampsAdded put them.
            if (oldClamps.Count != newClamps.Count) return;

            for (int i = 0; i < newClamps.Count; i++)
            {
                // An attached new clamp gets the old relative frame; otherwise the old global
                // frame is used. For example, if the old relative frames are [A, null], the second
                // new clamp falls back to the second old global frame.
                if (newClamps[i].Attachment.AttachedTo != null && oldRelativeFrames[i] != null)
                    newClamps[i].Attachment.SetRelativeFrame(oldRelativeFrames[i], true);
                else if (oldGlobalFrames[i] != null)
                    newClamps[i].GlobalFrame = oldGlobalFrames[i];
            }
        }

        /// <summary>
        /// Unregisters each clamp from the collision monitor.
        /// </summary>
        private void HandleClampsRemoved(IEnumerable<Clamp> clamps, bool buildCollisionSets = true)
        {
            foreach (Clamp clamp in clamps)
            {
                CollisionMonitor.Remove(clamp);
            }
        }

        /// <summary>
        /// Registers the clamps with the monitor first, then attaches each one to the active
        /// controller's clamp parent. The parent is null when there is no machine or active
        /// controller. The clamps sequence is enumerated twice.
        /// </summary>
        private void HandleClampsAdded(IEnumerable<Clamp> clamps, bool buildCollisionSets = true)
        {
            foreach (Clamp clamp in clamps)
            {
                CollisionMonitor.AddOrUpdate(clamp);
            }

            IGlobalFrameProvider origin = this.Machine?.ActiveController?.ClampParent;
            foreach (Clamp clamp in clamps)
            {
                clamp.Attachment.AttachTo(origin);
            }
        }


        /// <summary>
        /// Only Tool instances in the event are unregistered; other feature types are ignored.
        /// </summary>
        private void Tools_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            foreach (Tool tool in e.Features.OfType<Tool>())
                CollisionMonitor.Remove(tool);
        }

        /// <summary>
        /// Only Tool instances in the event are registered with the monitor.
        /// </summary>
        private void Tools_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            foreach (Tool tool in e.Features.OfType<Tool>())
                CollisionMonitor.AddOrUpdate(tool);
        }

        private void Parts_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            foreach (var f in e.Features)
            {
                // A removal is treated as a replacement with no new part. f as Part gives null for
                // a feature that is not a part, but its entities are still passed.
                HandlePartReplacment(new PartReplacement(f as Part, f.Entities.OwnedEntities, null, null));
            }
        }

        private void Parts_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            foreach (var f in e.Features)
            {
                // An addition is treated as a replacement with no old part. The new part is
                // attached to the controller's part parent with a newly constructed Frame as its
                // relative frame.
                HandlePartReplacment(new PartReplacement(null, null, f as Part, f.Entities.OwnedEntities));
            }
        }

        /// <summary>
        /// Handles the replacement of a part in the collection by reattaching the new part to maintain
        /// the correct relative frame and updating collision data.
        /// </summary>
        private void Parts_FeatureReplaced(object sender, FeatureReplacedEventArgs e)
        {
            // Only one-for-one replacement is accepted, because the old part's placement is
            // carried over to exactly one new part.
            if (e.OldFeatures.Count != 1 || e.NewFeatures.Count != 1)
            {
                throw new ArgumentException("Part replacement must only replace one part at a time.");
            }

            AFeature oldPart = e.OldFeatures.First(), newPart = e.NewFeatures.First();
            HandlePartReplacment(new PartReplacement(oldPart as Part, oldPart.Entities.OwnedEntities, newPart as Part, newPart.Entities.OwnedEntities));
        }

        /// <summary>
        /// The order of steps matters. The old part's parent and frames are read before Detach. The
        /// new part is attached before its relative frame is set. Setups and other features are
        /// notified only after the monitor holds the new part.
        /// </summary>
        internal void HandlePartReplacment(PartReplacement repl)
        {
            // Parts whose source file does not end in .ltmodel (case-insensitive) get the project
            // part colour by layer; .ltmodel parts keep their own colours.
            if (repl.NewPart != null && !repl.NewPart.SourceFile.EndsWith(".ltmodel", StringComparison.InvariantCultureIgnoreCase))
                repl.NewPart.Entities.SetEntityColor(CAMSettings.PartColor, colorMethodType.byLayer);

            IGlobalFrameProvider attachTo = Machine?.ActiveController?.PartParent;
            Frame relativeFrame = new Frame();
            // Stays null for a pure addition, so only the relative-frame branch can place the new
            // part in that case.
            Frame globalFrame = null;
            // Detach from old part
            if (repl.OldPart != null)
            {
                attachTo = repl.OldPart.Attachment.AttachedTo;
                // Becomes null when the old part has no relative frame, which sends the new part
                // to the global-frame branch below.
                relativeFrame = repl.OldPart.Attachment.RelativeFrame?.Copy();
                globalFrame = repl.OldPart.GlobalFrame?.Copy();
                repl.OldPart.Attachment.Detach();
                CollisionMonitor.Remove(repl.OldPart);
            }

            if (repl.NewPart != null)
            {
                repl.NewPart.Attachment.AttachTo(attachTo);

                // Relative placement needs both a frame and a parent. Otherwise the old global
                // frame is applied directly. When both are missing, the part stays wherever
                // AttachTo left it.
                if (relativeFrame != null && attachTo != null)
                    repl.NewPart.Attachment.SetRelativeFrame(relativeFrame, true);
                else if (globalFrame != null)
                    repl.NewPart.GlobalFrame = globalFrame;

                CollisionMonitor.AddOrUpdate(repl.NewPart);
                repl.NewPart.CopyDisplayState(repl);
            }

            // Notify full CAM definition
            foreach (CAMSetup s in CAMSetups)
            {
                // Every setup handles the replacement before the other features are told.
                s.HandlePartReplacment(repl);
            }

            // Notify all other features
            foreach (IHandlePartReplacement hpr in this.Features.GetFeatures<IHandlePartReplacement>(true))
            {
                hpr.HandlePartReplacement(repl);
            }

            // Setups are queued for recalculation only when automatic operation updates are on in
            // the CAM settings.
            if (CAMSettings.AutoUpdateOperations)
            {
                foreach (CAMSetup s in CAMSetups)
                    UpdateService.RequestUpdate(s);
            }
        }



        /// <summary>
        /// Copies the active controller's origins into the project's origin collection, and does
        /// nothing without a machine or active controller. RemoveMachineControllerOrigins undoes
        /// this.
        /// </summary>
        private void AddMachineControllerOrigins()
        {
            if (Machine != null && Machine.ActiveController != null)
            {
                foreach (Origin origSetting in Machine.ActiveController.Origins)
                {
                    Origins.Add(origSetting);
                }
            }
        }
        /// <summary>
        /// Drops any previous definition first. Assigning through the CAMDefinition property
        /// rewires its events and its link to the part attach point.
        /// </summary>
        private void CreateCAMDefinition(string camDefName)
        {
            DestroyCAMDefinition();
            CAMDefinition = new CAMDefinition(camDefName, this);
            CAMDefinition.DisplaySettings = CAMSettings.ToolpathSettings;
        }

        private void DestroyCAMDefinition()
        {
            // Clearing goes through the property setter, which also unregisters the definition's
            // event handlers.
            if (this.CAMDefinition != null)
            {
                this.CAMDefinition = null;
            }
        }
    }
}
