// Stand-in for devDept Eyeshot's Ghost: an entity that is stored with the document but never drawn (it carries data).
using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public abstract class Ghost : Entity
    {
        protected Ghost() { Visible = false; }
        protected Ghost(string name) : this() { Name = name; }

        public string Name { get; set; }

        public override void TransformBy(Transformation transform) { }
    }
}
