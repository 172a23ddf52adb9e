/*
 * Builds and maintains the display geometry for the CAM moves under one parent node: toolpath line
 * strips, end and interpolated normal vectors, normal meshes and red highlights for moves with
 * invalid joint configurations. AddMoveData tessellates each move, re-expresses its points with
 * the parent node's frames and appends them to shared line layers, while Moves records which moves
 * went in. ShowMoves, HideAllMoves and UnhideAllMoves switch single moves on and off for the
 * simulation view and can compile the line layers. PickMove and GetMovesInBox map hits in the
 * toolpath clouds back to moves. Each optional layer is visible only when both its display setting
 * and Visible are true.
 */
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using System.Drawing;
using MiteVex.LaserTools.Core;
using System.Diagnostics;
using System.Runtime.InteropServices.ComTypes;
using MiteVex.LaserTools.CAM.Simulation;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Settings;
using DevExpress.Utils.Extensions;

namespace MiteVex.LaserTools.CAM.Entities
{
    public class ToolpathEntity : IDisposable 
    {

        /// <summary>
        /// Toolpath strips. This is the only layer used for the bounding box, picking, box
        /// selection and octrees, and a move is found in it by cloud index plus index within the
        /// cloud.
        /// </summary>
        private MoveLineList m_MoveLines;
        /// <summary>
        /// Two vectors per move, at its first and last tessellated point.
        /// </summary>
        private MoveLineList m_NormalLines;
        /// <summary>
        /// One vector at every tessellated point, half as long as the end normals.
        /// </summary>
        private MoveLineList m_InterpolatedNormalLines;
        /// <summary>
        /// Red strips rebuilt as a whole by UpdateStateHighlights.
        /// </summary>
        private MoveLineList m_MoveStateLines;
        /// <summary>
        /// Quads along the normals, tinted at 90% of the normal colour.
        /// </summary>
        private MoveQuadMeshes m_NormalMeshes;
        private ToolpathDisplaySettings m_DisplaySettings;


        /// <summary>
        /// Line capacity of each cloud in every layer; AddMoveData rejects a move whose
        /// tessellation has more points than this.
        /// </summary>
        private int m_MaxLinesPerCloud;
        private ACAMParentNode m_ParentNode;
        /// <summary>
        /// Set once by Dispose; UpdateStateHighlights returns early afterwards.
        /// </summary>
        private bool m_Disposed;
        /// <summary>
        /// Count of moves treated as shown in the simulation view; HideAllMoves and UnhideAllMoves
        /// compare against it and do nothing when the count would not change.
        /// </summary>
        private int m_MovesVisible;

        /// <summary>
        /// Moves accepted by AddMoveData. Rapids skipped while RapidVisible is false, and moves
        /// with no tessellated points, never enter it.
        /// </summary>
        public HashSet<ACAMMove> Moves { get; } = new HashSet<ACAMMove>();

        protected bool m_NeedsUpdate;
        protected bool m_Visible;
        /// <summary>
        /// Moves currently shown by ShowMoves. The caller's list is stored by reference, so
        /// HideAllMoves and ClearMoveData later clear that same list.
        /// </summary>
        private List<ACAMMove> m_SimulationViewMoves = new List<ACAMMove>();
        private static readonly double s_HingeAxisMaxStepRad = Math.PI / 36.0;

        public ToolpathEntity( ACAMParentNode parentNode)
        {
            // m_Visible must be true before DisplaySettings is assigned below, because its setter
            // combines every layer's visibility with m_Visible.
            m_ParentNode = parentNode;
            m_Visible = true;
            m_MaxLinesPerCloud = 50000;

            m_MoveLines = new MoveLineList(m_MaxLinesPerCloud)
            {
                LineWeight = 2
            };

            m_NormalLines = new MoveLineList(m_MaxLinesPerCloud)
            {
                LineWeight = 1f
            };
            
            m_InterpolatedNormalLines = new MoveLineList(m_MaxLinesPerCloud)
            {
                LineWeight = 1f
            };
            
            m_MoveStateLines = new MoveLineList(m_MaxLinesPerCloud)
            {
                LineWeight = 8f
            };
            
            m_NormalMeshes = new MoveQuadMeshes(maxLinesPerCloud: m_MaxLinesPerCloud);

            DisplaySettings = new ToolpathDisplaySettings();
        }
        
