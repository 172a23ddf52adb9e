// Stand-in for VTK's vtkContourFilter: plain; iso-surfaces of volumes are not extracted, so the output is empty (the contour values are kept).
using System.Collections.Generic;

namespace Kitware.VTK
{
    public class vtkContourFilter : vtkPolyDataAlgorithm
    {
        private readonly Dictionary<int, double> m_Values = new Dictionary<int, double>();

        public void SetValue(int i, double value) { m_Values[i] = value; }

        protected override vtkDataObject RequestData(vtkDataObject input)
        {
            return new vtkPolyData();
        }
    }
}
