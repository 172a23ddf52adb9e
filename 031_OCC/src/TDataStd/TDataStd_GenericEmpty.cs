/*
 * Wraps a native attribute type that holds no value of its own and exposes only JSON dumping, its
 * type name and the run-time type helpers. As in the other wrappers, every call goes through the
 * P/Invoke layer and rethrows any exception the native side left pending before it returns.
 */
namespace OCC.TDataStd {
    public class TDataStd_GenericEmpty : OCC.TDF.TDF_Attribute {
      public TDataStd_GenericEmpty(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }
      protected override void disposeUnused() {}
      private void ensureTransientInheritance() { checkTransientInheritance(); }
      /// <summary>
      /// Both overloads write to the native stream behind theOStream; the overload without theDepth
      /// calls a separate native entry point instead of supplying a depth here.
      /// </summary>
      public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericEmpty_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericEmpty_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public static string get_type_name()
      {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericEmpty_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The wrapper is marked as owning even when the cast fails, so callers must check the result
      /// before use and still dispose it.
      /// </summary>
      public static new TDataStd_GenericEmpty DownCast(OCC.Standard.Standard_Transient T) {
        TDataStd_GenericEmpty ret = new TDataStd_GenericEmpty(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericEmpty_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static and instance-independent: it wraps the native type descriptor for this class as an
      /// owning object.
      /// </summary>
      public static new OCC.Standard.Standard_Type TypeOf() {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_GenericEmpty_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

}
}