        /// <summary>
        /// Per-point colouring for AddMoveData. It wins only when it returns exactly one colour per
        /// point; otherwise start/end colours or GetColor are used.
        /// </summary>
        public Func<ACAMMove, devDept.Geometry.Point3D[], Color[]> MoveColorProvider { get; set; }

        public ToolpathDisplaySettings DisplaySettings
        {
            get { return m_DisplaySettings; }
            // Accepts null: the normal layers are hidden and the weights fall back to 1 for
            // normals and 2 for the path. Dispose depends on this.
            set
            {
                m_DisplaySettings = value;
                m_NormalLines.Visible = (value?.DisplayNormals ?? false) && m_Visible;
                m_NormalMeshes.Visible = (value?.DisplayNormalMeshes ?? false) && m_Visible;
                m_InterpolatedNormalLines.Visible = (value?.DisplayInterpolatedNormals ?? false) && m_Visible;
                NormalLineWeight = (float)(value?.NormalDisplayWeight ?? 1f);
                PathLineWeight = (float)(value?.ToolpathDisplayWeight ?? 2f);
            }
        }

        public bool HighlightOutOfBoundsMoves
        {
            get { return DisplaySettings.HighlightOutOfBoundsMoves; }
            set
            {
                // The setting and the layer are both updated, so a later Visible change restores
                // the highlight from the setting.
                DisplaySettings.HighlightOutOfBoundsMoves = value;
                m_MoveStateLines.Visible = value && m_Visible;
            }
        }

        public float NormalLineWeight
        {
            get => m_NormalLines.LineWeight;
            set
            {
                // End and interpolated normals always share one weight.
                m_NormalLines.LineWeight = value;
                m_InterpolatedNormalLines.LineWeight = value;
            }
        }

        public bool NormalMeshesVisible
        {
            get => DisplaySettings.DisplayNormalMeshes;
            set
            {
                DisplaySettings.DisplayNormalMeshes = value;
                m_NormalMeshes.Visible = value && m_Visible;
            }
        }

        public bool NormalsVisible
        {
            get => DisplaySettings.DisplayNormals;
            set
            {
                DisplaySettings.DisplayNormals = value;
                m_NormalLines.Visible = value && m_Visible;
            }
        }

        public bool ShowInterpolatedNormals
        {
            get => DisplaySettings.DisplayInterpolatedNormals;
            set
            {
                DisplaySettings.DisplayInterpolatedNormals = value;
                m_InterpolatedNormalLines.Visible = value && m_Visible;
            }
        }

        public float PathLineWeight
        {
            get => m_MoveLines.LineWeight;
            set => m_MoveLines.LineWeight = value;
        }

        public bool RapidVisible { get; set; }

        public bool Visible
        {
            get => m_Visible;
            set
            {
                // The toolpath follows value directly; every other layer also needs its setting. &
                // on bools gives the same result as &&.
                m_Visible = value;
                m_MoveLines.Visible = value;
                m_MoveStateLines.Visible = HighlightOutOfBoundsMoves & value;
                m_NormalLines.Visible = NormalsVisible & value;
                m_InterpolatedNormalLines.Visible = ShowInterpolatedNormals & value;
                m_NormalMeshes.Visible = NormalMeshesVisible & value;
            }
        }

        /// <summary>
        /// Makes the shown set equal to moves. With {A,B} shown and {B,C} passed, C is shown and A
        /// hidden, so the counter goes +1 then -1. Compilation happens only when compile is true.
        /// </summary>
        public void ShowMoves(List<ACAMMove> moves, bool compile, DocumentModel viewport)
        {
            foreach (var move in moves)
            {
                // Membership is checked against the previously shown list, so moves already
                // visible are not shown or counted twice.
                if (!m_SimulationViewMoves.Contains(move))
                {
                    m_MoveLines.ShowMove(move);
                    m_NormalLines.ShowMove(move);
                    m_InterpolatedNormalLines.ShowMove(move);
                    m_MoveStateLines.ShowMove(move);

                    m_MovesVisible++;
                }
            }
            foreach (var move in m_SimulationViewMoves)
            {
                if (!moves.Contains(move))
                {
                    m_MoveLines.HideMove(move);
                    m_NormalLines.HideMove(move);
                    m_InterpolatedNormalLines.HideMove(move);
                    m_MoveStateLines.HideMove(move);

                    m_MovesVisible--;
                }
            }

            if (compile)
            {
                CompileEntities(viewport);
            }
            m_SimulationViewMoves = moves;
        }

