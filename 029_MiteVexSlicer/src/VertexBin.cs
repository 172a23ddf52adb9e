/*
 * Deduplicates vertices through a spatial hash. Each stored vertex is filed in the unit cell found
 * by flooring its coordinates, and a lookup scans only the cells the distance tolerance can reach,
 * comparing position, normal, UV and colour. GetDuplicateOrAdd returns a matching index or appends
 * the vertex; Vertices holds them in insertion order, each at its returned index.
 */
using System;
using System.Collections.Generic;
using g3;

namespace MiteVex.Slicer
{
    sealed class VertexBin
    {
        /// <summary>
        /// Cell x → y → z → indices into m_Verts of the vertices filed in that cell.
        /// </summary>
        Dictionary<int, Dictionary<int, Dictionary<int, List<int>>>> m_Bins;
        List<NewVertexInfo> m_Verts;
        double m_DistTol;
        double m_DistSquTol;
        double m_NormalCos;
        double m_UVTolSqu;
        double m_ColorTolSqu;

        /// <summary>
        /// Squared tolerances let Equals compare squared distances without square roots; the normal
        /// tolerance becomes a cosine once, e.g. 5 degrees gives about 0.9962.
        /// </summary>
        public VertexBin(double distTol, double normalAngleDeg, double uvTol, double colorTol)
        {
            m_Bins = new Dictionary<int, Dictionary<int, Dictionary<int, List<int>>>>();
            m_Verts = new List<NewVertexInfo>();
            m_DistTol = distTol;
            m_DistSquTol = distTol * distTol;
            m_NormalCos = Math.Cos(normalAngleDeg / 180.0 * Math.PI);
            m_UVTolSqu = uvTol * uvTol;
            m_ColorTolSqu = colorTol * colorTol;
        }

        public List<NewVertexInfo> Vertices => m_Verts;

        public int GetDuplicateOrAdd(NewVertexInfo nvi)
        {
            int index = GetDuplicate(nvi);
            if (index == -1)
            {
                // The new index is the list position, so indices are dense and never change.
                index = m_Verts.Count;
                m_Verts.Add(nvi);

                int x = GetIndex(nvi.v.x);
                int y = GetIndex(nvi.v.y);
                int z = GetIndex(nvi.v.z);

                if (!m_Bins.TryGetValue(x, out var dictY))
                {
                    dictY = new Dictionary<int, Dictionary<int, List<int>>>();
                    m_Bins.Add(x, dictY);
                }

                if (!dictY.TryGetValue(y, out var dictZ))
                {
                    dictZ = new Dictionary<int, List<int>>();
                    dictY.Add(y, dictZ);
                }

                if (!dictZ.TryGetValue(z, out var list))
                {
                    list = new List<int>();
                    dictZ.Add(z, list);
                }

                list.Add(index);
            }
            return index;
        }

        /// <summary>
        /// Returns the first match met while scanning cells, which need not be the closest, or -1
        /// when none is within tolerance.
        /// </summary>
        public int GetDuplicate(NewVertexInfo nvi)
        {
            int[] range_x = GetIndexRange(nvi.v.x);
            int[] range_y = GetIndexRange(nvi.v.y);
            int[] range_z = GetIndexRange(nvi.v.z);

            for (int x = range_x[0]; x <= range_x[1]; x++)
            {
                if (m_Bins.TryGetValue(x, out var dictY))
                {
                    for (int y = range_y[0]; y <= range_y[1]; y++)
                    {
                        if (dictY.TryGetValue(y, out var dictZ))
                        {
                            for (int z = range_z[0]; z <= range_z[1]; z++)
                            {
                                if (dictZ.TryGetValue(z, out var list))
                                {
                                    foreach (int i in list)
                                    {
                                        if (Equals(nvi, m_Verts[i], m_DistSquTol, m_NormalCos, m_UVTolSqu, m_ColorTolSqu))
                                            return i;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return -1;
        }

        int GetIndex(double coord)
        {
            return (int)Math.Floor(coord);
        }

        int[] GetIndexRange(double coord)
        {
            // Widens the cell range by the distance tolerance so vertices just across a cell
            // border are found: with tolerance 0.001, coordinate 2.9995 scans cells 2 to 4 and
            // reaches a vertex at 3.0002 filed in cell 3.
            return new int[] { (int)Math.Floor(coord - m_DistTol), (int)Math.Ceiling(coord + m_DistTol) };
        }

        /// <summary>
        /// Vertices with different attribute flags never match. The normal test reads the dot
        /// product as the cosine between normals, which holds only for unit-length normals.
        /// </summary>
        bool Equals(NewVertexInfo a, NewVertexInfo b, double distSquTol, double normalCos, double uvSquTol, double colorSquTol)
        {
            if (a.bHaveC != b.bHaveC || a.bHaveN != b.bHaveN || a.bHaveUV != b.bHaveUV)
                return false;

            if (a.v.DistanceSquared(b.v) > distSquTol)
                return false;

            if (a.bHaveN)
            {
                if (a.n.Dot(b.n) < normalCos)
                    return false;
            }

            if (a.bHaveUV)
            {
                if (a.uv.DistanceSquared(b.uv) > uvSquTol)
                    return false;
            }

            if (a.bHaveC)
            {
                if (a.c.DistanceSquared(b.c) > colorSquTol)
                    return false;
            }

            return true;
        }
    }
}
