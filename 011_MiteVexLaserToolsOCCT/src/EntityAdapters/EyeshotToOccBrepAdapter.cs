/*
 * Moves Eyeshot Brep entities into OpenCascade shapes through a temporary STEP file. Transfer
 * places the Breps in a block of a hidden Design and writes it in millimetres. It then reads the
 * file with the XCAF STEP reader into a document and returns the shapes of its free top-level
 * labels, or of all shape labels when there are no free ones. Transferasdfyasdf instead repairs
 * the Breps first, reads the file with the plain STEP reader and heals each resulting shape with
 * ShapeFix. Both methods rebuild ClientEntities from HostEntities and return that same list.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using OCC.IFSelect;
using OCC.ShapeFix;
using OCC.STEPCAFControl;
using OCC.STEPControl;
using OCC.TCollection;
using OCC.TDF;
using OCC.TDocStd;
using OCC.TopoDS;
using OCC.XCAFApp;
using OCC.XCAFDoc;
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MiteVex.LaserTools.OCCT.EntityAdapters
{
    public class EyeshotToOccBrepAdapter : EntityAdapter<Brep, TopoDS_Shape>
    {
        #region Fields
            protected Workspace m_SourceEnvironment = null;
        #endregion

        #region Constructors
            /// <summary>
            /// Both constructors keep the workspace and set up a hidden Design used only as the
            /// export container; the second also takes the source Breps.
            /// </summary>
            public EyeshotToOccBrepAdapter(Workspace env)
            {
                this.m_SourceEnvironment = env;

                this.TempModel = new Design();
                this.TempModel.InitializeViewports();
                this.TempModel.CreateControl();
                this.TempModel.Visible = false;            
                this.TempModel.Clear();
            }

            public EyeshotToOccBrepAdapter(Workspace env, List<Brep> source) : base(source)
            {                
                this.m_SourceEnvironment = env;
                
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
        public override List<TopoDS_Shape> Transfer(bool force = false)
        {
            string inpFile = System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), ".step");

            try
            {
                // Unless force is set, the previous ClientEntities is returned untouched; the
                // finally block still runs and deletes the temporary file.
                if (Transferred && !force) return ClientEntities;

                // Both lists are cleared so that a forced transfer starts from an empty result and
                // an empty model.
                ClientEntities.Clear();
                TempModel.Clear();

                WriteSTEP writer = null;
                STEPCAFControl_Reader reader = null;
                Block blk = new Block("Surfaces", devDept.Geometry.linearUnitsType.Millimeters);
                TempModel.RootBlock.Name = "exportData";
                blk.Entities.AddRange(HostEntities);
                var ent = new BlockReference("Surfaces");
                TempModel.Blocks.Add(blk);
                TempModel.Entities.Add(ent);
                WriteParamsWithUnits wpu = new WriteParamsWithUnits(TempModel, false, false);
                wpu.Units = devDept.Geometry.linearUnitsType.Millimeters;
                writer = new WriteSTEP(wpu, inpFile);
                writer.DoWork();

                // This XCAF document receives the transferred shapes along with the colours,
                // layers, names and properties enabled on the reader below.
                TDocStd_Document document = new TDocStd_Document(new TCollection_ExtendedString("BinXCAF"));

                double precision = 0.001;
                double maxTol = 0.1;
                double minTol = 0.0001;

                // The using block disposes the reader on every exit, including the early return
                // when no labels are found.
                using (reader = new STEPCAFControl_Reader())
                {
                    reader.SetColorMode(true);
                    reader.SetLayerMode(true);
                    reader.SetNameMode(true);
                    reader.SetPropsMode(true);

                    IFSelect_ReturnStatus stat = reader.ReadFile(inpFile);
                    int trans = reader.NbRootsForTransfer();

                    bool status = reader.Transfer(document);

                    List<TopoDS_Shape> shapes = new List<TopoDS_Shape>();

                    ShapeFix_Shape fix = new ShapeFix_Shape();
                    ShapeFix_Wireframe wireFix = new ShapeFix_Wireframe();

                    var shapeTool = XCAFDoc_DocumentTool.ShapeTool(document.Main());
                    TDF_LabelSequence labels = new TDF_LabelSequence();
                    // The sequence starts empty, so free top-level shapes are always requested
                    // first. All shape labels are used only when there are no free ones, and if
                    // there are still none the empty list is returned.
                    if (labels.Length() == 0) shapeTool.GetFreeShapes(ref labels);
                    if (labels.Length() == 0) shapeTool.GetShapes(ref labels);
                    if (labels.Length() == 0)
                    {
                        return ClientEntities;
                    }
                    // The result holds one shape per label, in label order, taken straight from
                    // the document without healing.
                    ClientEntities.AddRange(labels.ToList().ConvertAll(lbl => XCAFDoc_ShapeTool.GetShape(lbl)));
                    return ClientEntities;
                }
            }
            catch (Exception err)
            {
                // Any failure is rethrown wrapped, with the original as the inner exception.
                throw new Exception("Could not transfer shapes from Eyeshot to OCC.", err);
            }
            finally
            {
                // This runs after both return paths and after a failure, so the STEP file is
                // removed in each case.
                if (!string.IsNullOrWhiteSpace(inpFile))
                {
                    if (File.Exists(inpFile))
                    {
                        File.Delete(inpFile);
                    }
                }
            }
        }

        /// <summary>
        /// Alternative transfer that heals geometry. The Breps are rebuilt and topology-fixed in
        /// place, exported, and read back with STEPControl_Reader. One healed shape is then added
        /// per entry in TransferRankIDs. Errors during export or reading propagate unwrapped.
        /// </summary>
        public List<TopoDS_Shape> Transferasdfyasdf(bool force = false)
        {
            if (Transferred && !force) return ClientEntities;

            ClientEntities.Clear();
            TempModel.Clear();

            WriteSTEP writer = null;
            STEPControl_Reader reader = null;

            List<Brep> brepSurf = new List<Brep>();
            foreach (Brep brp in HostEntities)
            {                
                // Rebuild and FixTopology modify the host Breps themselves; the new list holds the
                // same objects, so HostEntities keeps its contents.
                brp.Rebuild();
                brp.FixTopology();
                brepSurf.Add(brp);
            }

            HostEntities = brepSurf;

            Block blk = new Block("Surfaces");
            TempModel.RootBlock.Name = "exportData";
            blk.Entities.AddRange(HostEntities);
            var ent = new BlockReference("Surfaces");
            TempModel.Blocks.Add(blk);
            TempModel.Entities.Add(ent);
            WriteParamsWithUnits wpu = new WriteParamsWithUnits(TempModel, false, false);
            wpu.Units = devDept.Geometry.linearUnitsType.Millimeters;
            string filename = System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), ".step");
            writer = new WriteSTEP(wpu, filename);
            writer.DoWork();

            TDocStd_Document tempDoc = new TDocStd_Document(new TCollection_ExtendedString("BinXCAF"));

            using (reader = new STEPControl_Reader())
            {
                IFSelect_ReturnStatus stat = reader.ReadFile(filename);

                int trans = reader.NbRootsForTransfer();
                // TransferRoots converts every root in the file; OneShape below returns the result
                // as a single shape, which is a compound when there are several roots.
                int nbr = reader.TransferRoots();


                List<TopoDS_Shape> shapes = new List<TopoDS_Shape>();

                ShapeFix_Shape fix = new ShapeFix_Shape();    
                ShapeFix_Wireframe wireFix = new ShapeFix_Wireframe();
                
                foreach (int rankId in TransferRankIDs)
                {                    
                    // Each pass starts from reader.OneShape(), so the number of entries in
                    // TransferRankIDs sets how many shapes are added.
                    TopoDS_Shape shape = reader.OneShape();
                    /* Fix Shapes */
                    double precision = 0.001;
                    double maxTol = 0.1;
                    double minTol = 0.0001;

                    // These calls set the basic precision and the allowed tolerance range that
                    // ShapeFix works within for this shape.
                    fix.Init(shape);
                    fix.SetPrecision(precision);
                    fix.SetMaxTolerance(maxTol);
                    fix.SetMinTolerance(minTol);

                    try
                    {
                        var done = fix.Perform();                        
                        // A DONE or OK status takes the fixed shape, while a FAIL status only logs
                        // and keeps the unfixed shape. An exception is logged, and the loop goes
                        // on with the unfixed shape.
                        if (fix.Status(OCC.ShapeExtend.ShapeExtend_Status.ShapeExtend_DONE))
                        {
                            shape = fix.Shape();
                        }
                        else if (fix.Status(OCC.ShapeExtend.ShapeExtend_Status.ShapeExtend_FAIL))
                        {
                            Log.Warning("Shape could not be fixed!");
                        }
                        else if (fix.Status(OCC.ShapeExtend.ShapeExtend_Status.ShapeExtend_OK))
                        {
                            shape = fix.Shape();
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Warning(ex, "Could not fix input shape in EyeshotToOccAdapter.");
                    }

                    /* Heal geometries in input shape */
                    try
                    {
                        // Closes gaps between wire edges of the current shape; if this throws, the
                        // shape from the previous step is kept and still added.
                        wireFix.Load(shape);
                        wireFix.FixWireGaps();
                        shape = wireFix.Shape();
                    }
                    catch (Exception ex) 
                    { 
                        Log.Warning(ex, "Could not fix wireframe for input shape in EyeshotToOccAdapter.");                        
                    }
                    ClientEntities.Add(shape);
                }
                
                return ClientEntities;
            }
        }
        #endregion
    }
}
