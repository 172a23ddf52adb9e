// Stand-in for devDept Eyeshot's Solid: a closed-body entity kind the project tests for (it builds none).
using System;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Solid : Entity
    {
    }
}
