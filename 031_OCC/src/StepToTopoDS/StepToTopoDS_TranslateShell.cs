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

    /// <summary>
    /// Translates a connected face set or a tessellated shell into a shell shape. Read the outcome
    /// through Value and Error after Init.
    /// </summary>
    public class StepToTopoDS_TranslateShell : StepToTopoDS_Root
    {
        /// <summary>
        /// The derived native pointer stays here. The upcast one was handed to the base class.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public StepToTopoDS_TranslateShell(System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        public StepToTopoDS_TranslateShell(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_SWIGUpcast(cPtr), cMemoryOwn, Parent)
        {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// A null shell translator gives a zero handle instead of an exception.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(StepToTopoDS_TranslateShell obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
    
        ~StepToTopoDS_TranslateShell() {
            Dispose();
        }
    
        /// <summary>
        /// Release happens once. Ownership is dropped before the delete, and the handle is zeroed
        /// after it.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslateShell(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Finalization is suppressed before the base class releases its part.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
    
        public StepToTopoDS_TranslateShell() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateShell(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Translates connected face set and 
    * adds the result to an shape under construction by builder.
    * @param theProgress Indicator of translation progress.
    * On return checks if the Shell is built correctly
    */
        public void Init(OCC.StepShape.StepShape_ConnectedFaceSet CFS, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Message.Message_ProgressRange theProgress) {
            // Progress is reported through theProgress. Its range should not be used for another
            // task while this call runs.
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(CFS), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Translates connected face set and 
    * adds the result to an shape under construction by builder.
    */
        public void Init(OCC.StepShape.StepShape_ConnectedFaceSet CFS, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(CFS), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Translates connected face set and 
    * adds the result to an shape under construction by builder.
    */
        public void Init(OCC.StepShape.StepShape_ConnectedFaceSet CFS, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(CFS), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Sets flags defining supported representation in output shape.
    * @param theTSh
    *   Source Step entity for translation.
    * @param theTool
    *   Tool for translation.
    * @param theNMTool
    *   Tool for translation of non-manifold topology.
    * @param theReadTessellatedWhenNoBRepOnly
    *   Defines reading tessellation geometry when there is no B-rep one.
    * @param theHasGeom
    *   Output parameter, indicates of resulting shape has valid geometry.
    * @param theProgress Indicator of translation progress.
    */
        public void Init(OCC.StepVisual.StepVisual_TessellatedShell theTSh, StepToTopoDS_Tool theTool, StepToTopoDS_NMTool theNMTool, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors, OCC.Message.Message_ProgressRange theProgress) {
            // theHasGeom is written by the native side during the call. Read it only after this
            // returns.
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_Init__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSh), StepToTopoDS_Tool.getCPtr(theTool), StepToTopoDS_NMTool.getCPtr(theNMTool), theReadTessellatedWhenNoBRepOnly, ref theHasGeom, OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Sets flags defining supported representation in output shape.
    * @param theTSh
    *   Source Step entity for translation.
    * @param theTool
    *   Tool for translation.
    * @param theNMTool
    *   Tool for translation of non-manifold topology.
    * @param theReadTessellatedWhenNoBRepOnly
    *   Defines reading tesssellation geometry when there is no B-rep one.
    * @param theHasGeom
    *   Output parameter, indicates of resulting shape has valid geometry.
    */
        public void Init(OCC.StepVisual.StepVisual_TessellatedShell theTSh, StepToTopoDS_Tool theTool, StepToTopoDS_NMTool theNMTool, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_Init__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSh), StepToTopoDS_Tool.getCPtr(theTool), StepToTopoDS_NMTool.getCPtr(theNMTool), theReadTessellatedWhenNoBRepOnly, ref theHasGeom, OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
    /**
    * Sets flags defining supported representation in output shape.
    * @param theTSh
    *   Source Step entity for translation.
    * @param theTool
    *   Tool for translation.
    * @param theNMTool
    *   Tool for translation of non-manifold topology.
    * @param theReadTessellatedWhenNoBRepOnly
    *   Defines reading tesssellation geometry when there is no B-rep one.
    * @param theHasGeom
    *   Output parameter, indicates of resulting shape has valid geometry.
    */
        public void Init(OCC.StepVisual.StepVisual_TessellatedShell theTSh, StepToTopoDS_Tool theTool, StepToTopoDS_NMTool theNMTool, bool theReadTessellatedWhenNoBRepOnly, ref bool theHasGeom) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_Init__SWIG_5(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTSh), StepToTopoDS_Tool.getCPtr(theTool), StepToTopoDS_NMTool.getCPtr(theNMTool), theReadTessellatedWhenNoBRepOnly, ref theHasGeom);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public OCC.TopoDS.TopoDS_Shape Value() {
            // The caller owns the returned shape wrapper and disposes of it independently of this
            // translator.
            OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_Value(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        public StepToTopoDS_TranslateShellError Error() {
            // The native status is cast straight to the enum without checking that it matches a
            // defined member.
            StepToTopoDS_TranslateShellError ret = (StepToTopoDS_TranslateShellError)OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateShell_Error(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
    }

}
