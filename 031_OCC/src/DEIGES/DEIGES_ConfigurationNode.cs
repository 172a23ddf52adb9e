/*
 * Wraps a native IGES configuration node as a managed object. Each member passes the wrapper's
 * native pointer, and any arguments, to an OCCwrapCSharpPINVOKE entry point. It then checks
 * SWIGPendingException.Pending and rethrows whatever the native call left pending, so a native
 * failure surfaces as a managed exception right after the call.
 */
namespace OCC.DEIGES {
    using System;

    public class DEIGES_ConfigurationNode : OCC.DE.DE_ShapeFixConfigurationNode {
        /// <summary>
        /// Passes the pointer and ownership flag straight to the base class. The other constructors
        /// and DownCast all route through here with the flag set to true.
        /// </summary>
        public DEIGES_ConfigurationNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Left empty, so this class adds no release step of its own on top of the base class.
        /// </summary>
        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// Declared new because a static method cannot override; it hides the base class's method
        /// of the same name, and the text comes from the native side.
        /// </summary>
        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_ConfigurationNode_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The native object is created inside the this(...) chain, so the wrapper already exists
        /// and owns it by the time the pending-exception check can throw.
        /// </summary>
        public DEIGES_ConfigurationNode() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEIGES_ConfigurationNode__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Hands theNode's native pointer to the native constructor and owns the object that comes
        /// back, whatever theNode's own ownership flag is.
        /// </summary>
        public DEIGES_ConfigurationNode(OCC.DEIGES.DEIGES_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEIGES_ConfigurationNode__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The setter sends only value's native pointer. The getter returns null for a zero pointer
        /// and otherwise builds a wrapper with ownership false, so that wrapper never owns the
        /// native parameters it refers to.
        /// </summary>
        public OCC.DEIGES.DEIGES_Parameters InternalParameters {
            set {
                OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_ConfigurationNode_InternalParameters_set(swigCPtr, OCC.DEIGES.DEIGES_Parameters.getCPtr(value));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            get {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_ConfigurationNode_InternalParameters_get(swigCPtr);
                OCC.DEIGES.DEIGES_Parameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.DEIGES.DEIGES_Parameters(cPtr, false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }

        /// <summary>
        /// Asks the native side to cast T's pointer to this type and wraps the result with
        /// ownership set to true.
        /// </summary>
        public static new DEIGES_ConfigurationNode DownCast(OCC.Standard.Standard_Transient T) {
            DEIGES_ConfigurationNode ret = new DEIGES_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_ConfigurationNode_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public new static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DEIGES_ConfigurationNode_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
