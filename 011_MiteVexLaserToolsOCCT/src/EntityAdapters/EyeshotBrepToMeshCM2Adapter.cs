/*
 * Converts Eyeshot Brep entities into Eyeshot meshes through a round trip over files. The Breps
 * are placed in a block inside a hidden Design and written as a millimetre STEP file.
 * CM2SurfMesher meshes that file into an STL file, and the STL is read back as the result. Both
 * temporary files are removed when Transfer ends, whether it succeeds or throws.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.Meshing;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.OCCT.EntityAdapters
{
    public class EyeshotBrepToMeshCM2Adapter : EntityAdapter<Brep, Mesh>
    {
        #region Constructors
        /// <summary>
        /// The Design is created as a control but kept invisible; it serves only as the container
        /// for the STEP export.
        /// </summary>
        public EyeshotBrepToMeshCM2Adapter()
        {
            this.TempModel = new Design();
            this.TempModel.InitializeViewports();
            this.TempModel.CreateControl();
            this.TempModel.Visible = false;
            this.TempModel.Clear();
        }
        public EyeshotBrepToMeshCM2Adapter(List<Brep> source) : base(source)
        {
            this.TempModel = new Design();
            this.TempModel.InitializeViewports();
            this.TempModel.CreateControl();
            this.TempModel.Visible = false;
            this.TempModel.Clear();
        }
        #endregion
        #region Properties
        public Design TempModel { get; protected set; }
        #endregion

        #region Methods
        public override List<Mesh> Transfer(bool force = false)
        {
            string extension = ".step";            
            string inpFile = System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), extension);
            // The STL path differs from the STEP path only in its extension, e.g. tmp1.step
            // becomes tmp1.stl.
            string outFile = inpFile.Replace(extension.ToLower(), ".stl");
            try
            {
                // Unless force is set, the earlier result is returned unchanged; the check sits
                // inside try, so the finally block still runs.
                if (Transferred && !force) return ClientEntities;

                ClientEntities.Clear();
                // Clearing first keeps a forced transfer from adding to the meshes or model
                // content of a previous run.
                TempModel.Clear();

                WriteSTEP writer = null;                
                Block blk = new Block("Surfaces", devDept.Geometry.linearUnitsType.Millimeters);
                TempModel.RootBlock.Name = "exportData";
                // Every host Brep goes into one block, and a single reference to that block is the
                // only entity the cleared model exports.
                blk.Entities.AddRange(HostEntities);
                var ent = new BlockReference("Surfaces");
                TempModel.Blocks.Add(blk);
                TempModel.Entities.Add(ent);
                WriteParamsWithUnits wpu = new WriteParamsWithUnits(TempModel, false, false);
                wpu.Units = devDept.Geometry.linearUnitsType.Millimeters;
                writer = new WriteSTEP(wpu, inpFile);
                writer.DoWork();

                CM2SurfMesher.Register();
                var res = CM2SurfMesher.ConvertToMesh(inpFile, outFile, 0.5, -0.01, 1.1, 0d, 0.1, 0u, 3u, 0u);

                ReadSTL reader = new ReadSTL(outFile);
                reader.DoWork();
                // The as cast adds any STL entity that is not a Mesh as null.
                ClientEntities.AddRange(reader.Entities.Select(entity => entity as Mesh));

                return ClientEntities;

            }
            catch (Exception e)
            {
                // Any failure in export, meshing or import is rethrown wrapped, with the original
                // as the inner exception.
                throw new Exception("Could not transfer shapes from Eyeshot to OCC.", e);
            }
            finally
            {
                if (File.Exists(inpFile))
                    File.Delete(inpFile);
                if (File.Exists(outFile))
                    File.Delete(outFile);
            }
        }
        #endregion
    }
}
