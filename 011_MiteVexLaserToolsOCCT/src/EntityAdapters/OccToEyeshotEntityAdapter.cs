/*
 * Converts OCC shapes to Eyeshot entities through a temporary STEP file. The OCC writer puts every
 * shape into one STEP model, Eyeshot's reader loads it, and the loaded curves, Breps and surfaces
 * become the result, with surfaces turned into Breps. Temp files are removed whatever the outcome,
 * and failures reach the caller as one wrapped exception.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.OCCT.Extensions;
using OCC.BRepBuilderAPI;
using OCC.BRepCheck;
using OCC.IFSelect;
using OCC.STEPControl;
using OCC.TopoDS;
using System;
using System.Collections.Generic;
using System.Linq;
using Point3D = devDept.Geometry.Point3D;

namespace MiteVex.LaserTools.OCCT.EntityAdapters
{
    public class OccToEyeshotEntityAdapter : EntityAdapter<TopoDS_Shape, devDept.Eyeshot.Entities.Entity>
    {
        protected Workspace m_Environment=null;

        public OccToEyeshotEntityAdapter(Workspace env)
        {
            m_Environment = env;

            // The hidden Design is created, given viewports and a control, and cleared when the
            // adapter is built, not on each transfer.
            TempModel = new Design();
            TempModel.InitializeViewports();
            TempModel.CreateControl();
            TempModel.Visible = false;
            TempModel.Clear();
        }

        /// <summary>
        /// Calling new OccToEyeshotEntityAdapter(env) binds to the constructor above; this one is
        /// chosen only when source is passed, and it forwards source to the base.
        /// </summary>
        public OccToEyeshotEntityAdapter(Workspace env, List<TopoDS_Shape> source = null) : base(source)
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

        public override List<Entity> Transfer(bool force = false)
        {
            var tempFile = System.IO.Path.GetTempFileName();
            // Only the extension of the created temp file is swapped, so two files may exist and
            // finally checks both.
            var path = System.IO.Path.ChangeExtension(tempFile, ".step");
            try
            {
                // Returns the previous list when Transferred is set and force is false; passing
                // force runs the round trip again.
                if(Transferred && !force)
                {
                    return ClientEntities;
                }

                Dictionary<TopoDS_Shape, IFSelect_ReturnStatus> errors = new Dictionary<TopoDS_Shape, IFSelect_ReturnStatus>();

                // AsIs lets the writer pick the STEP representation from each shape's own type.
                STEPControl_StepModelType stepParam = STEPControl_StepModelType.STEPControl_AsIs;

                // Emptied first, so if the round trip fails the adapter no longer exposes the
                // earlier result.
                ClientEntities.Clear();
                // Transfer each model
                using(var writer= new STEPControl_Writer ()) //write shapes as a single step model 
                {
                    foreach (var shape in HostEntities)
                    {
                        // A failed transfer of one shape is recorded in errors; the loop goes
                        // on and the file is not written if any shape failed.
                        var error = writer.Transfer(shape, stepParam);
                        errors.Add(shape, error);
                    }
                    // Every shape must report IFSelect_RetDone; otherwise no file is written and
                    // the exception below is wrapped by the catch.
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
                var list = new List<Entity>();
                for (int i = 0; i < reader.Entities.Length; i++)
                {
                    var surface = reader.Entities[i] as Surface;
                    var curve = reader.Entities[i] as Curve;
                    // Curves and Breps are passed through unchanged; an entity that is none of a
                    // curve, a Brep or a surface is dropped.
                    if (curve != null || reader.Entities[i] is Brep)
                    {
                        list.Add(reader.Entities[i]);
                    }
                    // Each surface becomes a separate Brep through ConvertToBrep.
                    if (surface != null)
                    {
                        list.Add(surface.ConvertToBrep());
                    }

                }
                ClientEntities = list;

                return ClientEntities;
            }
            catch (Exception ex) 
            {
                // Any failure, whether from the writer status check, the file write or the read,
                // is rethrown with this message and the cause as inner exception.
                throw new Exception("Could not transfer shapes from OCC to Eyeshot.", ex);
            }
            finally
            {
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
