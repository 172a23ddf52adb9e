/*
 * Wraps a native attribute holding one double, letting managed code attach it to a document label,
 * read or change its value and dimension tag, and query its runtime type. Each member passes
 * swigCPtr or argument pointers to an OCCwrapCSharpPINVOKE entry point, then rethrows any
 * exception the native side left pending. Objects returned by Set, DownCast, GetId and TypeOf are
 * created owning their native reference.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.TDF;

namespace OCC.TDataStd {
  public class TDataStd_Real : TDF_Attribute {
    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn says whether disposing this wrapper releases
    /// the native object, which is why the factory methods below pass true.
    /// </summary>
    public TDataStd_Real(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// In OCCT this finds the Real attribute on label or adds one, then stores value. The wrapper
    /// is built before the pending check, so on a native error it is discarded and the exception is
    /// thrown instead.
    /// </summary>
    public static TDataStd_Real Set(TDF_Label label, double value) {
      TDataStd_Real ret = new TDataStd_Real(OCCwrapCSharpPINVOKE.TDataStd_Real_Set__SWIG_0(TDF_Label.getCPtr(label), value), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TDataStd_Real Set(TDF_Label label, Standard_GUID guid, double value) {
      TDataStd_Real ret = new TDataStd_Real(OCCwrapCSharpPINVOKE.TDataStd_Real_Set__SWIG_1(TDF_Label.getCPtr(label), Standard_GUID.getCPtr(guid), value), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Allocates a native object not tied to any label through the chained constructor. The
    /// exception check runs after that constructor, so the wrapper already owns the pointer when it
    /// throws.
    /// </summary>
    public TDataStd_Real() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Real(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The enum crosses the boundary as its int value; C# does not range-check the cast, so any
    /// int-backed value passes through.
    /// </summary>
    public void SetDimension(TDataStd_RealEnum DIM) {
      OCCwrapCSharpPINVOKE.TDataStd_Real_SetDimension(swigCPtr, (int)DIM);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Casts the native int back to TDataStd_RealEnum without validation, so an undefined number
    /// comes back as an unnamed enum value rather than an error.
    /// </summary>
    public TDataStd_RealEnum GetDimension() {
      TDataStd_RealEnum ret = (TDataStd_RealEnum)OCCwrapCSharpPINVOKE.TDataStd_Real_GetDimension(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Set(double V) {
      OCCwrapCSharpPINVOKE.TDataStd_Real_Set__SWIG_2(swigCPtr, V);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void SetID(Standard_GUID guid) {
      OCCwrapCSharpPINVOKE.TDataStd_Real_SetID__SWIG_0(swigCPtr, Standard_GUID.getCPtr(guid));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This argument-free overload uses its own native entry point; in OCCT it restores the default
    /// identifier that GetId returns.
    /// </summary>
    public override void SetID() {
      OCCwrapCSharpPINVOKE.TDataStd_Real_SetID__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double Get() {
      double ret = OCCwrapCSharpPINVOKE.TDataStd_Real_Get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsCaptured() {
      bool ret = OCCwrapCSharpPINVOKE.TDataStd_Real_IsCaptured(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCCwrapCSharpPINVOKE.TDataStd_Real_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
      OCCwrapCSharpPINVOKE.TDataStd_Real_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.TDataStd_Real_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_GUID GetId() {
      Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Real_GetId(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native downcast result is wrapped with cMemoryOwn true whatever T actually is; the
    /// wrapper does no type test of its own.
    /// </summary>
    public static TDataStd_Real DownCast(Standard_Transient T) {
      TDataStd_Real ret = new TDataStd_Real(OCCwrapCSharpPINVOKE.TDataStd_Real_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Real_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
