// Stand-in for devDept Eyeshot's materials collection lookup by name, as an extension of the document's material list.
using System.Collections.Generic;

namespace devDept.Eyeshot
{
    public static class MaterialListExtensions
    {
        /// <summary>Removes the material of that name; false when there is none.</summary>
        public static bool Remove(this List<Material> materials, string name)
        {
            return materials.RemoveAll(m => m.Name == name) > 0;
        }
    }
}
