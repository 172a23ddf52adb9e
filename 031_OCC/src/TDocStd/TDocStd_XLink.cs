/*
 * Exposes a native attribute, obtained for a label through Set or made by the parameterless
 * constructor, that stores a document entry and a label entry and returns a reference from Update.
 * Callers fill it through the DocumentEntry and LabelEntry setters and read the entries back with
 * the getters. Setters and getters share a name, differ by arity and map to separate native entry
 * points. Undo hooks and static type helpers forward straight to native code, and after each
 * native call a pending native exception is rethrown in C#.
 */
using System;
using OCC.Standard;
using OCC.SWIG;
using OCC.TCollection;
using OCC.TDF;

namespace OCC.TDocStd
{
    public class TDocStd_XLink : TDF_Attribute
    {
        /// <summary>
        /// Wraps an existing native pointer and leaves ownership handling to the base attribute
        /// class.
        /// </summary>
        public TDocStd_XLink(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected override void disposeUnused()
        {
        }

        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        public static TDocStd_XLink Set(TDF_Label atLabel)
        {
            // Static: each call returns a new owning wrapper around the pointer the native Set
            // yields for atLabel.
            TDocStd_XLink ret = new TDocStd_XLink(OCCwrapCSharpPINVOKE.TDocStd_XLink_Set(TDF_Label.getCPtr(atLabel)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        // Constructors / methods
        public TDocStd_XLink() : this(OCCwrapCSharpPINVOKE.new_TDocStd_XLink(), true)
        {
            // The native attribute created here is owned by this wrapper; the exception check runs
            // after the pointer has been stored.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDF_Reference Update()
        {
            // The result is an owning wrapper around the native reference that Update returns.
            TDF_Reference ret = new TDF_Reference(OCCwrapCSharpPINVOKE.TDocStd_XLink_Update(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void DocumentEntry(TCollection_AsciiString aDocEntry)
        {
            // Setter overload: only the string's native pointer is passed. The getter below
            // returns a new owning string wrapper on each call.
            OCCwrapCSharpPINVOKE.TDocStd_XLink_DocumentEntry__SWIG_0(swigCPtr, TCollection_AsciiString.getCPtr(aDocEntry));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection_AsciiString DocumentEntry()
        {
            TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.TDocStd_XLink_DocumentEntry__SWIG_1(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void LabelEntry(TDF_Label aLabel)
        {
            // This overload takes the label itself, and the string overload below takes the entry
            // as text. Each goes through its own native entry point.
            OCCwrapCSharpPINVOKE.TDocStd_XLink_LabelEntry__SWIG_0(swigCPtr, TDF_Label.getCPtr(aLabel));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void LabelEntry(TCollection_AsciiString aLabEntry)
        {
            OCCwrapCSharpPINVOKE.TDocStd_XLink_LabelEntry__SWIG_1(swigCPtr, TCollection_AsciiString.getCPtr(aLabEntry));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection_AsciiString LabelEntry()
        {
            // Each call builds a new owning string wrapper, so the result is a separate object
            // from any string passed to a setter.
            TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.TDocStd_XLink_LabelEntry__SWIG_2(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override bool BeforeUndo(TDF_AttributeDelta anAttDelta, bool forceIt)
        {
            // The delta goes through the Standard_Transient pointer accessor because it is a
            // transient handle type; forceIt is passed unchanged.
            bool ret = OCCwrapCSharpPINVOKE.TDocStd_XLink_BeforeUndo__SWIG_0(swigCPtr, Standard_Transient.getCPtr(anAttDelta), forceIt);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override bool BeforeUndo(TDF_AttributeDelta anAttDelta)
        {
            // The overload without forceIt calls its own native entry point rather than passing a
            // fixed flag value from C#.
            bool ret = OCCwrapCSharpPINVOKE.TDocStd_XLink_BeforeUndo__SWIG_1(swigCPtr, Standard_Transient.getCPtr(anAttDelta));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override bool AfterUndo(TDF_AttributeDelta anAttDelta, bool forceIt)
        {
            // Same pattern as BeforeUndo: delta through the transient accessor, forceIt passed
            // unchanged.
            bool ret = OCCwrapCSharpPINVOKE.TDocStd_XLink_AfterUndo__SWIG_0(swigCPtr, Standard_Transient.getCPtr(anAttDelta), forceIt);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override bool AfterUndo(TDF_AttributeDelta anAttDelta)
        {
            // The overload without forceIt maps to a separate native entry point.
            bool ret = OCCwrapCSharpPINVOKE.TDocStd_XLink_AfterUndo__SWIG_1(swigCPtr, Standard_Transient.getCPtr(anAttDelta));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static string get_type_name()
        {
            // The type name comes back from native code as a managed string, with no wrapper.
            string ret = OCCwrapCSharpPINVOKE.TDocStd_XLink_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Standard_GUID GetId()
        {
            // A GUID identifying this attribute kind, returned as a new owning wrapper on each
            // call.
            Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.TDocStd_XLink_GetId(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static TDocStd_XLink DownCast(Standard_Transient T)
        {
            // Native code casts T to this type, and the pointer it returns is wrapped with
            // ownership.
            TDocStd_XLink ret = new TDocStd_XLink(OCCwrapCSharpPINVOKE.TDocStd_XLink_DownCast(Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Standard_Type TypeOf()
        {
            // The native type descriptor is returned as a new owning wrapper.
            Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TDocStd_XLink_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
