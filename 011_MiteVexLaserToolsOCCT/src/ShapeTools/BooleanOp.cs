/*
 * Wraps an OCCT general boolean operation between argument shapes and tool shapes. A constructor
 * gathers the shapes into TopTools lists and creates the BOPAlgo_BOP instance. Process configures
 * and runs it, stores the result shape, and records the shapes generated from each argument or
 * tool shape. When none can be attributed to a single shape, the whole result is filed under the
 * first argument. Results are added with Dictionary.Add, so a second Process call can throw on
 * keys already present.
 */
using OCC.BOPAlgo;
using OCC.BOPDS;
using OCC.Message;
using OCC.Standard;
using OCC.TopAbs;
using OCC.TopoDS;
using OCC.TopTools;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.OCCT.ShapeTools
{
    /// <summary>
    /// Class which encapsulates boolean operation parameters
    /// </summary>
    public class BooleanOp
    {

        #region Constructor
        /// <summary>
        /// Both public constructors chain here, so the result dictionaries exist before Process
        /// adds to them.
        /// </summary>
        protected BooleanOp()
        {
            this.InputShapesResults = new Dictionary<TopoDS_Shape, TopTools_ListOfShape>();
            this.ToolShapesResults = new Dictionary<TopoDS_Shape, TopTools_ListOfShape>();
        }
        /// <summary>
        /// Takes one argument shape and one tool shape; tolerance later becomes the fuzzy value in
        /// Process.
        /// </summary>
        public BooleanOp(TopoDS_Shape inputShapes, TopoDS_Shape toolShape, BOPAlgo_Operation op, double tolerance = 0.0001)
            : this()
        {

            this.InputShapes = new TopTools_ListOfShape();
            this.ToolShapes = new TopTools_ListOfShape();

            this.InputShapes.Append(inputShapes);
            this.ToolShapes.Append(toolShape);           
            this.Operation = op;
            this.Tolerance = tolerance;

            this.Tool = new BOPAlgo_BOP();

        }
        /// <summary>
        /// Shapes are appended in list order; a null list throws before any shape is added.
        /// </summary>
        public BooleanOp(List<TopoDS_Shape> inputShapes, List<TopoDS_Shape> toolShapes, BOPAlgo_Operation op, double tolerance = 0.0001)
            : this()
        {
            
            this.InputShapes = new TopTools_ListOfShape();
            this.ToolShapes = new TopTools_ListOfShape();
            inputShapes.ForEach(s => this.InputShapes.Append(s));
            toolShapes.ForEach(s => this.ToolShapes.Append(s));
            this.Operation = op;
            this.Tolerance = tolerance;

            this.Tool = new BOPAlgo_BOP();

        }
        #endregion

        #region Public Properties
        public BOPAlgo_Operation Operation { get; }
        public double Tolerance { get; set; }

        public TopTools_ListOfShape InputShapes { get; }
        /// <summary>
        /// Maps each argument shape to the shapes Process found generated from it.
        /// </summary>
        public Dictionary<TopoDS_Shape, TopTools_ListOfShape> InputShapesResults { get;}

        public TopTools_ListOfShape ToolShapes { get; }
        public Dictionary<TopoDS_Shape, TopTools_ListOfShape> ToolShapesResults { get; }

        public BOPAlgo_BOP Tool { get; }
        /// <summary>
        /// Stays null when the operation reports errors.
        /// </summary>
        public TopoDS_Shape Result { get; protected set; }
        #endregion

        public void Process()
        {
            // Non-destructive mode leaves the input shapes unchanged. Every setting here must be
            // applied before Perform runs.
            Tool.SetNonDestructive(true);
            Tool.SetGlue(BOPAlgo_GlueEnum.BOPAlgo_GlueOff);
            // The fuzzy value widens the tolerance used in intersections; it is 0.0001 unless the
            // caller passes another.
            Tool.SetFuzzyValue(Tolerance);

            Tool.SetArguments(this.InputShapes);
            Tool.SetCheckInverted(true);
            Tool.SetTools(this.ToolShapes);
            Tool.SetOperation(this.Operation);
            Tool.SetUseOBB(true);
            Tool.SetRunParallel(true);
            Tool.Perform();

            Message_Report report = Tool.GetReport();
            //Hook into trace sink.
            report.ActivateInMessenger(true);


            // Each list holds the message keys of the report's alerts at one gravity level, from
            // failure down to trace.
            var alertFail = report.GetAlerts(Message_Gravity.Message_Fail).ToList().ConvertAll(alert => alert.GetMessageKey());
            var alertAlarm = report.GetAlerts(Message_Gravity.Message_Alarm).ToList().ConvertAll(alert => alert.GetMessageKey());
            var alertWarning = report.GetAlerts(Message_Gravity.Message_Warning).ToList().ConvertAll(alert => alert.GetMessageKey());
            var alertInfo = report.GetAlerts(Message_Gravity.Message_Info).ToList().ConvertAll(alert => alert.GetMessageKey());
            var alertTrace = report.GetAlerts(Message_Gravity.Message_Trace).ToList().ConvertAll(alert => alert.GetMessageKey());


            bool hasGenerated = Tool.HasGenerated();
            bool hasHistory = Tool.HasHistory();
            bool hasModified = Tool.HasModified();
            bool hasWarnings = Tool.HasWarnings();
            bool hasErrors = Tool.HasErrors();
            // On errors Process returns early, so Result stays null and both dictionaries stay
            // empty.
            if (hasErrors)
                return;
            this.Result = this.Tool.Shape();
            var pds = Tool.PDS();
            var faceInfos = pds.FaceInfoPool().elementsAsList;

            if (hasGenerated)
            {
                // Null argument shapes are skipped; the tool-shape loop below has no such check.
                foreach (var inputShape in this.InputShapes)
                {
                    if (inputShape.IsNull())
                        continue;
                    var generated = this.Tool.Generated(inputShape);
                    // Only non-empty lists are recorded, so a shape that produced nothing gets no
                    // entry.
                    if (generated != null && generated.elementsAsList.Count > 0)
                        this.InputShapesResults.Add(inputShape, generated);                    
                }

                foreach (var toolShape in this.ToolShapes)
                {
                    var generated = this.Tool.Generated(toolShape);
                    if(generated != null && generated.elementsAsList.Count > 0)
                    this.ToolShapesResults.Add(toolShape, generated);
                }
            }
            else
            {
                //Bolean returned single shape, not enumerable shapes.
                var shape = this.Tool.Shape();

                TopTools_ListOfShape intersectedList = new TopTools_ListOfShape();
                intersectedList.Append(shape);
                this.InputShapesResults.Add(this.InputShapes.First().AsReference(), intersectedList);
            }

            // Can be reached only from the hasGenerated branch, because the other branch always
            // adds one entry. For example, if history exists but every Generated list is empty,
            // both dictionaries have zero entries and the whole result goes under the first
            // argument.
            if(this.ToolShapesResults.Count == 0 && this.InputShapesResults.Count == 0)
            {
                //There was no direct Input to Tool intersections, but an intersection did occur(probably comprised of sub shapes)
                //Add self intersection to input shape results...
                var shape = this.Tool.Shape();
                TopTools_ListOfShape intersectedList = new TopTools_ListOfShape();
                intersectedList.Append(shape);
                this.InputShapesResults.Add(this.InputShapes.First().AsReference(), intersectedList);
            }
        }
    }
}
