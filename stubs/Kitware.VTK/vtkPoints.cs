// Stand-in for VTK's vtkPoints: a growable array of 3D points addressed by id.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Kitware.VTK
{
    public class vtkPoints
    {
        private readonly List<double> m_Coords = new List<double>();

        public long GetNumberOfPoints() { return m_Coords.Count / 3; }

        public void SetNumberOfPoints(long number)
        {
            int count = checked((int)number * 3);
            if (count < m_Coords.Count)
                m_Coords.RemoveRange(count, m_Coords.Count - count);
            while (m_Coords.Count < count)
                m_Coords.Add(0.0);
        }

        public void SetPoint(long id, double x, double y, double z)
        {
            // Here an id at or past the end first grows the array with zero points; VTK's SetPoint
            // does not allocate and needs SetNumberOfPoints to be called beforehand.
            if (id >= GetNumberOfPoints())
                SetNumberOfPoints(id + 1);
            int i = (int)id * 3;
            m_Coords[i] = x;
            m_Coords[i + 1] = y;
            m_Coords[i + 2] = z;
        }

        // Copies the point's three coordinates to the given native buffer.
        public void GetPoint(long id, IntPtr x)
        {
            Marshal.Copy(GetPoint(id), 0, x, 3);
        }

        public double[] GetPoint(long id)
        {
            if (id < 0 || id >= GetNumberOfPoints())
                throw new ArgumentOutOfRangeException(nameof(id));
            int i = (int)id * 3;
            return new[] { m_Coords[i], m_Coords[i + 1], m_Coords[i + 2] };
        }

        public long InsertNextPoint(double x, double y, double z)
        {
            m_Coords.Add(x);
            m_Coords.Add(y);
            m_Coords.Add(z);
            return GetNumberOfPoints() - 1;
        }
    }
}
