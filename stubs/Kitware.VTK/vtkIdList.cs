// Stand-in for VTK's vtkIdList: a growable list of point ids.
using System.Collections.Generic;

namespace Kitware.VTK
{
    public class vtkIdList
    {
        private readonly List<long> m_Ids = new List<long>();

        public long GetNumberOfIds() { return m_Ids.Count; }

        public long GetId(long i) { return m_Ids[(int)i]; }

        public void SetId(long i, long id)
        {
            // Writing past the end grows the list with zeros in this stub; VTK's vtkIdList needs
            // SetNumberOfIds first.
            while (m_Ids.Count <= i)
                m_Ids.Add(0);
            m_Ids[(int)i] = id;
        }

        public long InsertNextId(long id)
        {
            m_Ids.Add(id);
            return m_Ids.Count - 1;
        }
    }
}
