/*
 * Wraps a native PolyLoop translator reached through SWIG P/Invoke calls. Each constructor with
 * arguments, and each Init, forwards a PolyLoop, a Tool, a Surface and a Face, plus an optional
 * factors handle, to the native object. Value and Error read results back from that same native
 * object. After every native call, an error the native layer recorded as pending is rethrown as a
 * managed exception. The swigCMemOwn flag decides whether Dispose deletes the native object.
 */
namespace OCC.StepToTopoDS
{
    using OCC.Message;
    using OCC.StepData;
    using OCC.StepVisual;
    using OCC.Geom;
    using OCC.StepShape;
    using OCC.Quantity;
    using OCC.StepToTopoDS;
    using OCC.BRep;
    using OCC.TColGeom;
    using OCC.TColStd;
    using OCC.TopLoc;
    using OCC.TopoDS;
    using OCC.TopTools;
    using OCC.Poly;
    using OCC.BRepTools;
    using OCC.Graphic3d;
    using OCC.Font;
    using OCC.gp;
    using OCC.Standard;
    using OCC.Storage;

    /**
    * Tool to translate PolyLoop from StepShape to CAS.CADE
    */
    public class StepToTopoDS_TranslatePolyLoop : StepToTopoDS_Root
    {
        /// <summary>
        /// Holds this class's own native pointer; the base class receives the upcast pointer
        /// instead. Pairing the pointer with this keeps the wrapper from being collected while a
        /// native call that uses it is still running.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The upcast call converts the pointer so the base class addresses the same native object
        /// through its own type. cMemoryOwn tells Dispose whether it must delete that object.
        /// </summary>
        public StepToTopoDS_TranslatePolyLoop(System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslatePolyLoop_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Parent is passed on to the base class unchanged, alongside the upcast pointer.
        /// </summary>
        public StepToTopoDS_TranslatePolyLoop(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslatePolyLoop_SWIGUpcast(cPtr), cMemoryOwn, Parent)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        public static System.Runtime.InteropServices.HandleRef getCPtr(StepToTopoDS_TranslatePolyLoop obj)
        {
            // A null wrapper becomes a zero handle, so native calls receive a null pointer instead
            // of a NullReferenceException being thrown here.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
    
        /// <summary>
        /// If the caller never disposes, the finalizer releases any owned native memory. Dispose
        /// suppresses finalization, so this does not run again after an explicit Dispose.
        /// </summary>
        ~StepToTopoDS_TranslatePolyLoop() {
            Dispose();
        }
    
        public override void Dispose() {
            // Locking on the instance serializes Dispose calls made on the same wrapper.
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The owner flag is cleared before the delete, so a repeated Dispose
                        // cannot delete the same native object twice.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslatePolyLoop(swigCPtr);
                    }
                    // With the handle zeroed, later Dispose calls skip the native branch entirely.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
    
    /**
    * Empty constructor
    */
        public StepToTopoDS_TranslatePolyLoop() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslatePolyLoop__SWIG_0(), true) {
            // Native errors are recorded as pending during the call and rethrown here as managed
            // exceptions once the call returns.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Constructor with a PolyLoop, a Tool containing containers for the translation process : Tool, a Surface on which the PolyLoop will be created
    * and a Face which will contain the PolyLoop.
    */
        public StepToTopoDS_TranslatePolyLoop(OCC.StepShape.StepShape_PolyLoop PL, StepToTopoDS_Tool T, OCC.Geom.Geom_Surface S, OCC.TopoDS.TopoDS_Face F, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslatePolyLoop__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(PL), StepToTopoDS_Tool.getCPtr(T), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true) {
            // This overload differs from the next one only in also passing the factors handle to a
            // separate native entry point.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Constructor with a PolyLoop, a Tool containing containers for the translation process : Tool, a Surface on which the PolyLoop will be created
    * and a Face which will contain the PolyLoop.
    */
        public StepToTopoDS_TranslatePolyLoop(OCC.StepShape.StepShape_PolyLoop PL, StepToTopoDS_Tool T, OCC.Geom.Geom_Surface S, OCC.TopoDS.TopoDS_Face F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslatePolyLoop__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(PL), StepToTopoDS_Tool.getCPtr(T), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Init with a PolyLoop, a Tool,  a Surface and a Face.
    */
        public void Init(OCC.StepShape.StepShape_PolyLoop PL, StepToTopoDS_Tool T, OCC.Geom.Geom_Surface S, OCC.TopoDS.TopoDS_Face F, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
            // Init works on the existing native object instead of creating a new one, so a single
            // translator can be given new inputs.
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslatePolyLoop_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(PL), StepToTopoDS_Tool.getCPtr(T), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Init with a PolyLoop, a Tool,  a Surface and a Face.
    */
        public void Init(OCC.StepShape.StepShape_PolyLoop PL, StepToTopoDS_Tool T, OCC.Geom.Geom_Surface S, OCC.TopoDS.TopoDS_Face F) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslatePolyLoop_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(PL), StepToTopoDS_Tool.getCPtr(T), OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopoDS.TopoDS_Face.getCPtr(F));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Returns result of the transfer of PolyLoop.
    */
        public OCC.TopoDS.TopoDS_Shape Value() {
            // The returned shape wrapper is created with ownership set to true, so disposing it
            // deletes the native object it wraps.
            OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslatePolyLoop_Value(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
    /**
    * Returns Status of the Translation.
    */
        public StepToTopoDS_TranslatePolyLoopError Error() {
            // The native integer is cast straight to the enum without any range check, so an
            // unknown code becomes an unnamed enum value.
            StepToTopoDS_TranslatePolyLoopError ret = (StepToTopoDS_TranslatePolyLoopError)OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslatePolyLoop_Error(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
    }

}
