/*
 * Extends the alert wrapper with an attached attribute object and a nested set of composite
 * alerts, each reached through its own native call on the shared base pointer. AddAlert builds an
 * alert from a report, an attribute and a gravity, and returns it typed as the plain alert
 * wrapper. The DumpJson overrides and the hiding static members route to this type's native entry
 * points. Every call checks for a pending native exception and rethrows it.
 */
namespace OCC.Message {
    using System;
    using SWIGPendingException = global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException;
    
    public class Message_AlertExtended : Message_Alert {
        public Message_AlertExtended(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        protected override void disposeUnused() {
        }
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        /// <summary>
        /// The result is wrapped as Message_Alert, not as this class;
        /// Message_AlertExtended.DownCast gives access to the extended members.
        /// </summary>
        public static OCC.Message.Message_Alert AddAlert(OCC.Message.Message_Report theReport, OCC.Message.Message_Attribute theAttribute, OCC.Message.Message_Gravity theGravity) {
            // Report and attribute both go through the base getCPtr, and gravity crosses as its
            // int value.
            OCC.Message.Message_Alert ret = new OCC.Message.Message_Alert(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_AlertExtended_AddAlert(OCC.Standard.Standard_Transient.getCPtr(theReport), OCC.Standard.Standard_Transient.getCPtr(theAttribute), (int)theGravity), true);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        public Message_AlertExtended() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_AlertExtended(), true) {
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Each call builds a new owning wrapper around the returned pointer, so two calls give two
        /// distinct managed objects.
        /// </summary>
        public OCC.Message.Message_Attribute Attribute() {
            OCC.Message.Message_Attribute ret = new OCC.Message.Message_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_AlertExtended_Attribute(swigCPtr), true);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void SetAttribute(OCC.Message.Message_Attribute theAttribute) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Message_AlertExtended_SetAttribute(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAttribute));
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// theToCreate is forwarded to the native side; the parameterless overload calls a separate
        /// entry point that takes no flag.
        /// </summary>
        public OCC.Message.Message_CompositeAlerts CompositeAlerts(bool theToCreate) {
            OCC.Message.Message_CompositeAlerts ret = new OCC.Message.Message_CompositeAlerts(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_AlertExtended_CompositeAlerts__SWIG_0(swigCPtr, theToCreate), true);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        public OCC.Message.Message_CompositeAlerts CompositeAlerts() {
            OCC.Message.Message_CompositeAlerts ret = new OCC.Message.Message_CompositeAlerts(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_AlertExtended_CompositeAlerts__SWIG_1(swigCPtr), true);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Overrides the base virtual, so calling DumpJson on a Message_Alert reference that holds
        /// this type uses the extended native dump.
        /// </summary>
        public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Message_AlertExtended_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        
        public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Message_AlertExtended_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Statics cannot be virtual, so this hides the base member with new. The declared type
        /// named in the call decides which native name is returned.
        /// </summary>
        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_AlertExtended_get_type_name();
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// As in the base, this always returns a new owning wrapper regardless of the pointer the
        /// native cast gives back.
        /// </summary>
        public static new OCC.Message.Message_AlertExtended DownCast(OCC.Standard.Standard_Transient T) {
            OCC.Message.Message_AlertExtended ret = new OCC.Message.Message_AlertExtended(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_AlertExtended_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_AlertExtended_TypeOf(), true);
            if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
