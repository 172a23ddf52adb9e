// Stand-in for devDept Eyeshot's WriteIGES: a work unit that exports the entities' bodies and curves (also inside block references)
// to an IGES file through OpenCascade's IGES writer (031_OCC) in its B-rep mode: each body as its OpenCascade solid or sewn faces
// (Brep.ToShape), each curve as edges; the file's unit is the parameters' (millimetres unless they say metres or inches).
using System.ComponentModel;
using System.IO;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using OCC.IGESControl;
using OCC.TopoDS;

namespace devDept.Eyeshot.Translators
{
    public class WriteIGES : WriteFileAsync
    {
        public WriteParamsWithUnits Params { get; }
        public string FileName { get; }

        public WriteIGES(WriteParamsWithUnits writeParams, string fileName)
        {
            Params = writeParams;
            FileName = fileName;
        }

        public void DoWork() => DoWork(null, null);

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            // OpenCascade's lengths are millimetres: the entities' lengths are scaled to them, and the writer turns them into the file's unit.
            string unit = Params.Units == linearUnitsType.Meters ? "M" : Params.Units == linearUnitsType.Inches ? "IN" : "MM";
            double toMillimetres = unit == "M" ? 1000 : unit == "IN" ? 25.4 : 1;
            using (var writer = new IGESControl_Writer(unit, 1))
            {
                foreach (var entity in ExchangeFormat.Placed(Params))
                {
                    if (!(entity is Brep) && !(entity is ICurve))
                        continue;
                    var e = entity;
                    if (toMillimetres != 1)
                    {
                        e = (Entity)entity.Clone();
                        e.Scale(toMillimetres);
                    }
                    TopoDS_Shape shape = e is Brep brep ? brep.ToShape() : Brep.OccWire((ICurve)e);
                    if (!writer.AddShape(shape))
                        throw new InvalidDataException("OpenCascade's IGES writer took no " + e.GetType().Name + " for \"" + FileName + "\".");
                }
                if (!writer.Write(FileName))
                    throw new IOException("OpenCascade could not write the IGES file \"" + FileName + "\".");
            }
        }
    }
}
