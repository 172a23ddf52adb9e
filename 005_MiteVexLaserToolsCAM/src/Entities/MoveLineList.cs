/*
 * Keeps a growing set of LineListPointCloud batches and a dictionary from each CAM move to the
 * cloud index and index range its lines occupy. Each add method turns a move's geometry into line
 * data and tries the existing clouds in order. A new cloud is appended only when none accepts the
 * data. The recorded PointCloudRange is what the remove, hide, show, visibility and GetMove calls
 * use to reach just that move's lines. Whole-list Visible and LineWeight are pushed to every cloud
 * and copied into new ones, and Compile then rebuilds the clouds flagged for regeneration.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.Entities
{
    public class MoveLineList : IDisposable
    {
        /// <summary>
        /// maxLinesPerCloud is not used here but handed to the constructor of every cloud that
        /// AddLineCloud creates.
        /// </summary>
        public MoveLineList(int maxLinesPerCloud)
        {
            Entities = new List<LineListPointCloud>();
            m_MaxLinesPerCloud = maxLinesPerCloud;
            m_MovesToIndexRange = new Dictionary<ACAMMove, PointCloudRange>();
            m_Visible = true;
        }

        public float LineWeight
        {
            get => m_LineWeight;
            set
            {
                // Clamped to at least 0.001, so zero or negative values become 0.001; each cloud
                // is flagged CompileOnly so the next Compile call rebuilds it with the new weight.
                m_LineWeight = Math.Max(0.001f, value);
                foreach (var entity in Entities)
                {
                    var geo = (Entity)entity;
                    geo.LineWeight = m_LineWeight;
                    geo.RegenMode = regenType.CompileOnly;
                }
            }
        }

        public List<LineListPointCloud> Entities { get; }

        public bool Visible
        {
            get => m_Visible;
            set
            {
                m_Visible = value;
                // Switches whole cloud entities; per-move hiding goes through SetVisibility on
                // index ranges instead.
                Entities.ForEach(ent => ((Entity)ent).Visible = value);
            }
        }


        public bool Contains(ACAMMove move)
        {
            return m_MovesToIndexRange.ContainsKey(move);
        }
        /// <summary>
        /// Add a line strip (drawn as line segments) to the list of lines. If necessary
        /// a new point cloud object is created. Line strips are not split between two point
        /// cloud objects. Each cloud object has a limit for the amount of lines.
        /// </summary>
        public bool AddLineStrip(ACAMMove move, Point3D[] points, Color color)
        {
            // A move can be mapped only once; a second add for the same move returns false and
            // draws nothing.
            if (m_MovesToIndexRange.ContainsKey(move))
                return false;
            
            IndexRange indices = null;
            var idx = -1;
            // First fit: clouds are tried in list order, so earlier clouds, including ones emptied
            // by Clear, are offered the strip before a new cloud is appended.
            for (var i=0; i<Entities.Count; i++)
            {
                if (Entities[i].AddLineStrip(points, color, out indices))
                {
                    idx = i;
                    break;
                }
            }

            // No batch had room, so a new one is appended; a strip larger than a whole batch is
            // not mapped and reports false.
            if (idx == -1)
            {
                this.AddLineCloud();
                idx = m_CurrentCloudIdx;
                // The freshly appended cloud stays in Entities even when it refuses the strip.
                if (!Entities[idx].AddLineStrip(points, color, out indices))
                    return false;
            }

            // This entry is the only link from the move back to its drawn lines, and every later
            // remove or visibility change looks it up.
            m_MovesToIndexRange.Add(move, new PointCloudRange(idx, indices));

            return true;
        }

        /// <summary>
        /// Same placement logic as the single-color overload, but the per-point colors array is
        /// passed straight to the cloud.
        /// </summary>
        public bool AddLineStrip(ACAMMove move, Point3D[] points, Color[] colors)
        {
            if (m_MovesToIndexRange.ContainsKey(move))
                return false;

            IndexRange indices = null;
            var idx = -1;
            for (var i = 0; i < Entities.Count; i++)
            {
                if (Entities[i].AddLineStrip(points, colors, out indices))
                {
                    idx = i;
                    break;
                }
            }

            if (idx == -1)
            {
                AddLineCloud();
                idx = m_CurrentCloudIdx;
                if (!Entities[idx].AddLineStrip(points, colors, out indices))
                    return false;
            }

            m_MovesToIndexRange.Add(move, new PointCloudRange(idx, indices));

            return true;
        }

        public bool AddLineStrip(ACAMMove move, Point3D[] points, Color startColor, Color endColor)
        {
            if (m_MovesToIndexRange.ContainsKey(move))
                return false;

            // Gradient line color

            var colors = new Color[points.Length];
            // Colors follow distance along the strip rather than point index, so unevenly spaced
            // points still get an even gradient.
            double totalDistance = 0.0;
            for (var i = 1; i < points.Length; i++)
                totalDistance += points[i - 1].DistanceTo(points[i]);
            double distance = 0.0;
            for (var i=0; i<points.Length; i++)
            {
                // The first and last points take the exact start and end colors; only interior
                // points are interpolated, and a one-point strip gets startColor.
                if (i == 0)
                    colors[i] = startColor;
                else if (i == points.Length - 1)
                    colors[i] = endColor;
                else
                {
                    var d = points[i - 1].DistanceTo(points[i]);
                    distance += d;
                    // Example: points at x = 0, 2 and 4 give totalDistance 4 and, for the middle
                    // point, fac 0.5, so red (255,0,0) to blue (0,0,255) yields (127,0,127)
                    // because the int casts truncate 127.5.
                    var fac = distance / totalDistance;
                    var compFac = 1.0 - fac;
                    // The three-argument FromArgb makes interior colors fully opaque, while the
                    // endpoints keep whatever alpha startColor and endColor carry.
                    colors[i] = Color.FromArgb(
                        (int)(startColor.R * compFac + endColor.R * fac),
                        (int)(startColor.G * compFac + endColor.G * fac),
                        (int)(startColor.B * compFac + endColor.B * fac));
                }
            }

            // Drawing
            IndexRange indices = null;
            var idx = -1;
            for (var i = 0; i < Entities.Count; i++)
            {
                if (Entities[i].AddLineStrip(points, colors, out indices))
                {
                    idx = i;
                    break;
                }
            }

            if (idx == -1)
            {
                AddLineCloud();
                idx = m_CurrentCloudIdx;
                if (!Entities[idx].AddLineStrip(points, colors, out indices))
                    return false;
            }

            m_MovesToIndexRange.Add(move, new PointCloudRange(idx, indices));

            return true;
        }

        public bool AddNormalVectors(ACAMMove move, Point3D[] points, Vector3D[] normals, Color color)
        {
            if (m_MovesToIndexRange.ContainsKey(move))
                return false;

            // Each input point yields a pair, the point and the point plus its normal, so normals
            // needs at least as many entries as points and each normal's length sets its drawn
            // length.
            var lines = new Point3D[points.Length * 2];

            for (var i=0; i<points.Length; i++)
            {
                lines[i * 2] = points[i];
                lines[i * 2 + 1] = points[i] + normals[i];
            }


            IndexRange indices = null;
            var idx = -1;
            for (var i = 0; i < Entities.Count; i++)
            {
                if (Entities[i].AddLineList(lines, color, out indices))
                {
                    idx = i;
                    break;
                }
            }

            if (idx == -1)
            {
                AddLineCloud();
                idx = m_CurrentCloudIdx;
                // Unlike the strip overloads, the result of this add is not checked, so the move
                // is mapped and true is returned either way.
                Entities[idx].AddLineList(lines, color, out indices);
            }

            m_MovesToIndexRange.Add(move, new PointCloudRange(idx, indices));

            return true;
        }

        internal void Remove(ACAMMove m)
        {
            PointCloudRange range;
            // Unknown moves are ignored; otherwise the move's lines are removed from its cloud and
            // its mapping is dropped, so the same move can be added again.
            if (!m_MovesToIndexRange.TryGetValue(m, out range))
                return;
            
            Entities[range.CloudIndex].Remove(range.Range);
            m_MovesToIndexRange.Remove(m);
        }

        public void Clear()
        {
            // Clouds are emptied but kept in Entities, and the mapping is cleared, so every move
            // can be added again and later adds try the existing clouds first.
            foreach (var cloud in Entities)
                cloud.Clear();
            m_CurrentCloudIdx = 0;
            m_MovesToIndexRange.Clear();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets a move by point cloud index and line index.
        /// </summary>
        /// <returns>ACAMMove or null if not found</returns>
        public ACAMMove GetMove(int pointCloudIdx, int lineIndex)
        {
            // Linear scan over all mapped moves; with no match, FirstOrDefault yields the default
            // pair, whose key is null.
            return m_MovesToIndexRange.FirstOrDefault(kvp => kvp.Value.CloudIndex == pointCloudIdx && kvp.Value.Range.Contains(lineIndex)).Key;
        }

        internal void TestVisibilityStuff(bool b)
        {
            var n = 0;
            foreach(var kp in m_MovesToIndexRange)
            {
                // With b true, entries at even positions in dictionary enumeration order get show
                // true and are hidden through !show, so entries 0, 1, 2 become hidden, visible,
                // hidden; with b false every move is made visible.
                var show = n++ % 2 == 0 && b;
                Entities[kp.Value.CloudIndex].SetVisibility(!show, kp.Value.Range);
            }
        }
        
        internal void UpdateVisibility(Func<ACAMMove, bool> visibilityFunc)
        {
            foreach (var kp in m_MovesToIndexRange)
            {
                // The predicate is called once per mapped move, and its result shows or hides
                // exactly that move's range.
                Entities[kp.Value.CloudIndex].SetVisibility(visibilityFunc(kp.Key), kp.Value.Range);
            }
        }

        private void AddLineCloud()
        {
            try
            {
                // New clouds copy the list's current Visible and LineWeight, so settings made
                // before the cloud existed still apply to it.
                var mlc = new LineListPointCloud(m_MaxLinesPerCloud) { Visible = this.Visible, LineWeight = this.LineWeight };
                Entities.Add(mlc);
                // The add methods read m_CurrentCloudIdx right after this call to find the cloud
                // just appended.
                m_CurrentCloudIdx = Entities.Count - 1;
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls do nothing; with disposing false nothing is
            // released.
            if (!m_Disposed)
            {
                if (disposing)
                {
                    if (Entities != null)
                    {
                        foreach (var e in Entities)
                            e.Dispose();
                        Entities.Clear();
                    }
                    m_MovesToIndexRange?.Clear();
                }

                m_Disposed = true;
            }
        }

        internal void HideAll()
        {
            Entities.ForEach(llpc => llpc.HideAll());
        }

        internal void UnhideAll()
        {
            Entities.ForEach(llpc => llpc.UnhideAll());
        }

        internal void HideMove(ACAMMove m)
        {
            if (!m_MovesToIndexRange.TryGetValue(m, out var range))
                return;
            
            // Hides only this move's index range in its cloud; unknown moves are ignored.
            Entities[range.CloudIndex].SetVisibility(false, range.Range);
        }

        internal void ShowMove(ACAMMove m)
        {
            if (!m_MovesToIndexRange.TryGetValue(m, out var range))
                return;

            Entities[range.CloudIndex].SetVisibility(true, range.Range);
        }

        /// <summary>
        /// Each move maps to a single cloud index and index range; a move's data never spans two
        /// clouds.
        /// </summary>
        Dictionary<ACAMMove, PointCloudRange> m_MovesToIndexRange;

        int m_MaxLinesPerCloud;
        /// <summary>
        /// Index of the most recently appended cloud; Clear resets it to 0, but the add methods
        /// only read it after AddLineCloud has set it.
        /// </summary>
        int m_CurrentCloudIdx;

        /// <summary>
        /// Default weight used until LineWeight is set; new clouds take whatever value it holds.
        /// </summary>
        float m_LineWeight = 4f;
        bool m_Visible;
        bool m_Disposed;

        internal void Compile(DocumentModel mdl)
        {
            foreach (var entity in Entities)
            {
                var geo = (Entity)entity;
                // Only clouds flagged for regeneration are compiled; the LineWeight setter flags
                // them with CompileOnly.
                if (geo.RegenMode != regenType.None)
                    geo.Compile(new CompileParams(mdl));
            }
        }


    }
}
