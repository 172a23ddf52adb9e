/*
 * Exposes a native directory attribute, mostly through static calls that take labels or directory
 * objects. Labels cross as TDF_Label.getCPtr pointers and directory or transient arguments as
 * Standard_Transient.getCPtr pointers. Every returned object is wrapped as owning. Each call
 * rethrows any pending native exception before returning its result.
 */
namespace OCC.TDataStd
{
    using OCC.SWIG;

    using System;

    public class TDataStd_Directory : TDataStd_GenericEmpty
    {
        public TDataStd_Directory(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }
        /// <summary>
        /// Overridden as a no-op, so this class adds no disposal step of its own.
        /// </summary>
        protected override void disposeUnused() { }
        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        public static bool Find(OCC.TDF.TDF_Label current, TDataStd_Directory D)
        {
            // D is passed by native pointer and is not reassigned; the boolean is the native
            // result.
            bool ret = OCCwrapCSharpPINVOKE.TDataStd_Directory_Find(OCC.TDF.TDF_Label.getCPtr(current), OCC.Standard.Standard_Transient.getCPtr(D));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static TDataStd_Directory New(OCC.TDF.TDF_Label label)
        {
            // New, AddDirectory and MakeObjectLabel all wrap the returned pointer as owning, so
            // the caller is responsible for disposing each result.
            TDataStd_Directory ret = new TDataStd_Directory(OCCwrapCSharpPINVOKE.TDataStd_Directory_New(OCC.TDF.TDF_Label.getCPtr(label)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static TDataStd_Directory AddDirectory(TDataStd_Directory dir)
        {
            TDataStd_Directory ret = new TDataStd_Directory(OCCwrapCSharpPINVOKE.TDataStd_Directory_AddDirectory(OCC.Standard.Standard_Transient.getCPtr(dir)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.TDF.TDF_Label MakeObjectLabel(TDataStd_Directory dir)
        {
            OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCCwrapCSharpPINVOKE.TDataStd_Directory_MakeObjectLabel(OCC.Standard.Standard_Transient.getCPtr(dir)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TDataStd_Directory() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Directory(), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }


        public static string get_type_name()
        {
            // The string is marshalled from native memory into a managed string, so no wrapper has
            // to be disposed.
            string ret = OCCwrapCSharpPINVOKE.TDataStd_Directory_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_GUID GetId()
        {
            OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Directory_GetId(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static TDataStd_Directory DownCast(OCC.Standard.Standard_Transient T)
        {
            // A wrapper is built for whatever pointer comes back, so a returned result is never
            // null on the managed side, even when the native cast yields a null pointer.
            TDataStd_Directory ret = new TDataStd_Directory(OCCwrapCSharpPINVOKE.TDataStd_Directory_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_Type TypeOf()
        {
            // Owning wrapper around a native type descriptor; each call creates a fresh managed
            // object.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Directory_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
