/*
 * Four threads run at once. Each writes its own STEP box with OpenCascade, loads that file ten
 * times through LoadModelFileWorkUnit.LoadFile, meshes the one Brep it gets back and stores the
 * mesh volume in its own slot of a shared array. Every exception on a worker thread, a failed
 * Assert included, is caught and added to a list under a lock, because it would otherwise never
 * reach xUnit as a test failure. After all threads are joined, the test expects no failures and
 * volumes 2, 4, 6 and 8. The temporary folder is deleted whether the test passes or fails.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using OCC.BRepPrimAPI;
using OCC.IFSelect;
using OCC.STEPControl;
using Xunit;

namespace Tests.CAD
{
    // Model files loading while others load, as the program's import work units and its update threads read and write
    // STEP files at the same time: each thread's loads give the box of its own file.
    public class ModelFileLoadTests
    {
        [Fact]
        public void StepFilesLoadedOnSeveralThreadsAtOnceEachGiveTheirBox()
        {
            // A Guid in the folder name keeps concurrent or repeated runs from sharing or deleting
            // each other's files.
            string folder = Path.Combine(Path.GetTempPath(), "h68_load_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // Thread i writes only volumes[i], so the array needs no lock; only the failures
                // list is shared for writing.
                var volumes = new double[4];
                var failures = new List<string>();
                var threads = Enumerable.Range(0, volumes.Length).Select(i => new Thread(() =>
                {
                    try
                    {
                        string path = Path.Combine(folder, i + ".step");
                        using (var writer = new STEPControl_Writer())
                        {
                            // The box is 1 by 2 by (i+1), so its volume is 2(i+1): thread 0
                            // expects 2 and thread 3 expects 8. Each thread uses its own file
                            // name, so the file contents differ per thread.
                            writer.Transfer(new BRepPrimAPI_MakeBox(1, 2, i + 1).Shape(), STEPControl_StepModelType.STEPControl_AsIs);
                            Assert.Equal(IFSelect_ReturnStatus.IFSelect_RetDone, writer.Write(path));
                        }
                        for (int load = 0; load < 10; load++)
                        {
                            // The load must give exactly one entity, and it must be a Brep;
                            // otherwise Single or the cast throws, and the catch below records the
                            // message.
                            LoadModelFileWorkUnit.LoadFile(path, new List<string>(), linearUnitsType.Millimeters, out _, out var entities, out _);
                            var volume = new VolumeProperties();
                            // A box has only flat faces, so its mesh at a 0.01 tolerance encloses
                            // the same volume as the solid, up to floating-point error.
                            volume.Add(((Brep)entities.Single()).ConvertToMesh(0.01));
                            // Each of the ten loads overwrites the slot, so the value checked
                            // later comes from the last load.
                            volumes[i] = volume.Volume;
                        }
                    }
                    catch (System.Exception e) { lock (failures) failures.Add(e.Message); }
                })).ToList();
                // Every thread is started before any is joined, so the writes and loads overlap in
                // time.
                threads.ForEach(t => t.Start());
                threads.ForEach(t => t.Join());

                // Failures are checked first, so a thread that threw is reported by its message
                // rather than by a zero volume.
                Assert.Empty(failures);
                // Rounding to six places absorbs floating-point error in the mesh volume; for
                // example, 3.9999999997 becomes 4.
                Assert.Equal(new double[] { 2, 4, 6, 8 }, volumes.Select(v => System.Math.Round(v, 6)));
            }
            finally { Directory.Delete(folder, true); }
        }
    }
}
