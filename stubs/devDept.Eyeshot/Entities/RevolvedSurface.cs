// Stand-in for devDept Eyeshot's RevolvedSurface: a surface made by revolving a curve about an axis.
using System;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class RevolvedSurface : Surface
    {
    }
}
