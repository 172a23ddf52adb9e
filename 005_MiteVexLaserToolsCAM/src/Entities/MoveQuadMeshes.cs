/*
 * Batches per-move quad geometry into QuadMesh entities, each Add trying the existing meshes in
 * order and appending a new mesh only when none accepts the data. The mesh index and index range
 * each move lands in are recorded in a dictionary. Remove and the visibility methods use that
 * record to change just one move's quads, while Visible switches whole meshes.
 */
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.CAM.CAMElements;

using System;
using System.Collections.Generic;
using System.Drawing;

namespace MiteVex.LaserTools.CAM.Entities
{
    internal class MoveQuadMeshes : IDisposable
    {

        /// <summary>
        /// maxLinesPerCloud is passed to the constructor of every QuadMesh this class creates.
        /// </summary>
        public MoveQuadMeshes(int maxLinesPerCloud)
        {
            Entities = new List<QuadMesh>();
            m_MaxLinesPerCloud = maxLinesPerCloud;
            m_MovesToIndexRange = new Dictionary<ACAMMove, PointCloudRange>();
            m_Visible = true;
        }

        public List<QuadMesh> Entities { get; private set; }

        public bool Visible
        {
            get => m_Visible;
            set
            {
                m_Visible = value;
                Entities.ForEach(ent => ((Entity)ent).Visible = value);
            }
        }

        public bool Add(ACAMMove move, devDept.Geometry.Point3D[] points, devDept.Geometry.Vector3D[] normals, double length, Color color)
        {
            // Each move can be added once; a repeat returns false without adding geometry.
            if (m_MovesToIndexRange.ContainsKey(move))
                return false;

            MiteVex.LaserTools.Core.Util.IndexRange indices = null;
            var idx = -1;
            for (var i = 0; i < Entities.Count; i++)
            {
                if (Entities[i].Add(points, normals, length, color, out indices))
                {
                    idx = i;
                    break;
                }
            }

            if (idx == -1)
            {
                AddQuadMesh();
                idx = m_CurrentCloudIdx;
                // The result of adding to the new mesh is not checked, so the move is mapped and
                // true is returned either way.
                Entities[idx].Add(points, normals, length, color, out indices);
            }

            m_MovesToIndexRange.Add(move, new PointCloudRange(idx, indices));

            return true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        internal void TestVisibilityStuff(bool b)
        {
            var n = 0;
            foreach (var kp in m_MovesToIndexRange)
            {
                // Even-positioned entries in enumeration order are hidden when b is true and odd
                // ones shown; with b false all moves are shown.
                var show = n++ % 2 == 0 && b;
                Entities[kp.Value.CloudIndex].SetVisibility(!show, kp.Value.Range);
            }
        }

        internal void UpdateVisibility(Func<ACAMMove, bool> visibilityFunc)
        {
            foreach (var kp in m_MovesToIndexRange)
            {
                Entities[kp.Value.CloudIndex].SetVisibility(visibilityFunc(kp.Key), kp.Value.Range);
            }
        }

        private void AddQuadMesh()
        {
            try
            {
                // New meshes copy the current Visible flag; unlike the line list, no line weight
                // is applied.
                var mlc = new QuadMesh(m_MaxLinesPerCloud) { Visible = this.Visible };
                Entities.Add(mlc);
                m_CurrentCloudIdx = Entities.Count - 1;
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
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
                    // After disposal Entities is null, so the instance must not be used again.
                    Entities = null;
                    m_MovesToIndexRange?.Clear();
                }

                m_Disposed = true;
            }
        }


        /// <summary>
        /// Maps each move to the mesh index and index range its quads occupy.
        /// </summary>
        Dictionary<ACAMMove, PointCloudRange> m_MovesToIndexRange;

        int m_MaxLinesPerCloud;
        int m_CurrentCloudIdx;

        bool m_Visible;
        bool m_Disposed;

        internal void Remove(ACAMMove m)
        {
            PointCloudRange range;
            if (!m_MovesToIndexRange.TryGetValue(m, out range))
                return;

            // Removes the move's quads from its mesh and drops the mapping, so the move can be
            // added again.
            Entities[range.CloudIndex].Remove(range.Range);
            m_MovesToIndexRange.Remove(m);
        }
    }
    
}
