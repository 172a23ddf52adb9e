// Stand-in for devDept Eyeshot's Block: a named list of entities that block references insert.
using System;
using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Block
    {
        public Block(string name) { Name = name; }

        public string Name { get; set; }
        public List<Entity> Entities { get; } = new List<Entity>();
    }
}
