/*
 * Moves arbitrary Eyeshot entities into OpenCascade shapes through a temporary STEP file, keeping
 * only faces selected by colour. Transfer exports the entities from a hidden Design in millimetres
 * and reads the file with the XCAF STEP reader into a document. For each top-level shape label, it
 * builds one compound from the nested sub-shapes that GetFilteredShapesByColor keeps for
 * XCAF_FACE_FILTER_COLOR. The temporary file is removed when Transfer ends.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.OCCT.Extensions;
using OCC.IFSelect;
using OCC.Quantity;
using OCC.ShapeFix;
using OCC.STEPCAFControl;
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
using System.Windows.Forms;

namespace MiteVex.LaserTools.OCCT.EntityAdapters
{
    public class EyeshotToOccEntityAdapter : EntityAdapter<Entity, TopoDS_Shape>
    {
        #region Fields
            protected Workspace m_SourceEnvironment = null;
        #endregion

        #region Constructors
            /// <summary>
            /// The workspace is stored and a hidden Design is set up as the export container; the
            /// second constructor also takes the source entities.
            /// </summary>
            public EyeshotToOccEntityAdapter(Workspace env)
            {
                this.m_SourceEnvironment = env;

                this.TempModel = new Design();
                this.TempModel.InitializeViewports();
                this.TempModel.CreateControl();
                this.TempModel.Visible = false;
                this.TempModel.Clear();
            }

            public EyeshotToOccEntityAdapter(Workspace env, List<Entity> source) : base(source)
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
                    // Unless force is set, the previous result is returned as is, and the finally
                    // block still deletes the temporary file.
                    if (Transferred && !force) return ClientEntities;

                    ClientEntities.Clear();
                    TempModel.Clear();

                    WriteSTEP writer = null;
                    STEPCAFControl_Reader reader = null;

                    // All host entities go into one block, and a single reference to it is the
                    // only entity the cleared model exports.
                    Block blk = new Block("EyeshotEntities");
                    TempModel.RootBlock.Name = "exportData";
                    blk.Entities.AddRange(HostEntities);
                    var ent = new BlockReference("EyeshotEntities");
                    TempModel.Blocks.Add(blk);
                    TempModel.Entities.Add(ent);
                    WriteParamsWithUnits wpu = new WriteParamsWithUnits(TempModel, false, false);
                    wpu.Units = devDept.Geometry.linearUnitsType.Millimeters;
                    writer = new WriteSTEP(wpu, inpFile);                    
                    writer.DoWork();

                    TDocStd_Document document = new TDocStd_Document(new TCollection_ExtendedString("BinXCAF"));

                    double precision = 0.001; 
                    double maxTol = 0.1;
                    double minTol = 0.0001;

                    using (reader = new STEPCAFControl_Reader())
                    {
                        IFSelect_ReturnStatus stat = reader.ReadFile(inpFile);
                        int trans = reader.NbRootsForTransfer();

                        bool status = reader.Transfer(document);
                        
                        List<TopoDS_Shape> shapes = new List<TopoDS_Shape>();

                        ShapeFix_Shape fix = new ShapeFix_Shape();
                        ShapeFix_Wireframe wireFix = new ShapeFix_Wireframe();

                        var shapeTool = XCAFDoc_DocumentTool.ShapeTool(document.Main());
                        XCAFDoc_ColorTool colorTool = null;
                        TDF_LabelSequence labels = new TDF_LabelSequence();
                        // The sequence starts empty, so free top-level shapes are tried first and
                        // all shape labels only if there are none. With no labels at all, the
                        // empty list is returned.
                        if (labels.Length() == 0) shapeTool.GetFreeShapes(ref labels);
                        if (labels.Length() == 0)
                        {
                            shapeTool.GetShapes(ref labels);                            
                        }
                        if (labels.Length() == 0) 
                        {
                            return ClientEntities; 
                        }

                        // Each label yields exactly one compound in ClientEntities, which stays
                        // empty if no sub-shape passes the filter.
                        foreach (TDF_Label label in labels)
                        {
                            TopoDS_Compound comp = new TopoDS_Compound();
                            var builder = new OCC.BRep.BRep_Builder();
                            Quantity_Color col = new Quantity_Color();
                            // The filter colour is made from the ARGB value of
                            // XCAF_FACE_FILTER_COLOR.
                            OCC.Quantity.Quantity_Color.Argb2color(XCAFExtensions.XCAF_FACE_FILTER_COLOR.ToArgb(), ref col);
                            // A colour tool obtained for this label is what the filter uses to
                            // read sub-shape colours.
                            colorTool = XCAFDoc_ColorTool.Set(label);
                            builder.MakeCompound(ref comp);

                            // First collects the sub-shape labels at every depth below the label,
                            // then their shapes in the same order.
                            var allLabs = label.GetAllSubLabels();
                            var subShps = allLabs.GetShapes();
                            List<TopoDS_Shape> facList = subShps.GetFilteredShapesByColor(colorTool, col);

                            // The compound is passed by ref through a TopoDS_Shape variable, so
                            // each kept face is added into it.
                            TopoDS_Shape brep = comp;
                            facList.ForEach(fac => builder.Add(ref brep, fac));
                            ClientEntities.Add(brep);                         
                        }
       
                        return ClientEntities;
                    }
                }
                catch (Exception err)
                {
                    // Any failure in export, reading or filtering is rethrown wrapped, with the
                    // original as the inner exception.
                    throw new Exception("Could not transfer shapes from Eyeshot to OCC.", err);
                }
                finally
                {
                    // This runs after both return paths and after a failure, so the STEP file is
                    // removed in each case.
                    if (!string.IsNullOrWhiteSpace(inpFile))
                    {
                        if (System.IO.File.Exists(inpFile))
                        {
                            File.Delete(inpFile);
                        }
                    }

                }
            }

        #endregion
    }
}
