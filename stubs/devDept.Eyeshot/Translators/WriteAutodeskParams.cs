// Stand-in for devDept Eyeshot's WriteAutodeskParams: what a DWG/DXF writer exports: entities, layers, blocks, materials, text styles, line types, units.
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public class WriteAutodeskParams : WriteParamsWithUnits
    {
        public WriteAutodeskParams(IList<Entity> entities, LayerKeyedCollection layers, BlockKeyedCollection blocks, MaterialKeyedCollection materials,
            TextStyleKeyedCollection textStyles, LineTypeKeyedCollection lineTypes, linearUnitsType units, bool selectedOnly)
            : base(entities, layers, blocks, units, selectedOnly)
        {
            Materials = materials;
            TextStyles = textStyles;
            LineTypes = lineTypes;
        }

        public MaterialKeyedCollection Materials { get; }
        public TextStyleKeyedCollection TextStyles { get; }
        public LineTypeKeyedCollection LineTypes { get; }
    }
}