        /// <summary>
        /// When the counter is already 0, nothing is hidden, the list is not cleared and nothing is
        /// compiled.
        /// </summary>
        public void HideAllMoves(bool compile, DocumentModel viewport)
        {
            int cnt = m_MovesVisible;
            m_MovesVisible = 0;
            if (cnt != m_MovesVisible)
            {
                m_MoveLines.HideAll();
                m_NormalLines.HideAll();
                m_InterpolatedNormalLines.HideAll();
                m_MoveStateLines.HideAll();
                m_SimulationViewMoves.Clear();

                if (compile)
                {
                    CompileEntities(viewport);
                }

            }
        }

        public void UnhideAllMoves(bool compile, DocumentModel viewport)
        {
            int cnt = m_MovesVisible;
            // All tracked moves count as visible, and the shown list becomes a fresh copy of
            // Moves.
            m_MovesVisible = Moves.Count;
            if (cnt != m_MovesVisible)
            {
               m_MoveLines.UnhideAll();
               m_NormalLines.UnhideAll();
               m_InterpolatedNormalLines.UnhideAll();
               m_MoveStateLines.UnhideAll();

               m_SimulationViewMoves = Moves.ToList();
               if (compile)
               {
                   CompileEntities(viewport);
               }

            }
        }

        private void CompileEntities(DocumentModel viewport)
        {
            m_MoveLines.Compile(viewport);
            m_NormalLines.Compile(viewport);
            m_InterpolatedNormalLines.Compile(viewport);
            m_MoveStateLines.Compile(viewport);
        }

        /// <summary>
        /// Adds a move to every layer. Rapids are skipped while RapidVisible is false. The move is
        /// tracked in Moves only after all layers accept it, so a thrown exception leaves it
        /// untracked.
        /// </summary>
        public void AddMoveData(ACAMMove move, MiteVex.LaserTools.CAM.Kinematics.Machine machine, Color? startColor, Color? endColor)
        {
            // Check if rapids should be displayed
            if (!RapidVisible && move.Rapid)
            {
                return;
            }

            // Get points and normals
            var(points, normals) = move.GetPointsAndNormals(0.01, false);
            
            // Returning here also keeps First and Last below from throwing on empty arrays.
            if(points.Length == 0)
            {
                return;
            }

            // A single move has to fit into one cloud.
            if(points.Length > m_MaxLinesPerCloud)
            {
                throw new Exception($"Cannot add move to point cloud: Linear approximation has over {m_MaxLinesPerCloud} lines.");
            }

            var normalColor = DisplaySettings.NormalDisplayColor;
            // Each channel is scaled to 90%, so R=200 gives 180. Alpha is not carried over:
            // FromArgb with three channels is opaque.
            var meshColor = Color.FromArgb((int)(normalColor.R * 0.9), (int)(normalColor.G * 0.9), (int)(normalColor.B * 0.9));

            // Transform from global to local frame
            var transform = m_ParentNode.GlobalFrame.ToLocalFrame(move.GlobalFrame);
            // Points and normals go through the same relative frame so each normal stays attached
            // to its point. Rays in PickMove are converted with m_ParentNode.GlobalFrame to meet
            // these coordinates.
            for (int i = 0; i < points.Length; i++)
            {
                points[i] = transform.ToGlobalPoint(points[i]); // move global to local
                normals[i] = transform.ToGlobalVector(normals[i]); // normals global to local
            }

            // Colour precedence: provider array of matching length, then the start-to-end gradient
            // when both colours are given, then the type-based GetColor.
            var pointColors = MoveColorProvider != null ? MoveColorProvider(move, points) : null;
            if (pointColors != null && pointColors.Length == points.Length)
            {
                m_MoveLines.AddLineStrip(move, points, pointColors);
            }
            else if (startColor.HasValue && endColor.HasValue)
            {
                m_MoveLines.AddLineStrip(move, points, startColor.Value, endColor.Value);
            }
            else
            {
                m_MoveLines.AddLineStrip(move, points, GetColor(move));
            }

            // The meshes always use the base NormalDisplayLength, not the angle-scaled length
            // below.
            m_NormalMeshes.Add(move, points, normals, DisplaySettings.NormalDisplayLength, meshColor);

            // The angle between the first and last normal, in degrees. The dot product is clamped
            // to [-1,1], because rounding can push it outside with unit normals and Acos would give NaN.
            var angle = Math.Abs(Math.Acos(Math.Max(-1.0, Math.Min(1.0, Vector3D.Dot(normals.First(), normals.Last()))))) / Math.PI * 180;

            double delta = 0;

            // Scaling is applied only when enabled and the reference angle exceeds 0.01, which
            // also keeps the division away from zero.
            if (DisplaySettings.IncreaseNormalLengthByDelta && DisplaySettings.NormalMaxDisplayLengthAngle > .01)
            {
                // delta lies in [0,1]. With a reference angle of 30 and a turn of 15 degrees,
                // delta is 0.5; any turn of 30 or more gives 1.
                delta = Math.Min(DisplaySettings.NormalMaxDisplayLengthAngle, angle) / DisplaySettings.NormalMaxDisplayLengthAngle;
            }
            // Linear blend from the base length to the maximum length. With lengths 10 and 20 and
            // delta 0.5, the result is 15.
            var normalLength = (1 - delta) * DisplaySettings.NormalDisplayLength + delta * DisplaySettings.NormalMaxDisplayLength;

            // Only the two end normals are drawn here, at the full blended length.
            m_NormalLines.AddNormalVectors(move, new[] { points[0], points.Last() }, new[] { normals[0] * normalLength, normals.Last() * normalLength }, DisplaySettings.NormalDisplayColor);
            // Interpolated normals at every point use half the blended length, e.g. 7.5 for a
            // length of 15.
            m_InterpolatedNormalLines.AddNormalVectors(move, points, Array.ConvertAll(normals, n => n * (normalLength * 0.5)), DisplaySettings.NormalDisplayColor);

            // Track move
            Moves.Add(move);
        }

