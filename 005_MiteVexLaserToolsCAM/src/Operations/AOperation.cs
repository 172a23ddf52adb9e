/*
 * Provides the shared base for CAM operations: three constructors that feed the base feature,
 * debug drawing helpers, a name-sync handler and a blocking machine reset. When a name change is
 * raised, the handler copies the name onto the operation's CAMGroup. ResetMachine posts the
 * setup's initial joint configuration to the UI context and waits for it to be applied before
 * returning. Debug cleanup also runs through the UI context, removing any entity tagged
 * "DEBUG_ENTITY" from the viewport.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System.Threading;
using Serilog;
using System;
using Color = System.Drawing.Color;
using Environment = System.Environment;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.Operations
{
    public abstract class AOperation : ACAMFeature, IHandlePartReplacement
	{
        protected AOperation(string n, Project project, AFeatureEntityCollection entityColl, CAMGroup camGroup)
            : base(project, n, entityColl, camGroup)
        {
        }

        public AOperation(string n, Project project, AFeatureEntityCollection entityColl) : base(project, n, entityColl)
        {
        }

        public AOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData,
            AFeatureEntityCollection coll) : base(elmt, ctx, camDefData, coll)
        {
            // Of the three constructors here, only this one hooks NameChanged, so only operations
            // read from XML keep their CAMGroup name in step through this class.
            NameChanged += AOperation_NameChanged;
        }

        #region Debug methods
        public void AddDebugEntities(IEnumerable<Entity> entities, Color color)
        {
        }

        public void AddDebugCurve(ICurve curve, Color color, bool includeDir)
        {
            if (includeDir)
            {
                //Add direction indicator for debug.
                var pt = curve.EndPoint.Copy();
                // The arrowhead is placed in a frame built from the curve's end point and end
                // tangent, so its local coordinates follow the curve's direction at the end.
                var dir = curve.EndTangent.Copy();
                var frame = new Frame(pt, dir);
                // The three local points form a V: the tip sits at the curve end (origin), and the
                // two arms go one unit to each side along local x and one unit back along local z.
                var curveTail = new LinearPath(new[]
                {
                    frame.ToGlobalPoint(new Point3D(1.0, 0.0, -1)), frame.ToGlobalPoint(new Point3D(0.0, 0.0, 0.0)),
                    frame.ToGlobalPoint(new Point3D(-1.0, 0.0, -1))
                })
                {
                    Color = color,
                    ColorMethod = colorMethodType.byEntity
                };
                AddDebugEntity(curveTail, color);
            }

            AddDebugEntity(curve as Entity, color);
        }

        public void AddDebugEntity(Entity entity, Color color)
        {
        }

        static Entity DecorateDebugEntity(Entity entity, Color color)
        {
            entity.Color = color;
            entity.EntityData = "DEBUG_ENTITY";
            entity.ColorMethod = colorMethodType.byEntity;
            entity.LineWeight = 3.0f;
            if (entity is Point)
                entity.LineWeight = 10.0f;
            entity.LineWeightMethod = colorMethodType.byEntity;
            entity.Regen(0.1);
            return entity;
        }

        public void RemoveDebugEntities()
        {
            // The removal is posted to the UI context, so it runs later on that thread and this
            // method returns at once.
            Project.UIContext.Post(
                delegate
                {
                    try
                    {
                        // The tag is matched case-insensitively, and both the temporary entities
                        // and the root block are cleared before one regen.
                        Project.Viewport.TempEntities.RemoveAll(
                            ent => string.Compare(ent.EntityData as string, "DEBUG_ENTITY", true) == 0);
                        Project.Viewport.RootBlock.Entities.RemoveAll(
                            ent => string.Compare(ent.EntityData as string, "DEBUG_ENTITY", true) == 0);
                        Project.Viewport.Entities.Regen();
                    }
                    catch{}
                }
                , null);
        }
        #endregion DebugMethods

        private void AOperation_NameChanged(object sender, NameChangedEventArgs e)
        {
            // A failure to rename the group is logged and not rethrown, so the name change itself
            // still stands.
            try
            {
                CAMGroup.Name = Name;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not change CAMGroup name.");
            }
        }

        public abstract void HandlePartReplacement(PartReplacement replacement);

        protected void ResetMachine()
        {
            // Expects Parent to be a CAMSetup; the copy of its initial joint configuration is what
            // gets applied.
            var setup = Parent as CAMSetup;
            var setupJc =
                new JointConfiguration(setup.InitialJointConfig);

            var solutionApplied = false;
            // Apply runs on the UI thread, while the caller blocks below, so this method must be
            // called off the UI thread or the posted delegate can never run.
            Project.UIContext.Post(delegate
            {
                try
                {
                    setupJc.Apply();
                }
                finally
                {
                    // Set in finally, so the wait loop ends even when Apply throws.
                    Volatile.Write(ref solutionApplied, true);
                }
            }, null);

            // Polls every 20 ms; Volatile reads and writes make the flag set on the UI thread
            // visible to this thread.
            while (!Volatile.Read(ref solutionApplied))
            {
                Thread.Sleep(20);
            }
        }
    }
}
