// Stand-in for devDept Eyeshot's WriteParamsWithUnits: what an exchange-format writer exports (a workspace's document and blocks, or given entities,
// layers and blocks) and in which units, with the author and originating system a STEP header names.
using System.Collections.Generic;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public class WriteParamsWithUnits
    {
        public Workspace Workspace { get; }
        public bool SelectedOnly { get; set; }
        public bool Purge { get; set; }
        public linearUnitsType Units { get; set; } = linearUnitsType.Millimeters;
        public IList<Entity> Entities { get; }
        public LayerKeyedCollection Layers { get; }
        public BlockKeyedCollection Blocks { get; }
        public string Author { get; set; }
        public string OriginatingSystem { get; set; }

        public WriteParamsWithUnits(Workspace workspace, bool selectedOnly, bool purge)
        {
            Workspace = workspace;
            SelectedOnly = selectedOnly;
            Purge = purge;
        }

        public WriteParamsWithUnits(IList<Entity> entities, LayerKeyedCollection layers, BlockKeyedCollection blocks, linearUnitsType units, bool selectedOnly)
        {
            Entities = entities;
            Layers = layers;
            Blocks = blocks;
            Units = units;
            SelectedOnly = selectedOnly;
        }
    }
}
