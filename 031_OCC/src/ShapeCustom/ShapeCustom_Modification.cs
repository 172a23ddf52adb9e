/*
 * Base wrapper for shape modifiers that adds message reporting to the inherited modification type.
 * A message registrator is attached with SetMsgRegistrator and read back with MsgRegistrator.
 * SendMsg passes a shape, a message and optionally a gravity to the native object, which works
 * with that registrator. Every call goes through P/Invoke and rethrows any pending native error.
 * Subclasses reuse the handle and lifetime managed by the base class.
 */
namespace OCC.ShapeCustom {
    /// <summary>
    /// Customizable empty modification to use in BRepTools_Context for sharing, etc. Allows registering messages.
    /// </summary>
    public class ShapeCustom_Modification : OCC.BRepTools.BRepTools_Modification {
        /// <summary>
        /// Hands the pointer and ownership flag to the base class, which holds the handle used by
        /// every method here.
        /// </summary>
        public ShapeCustom_Modification(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        public virtual void SetMsgRegistrator(OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator msgreg) {
            // Virtual, so a subclass can override it. The base version passes the registrator's
            // native handle to the native object.
            OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_SetMsgRegistrator(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(msgreg));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator MsgRegistrator() {
            // Builds a new owning wrapper on every call, so two calls give two distinct managed
            // objects.
            OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator ret = new OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_MsgRegistrator(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        
        public void SendMsg(OCC.TopoDS.TopoDS_Shape shape, OCC.Message.Message_Msg message, OCC.Message.Message_Gravity gravity) {
            // The gravity enum is cast to int to cross the native boundary, so the enum's numeric
            // values must match the native ones.
            OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_SendMsg__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.Message.Message_Msg.getCPtr(message), (int)gravity);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public void SendMsg(OCC.TopoDS.TopoDS_Shape shape, OCC.Message.Message_Msg message) {
            // Calls a separate native overload without a gravity argument, leaving the gravity
            // choice to the native side.
            OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_SendMsg__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), OCC.Message.Message_Msg.getCPtr(message));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public new static string get_type_name() {
            // Hides the base type-name member with new.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public new static ShapeCustom_Modification DownCast(OCC.Standard.Standard_Transient T) {
            // Wraps the native down-cast result as an owned modification wrapper.
            ShapeCustom_Modification ret = new ShapeCustom_Modification(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public new static OCC.Standard.Standard_Type TypeOf() {
            // Returns a fresh owning wrapper for the type descriptor.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
