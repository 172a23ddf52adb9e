/*
 * Drives collision highlighting for the project. ResetCollisionVisuals clears every link flag and
 * red override. UpdateCollisionVisuals then marks both members of each colliding pair.
 * GetColliderAsFeature turns a collider back into a feature for reporting. Kinematic links are
 * flagged through the feature that CollisionMonitor maps them to, while CAM components and
 * imported models get a red status colour. CheckForCollision calls these in the order reset, mark,
 * convert, so highlights from an earlier check do not carry over.
 */
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Collision;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using AFeature = MiteVex.LaserTools.Core.Features.AFeature;
using ModelImportFeature = MiteVex.LaserTools.CAD.Features.ModelImportFeature;

namespace MiteVex.LaserTools.CAM
{
    public partial class Project
    {
        /// <summary>
        /// Clears highlights in two passes. First it clears the link flags on every kinematic model
        /// feature of each controlled component. Then it clears the colour override of each monitor
        /// participant that is a CAM component or an imported model. Other collider kinds are left
        /// unchanged.
        /// </summary>
        private void ResetCollisionVisuals()
        {
            foreach (AControlledComponent comp in ControlledComponents)
                foreach (KinematicModelFeature pmodel in comp.Features.OfType<KinematicModelFeature>())
                    pmodel.ClearCollisionFlags();

            foreach (ICollider col in CollisionMonitor.Participants)
            {
                ACAMComponent cam = col as ACAMComponent;
                if (cam != null) 
                    cam.StatusOverrideColor = null;
                else
                {
                    if (col is ModelImportFeature mis)
                        mis.StatusOverrideColor = null;
                }
            }
        }

        /// <summary>
        /// Each pair is marked on both sides; a collider that appears in several pairs is simply
        /// marked again.
        /// </summary>
        private void UpdateCollisionVisuals(List<(ICollider, ICollider)> collisions)
        {
            foreach (var col in collisions)
            {
                SetCollisionVisual(col.Item1);
                SetCollisionVisual(col.Item2);
            }
        }

        /// <summary>
        /// Tries Link first, then ACAMComponent, then ModelImportFeature, and stops at the first
        /// match. A link with no mapped feature, or any other collider kind, gets no visual.
        /// </summary>
        private void SetCollisionVisual(ICollider c)
        {
            Link l = c as Link;
            if (l != null)
            {
                var alink = CollisionMonitor.GetFeatureForLink(l);
                if (alink != null)
                    alink.SetCollisionFlag(l, true);
                return;
            }

            ACAMComponent cam = c as ACAMComponent;
            if (cam != null)
            {
                cam.StatusOverrideColor = System.Drawing.Color.Red;
                return;
            }

            if (c is ModelImportFeature mis)
            {
                mis.StatusOverrideColor = System.Drawing.Color.Red;
            }
        }


        /// <summary>
        /// Returns the collider itself when it is a feature. A link returns the feature the monitor
        /// maps it to. Otherwise the result is null, so callers must expect null.
        /// </summary>
        private AFeature GetColliderAsFeature(ICollider c)
        {
            AFeature f = c as AFeature;
            if (f != null) return f;

            Link l = c as Link;
            if (l != null)
            {
                AFeature lf = CollisionMonitor.GetFeatureForLink(l);
                if (lf != null) return lf;
            }
            return null;
        }
    }
}
