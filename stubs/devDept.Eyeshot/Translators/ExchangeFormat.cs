// Part of the devDept stand-in: the exchange-format translators. ReadSTEP and ReadIGES hand on to OpenCascade (031_OCC's
// wrapper on Debian's OCCT): the file's shapes become the stand-in's Breps, faces that come without a solid (as IGES files
// mostly hold them) sewn into one first, edges outside faces the stand-in's curves; the writers take the entities as placed
// (Placed); the translators of formats the stand-in holds no kernel of are plain: running one says so.
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using OCC.BRepBuilderAPI;
using OCC.IFSelect;
using OCC.TopAbs;
using OCC.TopExp;
using OCC.XSControl;

namespace devDept.Eyeshot.Translators
{
    internal static class ExchangeFormat
    {
        public static NotSupportedException NotAvailable(string format, string fileName) =>
            new NotSupportedException("The devDept stand-in has no " + format + " translator (file \"" + fileName + "\").");

        /// <summary>The bodies OpenCascade's reader finds in the file: one a solid; faces without a solid sewn, closed shells made solids.</summary>
        public static Entity[] ReadBodies(XSControl_Reader reader, string format, string fileName)
        {
            if (reader.ReadFile(fileName) != IFSelect_ReturnStatus.IFSelect_RetDone)
                throw new InvalidOperationException("OpenCascade could not read the " + format + " file \"" + fileName + "\".");
            reader.TransferRoots();
            var shape = reader.OneShape();
            var curves = new List<Entity>();
            for (var x = new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_EDGE, TopAbs_ShapeEnum.TopAbs_FACE); x.More(); x.Next())
                curves.Add((Entity)Brep.FromOccEdge(OCC.TopoDS.TopoDS.ToEdge(x.Current())));
            if (!new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_SOLID).More() && new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_FACE).More())
            {
                var sewing = new BRepBuilderAPI_Sewing(1e-3);
                sewing.Add(shape);
                sewing.Perform();
                shape = Brep.Solidify(sewing.SewedShape());
            }
            var bodies = new List<Entity>(Brep.FromShape(shape));
            bodies.AddRange(curves);
            return bodies.ToArray();
        }

        /// <summary>The entities a writer exports, the workspace's or the given ones, those inside block references as copies
        /// placed by the references' transformations.</summary>
        public static IEnumerable<Entity> Placed(WriteParamsWithUnits p) =>
            Placed(p.Workspace != null ? p.Workspace.Entities : p.Entities, p.Workspace != null ? p.Workspace.Blocks : p.Blocks, null);

        private static IEnumerable<Entity> Placed(IEnumerable<Entity> entities, BlockKeyedCollection blocks, Transformation parent)
        {
            if (entities == null)
                yield break;
            foreach (var entity in entities)
            {
                if (entity is BlockReference reference)
                {
                    if (blocks != null && blocks.Contains(reference.BlockName))
                        foreach (var e in Placed(blocks[reference.BlockName].Entities, blocks, reference.GetFullTransformation(blocks, parent)))
                            yield return e;
                    continue;
                }
                if (parent == null)
                {
                    yield return entity;
                    continue;
                }
                var copy = (Entity)entity.Clone();
                copy.TransformBy(parent);
                yield return copy;
            }
        }
    }
}
