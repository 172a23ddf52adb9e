/*
 * Wraps a native section operation with the same ownership scheme as the fuse wrapper: each
 * constructor obtains a native object from an indexed factory, the (IntPtr, bool) constructor
 * stores it as owned, and Dispose deletes it once. Operands can be given at construction in
 * several forms: two shapes, a shape and a plane, a shape and a surface in either order, or two
 * surfaces. Some forms also take a pave filler or a PerformNow flag. The Init1 and Init2 overloads
 * pass a first or second operand to an existing native object, the boolean setters forward flags,
 * Build forwards to the native build and the HasAncestorFaceOn methods query it. Every native call
 * is followed by a pending-exception check.
 */
namespace OCC.BRepAlgoAPI {
    
    public class BRepAlgoAPI_Section : global::OCC.BRepAlgoAPI.BRepAlgoAPI_BooleanOperation {
        /// <summary>
        /// Native handle at this class's level; it becomes a zero handle after release, which keeps
        /// Dispose from deleting twice.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// The base receives the upcast pointer, while this level keeps cPtr as given, so each
        /// level passes its native calls the pointer it was constructed with.
        /// </summary>
        public BRepAlgoAPI_Section(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Identical to the two-argument form except that Parent is forwarded to the base.
        /// </summary>
        public BRepAlgoAPI_Section(global::System.IntPtr cPtr, bool cMemoryOwn,object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Gives native calls a zero pointer for a null wrapper, which is how null operands reach
        /// the native side throughout this class.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepAlgoAPI_Section obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Shares the Dispose path, so an owned native object is freed even if the wrapper is never
        /// disposed explicitly.
        /// </summary>
        ~BRepAlgoAPI_Section() {
            Dispose();
        }
        
        public override void Dispose() {
            // The instance lock keeps a user Dispose and the finalizer from releasing
            // concurrently.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete so that no repeat call can reach the delete
                        // again.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgoAPI_Section(swigCPtr);
                    }
                    // The zero handle also makes later Dispose calls skip this block even when the
                    // wrapper never owned the memory.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Finalization is suppressed only after this level has released; base.Dispose
                // follows inside the same lock.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public BRepAlgoAPI_Section() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_0(), true) {
// Each constructor checks for an error the native factory recorded and rethrows it as a managed
// exception after the pointer has been stored.
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes a pave filler as its only argument; operands for such an instance can be passed
        /// afterwards through Init1 and Init2.
        /// </summary>
        public BRepAlgoAPI_Section(global::OCC.BOPAlgo.BOPAlgo_PaveFiller PF) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_1(global::OCC.BOPAlgo.BOPAlgo_PaveFiller.getCPtr(PF)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// PerformNow is passed unchanged to native factory 2. Factories run from index 0 to 13,
        /// one per overload, so a new overload needs its own native entry point.
        /// </summary>
        public BRepAlgoAPI_Section(global::OCC.TopoDS.TopoDS_Shape S1, global::OCC.TopoDS.TopoDS_Shape S2, bool PerformNow) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_2(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1), global::OCC.TopoDS.TopoDS_Shape.getCPtr(S2), PerformNow), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same operands without the flag, through a separate factory; any default for the missing
        /// flag is applied on the native side.
        /// </summary>
        public BRepAlgoAPI_Section(global::OCC.TopoDS.TopoDS_Shape S1, global::OCC.TopoDS.TopoDS_Shape S2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_3(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1), global::OCC.TopoDS.TopoDS_Shape.getCPtr(S2)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// aDSF is passed as a native pointer alongside both shapes and the flag.
        /// </summary>
        public BRepAlgoAPI_Section(global::OCC.TopoDS.TopoDS_Shape S1, global::OCC.TopoDS.TopoDS_Shape S2, global::OCC.BOPAlgo.BOPAlgo_PaveFiller aDSF, bool PerformNow) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_4(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1), global::OCC.TopoDS.TopoDS_Shape.getCPtr(S2), global::OCC.BOPAlgo.BOPAlgo_PaveFiller.getCPtr(aDSF), PerformNow), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Section(global::OCC.TopoDS.TopoDS_Shape S1, global::OCC.TopoDS.TopoDS_Shape S2, global::OCC.BOPAlgo.BOPAlgo_PaveFiller aDSF) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_5(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1), global::OCC.TopoDS.TopoDS_Shape.getCPtr(S2), global::OCC.BOPAlgo.BOPAlgo_PaveFiller.getCPtr(aDSF)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A plane replaces the second shape; gp_Pln is passed through its own getCPtr.
        /// </summary>
        public BRepAlgoAPI_Section(global::OCC.TopoDS.TopoDS_Shape S1, global::OCC.gp.gp_Pln Pl, bool PerformNow) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_6(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1), global::OCC.gp.gp_Pln.getCPtr(Pl), PerformNow), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Section(global::OCC.TopoDS.TopoDS_Shape S1, global::OCC.gp.gp_Pln Pl) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_7(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1), global::OCC.gp.gp_Pln.getCPtr(Pl)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The surface is passed through Standard_Transient.getCPtr, so the pointer comes from the
        /// Geom_Surface wrapper viewed as its Standard_Transient base.
        /// </summary>
        public BRepAlgoAPI_Section(global::OCC.TopoDS.TopoDS_Shape S1, global::OCC.Geom.Geom_Surface Sf, bool PerformNow) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_8(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1), global::OCC.Standard.Standard_Transient.getCPtr(Sf), PerformNow), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Section(global::OCC.TopoDS.TopoDS_Shape S1, global::OCC.Geom.Geom_Surface Sf) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_9(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1), global::OCC.Standard.Standard_Transient.getCPtr(Sf)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Surface first and shape second: argument position decides which operand each becomes, so
        /// this is not interchangeable with the shape-then-surface overloads.
        /// </summary>
        public BRepAlgoAPI_Section(global::OCC.Geom.Geom_Surface Sf, global::OCC.TopoDS.TopoDS_Shape S2, bool PerformNow) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_10(global::OCC.Standard.Standard_Transient.getCPtr(Sf), global::OCC.TopoDS.TopoDS_Shape.getCPtr(S2), PerformNow), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Section(global::OCC.Geom.Geom_Surface Sf, global::OCC.TopoDS.TopoDS_Shape S2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_11(global::OCC.Standard.Standard_Transient.getCPtr(Sf), global::OCC.TopoDS.TopoDS_Shape.getCPtr(S2)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Both operands are surfaces, each passed through Standard_Transient.getCPtr.
        /// </summary>
        public BRepAlgoAPI_Section(global::OCC.Geom.Geom_Surface Sf1, global::OCC.Geom.Geom_Surface Sf2, bool PerformNow) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_12(global::OCC.Standard.Standard_Transient.getCPtr(Sf1), global::OCC.Standard.Standard_Transient.getCPtr(Sf2), PerformNow), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Section(global::OCC.Geom.Geom_Surface Sf1, global::OCC.Geom.Geom_Surface Sf2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_13(global::OCC.Standard.Standard_Transient.getCPtr(Sf1), global::OCC.Standard.Standard_Transient.getCPtr(Sf2)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes a shape as the first operand of the existing native object; a null shape is sent
        /// as a zero pointer.
        /// </summary>
        public void Init1(global::OCC.TopoDS.TopoDS_Shape S1) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Init1__SWIG_0(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// First operand given as a plane.
        /// </summary>
        public void Init1(global::OCC.gp.gp_Pln Pl) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Init1__SWIG_1(swigCPtr, global::OCC.gp.gp_Pln.getCPtr(Pl));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// First operand given as a surface, again through the Standard_Transient handle.
        /// </summary>
        public void Init1(global::OCC.Geom.Geom_Surface Sf) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Init1__SWIG_2(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Sf));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Second-operand counterpart of Init1, taking a shape.
        /// </summary>
        public void Init2(global::OCC.TopoDS.TopoDS_Shape S2) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Init2__SWIG_0(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(S2));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Second operand given as a plane.
        /// </summary>
        public void Init2(global::OCC.gp.gp_Pln Pl) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Init2__SWIG_1(swigCPtr, global::OCC.gp.gp_Pln.getCPtr(Pl));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Second operand given as a surface.
        /// </summary>
        public void Init2(global::OCC.Geom.Geom_Surface Sf) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Init2__SWIG_2(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Sf));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// B is forwarded unchanged; the wrapper keeps no copy of the setting.
        /// </summary>
        public void Approximation(bool B) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Approximation(swigCPtr, B);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Differs from ComputePCurveOn2 only in the native entry point it calls.
        /// </summary>
        public void ComputePCurveOn1(bool B) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_ComputePCurveOn1(swigCPtr, B);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ComputePCurveOn2(bool B) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_ComputePCurveOn2(swigCPtr, B);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overrides the base virtual, so a call through a base-typed reference still reaches the
        /// section-specific native build.
        /// </summary>
        public override void Build(global::OCC.Message.Message_ProgressRange theRange) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Build__SWIG_0(swigCPtr, global::OCC.Message.Message_ProgressRange.getCPtr(theRange));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overload without a progress range, through a separate native entry point.
        /// </summary>
        public override void Build() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Build__SWIG_1(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// F is passed by ref but never reassigned here; any output must be written by the native
        /// side into the object F already wraps. A null F is sent as a zero pointer. The result is
        /// returned only if no pending exception was recorded.
        /// </summary>
        public bool HasAncestorFaceOn1(global::OCC.TopoDS.TopoDS_Shape E, ref global::OCC.TopoDS.TopoDS_Shape F) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_HasAncestorFaceOn1(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(E), global::OCC.TopoDS.TopoDS_Shape.getCPtr(F));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same contract as HasAncestorFaceOn1, through the native entry point for the second
        /// operand.
        /// </summary>
        public bool HasAncestorFaceOn2(global::OCC.TopoDS.TopoDS_Shape E, ref global::OCC.TopoDS.TopoDS_Shape F) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_HasAncestorFaceOn2(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(E), global::OCC.TopoDS.TopoDS_Shape.getCPtr(F));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
   
   }
    
}
