/*
 * Works out, for each NC line in a range, how thick the part is under the tool and rewrites that
 * line's feedrate from a thickness-to-feedrate table. OptimizeProgram checks its inputs, builds
 * the line-to-move map and starts a ThicknessComputeWorkUnit in the background. The work unit
 * meshes the part and fires rays from the tool frame at each move's end pose. Its completion
 * handler then writes the feedrates into the editor and pushes the edited text back into the
 * program. The results array is indexed by one-based editor line number, and the move map by
 * zero-based line index.
 */
using System;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Parser;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Conversions;
using System.Linq;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using System.Collections.Generic;
using MIConvexHull;
using ICSharpCode.AvalonEdit.Document;
using Serilog;
using System.Diagnostics;
using System.Threading.Tasks;
using System.ComponentModel;
using MiteVex.LaserTools.Core.Util;
using g3;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    /// <summary>
    /// Side-panel command whose properties hold the optimization settings, read by both
    /// OptimizeProgram and the work unit.
    /// </summary>
    class FeedrateOptimizeByThicknessCommand : ANcEditCommandBase
    {
        public static LicenseModules LicenseModules => LicenseModules.Default;
        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// A ray whose first hit lies farther than this from the tool frame origin is not counted
        /// towards the average.
        /// </summary>
        public double MaxPartDistance { get; set; } = 10;

        /// <summary>
        /// Keys are thicknesses and values are feedrates, kept in ascending key order by the
        /// SortedList; InterpolateFeedrate relies on that order.
        /// </summary>
        public SortedList<double, double> SelectedMaterialFeedrates { get; set; }

        /// <summary>
        /// MinThickness and MaxThickness clamp the averaged thickness before it is turned into a
        /// feedrate.
        /// </summary>
        public double MinThickness { get; set; }

        public double MaxThickness { get; set; } = 1000;

        /// <summary>
        /// Radius of the ring of sample rays around the tool axis; SampleCount rays sit on the
        /// ring, plus one ray on the axis.
        /// </summary>
        public double SampleRadius { get; set; } = 5;

        public int SampleCount { get; set; } = 6;

        public FeedrateOptimizeByThicknessCommand() :
            base(requiresHeads: true, requiresOrigin: true, requiresSurfaces: false,
                label: "Optimize feedrate",
                id: typeof(FeedrateOptimizeByThicknessCommand).FullName )
        {
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = true,
                SideControlType = typeof(SCFeedrateOptimizeByThickness)
            };
        }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        /// <summary>
        /// Piecewise-linear lookup in SelectedMaterialFeedrates, held at the first and last
        /// feedrate outside the table's range; NaN means there is no table.
        /// </summary>
        public double InterpolateFeedrate(double thickness)
        {
            if (SelectedMaterialFeedrates == null || SelectedMaterialFeedrates.Count == 0)
                return double.NaN;

            var thicknesses = SelectedMaterialFeedrates.Keys;
            var feedrates = SelectedMaterialFeedrates.Values;
            
            if (thickness <= thicknesses[0])
                return feedrates[0];
            
            if (thickness >= thicknesses[thicknesses.Count - 1])
                return feedrates[feedrates.Count - 1];
            
            for (int i = 0; i < thicknesses.Count - 1; i++)
            {
                if (thickness >= thicknesses[i] && thickness <= thicknesses[i + 1])
                {
                    double t0 = thicknesses[i];
                    double t1 = thicknesses[i + 1];
                    double f0 = feedrates[i];
                    double f1 = feedrates[i + 1];
                    
                    double range = t1 - t0;
                    if (range == 0)
                        return f0;
                    
                    // With the entries 1→3000 and 3→1000, a thickness of 2 gives fraction 0.5 and
                    // a feedrate of 3000 + 0.5·(1000−3000) = 2000.
                    double fraction = (thickness - t0) / range;
                    return f0 + fraction * (f1 - f0);
                }
            }
            
            return feedrates[feedrates.Count - 1];
            
        }

        /// <summary>
        /// Returns silently on any missing input or negative setting; otherwise the editor is
        /// changed later, on the work unit's completion, not before this method returns.
        /// </summary>
        public void OptimizeProgram()
        {
            if (ProgramOp == null)
                return;

            if(Editor == null)
                return;

            if (
                MaxPartDistance < 0 ||
                MinThickness < 0 ||
                MaxThickness < 0)
            {
                return;
            }

            if(SelectedMaterialFeedrates == null || SelectedMaterialFeedrates.Count == 0)
                return;

            if (ProgramOp.GetAncestor<CAMSetup>() == null)
                return;

            if(ProgramOp.Project.Parts.FirstOrDefault() == null)
                return;

            // Fills m_LineIndexToMoves, which the work unit uses to find the move behind each
            // line.
            BuildMoveDictionary();

            try
            {
                var start = LineIndexSelectedToolpathStart;
                var end = LineIndexSelectedToolpathEnd;

                // A start and end of zero mean nothing is selected, so the whole document is
                // processed.
                if(start == 0 && end == 0)
                    end = Editor.LineCount-1;
                
                var wu = new ThicknessComputeWorkUnit(Viewport, this)
                {
                    StartIndex = start,
                    EndIndex = end,
                    LineToMoveDictionary = m_LineIndexToMoves
                };


                wu.OnWorkCompleted += (s, e) =>
                {
                    // BeginUpdate/EndUpdate group all line replacements into one document change,
                    // so they undo as one step.
                    Editor.Document.BeginUpdate();

                    for (int i = start; i <= end; i++)
                    {
                        try
                        {
                            SetFeed(i, wu.ResultThicknessesByLineIndex[i]
                            );
                            
                        }

                        catch (Exception ee)
                        {
                            // A failure on one line is only logged, and the loop goes on to the
                            // next line.
                            Log.Debug($"Error updating line {i}: {ee.Message}");
                        }
                        

                    }

                    Editor.Document.EndUpdate();

                    try
                    {
                        // The edited editor text becomes the program source, and the program then
                        // reprocesses it.
                        ProgramOp.SourceLines = App.MainWindow.NCEditor.CurrentContent;
                        ProgramOp.StartUpdateWorkUnit(false, true, true, false);
                    }
                    catch
                    {

                    }

                };

                
                wu.StartAsync();
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Turns one line's thickness into a feedrate and writes it onto that line; a NaN thickness
        /// or feedrate leaves the line unchanged.
        /// </summary>
        private void SetFeed(int iLine, double thickness)
        {
            if (double.IsNaN(thickness))
            {
                return;
            }

            // iLine is a one-based editor line number, while Document.Lines is zero-based.
            iLine = iLine - 1;

            if (iLine < 0 || iLine >= Editor.Document.Lines.Count)
            {
                return;
            }
            var oldLine = Editor.Document.GetText(Editor.Document.Lines[iLine]);
            var feedrate = InterpolateFeedrate(thickness);

            if (double.IsNaN(feedrate))
            {
                return;
            }

            // An existing F word gets the new value; otherwise one is appended, e.g. feedrate
            // 1523.7 and thickness 2.5 add " F1524 ; Depth 2.50".
            if (!ParserHelper.UpdateCoordinate(oldLine, "F", false, feedrate, out string newLine))
            {
                newLine = oldLine + $" F{feedrate:F0} ; Depth {thickness:F2}";
            }

            Editor.Document.Replace(Editor.Document.Lines[iLine], newLine);
        }
    }

    /// <summary>
    /// Background job that fills ResultThicknessesByLineIndex for lines StartIndex..EndIndex;
    /// OptimizeProgram must set LineToMoveDictionary and both indexes before starting it.
    /// </summary>
    class ThicknessComputeWorkUnit : AWorkUnitEx
    {
        private FeedrateOptimizeByThicknessCommand m_Command;

        public ThicknessComputeWorkUnit(DocumentModel viewport, FeedrateOptimizeByThicknessCommand command) : base(viewport)
        {
            m_Command = command;
        }

        public Dictionary<int, ACAMMove> LineToMoveDictionary { get; set; }

        public int StartIndex { get; set; }

        public int EndIndex { get; set; }


        public double[] ResultThicknessesByLineIndex { get; private set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            var part = m_Command.ProgramOp.Project.Parts.FirstOrDefault();

            var sw = new Stopwatch();

            // Sized so that it can be indexed directly by line number; every parallel iteration
            // writes only its own slot.
            ResultThicknessesByLineIndex = new double[EndIndex + 1];

            try
            {
                StartContinuousAnimation("Converting meshes...", worker);
                // B-rep solids are tessellated so that every part body can be ray-cast as a
                // triangle mesh, together with the part's own meshes.
                var meshes = part.Entities.OwnedEntities.OfType<Brep>()
                    .ToList()
                    .ConvertAll(b => b.ConvertToMesh(meshingResolution: 0.1, 0.0,
                        (Mesh.natureType)5, true))
                    ;

                meshes.AddRange(part.Entities.OwnedEntities.OfType<Mesh>());


                var meshModels = new g3.DMesh3[meshes.Count];
                var meshTrees = new g3.DMeshAABBTree3[meshes.Count];
                for (int i = 0; i < meshes.Count; i++)
                {
                    // Each mesh gets its own AABB tree so that the ray queries in GetThickness do
                    // not test every triangle.
                    meshModels[i] = EyeshotGeometry3.ToDMesh3(meshes[i], removeNormals: false, conservativelySimplify: true);
                    meshTrees[i] = new DMeshAABBTree3(meshModels[i], autoBuild: true);
                }

                sw.Start();
                StartContinuousAnimation("Computing thicknesses...", worker);
                // Lines are independent of each other, so each one is measured in parallel.
                Parallel.For(StartIndex, EndIndex + 1, i =>
                {
                    ResultThicknessesByLineIndex[i] = GetThickness(i, meshes, meshTrees);
                });

                
            }
                
            finally
            {
                sw.Stop();

                try
                {
                    StopContinuousAnimation(worker);
                }
                catch
                {

                }
            }

        }

        /// <summary>
        /// Averages the material length crossed by sample rays at the end pose of the line's move;
        /// NaN if there is no move, no solved pose or no accepted ray.
        /// </summary>
        private double GetThickness(int lineIndex, List<Mesh> meshes, DMeshAABBTree3[] meshTrees)
        {
            // Converts the one-based line number into the zero-based index used by
            // LineToMoveDictionary.
            lineIndex = lineIndex - 1;
            if (LineToMoveDictionary.TryGetValue(lineIndex, out var move) == false)
                return double.NaN;

            var solution = m_Command.ProgramOp.Project.MoveSolutions.GetEndConfig(move);

            if (solution == null)
                return double.NaN;

            var part = m_Command.ProgramOp.Project.Parts.First();

            var partAttachFrame = part.Attachment.AttachedTo != null ? part.Attachment.RelativeFrame : new Frame();

            var machineController= m_Command.ProgramOp.Project.Machine.ActiveController;

            var globalTcpFrame = machineController.GetGlobalTCP(
                jointValues: solution.JointConfiguration
                );

            var globalPartAttachFrame = machineController.GetGlobalPartAttachFrame(
                jointValues: solution.JointConfiguration
                );

            // Builds the part attachment frame at this pose and expresses it relative to the tool
            // centre point, giving the frame the rays are built in.
            var localPartAttachFrame =globalPartAttachFrame.ToGlobalFrame(partAttachFrame).ToLocalFrame(globalTcpFrame); 
            
            

            // SampleCount ring rays plus one central ray, which goes in the last slot.
            var segs = new devDept.Geometry.Segment3D[m_Command.SampleCount+1];

            for (int i = 0; i < m_Command.SampleCount; i++)
            {
                // With SampleCount 6, the ring rays sit at 0°, 60°, 120°, 180°, 240° and 300°.
                var angleRad = (i / (double)m_Command.SampleCount) * Math.PI * 2;

                // Each ray starts 1 unit up along the frame's Z axis, so material right at the
                // origin plane is still hit.
                var sampleHead =  localPartAttachFrame.ToGlobalPoint(
                    new devDept.Geometry.Point3D(
                        Math.Cos(angleRad)*m_Command.SampleRadius,
                        Math.Sin(angleRad)*m_Command.SampleRadius,0
                    )) + localPartAttachFrame.Z*1;

                var sampleTail = sampleHead - localPartAttachFrame.Z * 500;

                segs[i] = new devDept.Geometry.Segment3D(sampleHead, sampleTail);
            }

            // The central ray on the frame's Z axis, also lifted by 1 unit.
            segs[segs.Length-1] = new devDept.Geometry.Segment3D(
                localPartAttachFrame.Root + localPartAttachFrame.Z*1,
                localPartAttachFrame.Root - localPartAttachFrame.Z*1000);

            var rays = new g3.Ray3d[segs.Length];

            for (int i = 0; i < segs.Length; i++)
            {
                var dir = (segs[i].P1 - segs[i].P0).ToVector3d();
                dir.Normalize();
                // Only the start point and direction of each segment go into the ray; the
                // segment's length is not passed on.
                rays[i] = new g3.Ray3d(segs[i].P0.ToVector3d(), dir, true);
            }

            int hitCount = 0;
            double accumRayLength = 0;

            var tri = new List<int>();
            var heights = new List<double>();

            foreach (var tree in meshTrees)
            {
                for (int i = 0; i < segs.Length; i++)
                {
                    var ray = rays[i];
                    tri.Clear();
                    heights.Clear();
                    var numHits = tree.FindAllHitTriangles(
                        ray,
                        tri,
                        heights
                    );

                    if (numHits == 0)
                        continue;

                    // An odd hit count has no matching exit for every entry, so the ray is
                    // skipped.
                    if (numHits % 2 != 0)
                        continue;

                    heights.Sort();

                    // Subtracting the 1-unit lift measures the first hit from the origin plane; a
                    // first hit at 11.5 against a MaxPartDistance of 10 is rejected.
                    if (heights[0] - 1 > m_Command.MaxPartDistance)
                        continue;

                    hitCount++;

                    // Sorted hits pair up as entry and exit, so hits at [1.5, 4.5, 6, 7] add 3 + 1
                    // = 4.
                    for (int j = 1; j < heights.Count; j += 2)
                    {
                        accumRayLength += heights[j] - heights[j - 1];
                    }
                }
            }

            // hitCount counts accepted ray-and-mesh pairs, so the sum is divided by that count and
            // then clamped to [MinThickness, MaxThickness].
            return hitCount == 0 ? double.NaN : Math.Max(m_Command.MinThickness, Math.Min(accumRayLength / hitCount, m_Command.MaxThickness));
        }
    }
}
