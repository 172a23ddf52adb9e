/*
 * Converts OCC shapes to Eyeshot Breps by writing all of them into one temporary STEP file with
 * the OCC STEP writer and reading it back with Eyeshot's STEP reader. Each call creates and
 * deletes its own temp files. Any failure, including a shape the writer rejects, reaches the
 * caller as one wrapped exception.
 */
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.OCCT.Extensions;
using OCC.BRepBuilderAPI;
using OCC.IFSelect;
using OCC.STEPControl;
using OCC.TopoDS;
using System;
using System.Collections.Generic;
using System.Linq;
using Point3D = devDept.Geometry.Point3D;

namespace MiteVex.LaserTools.OCCT.EntityAdapters
{
    /// <summary>
    /// Same STEP round trip as the entity adapter, but keeps only Breps and surfaces converted to Breps;
    /// curves and other entities are dropped.
    /// </summary>
    public class OccToEyeshotBrepAdapter : EntityAdapter<TopoDS_Shape, devDept.Eyeshot.Entities.Brep>
    {
        protected Workspace m_Environment=null;

        public OccToEyeshotBrepAdapter(Workspace env)
        {
            m_Environment = env;

            // Each adapter owns a hidden Design control, initialised and emptied here.
            TempModel = new Design();
            TempModel.InitializeViewports();
            TempModel.CreateControl();
            TempModel.Visible = false;
            TempModel.Clear();
        }

        /// <summary>
        /// A call with only a workspace resolves to the first constructor, since C# prefers the
        /// overload without optional parameters; this one passes source to the base.
        /// </summary>
        public OccToEyeshotBrepAdapter(Workspace env, List<TopoDS_Shape> source = null) : base(source)
        {
            m_Environment = env;

            TempModel = new Design();
            TempModel.InitializeViewports();
            TempModel.CreateControl();
            TempModel.Visible = false;
            TempModel.Clear();
        }
        
        public Design TempModel { get; protected set; }

        public string ExchangeFilePath { get; protected set; }   

        public override List<Brep> Transfer(bool force = false)
        {
            var tempFile = System.IO.Path.GetTempFileName();
            // GetTempFileName already creates an empty file, so the STEP path is a separate name
            // beside it, and both are removed in finally.
            var path = System.IO.Path.ChangeExtension(tempFile, ".step");
            try
            {
                // The early return still runs finally, so the temp file made above is deleted.
                if(Transferred && !force)
                {
                    return ClientEntities;
                }

                // Keyed by shape, so a key met twice makes Add throw, which ends up wrapped below.
                Dictionary<TopoDS_Shape, IFSelect_ReturnStatus> errors = new Dictionary<TopoDS_Shape, IFSelect_ReturnStatus>();

                

                STEPControl_StepModelType stepParam = STEPControl_StepModelType.STEPControl_AsIs;

                

                // Cleared before writing, so a failed transfer leaves the list empty rather than
                // holding the previous result.
                ClientEntities.Clear();
                // Transfer each model
                using(var writer= new STEPControl_Writer ()) //write shapes as a single step model 
                {
                    foreach (var shape in HostEntities)
                    {
                        // Per-shape status is recorded; the file is not written if any shape
                        // failed.
                        var error = writer.Transfer(shape, stepParam);
                        errors.Add(shape, error);
                    }
                    if (errors.Values.Any(e => e != IFSelect_ReturnStatus.IFSelect_RetDone))
                    {
                        throw new Exception("One or more shapes could not be transferred to the STEP writer.");
                    }
                    writer.Write(path);
                }

                var reader = new devDept.Eyeshot.Translators.ReadSTEP(path) //read step file
                {
                    Simplify = false
                };
                reader.DoWork();
                //Eyeshot write to client entities
                var list = new List<Brep>();
                // A Brep is kept as is, a surface is converted to a Brep, and anything else, such
                // as a curve, is not added.
                for (int i = 0; i < reader.Entities.Length; i++)
                {
                    var brep = reader.Entities[i] as Brep;
                    if (brep != null)
                    {
                        list.Add(brep);
                        continue;
                    }

                    var surface = reader.Entities[i] as Surface;
 
                    if (surface != null)
                    {
                        list.Add(surface.ConvertToBrep());
                    }

                }
                // The new list replaces the cleared one, so callers holding the old reference do
                // not see the result.
                ClientEntities = list;

                return ClientEntities;
            }
            catch (Exception ex) 
            {
                // The original error is kept as the inner exception.
                throw new Exception("Could not transfer shapes from OCC to Eyeshot.", ex);
            }
            finally
            {
                // Cleanup runs on success, early return and failure alike.
                if (!string.IsNullOrWhiteSpace(path))
                {
                    if (System.IO.File.Exists(path))
                    {
                        System.IO.File.Delete(path);
                    }
                }
                if (System.IO.File.Exists(tempFile))
                {
                    System.IO.File.Delete(tempFile);
                }
            }
        }


    }
}
