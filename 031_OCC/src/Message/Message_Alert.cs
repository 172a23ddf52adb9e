/*
 * Wraps a native alert object on top of the transient base, whose pointer field each instance
 * method passes to this type's native entry point. Each call checks for a pending native exception
 * afterwards and rethrows it. The virtual members let a derived wrapper switch to the native entry
 * for its own type, so a call through a Message_Alert reference reaches the derived binding.
 */
namespace OCC.Message {
    using System;
    using SWIGPendingException = global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException;
    
    public class Message_Alert : OCC.Standard.Standard_Transient {
        public Message_Alert(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        /// <summary>
        /// Left empty, so this level adds no cleanup of its own.
        /// </summary>
        protected override void disposeUnused() {
        }
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        public virtual string GetMessageKey() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Alert_GetMessageKey(swigCPtr);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool SupportsMerge() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Alert_SupportsMerge(swigCPtr);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        public virtual bool Merge(OCC.Message.Message_Alert theTarget) {
            // theTarget is converted with the base-class getCPtr because this class declares no
            // getCPtr of its own.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Alert_Merge(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTarget));
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The two overloads map to separate native entry points; this one forwards an explicit
        /// depth.
        /// </summary>
        public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Alert_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        
        public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Alert_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Alert_get_type_name();
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Hides the base DownCast with new. It always returns a new owning wrapper, never null,
        /// whatever pointer the native cast gives back.
        /// </summary>
        public static new OCC.Message.Message_Alert DownCast(OCC.Standard.Standard_Transient T) {
            OCC.Message.Message_Alert ret = new OCC.Message.Message_Alert(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Alert_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Alert_TypeOf(), true);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Creates a fresh native alert and takes ownership of it.
        /// </summary>
        public Message_Alert() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_Alert(), true) {
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
    }
}
