/*
 * Plans and previews the laser moves for one height slice of a slicing operation. The slice's 2D
 * solid regions run through a tree of fill strategies: each strategy fills its region and reports
 * inner and outer rest material, which goes on to that node's inner or outer child strategy.
 * BuildWorkloads turns the regions and the tree into an ordered list of (region, strategy node,
 * depth) workloads, either level by level or region by region. Compute runs those workloads into
 * CAMGroup and links consecutive regions with connection moves. PreviewPaths builds stacked
 * display entities from the same workloads, and the XML constructor and ConvertToXElement save and
 * load the slice settings.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using gs;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Settings;
using Serilog;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.Slicer;
using MiteVex.LaserTools.Collision;
using Color = System.Drawing.Color;
using Rectangle = System.Drawing.Rectangle;
using System.Drawing;
using MiteVex.LaserTools.CAM.Util;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    /// <summary>
    /// One height layer of a SlicerOperation: its solid regions, the strategy tree that fills them,
    /// and the CAM moves computed from both.
    /// </summary>
    public class SlicerOperationSlice : AOperation
    {
        /// <summary>
        /// Names the slice from the parent name and the height with two decimals, so parent "Op" at
        /// height 1.5 gives "Op slice 1.50". Connection settings start as a copy of the parent's
        /// settings, so later edits to the slice do not change the parent.
        /// </summary>
        public SlicerOperationSlice(
    MiteVex.LaserTools.CAM.Operations.Slicing.SlicerOperation parent,
    double height)
    : base(string.Format("{0} slice {1:F2}",
        (object)((MiteVex.LaserTools.Core.ANamedObject)parent).Name, (object)height),
        parent.Project,
        (MiteVex.LaserTools.Core.Features.AFeatureEntityCollection)new MiteVex.LaserTools.Core.Features.FixedFeatureEntityCollection())
        {
            this.Operation = parent;
            this.Height = height;
            ConnectionSettings = new ConnectionSettings(parent.ConnectionSettings);
            CAMGroup.CreateRenderEntity = false;
        }

        /// <summary>
        /// Copies another slice under a new parent; a null newParent keeps the source's parent.
        /// </summary>
        public SlicerOperationSlice(SlicerOperationSlice other, SlicerOperation newParent)
    : base(other.Name,
           other.Project,
           new MiteVex.LaserTools.Core.Features.FixedFeatureEntityCollection())
        {
            Operation = newParent ?? other.Operation;
            Height = other.Height;
            ConnectionSettings = new ConnectionSettings(other.ConnectionSettings);
            // The strategy tree is rebuilt through FillStrategyNode's copy constructor, not shared
            // with the source.
            RootStrategy = new FillStrategyNode(other.RootStrategy);
            this.ProcessingOrder = other.ProcessingOrder;
            ZoneIndex = other.ZoneIndex;
            // Each polygon is rebuilt with its copy constructor, and a null list stays null
            // through the null-conditional.
            SolidRegions = other.SolidRegions
                ?.Select(r => new g3.GeneralPolygon2d(r))
                .ToList();
            CAMGroup.CreateRenderEntity = false;
        }

        /// <summary>
        /// -1 means no zone; ConvertToXElement writes the attribute only for values of 0 or more,
        /// and loading falls back to -1 when it is missing.
        /// </summary>
        public int ZoneIndex { get; set; } = -1;


        public MiteVex.LaserTools.CAM.Settings.ConnectionSettings ConnectionSettings
        {
            get; set;
        } = new MiteVex.LaserTools.CAM.Settings.ConnectionSettings();

        public MiteVex.LaserTools.CAM.Operations.Slicing.SlicerOperation Operation { get; }

        public double Height { get; }

        /// <summary>
        /// StrategyFirst makes BuildWorkloads fill level by level across all regions; any other
        /// value makes it finish each region's whole strategy tree before the next region.
        /// </summary>
        public SlicerOperation.ProcessingOrders ProcessingOrder { get; set; }

        /// <summary>
        /// If this or its Strategy is null, BuildWorkloads yields no workloads and every solid
        /// region counts as inner rest.
        /// </summary>
        public FillStrategyNode RootStrategy { get; set; }

        /// <summary>
        /// Input to Compute, PreviewPaths and NeedsUpdate; Compute treats null or empty as nothing
        /// to do and still reports OK.
        /// </summary>
        public List<GeneralPolygon2d> SolidRegions { get; set; }




        /// <summary>
        /// Passes a part replacement first to the connection settings and then to every strategy in
        /// the tree.
        /// </summary>
        public override void HandlePartReplacement(PartReplacement replacement)
        {
            ConnectionSettings.HandlePartReplacement(replacement);

            if (RootStrategy == null)
                return;

            // The strategies are taken into a list first, so the tree is not walked while each
            // strategy handles the replacement.
            foreach (var strategy in RootStrategy.EnumerateStrategies().ToList())
            {
                strategy.HandlePartReplacement(replacement);
            }
        }
        /// <summary>
        /// Fills the slice's solid regions with the strategy tree (in ProcessingOrder, each strategy on the rest
        /// material its parent leaves) and joins the regions' moves with region connections. Each region's group is
        /// named after its strategy's next region index.
        /// </summary>
        public override void Compute()
        {
            // Cleared up front so a recompute never keeps groups from an earlier run, including
            // when the early return below is taken.
            CAMGroup.Clear();
            if (SolidRegions == null || SolidRegions.Count == 0)
            {
                Status.Status = FeatureStatusEnum.OK;
                return;
            }

            // Resets the per-strategy counters that NextRegionIndex reads, so that region
            // numbering starts again on each run.
            RootStrategy?.ResetRegionIndices();
            // Only the ordered workloads matter here; rest material left over without a child
            // strategy is dropped.
            var workloads = BuildWorkloads(out _, out _);
            var connector = new ConnectionMoveBuilder(Project, ConnectionSettings, null);
            // End move of the last region that produced any moves, used as the start of the next
            // connection.
            ACAMMove prevLast = null;
            foreach (var workload in workloads)
            {
                var strategy = workload.StrategyNode.Strategy;
                string regionName = string.Format("Region {0}", strategy.NextRegionIndex());
                var group = strategy.Compute(Project, GlobalFrame, regionName, workload.Region, Height);
                // A strategy that yields no group adds nothing, and prevLast stays unchanged, so
                // the next region connects from the last earlier move.
                if (group == null)
                    continue;
                (strategy as ASlicerFillStrategy)?.ApplyLayerRotation(group, workload.Region);

                CAMGroup.Add(group);
                var moves = group.GetElements<ACAMMove>(true);
                var first = moves.FirstOrDefault();
                // Regions whose moves meet end to start need no connection.
                if (first != null && prevLast != null
                    && prevLast.GlobalEndFrame.Root.DistanceTo(first.GlobalStartFrame.Root) > EntityUtil.EpsilonBig)
                {
                    var connection = connector.BuildRegionConnectionMoves(prevLast.GlobalEndFrame, first.GlobalStartFrame, CAMGroup.GlobalFrame);
                    // The count is read before the insert, so the connection lands just ahead of
                    // the group added above. For example, with [A] present, adding B gives count
                    // 2, and inserting at index 1 yields [A, connection, B].
                    CAMGroup.Insert(CAMGroup.Count - 1, (ACAMNode)new ConnectionPath(CAMGroup.Count - 1, Project, connection));
                }
                // If this group has no moves, the earlier end is kept rather than cleared.
                prevLast = moves.LastOrDefault() ?? prevLast;
            }

            Status.Status = FeatureStatusEnum.OK;
        }

        /// <summary>
        /// Used both as the line approximation tolerance for preview moves and as the vertex
        /// distance that NeedsUpdate treats as a change.
        /// </summary>
        private static readonly double s_Tolerance = 0.01;
        /// <summary>
        /// Squared once (0.01 gives 0.0001) so NeedsUpdate can compare with DistanceSquared and
        /// skip a square root.
        /// </summary>
        private static readonly double s_ToleranceSquared = s_Tolerance * s_Tolerance;

        private static readonly Random s_Random = new Random();
        /// <summary>
        /// Region fill colours, picked by workload depth modulo three, so depth 4 uses the second
        /// entry.
        /// </summary>
        private static readonly Color[] s_RegionColors = new Color[]
{
    Color.FromArgb(30, 30, 255),
    Color.FromArgb(70, 70, 255),
    Color.FromArgb(110, 110, 255)
};
        /// <summary>
        /// Cutting-move colours, cycled by depth in the same way as the region colours.
        /// </summary>
        private static readonly Color[] s_ToolpathColors = new Color[]
{
    Color.FromArgb(255, 150, 0),
    Color.FromArgb(255, 200, 0),
    Color.FromArgb(255, 255, 0)
};
        /// <summary>
        /// Colours for leftover rest material that has no child strategy: inner rest in orange-red,
        /// outer rest in red.
        /// </summary>
        private static readonly Color s_InnerRestColor = Color.FromArgb(255, 100, 0);
        private static readonly Color s_OuterRestColor = Color.FromArgb(255, 0, 0);

        /// <summary>
        /// Builds display entities for the slice without touching CAMGroup: region outlines stacked
        /// one zStep per depth, toolpaths above them, and rest regions on a layer above the deepest
        /// one. For example, with Height 5, zStep 1 and a deepest depth of 2, a depth 1 region sits
        /// at 6, its toolpath at 5+1+0.1+2 = 8.1, and the rest regions at 8. Returns an empty list
        /// when there are no workloads.
        /// </summary>
        public List<Entity> PreviewPaths(double zStepPerStrategy, Frame globalBaseFrame)
        {
            var entities = new List<Entity>();
            var workloads = BuildWorkloads(out var innerRest, out var outerRest);
            if (workloads.Count == 0) return entities;

            var globalZ = globalBaseFrame.Z;
            var opTrsf = globalBaseFrame.GetTransform();
            // Concurrent maps keyed by region, because the Parallel.For workers below write their
            // results at the same time.
            var regions = new ConcurrentDictionary<GeneralPolygon2d, Entity>();
            var pathEntities = new ConcurrentDictionary<GeneralPolygon2d, List<Entity>>();

            // Lifts every toolpath above the whole stack of region layers, by the zStep times the
            // deepest depth.
            double totalRegionZ = zStepPerStrategy * workloads.Max(wl => wl.Depth);
            // 1. Compute toolpaths and regions in parallel
            Parallel.For(0, workloads.Count, i =>
            {
                var workload = workloads[i];
                int depth = workload.Depth;
                // Calculate the global Z offset for this specific layer
                double z = Height + zStepPerStrategy * depth + zStepPerStrategy * 0.1 + totalRegionZ;

                var localGlobalFrame = globalBaseFrame.Copy();
                // Shifts this worker's copy of the frame along the base Z by the layer height,
                // leaving the shared base frame untouched.
                localGlobalFrame.Translate(globalZ*z);
                var globalTrsf = localGlobalFrame.GetTransform();

                // Compute the local toolpath for this layer
                var strategyResult = workload.StrategyNode.Strategy.Compute(
                    Project, globalBaseFrame, "rn", workload.Region, Height);

                if (strategyResult != null)
                {
                    var color = s_ToolpathColors[workload.Depth % s_ToolpathColors.Length];

                    // Process all elements regardless of Rapid status
                    var mvs = strategyResult.GetElements<ACAMMove>(true, false);
                    // One point array per move, so each move stays its own line strip and the
                    // rapid flag can be checked per index later.
                    var points = new Point3D[mvs.Count][];

                    int touchingPointCount = 0;
                    int transitioningPointCount = 0;

                    // Compute linear approximation for all moves (both rapid and non-rapid)
                    for (int j = 0; j < mvs.Count; j++)
                    {
                        var m = mvs[j];
                        // Arcs and curves are flattened to polylines within s_Tolerance (0.01) so
                        // they can go into line clouds.
                        var g3Points = m.GetLinearApproximation(s_Tolerance);
                        points[j] = g3Points.ToArray();

                        // Track counts for capacity initialization
                        if (m.Rapid)
                            transitioningPointCount += points[j].Length;
                        else
                            touchingPointCount += points[j].Length;
                    }

                    // Transform all points to global coordinates locally in parallel
                    Parallel.ForEach(points.SelectMany(psp => psp), p => p.TransformBy(globalTrsf));

                    // Initialize line clouds locally to avoid thread contention
                    var lineCloudTouching = new LineListPointCloud(touchingPointCount)
                    {
                        LineWeight = 3,
                        LineWeightMethod = colorMethodType.byEntity
                    };
                    var lineCloudTransitioning = new LineListPointCloud(transitioningPointCount)
                    {
                        LineWeight = 1,
                        LineWeightMethod = colorMethodType.byEntity
                    };

                    // Build the entities from points
                    var segment = new IndexRange();

                    for (int j = 0; j < points.Length; j++)
                    {
                        var psp = points[j];
                        if (psp != null)
                        {
                            // Rapid moves go to a thin red cloud; cutting moves go to a thicker
                            // cloud in the depth colour.
                            if (mvs[j].Rapid)
                            {
                                lineCloudTransitioning.AddLineStrip(psp, Color.Red, out segment);
                            }
                            else
                            {
                                lineCloudTouching.AddLineStrip(psp, color, out segment);
                            }
                        }
                    }

                    // Save path entities
                    if (Project.CAMSettings.ShowRapidMoves)
                    {
                        pathEntities[workload.Region] = new List<Entity> { lineCloudTouching, lineCloudTransitioning };
                    }
                    else
                    {
                        pathEntities[workload.Region] = new List<Entity> { lineCloudTouching };
                    }

                    // Find first and last non-rapid moves for arrow visualization
                    var firstMv = mvs.FirstOrDefault(m => !m.Rapid);
                    var lastMv = mvs.LastOrDefault(m => !m.Rapid);

                    if (firstMv != null)
                    {
                        var rp = localGlobalFrame.ToGlobalPoint(firstMv.LocalStart);
                        // Tangents are refreshed before they are read for the arrow directions.
                        firstMv.UpdateTangents(null, null);
                        lastMv.UpdateTangents(null, null);
                        var rpT = localGlobalFrame.ToGlobalVector(firstMv.LocalStartTangent);
                        var sepDir = localGlobalFrame.Z;
                        // Arrows are capped at length 1: a tool radius of 0.4 gives length 0.4 and
                        // width 0.24, while a radius of 3 gives length 1 and width 0.6.
                        double arrowlength = Math.Min(workload.StrategyNode.Strategy.ToolRadius, 1);
                        double arrowwidth = 0.6 * arrowlength;

                        // A green start arrow, raised 0.05 along the layer Z and pointing along
                        // the first cutting move.
                        pathEntities[workload.Region].Add(EntityUtil.BuildArrowTriangle(
                            rp + sepDir * 0.05, rpT, sepDir,
                            Color.LightGreen, arrowlength, arrowwidth, true));

                        var rp2 = localGlobalFrame.ToGlobalPoint(lastMv.LocalEnd);
                        var rpT2 = localGlobalFrame.ToGlobalVector(lastMv.LocalEndTangent);

                        // An orange-red end arrow, raised 0.025 and set back one arrow length
                        // along the final tangent from the last cutting point.
                        pathEntities[workload.Region].Add(EntityUtil.BuildArrowTriangle(
                            rp2 + sepDir * 0.025 - rpT2 * arrowlength, rpT2, sepDir,
                            Color.OrangeRed, arrowlength, arrowwidth, true));
                    }
                }

                // Create solid region entity locally within the worker loop
                var entity1 = workload.Region.ToRegion();
                entity1.Color = s_RegionColors[workload.Depth % s_RegionColors.Length];
                entity1.ColorMethod = colorMethodType.byEntity;
                double zOffset = Height + zStepPerStrategy * depth;
                entity1.TransformBy(opTrsf);
                entity1.Translate(globalZ * zOffset);
                entity1.Regen(0.001);

                // Store region safely
                regions[workload.Region] = entity1;
            });


            // 2. Add solid boundaries first
            foreach (var kv in regions)
            {
                entities.Add(kv.Value);
            }

            // 3. Add toolpaths
            foreach (var kv in pathEntities)
            {
                entities.AddRange(kv.Value);
            }
            // One zStep above the deepest region layer; both kinds of rest region share this
            // height.
            double layerZ = Height + zStepPerStrategy * (workloads.Max(wl => wl.Depth) + 1);
            // 4. Add inner and outer rest regions
            foreach (var region in innerRest)
            {
                var restEntity = region.ToRegion();
                restEntity.Color = s_InnerRestColor;
                restEntity.ColorMethod = colorMethodType.byEntity;
                restEntity.TransformBy(opTrsf);
                restEntity.Translate(globalZ * layerZ);
                restEntity.Regen(0.001);
                entities.Add(restEntity);
            }

            foreach (var region in outerRest)
            {
                var restEntity = region.ToRegion();
                restEntity.Color = s_OuterRestColor;
                restEntity.ColorMethod = colorMethodType.byEntity;
                restEntity.TransformBy(opTrsf);
                restEntity.Translate(globalZ * layerZ);
                restEntity.Regen(0.001);
                entities.Add(restEntity);
            }

            return entities;
        }

        /// <summary>
        /// Flattens the solid regions and strategy tree into the ordered workloads that Compute and
        /// PreviewPaths run. Rest material whose node has no child strategy on that side is
        /// collected into innerRest or outerRest instead of becoming a workload.
        /// </summary>
        private List<StrategyRegion> BuildWorkloads(out List<GeneralPolygon2d> innerRest, out List<GeneralPolygon2d> outerRest)
        {
            // With no usable root, nothing is filled, and all solid regions are returned as inner
            // rest.
            if (RootStrategy == null || RootStrategy.Strategy == null)
            {
                innerRest = SolidRegions.ToList();
                outerRest = new List<GeneralPolygon2d>();
                return new List<StrategyRegion>();
            }

            var workloads = new List<StrategyRegion>();
            innerRest = new List<GeneralPolygon2d>();
            outerRest = new List<GeneralPolygon2d>();

            // Breadth-first: all depth 0 workloads come first, then depth 1, and so on. For
            // regions R1 and R2 under a root with an inner child, the order is R1, R2, then R1's
            // inner rests, then R2's inner rests.
            if (ProcessingOrder == SlicerOperation.ProcessingOrders.StrategyFirst)
            {
                var queue = new Queue<StrategyRegion>(
                     SolidRegions.ConvertAll(r => new StrategyRegion
                     {
                         Depth = 0,
                         Region = r,
                         StrategyNode = RootStrategy
                     })
                     );

                while (queue.Count > 0)
                {
                    var wl = queue.Dequeue();
                    workloads.Add(wl);
                    // The strategy reports what it leaves unfilled, as polygons inside and outside
                    // its region.
                    wl.StrategyNode.Strategy.GetRestMaterial(wl.Region, out var innerRests, out var outerRests);

                    // For each workload, outer rests are queued before inner rests, so at the same
                    // depth outer pieces are filled first.
                    if (outerRests != null)
                    {
                        if (wl.StrategyNode?.OuterStrategyChild?.Strategy != null)
                        {
                            foreach (var r in outerRests)
                                queue.Enqueue(new StrategyRegion { Depth = wl.Depth + 1, Region = r, StrategyNode = wl.StrategyNode.OuterStrategyChild });
                        }
                        else
                        {
                            outerRest.AddRange(outerRests);
                        }
                    }

                    if (innerRests != null)
                    {
                        if (wl.StrategyNode?.InnerStrategyChild?.Strategy != null)
                        {
                            foreach (var r in innerRests)
                                queue.Enqueue(new StrategyRegion { Depth = wl.Depth + 1, Region = r, StrategyNode = wl.StrategyNode.InnerStrategyChild });
                        }
                        else
                        {
                            innerRest.AddRange(innerRests);
                        }
                    }
                }

                return workloads;
            }
            else
            {
                // Region-first: each solid region goes through the whole tree depth-first before
                // the next region starts.
                foreach (var r in SolidRegions)
                {
                    ProcessRegionFirst(r, RootStrategy, 0, workloads, innerRest, outerRest, true);
                }
            }
            return workloads;
        }

        private void ProcessRegionFirst(
    GeneralPolygon2d r,
    FillStrategyNode node,
    int depth,
    List<StrategyRegion> workloads,
    List<GeneralPolygon2d> innerRest,
    List<GeneralPolygon2d> outerRest,
    bool innerFirst = true)
        {
            var strat = node.Strategy;

            // add fill task
            workloads.Add(new StrategyRegion
            {
                Region = r,
                StrategyNode = node,
                Depth = depth
            });

            // Rest material depends on both the strategy and this exact region, so it is requested
            // per call.
            strat.GetRestMaterial(r, out var innerRests, out var outerRests);

            if (innerFirst)
            {
                // === Inner branch first ===
                if (innerRests != null)
                {
                    if (node.InnerStrategyChild?.Strategy != null)
                    {
                        foreach (var ir in innerRests)
                            ProcessRegionFirst(ir, node.InnerStrategyChild, depth + 1, workloads, innerRest, outerRest);
                    }
                    else
                    {
                        innerRest.AddRange(innerRests);
                    }
                }

                // === Then outer branch ===
                if (outerRests != null)
                {
                    if (node.OuterStrategyChild?.Strategy != null)
                    {
                        foreach (var or1 in outerRests)
                            ProcessRegionFirst(or1, node.OuterStrategyChild, depth + 1, workloads, innerRest, outerRest);
                    }
                    else
                    {
                        outerRest.AddRange(outerRests);
                        return;
                    }
                }
            }
            else
            {
                // === Outer branch first ===
                if (outerRests != null)
                {
                    if (node.OuterStrategyChild?.Strategy != null)
                    {
                        foreach (var or1 in outerRests)
                            ProcessRegionFirst(or1, node.OuterStrategyChild, depth + 1, workloads, innerRest, outerRest);
                    }
                    else
                    {
                        outerRest.AddRange(outerRests);
                    }
                }

                // === Then inner branch ===
                if (innerRests != null)
                {
                    if (node.InnerStrategyChild?.Strategy != null)
                    {
                        foreach (var ir in innerRests)
                            ProcessRegionFirst(ir, node.InnerStrategyChild, depth + 1, workloads, innerRest, outerRest);
                    }
                    else
                    {
                        innerRest.AddRange(innerRests);
                    }
                }
            }
        }

        /// <summary>
        /// Tells whether newRegions differ from the stored SolidRegions. The check goes pairwise by
        /// index and compares the hole count, the vertex counts and every vertex within
        /// s_Tolerance. A vertex moved by 0.005 gives 0.000025, which is not above 0.0001 and so
        /// counts as unchanged. The same polygons in a different order, or with a shifted starting
        /// vertex, count as changed.
        /// </summary>
        public bool NeedsUpdate(List<GeneralPolygon2d> newRegions)
        {
            // With nothing stored yet, any new input needs an update.
            if (SolidRegions == null)
                return true;

            if (SolidRegions.Count != newRegions.Count)
                return true;

            for (int i = 0; i < SolidRegions.Count; i++)
            {
                var oldRegion = SolidRegions[i];
                var newRegion = newRegions[i];

                if (oldRegion.Outer.Vertices.Count != newRegion.Outer.Vertices.Count)
                    return true;

                if (oldRegion.Holes.Count != newRegion.Holes.Count)
                    return true;

                for (int h = 0; h < oldRegion.Holes.Count; h++)
                {
                    if (oldRegion.Holes[h].Vertices.Count != newRegion.Holes[h].Vertices.Count)
                        return true;

                    for (int v = 0; v < oldRegion.Holes[h].Vertices.Count; v++)
                    {
                        if (oldRegion.Holes[h].Vertices[v].DistanceSquared(newRegion.Holes[h].Vertices[v]) > s_ToleranceSquared)
                            return true;
                    }
                }

                for (int v = 0; v < oldRegion.Outer.Vertices.Count; v++)
                {
                    if (oldRegion.Outer.Vertices[v].DistanceSquared(newRegion.Outer.Vertices[v]) > s_ToleranceSquared)
                        return true;
                }
            }

            return false; // nothing changed
        }


        /// <summary>
        /// Restores a slice from XML. The parent operation is looked up by its OperationID in the
        /// context's feature map, and a feature that is not a SlicerOperation gives a null parent.
        /// Missing attributes fall back to the StrategyFirst order and to ZoneIndex -1.
        /// </summary>
        public SlicerOperationSlice(XElement elmt, MiteVex.LaserTools.CAM.Serialization.CAMOperationSerializationContext opCtx, MiteVex.LaserTools.CAM.Serialization.CAMDefinitionSerializationContext camDefCtx)
                    : base(elmt, opCtx, camDefCtx, (MiteVex.LaserTools.Core.Features.AFeatureEntityCollection)new MiteVex.LaserTools.Core.Features.FixedFeatureEntityCollection())
        {
            // Render entities are switched off only if the base constructor created a CAM group.
            if (CAMGroup != null)
            {
                CAMGroup.CreateRenderEntity = false;
            }

            this.Operation = (opCtx.Features[elmt.Attribute("OperationID")] as MiteVex.LaserTools.CAM.Operations.Slicing.SlicerOperation);
            this.Height = elmt.DoubleAttribute("Height");
            this.ProcessingOrder = elmt.EnumAttribute("ProcessingOrder", SlicerOperation.ProcessingOrders.StrategyFirst);
            ZoneIndex = elmt.IntAttribute("ZoneIndex", -1);
            RootStrategy = null;

            // Read old flat <FillStrategies> and nest them at load time (backwards compat)
            var fillStrategiesElmt = elmt.Element("FillStrategies");
            // The flat list is nested so that each strategy becomes the inner child of the one
            // before it. For example, A, B, C becomes A, whose inner child is B, whose inner child
            // is C, while an empty list leaves no root.
            if (fillStrategiesElmt != null)
            {
                var flatNodes = new System.Collections.Generic.List<FillStrategyNode>();
                foreach (var strategyElmt in fillStrategiesElmt.Elements("Strategy"))
                {
                    var strategy = ASlicerFillStrategy.FromXElement(strategyElmt, opCtx);
                    flatNodes.Add(new FillStrategyNode { Strategy = strategy });
                }
                for (int i = 0; i < flatNodes.Count - 1; i++)
                {
                    flatNodes[i].InnerStrategyChild = flatNodes[i + 1];
                }
                RootStrategy = flatNodes.Count > 0 ? flatNodes[0] : null;
            }
            else
            {
                // The nested form is read only when no flat list is present, so the flat list wins
                // if both appear.
                var rootElmt = elmt.Element("RootStrategy");
                if (rootElmt != null)
                {
                    RootStrategy = new FillStrategyNode(rootElmt, opCtx);
                }
            }

            this.ConnectionSettings = new ConnectionSettings(elmt.Element("ConnectionSettings"), opCtx);
        }

        /// <summary>
        /// Writes the parent reference, height, order, optional zone, connection settings and the
        /// nested strategy tree. The tree is always written as RootStrategy, so a slice loaded from
        /// a flat FillStrategies list is saved in nested form.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {

            var element = base.ConvertToXElement(ctx);

            // The parent is stored as its id from the context's feature map, which the loading
            // constructor maps back through OperationID.
            element.SetAttributeValue("OperationID", ctx.Features[Operation]);
            element.SetAttributeValue("Height", Height);
            element.SetAttributeValue("ProcessingOrder", ProcessingOrder);

            // Skipped for -1, which loading restores as the default.
            if (ZoneIndex >= 0)
                element.SetAttributeValue("ZoneIndex", ZoneIndex);

            element.Add(ConnectionSettings.ToXElement("ConnectionSettings", ctx));

            if (RootStrategy != null)
            {
                element.Add(RootStrategy.ConvertToXElement("RootStrategy", ctx as CAMOperationSerializationContext));
            }

            return element;
        }
    }
}
