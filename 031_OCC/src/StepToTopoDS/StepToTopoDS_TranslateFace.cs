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
    * Tool to translate FaceSurface from Step to CasCade
    */
    public class StepToTopoDS_TranslateFace : StepToTopoDS_Root
    {
        /// <summary>
        /// Holds this wrapper's own pointer to the native object, kept apart from the upcast
        /// pointer handed to the base class. HandleRef keeps this wrapper reachable while a native
        /// call is still using the pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base class gets the pointer converted to the native base type, while this class
        /// keeps the derived pointer. The two can differ, so neither should be passed where the
        /// other is expected.
        /// </summary>
        public StepToTopoDS_TranslateFace(System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Same as the two-argument form, with Parent also passed to the base class.
        /// </summary>
        public StepToTopoDS_TranslateFace(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_SWIGUpcast(cPtr), cMemoryOwn, Parent)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
        /// managed NullReferenceException.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(StepToTopoDS_TranslateFace obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
    
        /// <summary>
        /// The finalizer frees native memory only when this wrapper owns it, because Dispose checks
        /// the ownership flag.
        /// </summary>
        ~StepToTopoDS_TranslateFace() {
            Dispose();
        }
    
        /// <summary>
        /// Disposing is idempotent. The handle is zeroed after the first call, so later calls never
        /// delete again.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the native delete, so a second
                        // entry cannot free the same object twice.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslateFace(swigCPtr);
                    }
                    // The handle is reset even when the memory is not owned, so no method uses a
                    // pointer this wrapper has let go of.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Finalization is suppressed before the base class releases its part, so the
                // finalizer never runs on an object that has already been released.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
    
    /**
    * Empty constructor
    */
        public StepToTopoDS_TranslateFace() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateFace__SWIG_0(), true) {
            // Native errors are parked by the interop layer rather than thrown across the native
            // boundary. Every call must check for them and rethrow them here.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Assigns data fields with FaceSurface, Tool and NMTool
    */
        public StepToTopoDS_TranslateFace(OCC.StepShape.StepShape_FaceSurface FS, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateFace__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(FS), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true) {
            // If the native constructor reports an error, it is thrown here after the wrapper has
            // taken ownership. The native object is then freed only when the finalizer runs.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Assigns data fields with FaceSurface, Tool and NMTool
    */
        public StepToTopoDS_TranslateFace(OCC.StepShape.StepShape_FaceSurface FS, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateFace__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(FS), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Constructor for translation.
    * @param theTF         Tessellated face.
    * @param theTool       Translation tools.
    * @param theNMTool     Non-manifold tools.
    * @param theReadTessellatedWhenNoBRepOnly
    *                      Defines reading tessellation geometry when there is no B-rep one.
    * @param theHasGeom    Output parameter defines whether after translation exist some
    *                      geometry representation.
    * @param theLocalFactors Length units and angle units of the model
    */
        public StepToTopoDS_TranslateFace(OCC.StepVisual.StepVisual_TessellatedFace theTF, StepToTopoDS_Tool theTool, StepToTopoDS_NMTool theNMTool, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateFace__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theTF), StepToTopoDS_Tool.getCPtr(theTool), StepToTopoDS_NMTool.getCPtr(theNMTool), theReadTessellatedWhenNoBRepOnly, ref theHasGeom, OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true) {
            // theHasGeom is passed by ref, so the native side writes it during construction.
            // Callers should read it after this returns, not before.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Constructor for translation.
    * @param theTF         Tessellated face.
    * @param theTool       Translation tools.
    * @param theNMTool     Non-manifold tools.
    * @param theReadTessellatedWhenNoBRepOnly
    *                      Defines reading tesssellation geometry when there is no B-rep one.
    * @param theHasGeom    Output parameter defines whether after translation exist some
    *                      geometry representation.
    */
        public StepToTopoDS_TranslateFace(OCC.StepVisual.StepVisual_TessellatedFace theTF, StepToTopoDS_Tool theTool, StepToTopoDS_NMTool theNMTool, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateFace__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theTF), StepToTopoDS_Tool.getCPtr(theTool), StepToTopoDS_NMTool.getCPtr(theNMTool), theReadTessellatedWhenNoBRepOnly, ref theHasGeom), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Constructor for translation.
    * @param theTSS        Tessellated Surface Set.
    * @param theTool       Translation tools.
    * @param theNMTool     Non-manifold tools.
    * @param theLocalFactors Length units and angle units of the model
    */
        public StepToTopoDS_TranslateFace(OCC.StepVisual.StepVisual_TessellatedSurfaceSet theTSS, StepToTopoDS_Tool theTool, StepToTopoDS_NMTool theNMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateFace__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(theTSS), StepToTopoDS_Tool.getCPtr(theTool), StepToTopoDS_NMTool.getCPtr(theNMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Constructor for translation.
    * @param theTSS        Tessellated Surface Set.
    * @param theTool       Translation tools.
    * @param theNMTool     Non-manifold tools.
    */
        public StepToTopoDS_TranslateFace(OCC.StepVisual.StepVisual_TessellatedSurfaceSet theTSS, StepToTopoDS_Tool theTool, StepToTopoDS_NMTool theNMTool) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateFace__SWIG_6(OCC.Standard.Standard_Transient.getCPtr(theTSS), StepToTopoDS_Tool.getCPtr(theTool), StepToTopoDS_NMTool.getCPtr(theNMTool)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Init takes the FaceSurface as input checks it and computes the resulting Face.
    */
        public void Init(OCC.StepShape.StepShape_FaceSurface theFaceSurface, StepToTopoDS_Tool theTopoDSTool, StepToTopoDS_NMTool theTopoDSToolNM, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
            // This call reuses the same wrapper. The result and status of any earlier translation
            // are replaced by those of this input.
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFaceSurface), StepToTopoDS_Tool.getCPtr(theTopoDSTool), StepToTopoDS_NMTool.getCPtr(theTopoDSToolNM), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Init takes the FaceSurface as input checks it and computes the resulting Face.
    */
        public void Init(OCC.StepShape.StepShape_FaceSurface theFaceSurface, StepToTopoDS_Tool theTopoDSTool, StepToTopoDS_NMTool theTopoDSToolNM) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theFaceSurface), StepToTopoDS_Tool.getCPtr(theTopoDSTool), StepToTopoDS_NMTool.getCPtr(theTopoDSToolNM));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Translates tessellated face.
    * @param theTF         Tessellated face.
    * @param theTool       Translation tools.
    * @param theNMTool     Non-manifold tools.
    * @param theReadTessellatedWhenNoBRepOnly
    *                      Defines reading tessellation geometry when there is no B-rep one.
    * @param theHasGeom    Output parameter defines whether after translation exist some
    *                      geometry representation.
    * @param theLocalFactors Length units and angle units of the model
    */
        public void Init(OCC.StepVisual.StepVisual_TessellatedFace theTF, StepToTopoDS_Tool theTool, StepToTopoDS_NMTool theNMTool, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
            // The native code sets theHasGeom while it translates. Its value before the call is
            // not a result.
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTF), StepToTopoDS_Tool.getCPtr(theTool), StepToTopoDS_NMTool.getCPtr(theNMTool), theReadTessellatedWhenNoBRepOnly, ref theHasGeom, OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Translates tessellated face.
    * @param theTF         Tessellated face.
    * @param theTool       Translation tools.
    * @param theNMTool     Non-manifold tools.
    * @param theReadTessellatedWhenNoBRepOnly
    *                      Defines reading tesssellation geometry when there is no B-rep one.
    * @param theHasGeom    Output parameter defines whether after translation exist some
    *                      geometry representation.
    */
        public void Init(OCC.StepVisual.StepVisual_TessellatedFace theTF, StepToTopoDS_Tool theTool, StepToTopoDS_NMTool theNMTool, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_Init__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTF), StepToTopoDS_Tool.getCPtr(theTool), StepToTopoDS_NMTool.getCPtr(theNMTool), theReadTessellatedWhenNoBRepOnly, ref theHasGeom);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Translates Tessellated Surface Set into a face.
    * @param theTSS        Tessellated Surface Set.
    * @param theTool       Translation tools.
    * @param theNMTool     Non-manifold tools.
    * @param theLocalFactors Length units and angle units of the model
    */
        public void Init(OCC.StepVisual.StepVisual_TessellatedSurfaceSet theTSS, StepToTopoDS_Tool theTool, StepToTopoDS_NMTool theNMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
            // A tessellated surface set is translated into a single face. Afterwards, read Value
            // and Error as with the other Init forms.
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_Init__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSS), StepToTopoDS_Tool.getCPtr(theTool), StepToTopoDS_NMTool.getCPtr(theNMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Translates Tessellated Surface Set into a face.
    * @param theTSS        Tessellated Surface Set.
    * @param theTool       Translation tools.
    * @param theNMTool     Non-manifold tools.
    */
        public void Init(OCC.StepVisual.StepVisual_TessellatedSurfaceSet theTSS, StepToTopoDS_Tool theTool, StepToTopoDS_NMTool theNMTool) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_Init__SWIG_5(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSS), StepToTopoDS_Tool.getCPtr(theTool), StepToTopoDS_NMTool.getCPtr(theNMTool));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Returns the resulting Shape
    */
        public OCC.TopoDS.TopoDS_Shape Value() {
            // The wrapper owns the returned shape, so disposing it frees only that native copy and
            // never the translator's result.
            OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_Value(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
    /**
    * Returns the status of the last Translation
    */
        public StepToTopoDS_TranslateFaceError Error() {
            // The native status code is cast straight to the enum. A code with no matching member
            // still comes back as a bare numeric value.
            StepToTopoDS_TranslateFaceError ret = (StepToTopoDS_TranslateFaceError)OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateFace_Error(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
    }

}
