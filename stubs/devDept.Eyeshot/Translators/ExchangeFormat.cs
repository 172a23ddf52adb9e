// Part of the devDept stand-in: the exchange-format translators. ReadSTEP and ReadIGES hand on to OpenCascade (031_OCC's
// wrapper on Debian's OCCT): the file's shapes become the stand-in's Breps, faces that come without a solid (as IGES files
// mostly hold them) sewn into one first; the other translators than WriteSTEP are plain (the stand-in holds no kernel of
// their formats): running one says so.
using System;
using devDept.Eyeshot.Entities;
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
            if (!new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_SOLID).More() && new TopExp_Explorer(shape, TopAbs_ShapeEnum.TopAbs_FACE).More())
            {
                var sewing = new BRepBuilderAPI_Sewing(1e-3);
                sewing.Add(shape);
                sewing.Perform();
                shape = Brep.Solidify(sewing.SewedShape());
            }
            return Brep.FromShape(shape);
        }
    }
}
