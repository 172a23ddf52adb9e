namespace OCC.IGESControl {
    
    using System;
    using System.Runtime.InteropServices;
    using OCC.SWIG;
    
    /// <summary>&lt;div rendertype="markdown"&gt;
    /// A Writer for Iges provides a complete guide for writing Iges Files,
    /// from a list of Shapes : from TopoDS   to   IGES (IGESFile Name):   &lt;br&gt;
    /// It can be used in two ways:   &lt;br&gt;
    /// - Either As well as for writing BRep Shapes :   &lt;br&gt;
    /// - Write from a Single Shape or a Sequence of Shapes
    /// - Either in determining a Model (a category of Iges Entities) before writing it
    /// - Write the Produced Model
    /// &lt;/div&gt;</summary>
    public class IGESControl_Writer : global::System.IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// When false, the native writer belongs to someone else and Dispose must not delete it.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Keeps the owning managed object alive while this non-owning wrapper still uses its
        /// native memory.
        /// </summary>
        protected object swigParent;
        
        public IGESControl_Writer(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public IGESControl_Writer(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            // The parent is stored only for borrowed pointers, since an owned pointer needs
            // nothing else to keep it alive.
            if (!cMemoryOwn) { swigParent = Parent; }
        }
        
        public static HandleRef getCPtr(IGESControl_Writer obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~IGESControl_Writer() {
            Dispose();
        }
        
        /// <summary>
        /// Unlike the readers, this class has no managed base, so there is no base Dispose to call.
        /// </summary>
        public virtual void Dispose() {
            // The lock serialises finalizer and explicit disposal so the native writer is deleted
            // at most once.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    // Ownership is dropped before the delete call, so a repeated Dispose only
                    // zeroes the handle.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_IGESControl_Writer(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Creates a blank writer
        /// &lt;/div&gt;</summary>
        public IGESControl_Writer() : 
                this(OCCwrapCSharpPINVOKE.new_IGESControl_Writer__SWIG_0(), true) {
            // Constructors throw any queued native error before the new writer is handed back.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Creates an empty Model, defined as following :
        /// - unit of length : as said in the norm (inch) if theUnit is not
        /// defined by text,     // else theUnit as text (determined by
        /// Interface_Static::Static("write.iges.unit")
        /// - writing mode : as said in the norm (face by face) if theModecr
        /// is not defined,     // else determined by
        /// (Interface_Static::IVal("write.iges.brep.mode")
        /// 0 -&gt; Faces (default), 1-&gt;BREP (Manifold Solid B-Rep)
        /// &lt;/div&gt;</summary>
        public IGESControl_Writer(string theUnit, int theModecr) : 
                this(OCCwrapCSharpPINVOKE.new_IGESControl_Writer__SWIG_1(theUnit, theModecr), true) {
            // The theModecr value follows the summary above: 0 writes faces, 1 writes a manifold
            // solid B-Rep.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public IGESControl_Writer(string theUnit) : 
                this(OCCwrapCSharpPINVOKE.new_IGESControl_Writer__SWIG_2(theUnit), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public IGESControl_Writer(OCC.IGESData.IGESData_IGESModel theModel, int theModecr) : 
                this(OCCwrapCSharpPINVOKE.new_IGESControl_Writer__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theModel), theModecr), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public IGESControl_Writer(OCC.IGESData.IGESData_IGESModel theModel) : 
                this(OCCwrapCSharpPINVOKE.new_IGESControl_Writer__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theModel)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Returns the produced model, ready to be written
        /// &lt;/div&gt;</summary>
        public OCC.IGESData.IGESData_IGESModel Model() {
            // The returned wrapper is owning, but the model is reference-counted natively, so the
            // writer keeps its own reference.
            OCC.IGESData.IGESData_IGESModel ret = new OCC.IGESData.IGESData_IGESModel(OCCwrapCSharpPINVOKE.IGESControl_Writer_Model(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Add a shape to be written as IGES Entity &lt;br&gt;
        /// Normaly returns True. Returns False if shape writing failed
        /// &lt;/div&gt;</summary>
        public bool AddShape(OCC.TopoDS.TopoDS_Shape sh, OCC.Message.Message_ProgressRange theProgress) {
            // A false result means this shape failed to convert; shapes added earlier stay in the
            // model.
            bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_AddShape__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(sh), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool AddShape(OCC.TopoDS.TopoDS_Shape sh) {
            bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_AddShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(sh));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Add any geometric entity in order to write it
        /// &lt;/div&gt;</summary>
        public bool AddGeom(OCC.Standard.Standard_Transient geom) {
            // Accepts any transient object; the bool shows whether the native side could convert
            // it.
            bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_AddGeom(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(geom));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Add an IGES entity in order to write it.
        /// &lt;/div&gt;</summary>
        public bool AddEntity(OCC.IGESData.IGESData_IGESEntity ent) {
            bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_AddEntity(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Computes the whole set of model (i.e. set of IGES Entities) :
        /// sets the ones which are shared by the model
        /// this method is to be called before writing, if there are no .AddEntity
        /// intermediate
        /// &lt;/div&gt;</summary>
        public void ComputeModel() {
            // The summary asks for this before writing whenever no entities were added in between,
            // so the set of shared entities is current.
            OCCwrapCSharpPINVOKE.IGESControl_Writer_ComputeModel(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Writes an IGES File from a model, which contains the entities to be sent  &lt;br&gt;
        /// fnes selects the file format variant
        /// &lt;/div&gt;</summary>
        public bool Write(OCC.SWIG.SWIGTYPE_p_Standard_OStream S, bool fnes) {
            // The stream wrapper is passed by pointer only and stays owned by the caller.
            bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_Write__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S), fnes);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool Write(OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
            bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_Write__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool Write(string file, bool fnes) {
            // The bool reports the outcome of writing; the path string is marshalled to the native
            // side.
            bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_Write__SWIG_2(swigCPtr, file, fnes);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool Write(string file) {
            bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_Write__SWIG_3(swigCPtr, file);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Sets shapefix parameters. These parameters will be used
        /// before translate shape.
        /// &lt;/div&gt;</summary>
        public void SetShapeFixParameters(OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap theParameters) {
            // These parameters are applied before later shapes are translated, so they must be set
            // before AddShape to take effect.
            OCCwrapCSharpPINVOKE.IGESControl_Writer_SetShapeFixParameters__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap.getCPtr(theParameters));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void SetShapeFixParameters(OCC.DE.DE_ShapeFixParameters theParameters, OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap theAdditionalParameters) {
            // The base parameters and the additional map are sent together in a single native
            // call.
            OCCwrapCSharpPINVOKE.IGESControl_Writer_SetShapeFixParameters__SWIG_2(swigCPtr, OCC.DE.DE_ShapeFixParameters.getCPtr(theParameters), OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap.getCPtr(theAdditionalParameters));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void SetShapeFixParameters(OCC.DE.DE_ShapeFixParameters theParameters) {
            OCCwrapCSharpPINVOKE.IGESControl_Writer_SetShapeFixParameters__SWIG_3(swigCPtr, OCC.DE.DE_ShapeFixParameters.getCPtr(theParameters));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Returns the using shape fix parameters
        /// &lt;/div&gt;</summary>
        public OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap GetShapeFixParameters() {
            // The result is non-owning: it points into the writer's own storage and must not be
            // used after this writer is disposed.
            OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap ret = new OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap(OCCwrapCSharpPINVOKE.IGESControl_Writer_GetShapeFixParameters(swigCPtr), false);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Sets flags, defining which operations should be done during shape processing
        /// See enum ShapeProcess::Operation for possible operations
        /// &lt;/div&gt;</summary>
        // C++ original is SetShapeProcessFlags (theFlags; const std::bitset&lt;ShapeProcess::Operation::Oper_Last+1&gt;& theFlags)
        public void SetShapeProcessFlags(OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t theFlags) {
            // The set of valid bits is bounded by the native operation enumeration; the bitset is
            // passed by pointer.
            OCCwrapCSharpPINVOKE.IGESControl_Writer_SetShapeProcessFlags(swigCPtr, OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t.getCPtr(theFlags));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>&lt;div rendertype="markdown"&gt;
        /// Return flags, defining shape processing
        /// &lt;/div&gt;</summary>
        public OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t GetShapeProcessFlags() {
            // Non-owning, like the shape-fix map, so it is only valid while this writer lives.
            OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t ret = new OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t(OCCwrapCSharpPINVOKE.IGESControl_Writer_GetShapeProcessFlags(swigCPtr), false);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
