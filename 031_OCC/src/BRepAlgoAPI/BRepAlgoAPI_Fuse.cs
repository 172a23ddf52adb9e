/*
 * Wraps a native fuse operation in a managed class that derives from the boolean-operation
 * wrapper. Every public constructor calls one native factory and hands the returned pointer to the
 * (IntPtr, bool) constructor with ownership set to true. It then checks the pending-exception slot
 * and rethrows anything the native call recorded. This class keeps its own HandleRef while the
 * base receives an upcast pointer. Explicit Dispose and the finalizer share one release path,
 * which deletes an owned native object at most once before chaining to the base cleanup.
 */
namespace OCC.BRepAlgoAPI {
    
    public class BRepAlgoAPI_Fuse : global::OCC.BRepAlgoAPI.BRepAlgoAPI_BooleanOperation {
        /// <summary>
        /// Handle to the native object as this class addresses it; once released it is reset to a
        /// zero handle, so repeated Dispose calls skip the delete.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// The base gets the pointer converted by the upcast call, while this level stores cPtr
        /// unchanged. cMemoryOwn decides whether Dispose deletes the native object. Wrapping this
        /// in the HandleRef keeps the wrapper reachable for the duration of each native call that
        /// uses it.
        /// </summary>
        public BRepAlgoAPI_Fuse(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Fuse_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Same as the two-argument form, with Parent forwarded to the base constructor.
        /// </summary>
        public BRepAlgoAPI_Fuse(global::System.IntPtr cPtr, bool cMemoryOwn,object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Fuse_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper maps to a zero handle, so a native call receives a null pointer instead
        /// of the managed side throwing NullReferenceException.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepAlgoAPI_Fuse obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs the same release path as an explicit Dispose. If a constructor throws after its
        /// native factory returned, the handle is already stored, so this still frees the owned
        /// object.
        /// </summary>
        ~BRepAlgoAPI_Fuse() {
            Dispose();
        }
        
        public override void Dispose() {
            // Locking on the instance serialises Dispose between user code and the finalizer
            // thread.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete, so no later Dispose can delete
                        // the same native object twice.
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgoAPI_Fuse(swigCPtr);
                    }
                    // Resetting the handle makes the outer check fail on any repeat call, whether
                    // or not this wrapper owned the memory.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // With this level released, finalization is no longer needed; base.Dispose then
                // releases whatever the base level holds.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public BRepAlgoAPI_Fuse() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Fuse__SWIG_0(), true) {
// The native side records an error instead of throwing across the boundary, and this line turns it
// into a managed exception once the chained constructor has stored the pointer.
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Fuse(global::OCC.BOPAlgo.BOPAlgo_PaveFiller PF) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Fuse__SWIG_1(global::OCC.BOPAlgo.BOPAlgo_PaveFiller.getCPtr(PF)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// S1, S2 and theRange each go over as native pointers through their getCPtr, so a null
        /// argument arrives as a zero pointer.
        /// </summary>
        public BRepAlgoAPI_Fuse(global::OCC.TopoDS.TopoDS_Shape S1, global::OCC.TopoDS.TopoDS_Shape S2, global::OCC.Message.Message_ProgressRange theRange) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Fuse__SWIG_2(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1), global::OCC.TopoDS.TopoDS_Shape.getCPtr(S2), global::OCC.Message.Message_ProgressRange.getCPtr(theRange)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Fuse(global::OCC.TopoDS.TopoDS_Shape S1, global::OCC.TopoDS.TopoDS_Shape S2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Fuse__SWIG_3(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1), global::OCC.TopoDS.TopoDS_Shape.getCPtr(S2)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Fuse(global::OCC.TopoDS.TopoDS_Shape S1, global::OCC.TopoDS.TopoDS_Shape S2, global::OCC.BOPAlgo.BOPAlgo_PaveFiller aDSF, global::OCC.Message.Message_ProgressRange theRange) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Fuse__SWIG_4(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1), global::OCC.TopoDS.TopoDS_Shape.getCPtr(S2), global::OCC.BOPAlgo.BOPAlgo_PaveFiller.getCPtr(aDSF), global::OCC.Message.Message_ProgressRange.getCPtr(theRange)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepAlgoAPI_Fuse(global::OCC.TopoDS.TopoDS_Shape S1, global::OCC.TopoDS.TopoDS_Shape S2, global::OCC.BOPAlgo.BOPAlgo_PaveFiller aDSF) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Fuse__SWIG_5(global::OCC.TopoDS.TopoDS_Shape.getCPtr(S1), global::OCC.TopoDS.TopoDS_Shape.getCPtr(S2), global::OCC.BOPAlgo.BOPAlgo_PaveFiller.getCPtr(aDSF)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
   
   }
    
}
