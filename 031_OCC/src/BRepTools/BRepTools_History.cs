/*
 * Lets C# code record and query, through a native history object, how shapes relate as removed,
 * generated or modified. Each instance holds a native pointer inherited from Standard_Transient.
 * Each method sends that pointer, plus the native pointers of its shape arguments, to one P/Invoke
 * entry point and then rethrows any exception the native side left pending. The recording calls
 * (AddGenerated, AddModified, Remove, the Replace pair, Clear, Merge) change native state, and the
 * query methods on the same instance read that state back.
 */
namespace OCC.BRepTools {
    using System;
    
    public class BRepTools_History : OCC.Standard.Standard_Transient {
        /// <summary>
        /// Wraps a native pointer that already exists. cMemoryOwn goes to the Standard_Transient
        /// base unchanged and decides whether this wrapper releases the native object.
        /// </summary>
        public BRepTools_History(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        /// <summary>
        /// Explicit numbering fixes each member's integer: Removed 0, Generated 1, Modified 2.
        /// Casting one of those integers gives exactly one member, while any other integer casts to
        /// an unnamed value without error.
        /// </summary>
        public enum TRelationType {
            TRelationType_Removed = 0,
            TRelationType_Generated = 1,
            TRelationType_Modified = 2
        }
        
        /// <summary>
        /// Asks the native side for a new history and passes true for ownership, so this wrapper is
        /// the one that releases it.
        /// </summary>
        public BRepTools_History() : 
                this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepTools_History(), true) {
            // A native error is held as a pending exception rather than crossing the interop
            // boundary. Checking right after the call rethrows it here, before any result is used,
            // and each method below repeats this step.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Static, so only the shape pointer is sent and no history pointer; the answer cannot
        /// depend on anything recorded in an instance.
        /// </summary>
        public static bool IsSupportedType(OCC.TopoDS.TopoDS_Shape theShape) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_IsSupportedType(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Both shapes go out as native pointers, and nothing is checked or copied on the C# side
        /// before the native call records them.
        /// </summary>
        public void AddGenerated(OCC.TopoDS.TopoDS_Shape theInitial, OCC.TopoDS.TopoDS_Shape theGenerated) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_AddGenerated(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theInitial), OCC.TopoDS.TopoDS_Shape.getCPtr(theGenerated));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void AddModified(OCC.TopoDS.TopoDS_Shape theInitial, OCC.TopoDS.TopoDS_Shape theModified) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_AddModified(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theInitial), OCC.TopoDS.TopoDS_Shape.getCPtr(theModified));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Remove(OCC.TopoDS.TopoDS_Shape theRemoved) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_Remove(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theRemoved));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Takes the same two pointer arguments as AddGenerated but calls a separate native entry
        /// point. The wrapper handles both identically, so any difference in behaviour lies on the
        /// native side.
        /// </summary>
        public void ReplaceGenerated(OCC.TopoDS.TopoDS_Shape theInitial, OCC.TopoDS.TopoDS_Shape theGenerated) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_ReplaceGenerated(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theInitial), OCC.TopoDS.TopoDS_Shape.getCPtr(theGenerated));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void ReplaceModified(OCC.TopoDS.TopoDS_Shape theInitial, OCC.TopoDS.TopoDS_Shape theModified) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_ReplaceModified(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theInitial), OCC.TopoDS.TopoDS_Shape.getCPtr(theModified));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_Clear(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OCC.TopTools.TopTools_ListOfShape Generated(OCC.TopoDS.TopoDS_Shape theInitial) {
            // The list wrapper is built with ownership false and this history as its parent. That
            // wrapper therefore does not free the list's native memory, and the list stays tied to
            // this history, so keep the history alive while the list is in use.
            OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_Generated(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theInitial)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.TopTools.TopTools_ListOfShape Modified(OCC.TopoDS.TopoDS_Shape theInitial) {
            OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_Modified(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theInitial)), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Asks about one shape. The Has methods below take no shape and ask about the instance as
        /// a whole.
        /// </summary>
        public bool IsRemoved(OCC.TopoDS.TopoDS_Shape theInitial) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_IsRemoved(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theInitial));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool HasGenerated() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_HasGenerated(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool HasModified() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_HasModified(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool HasRemoved() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_HasRemoved(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// theHistory23 goes through the Standard_Transient pointer accessor, which accepts it
        /// because this class derives from that type. The call runs on this instance's pointer.
        /// </summary>
        public void Merge(OCC.BRepTools.BRepTools_History theHistory23) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_Merge(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theHistory23));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Dump(OCC.SWIG.SWIGTYPE_p_Standard_OStream theS) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_Dump(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theS));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Declared new, so it hides the base version; which version runs depends on the static
        /// type named at the call site.
        /// </summary>
        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static new OCC.BRepTools.BRepTools_History DownCast(OCC.Standard.Standard_Transient T) {
            // The result is wrapped with ownership true, so disposing it releases its native
            // handle. The C# side makes no type check on T before wrapping.
            OCC.BRepTools.BRepTools_History ret = new OCC.BRepTools.BRepTools_History(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_History_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
