/*
 * Owns a native modifier object directly through a HandleRef rather than through
 * Standard_Transient, so it carries its own ownership flag, parent reference, finalizer and
 * Dispose. A caller constructs it (empty, from a shape, or from a shape plus a
 * BRepTools_Modification), may call Init with a shape, then Perform with a modification, and
 * afterwards reads IsDone and ModifiedShape. All of these act on the single pointer in swigCPtr.
 * Dispose releases that native object at most once and clears the handle, so later calls send a
 * zero pointer.
 */
namespace OCC.BRepTools {
    using System;
    using System.Runtime.InteropServices;
    
    public class BRepTools_Modifier : global::System.IDisposable {
        /// <summary>
        /// The native pointer this wrapper holds. getCPtr passes it to every P/Invoke call, and
        /// Dispose replaces it with a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. It is cleared before deletion so
        /// that a second Dispose cannot delete twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers. Holding this reference keeps the owning object from
        /// being collected while this wrapper is reachable.
        /// </summary>
        protected object swigParent;

        public BRepTools_Modifier(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        public BRepTools_Modifier(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }
        
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepTools_Modifier obj) {
            // A null wrapper maps to a zero-pointer HandleRef, so passing null sends IntPtr.Zero
            // to the native call instead of throwing in C#.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// If Dispose was never called, the finalizer calls it, so an owning wrapper still releases
        /// its native object when collected.
        /// </summary>
        ~BRepTools_Modifier() {
            Dispose();
        }
        
        public virtual void Dispose() {
            lock(this) {
                // A zero handle means the object is already disposed, so repeated Dispose calls do
                // nothing.
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Only an owning wrapper deletes; a borrowed pointer is just dropped.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepTools_Modifier(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Suppressing finalization here stops the finalizer from running Dispose again
                // after an explicit call.
                global::System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Each constructor below passes true for ownership, so this wrapper's Dispose releases the
        /// new native modifier.
        /// </summary>
        public BRepTools_Modifier(bool theMutableInput) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepTools_Modifier__SWIG_0(theMutableInput), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public BRepTools_Modifier() : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepTools_Modifier__SWIG_1(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public BRepTools_Modifier(OCC.TopoDS.TopoDS_Shape S) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepTools_Modifier__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// M goes through the Standard_Transient accessor, which accepts it because
        /// BRepTools_Modification derives from that type.
        /// </summary>
        public BRepTools_Modifier(OCC.TopoDS.TopoDS_Shape S, OCC.BRepTools.BRepTools_Modification M) : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepTools_Modifier__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(M)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Init(OCC.TopoDS.TopoDS_Shape S) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modifier_Init(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The two Perform overloads call separate native entry points, one taking a progress range
        /// and one without.
        /// </summary>
        public void Perform(OCC.BRepTools.BRepTools_Modification M, OCC.Message.Message_ProgressRange theProgress) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modifier_Perform__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(M), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Perform(OCC.BRepTools.BRepTools_Modification M) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modifier_Perform__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(M));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool IsDone() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modifier_IsDone(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool IsMutableInput() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modifier_IsMutableInput(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void SetMutableInput(bool theMutableInput) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modifier_SetMutableInput(swigCPtr, theMutableInput);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Each call returns a new owning shape wrapper, so each returned shape is disposed on its
        /// own, apart from this modifier.
        /// </summary>
        public OCC.TopoDS.TopoDS_Shape ModifiedShape(OCC.TopoDS.TopoDS_Shape S) {
            OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Modifier_ModifiedShape(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
