// Stand-in for VTK's vtkMatrix4x4: a 4x4 matrix, row-major; GetData hands out its 16 elements in native memory the matrix owns.
using System;
using System.Runtime.InteropServices;

namespace Kitware.VTK
{
    public class vtkMatrix4x4
    {
        private readonly double[] m_Elements = { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
        private IntPtr m_Native;

        public double GetElement(int row, int column) { return m_Elements[row * 4 + column]; }

        public void SetElement(int row, int column, double value) { m_Elements[row * 4 + column] = value; }

        public IntPtr GetData()
        {
            if (m_Native == IntPtr.Zero)
                m_Native = Marshal.AllocHGlobal(sizeof(double) * 16);
            // A per-call copy, unlike VTK's live elements: writes through it never reach
            // GetElement.
            Marshal.Copy(m_Elements, 0, m_Native, 16);
            return m_Native;
        }

        internal void CopyFrom(double[] elements) { Array.Copy(elements, m_Elements, 16); }

        ~vtkMatrix4x4()
        {
            if (m_Native != IntPtr.Zero)
                Marshal.FreeHGlobal(m_Native);
        }
    }
}
