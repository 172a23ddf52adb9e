// Stand-in for devDept Eyeshot's EyeshotCollection: the list type the viewport's collections (its labels) are kept in.
using System.Collections.Generic;

namespace devDept.Eyeshot
{
    public class EyeshotCollection<T> : List<T>
    {
    }
}
