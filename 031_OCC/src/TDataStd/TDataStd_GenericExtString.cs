/*
 * Wraps a native attribute that holds a single extended string, and makes Set and Get virtual so
 * that derived wrappers can override them. Set passes the string's native pointer through, and Get
 * wraps the native result as an owning string. Every call rethrows any exception the native side
 * left pending before it returns.
 */
namespace OCC.TDataStd {
    public class TDataStd_GenericExtString : OCC.TDF.TDF_Attribute {
      public TDataStd_GenericExtString(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }
      protected override void disposeUnused() {}
      private void ensureTransientInheritance() { checkTransientInheritance(); }
      /// <summary>
      /// S must be a live wrapper because only its native pointer is handed on; the exception check
      /// runs after the native call has finished.
      /// </summary>
      public virtual void Set(OCC.TCollection.TCollection_ExtendedString S)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_Set(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(S));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The returned string wrapper owns its native pointer, so disposing it is the caller's
      /// responsibility.
      /// </summary>
      public virtual OCC.TCollection.TCollection_ExtendedString Get()
      {
        OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_Get(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// theDepth is forwarded unchanged; the single-argument overload uses its own native entry
      /// point and passes no depth.
      /// </summary>
      public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public static string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The result is wrapped as owning even when T is not this type, so check it before using it.
      /// </summary>
      public static new TDataStd_GenericExtString DownCast(OCC.Standard.Standard_Transient T) {
        TDataStd_GenericExtString ret = new TDataStd_GenericExtString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Needs no instance and returns the native type descriptor for this class.
      /// </summary>
      public static new OCC.Standard.Standard_Type TypeOf() {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericExtString_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

}
}