        public void ClearMoveData()
        {
            // Iterates a copy, because RemoveMoveData removes from Moves.
            foreach (var move in Moves.ToList())
            {
                RemoveMoveData(move);
            }
            m_MovesVisible = 0;
            m_SimulationViewMoves.Clear();
        }

        public void RemoveMoveData(ACAMMove m)
        {
            // Removes the move from the toolpath, normal and mesh layers and drops it from Moves.
            m_MoveLines.Remove(m);
            m_NormalLines.Remove(m);
            m_InterpolatedNormalLines.Remove(m);
            m_NormalMeshes.Remove(m);
            Moves.Remove(m);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void GetBoundingBox(out devDept.Geometry.Point3D min, out devDept.Geometry.Point3D max)
        {
            // Starts inverted so the first entity sets both corners. With no entities, min stays
            // at +infinity and max at -infinity. The box is in the coordinates the clouds store,
            // not converted back.
            min = new devDept.Geometry.Point3D(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity);
            max = new Point3D(double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity);
            foreach (var entity in m_MoveLines.Entities)
            {
                entity.ExpandBoundingBox(ref min, ref max);
            }
        }

        public IEnumerable<Entity> GetEntities()
        {
            // Returns the four line layers' entities in a new list, toolpath first.
            List<Entity> list = new List<Entity>();

            list.AddRange(m_MoveLines.Entities);
            list.AddRange(m_NormalLines.Entities);
            list.AddRange(m_MoveStateLines.Entities);
            list.AddRange(m_InterpolatedNormalLines.Entities);

            return list;
        }

        /// <summary>
        /// Returns one entry per line inside the box, so a move spans as many entries as it has
        /// lines in the box. pickedLines[i], in global coordinates, belongs to result[i].
        /// </summary>
        public ACAMMove[] GetMovesInBox(devDept.Geometry.Point3D boxMin, devDept.Geometry.Point3D boxMax, out List<devDept.Eyeshot.Entities.Line> pickedLines)
        {
            pickedLines = new List<Line>();

            try
            {
                var bMin = m_ParentNode.GlobalFrame.ToLocalPoint(boxMin);
                var bMax = m_ParentNode.GlobalFrame.ToLocalPoint(boxMax);

                // Corners are re-sorted per axis, because converting to the local frame can swap
                // which corner is smaller.
                var min = Point3DExtensions.BuildMinPoint(bMin, bMax);
                var max = Point3DExtensions.BuildMaxPoint(bMin, bMax);

                int cloudIndex = 0;
                var moves = new List<ACAMMove>();
                foreach (var pointCloud in m_MoveLines.Entities)
                {
                    // The returned line indices and moveIndices are parallel arrays; each move
                    // index is resolved within the current cloud.
                    var indices = pointCloud.GetLinesInBox(min, max, out var moveIndices);
                    for (int i = 0; i < indices.Length; i++)
                    {
                        var move = m_MoveLines.GetMove(cloudIndex, moveIndices[i]);
                        var pickedLine = new Line(m_ParentNode.GlobalFrame.ToGlobalPoint(pointCloud.Vertices[indices[i].V1]),
                            m_ParentNode.GlobalFrame.ToGlobalPoint(pointCloud.Vertices[indices[i].V2]));
                        pickedLines.Add(pickedLine);
                        moves.Add(move);
                    }
                    cloudIndex++;
                }
                return moves.ToArray();
            }
            catch
            {
                // Any exception gives null, while pickedLines keeps the lines collected before the
                // failure.
                return null;
            }
        }

        /// <summary>
        /// Picks a colour by move kind: rapid, linear, or arc split by the cross-product test.
        /// Moves that are not Traori are lightened afterwards.
        /// </summary>
        private Color GetColor(ACAMMove move)
        {
            var backgroundColor = Color.FromArgb(150,150,150);
            
            var color = Color.Black;
            if (move.Rapid)
            {
                color = DisplaySettings.RapidColor;
            }
            else
            {
                if (move is LinearMove)
                {
                    color = DisplaySettings.LinearMoveColor;
                }
                if (move is ArcMove arc)
                {
                    // Both vectors run from the arc centre, to the start and to the end.
                    Vector3D v1 = new Vector3D(arc.LocalCenter, arc.LocalStart);
                    Vector3D v2 = new Vector3D(arc.LocalCenter, arc.LocalEnd);
                    // ArcColor is used only when the Z component of the cross product of these two
                    // vectors exceeds 0.999 in magnitude; otherwise the arc gets Arc3DColor.
                    if (Math.Abs(v1.Cross(v2).Z) > 0.999)
                    {
                        color = DisplaySettings.ArcColor;
                    }
                    else
                    {
                        color = DisplaySettings.Arc3DColor;
                    }
                    
                }
            }

            if (!move.Traori)
            {
                // Adds 150 per channel and caps at 255, so a channel of 50 becomes 200 and one of
                // 120 becomes 255.
                color = Color.FromArgb(Math.Min(255, color.R + backgroundColor.R), Math.Min(255, color.G + backgroundColor.G), Math.Min(255, color.B + backgroundColor.B));
            }

            return color;
        }

        /// <summary>
        /// Returns the hit move, its picked segment in global coordinates and the pick position as
        /// a fraction of the move's curve domain. It returns null when no cloud reports a hit.
        /// </summary>
        public ACAMMove PickMove(devDept.Geometry.Point3D pickRayStart, devDept.Geometry.Vector3D pickRayDir, double maxDist, out devDept.Eyeshot.Entities.Line pickedLine, out double progressOnMove)
        {
            var sw = new Stopwatch();
            sw.Start();

            pickedLine = null;
            progressOnMove = double.NaN;
            
            try
            {
                // The ray is converted to the parent frame, the frame the cloud vertices were
                // stored in.
                var localRayStart = m_ParentNode.GlobalFrame.ToLocalPoint(pickRayStart);
                var localRayDir = m_ParentNode.GlobalFrame.ToLocalVector(pickRayDir);

                int cloudIndex = 0;
                foreach (var pointCloud in m_MoveLines.Entities)
                {

                    // Clouds are tried in order and the first hit returns, so an earlier cloud
                    // wins over a nearer hit in a later one.
                    var pickedIndices = pointCloud.PickLine(localRayStart, localRayDir, maxDist, out double pickDist, out int moveIndex);

                    if (pickedIndices != null)
                    {
                        pickedLine = new Line(m_ParentNode.GlobalFrame.ToGlobalPoint(pointCloud.Vertices[pickedIndices.V1]),
                            m_ParentNode.GlobalFrame.ToGlobalPoint(pointCloud.Vertices[pickedIndices.V2]));
                        
                        var move = m_MoveLines.GetMove(cloudIndex, moveIndex);
                        // The ray is converted again into the move's own frame for MoveCurve. The
                        // hit point is taken pickDist along that ray.
                        localRayStart = move.GlobalFrame.ToLocalPoint(pickRayStart);
                        localRayDir = move.GlobalFrame.ToLocalVector(pickRayDir);
                        move.MoveCurve.ClosestPointTo(localRayStart + pickDist * localRayDir, out double ptOnMove);
                        if (move.MoveCurve.Domain.IsIncreasing)
                        {
                            // The curve parameter is normalised over the domain. For the domain
                            // [2,6] and a parameter of 3, progress is 0.25.
                            progressOnMove = (ptOnMove - move.MoveCurve.Domain.Min) / move.MoveCurve.Domain.Length;
                        }
                        else
                        {
                            // For a decreasing domain the fraction is mirrored, so 0.25 becomes
                            // 0.75.
                            progressOnMove = 1 - (ptOnMove - move.MoveCurve.Domain.Min) / move.MoveCurve.Domain.Length;
                        }

                        return move;
                    }
                    cloudIndex++;
                }
                return null;
            }
            catch
            {
                // On any exception the result is null. pickedLine may already be set, and
                // progressOnMove keeps whatever value it had reached.
                return null;
            }
            finally
            {
                sw.Stop();
            }
        }

        /// <summary>
        /// Highlighting moves that are may out of axis bounds
        /// </summary>
        public void UpdateStateHighlights()
        {
            if (m_Disposed)
            {
                return;
            }

            // The moves come from the parent node's elements, not from Moves, so moves never added
            // here can still be highlighted.
            var solutions = m_ParentNode.Project.MoveSolutions;
            var moves = m_ParentNode.GetElements<ACAMMove>(true, false);
            // The layer is rebuilt from scratch on each call.
            m_MoveStateLines.Clear();
            CAMNodeSolution endSolution, startSolution;
            foreach (var move in moves)
            {
                endSolution = solutions.GetEndConfig(move);
                startSolution = solutions.GetStartConfig(move);
                // Only moves with a valid joint configuration at both ends are skipped.
                if (endSolution.JointConfiguration.IsValid() && startSolution.JointConfiguration.IsValid())
                {
                    continue;
                }

                var points = move.GetPoints(0.01, false);
                var transform = m_ParentNode.GlobalFrame.ToLocalFrame(move.GlobalFrame);
                var rft = transform.GetTransform();
                // Points are brought into the same parent frame as the toolpath strips.
                points.ForEach(p =>
                {
                    p.TransformBy(rft);
                });
                m_MoveStateLines.AddLineStrip(move, points, Color.Red);
            }
            // Visibility is applied again because the layer was rebuilt.
            m_MoveStateLines.Visible = HighlightOutOfBoundsMoves && m_Visible;
        }

        /// <summary>
        /// Updates visibility based on the RapidVisible property
        /// </summary>
        public void Updatevisibility()
        {
            // Applies the rapid filter per move to every layer. Rapids skipped by AddMoveData
            // while RapidVisible was false are not in the layers, so this cannot show them.
            var visFunc = GetVisibilityFunc();
            m_MoveLines.UpdateVisibility(visFunc);
            m_MoveStateLines.UpdateVisibility(visFunc);
            m_NormalLines.UpdateVisibility(visFunc);
            m_NormalMeshes.UpdateVisibility(visFunc);
            m_InterpolatedNormalLines.UpdateVisibility(visFunc);
        }

        internal void BuildPickingTrees()
        {
            // Builds an octree on each toolpath cloud; these are the clouds PickMove and
            // GetMovesInBox query.
            foreach (var item in m_MoveLines.Entities)
            {
                item.BuildOctree();
            }
        }

        private Func<ACAMMove, bool> GetVisibilityFunc()
        {
            // The predicate reads RapidVisible each time it runs, not when it is created.
            return new Func<ACAMMove, bool>(m =>
            {
                if(m.Rapid && !RapidVisible)
                {
                    return false;
                }
                return true;
            });
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!m_Disposed)
            {
                if (disposing)
                {
                    // This must run before the layers are nulled, because the setter writes
                    // visibility and line weight into them.
                    DisplaySettings = null;
                    m_ParentNode = null;
                    m_MoveLines?.Dispose();
                    m_MoveStateLines?.Dispose();
                    m_NormalMeshes?.Dispose();
                    m_NormalLines?.Dispose();
                    m_InterpolatedNormalLines.Dispose();

                    m_NormalMeshes = null;
                    m_MoveLines = null;
                    m_MoveStateLines = null;
                    m_NormalLines = null;
                    m_InterpolatedNormalLines = null;
                }

                m_Disposed = true;
            }
        }
    }
}
