/*
 * Gives managed access to a native attribute's name, expression string and variable list. Set
 * passes a label's native pointer and wraps what comes back as owning. Instance methods pass the
 * inherited swigCPtr. Name and GetExpression return owning string wrappers, whereas GetVariables
 * lends out a list tied to this attribute. Every call rethrows any exception the native side left
 * pending.
 */
namespace OCC.TDataStd
{
    using OCC.SWIG;

    using System;

    public class TDataStd_Expression : OCC.TDF.TDF_Attribute
    {
        public TDataStd_Expression(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }
        /// <summary>
        /// Overridden as a no-op, so this class adds no disposal step beyond its base.
        /// </summary>
        protected override void disposeUnused() { }
        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        public static TDataStd_Expression Set(OCC.TDF.TDF_Label label)
        {
            // The returned attribute wrapper owns its pointer.
            TDataStd_Expression ret = new TDataStd_Expression(OCCwrapCSharpPINVOKE.TDataStd_Expression_Set(OCC.TDF.TDF_Label.getCPtr(label)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TDataStd_Expression() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Expression(), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.TCollection.TCollection_ExtendedString Name()
        {
            // Owning wrapper: each call yields a separate managed object that the caller disposes
            // on its own.
            OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_Expression_Name(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetExpression(OCC.TCollection.TCollection_ExtendedString E)
        {
            // E is passed only as a native pointer; this wrapper keeps no managed reference to E
            // after the call.
            OCCwrapCSharpPINVOKE.TDataStd_Expression_SetExpression(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(E)); 
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.TCollection.TCollection_ExtendedString GetExpression()
        {
            OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_Expression_GetExpression(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TDF.TDF_AttributeList GetVariables()
        {
            // Borrowed list with this attribute as parent: disposing the list frees nothing, and
            // holding it keeps this attribute wrapper reachable.
            OCC.TDF.TDF_AttributeList ret = new OCC.TDF.TDF_AttributeList(OCCwrapCSharpPINVOKE.TDataStd_Expression_GetVariables(swigCPtr), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
        {
            // The two DumpJson overrides call separate native entry points; this one passes
            // theDepth through, while the other has no depth argument.
            OCCwrapCSharpPINVOKE.TDataStd_Expression_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth); 
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream)
        {
            OCCwrapCSharpPINVOKE.TDataStd_Expression_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream)); 
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name()
        {
            string ret = OCCwrapCSharpPINVOKE.TDataStd_Expression_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_GUID GetId()
        {
            // Owning wrapper around the native identifier; every call creates a new managed
            // object.
            OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Expression_GetId(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static TDataStd_Expression DownCast(OCC.Standard.Standard_Transient T)
        {
            // A wrapper is built for whatever pointer comes back, so a returned result is never
            // null even when the native cast yields a null pointer.
            TDataStd_Expression ret = new TDataStd_Expression(OCCwrapCSharpPINVOKE.TDataStd_Expression_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_Type TypeOf()
        {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Expression_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
