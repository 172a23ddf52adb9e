namespace OCC.SelectMgr {
using System;
using OCC.SWIG;

public class SelectMgr_BaseFrustum : SelectMgr_BaseIntersector {
  /// <summary>
  /// cMemoryOwn decides whether this wrapper releases the native object when disposed; pass false
  /// for pointers owned elsewhere.
  /// </summary>
  public SelectMgr_BaseFrustum(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// <para>Prevents disposing some internal C++ objects allocated in managed memory
  /// and returned to the caller.(These objects are disposed automatically by the garbage collector.)</para>
  /// </summary>
  protected override void disposeUnused() {}
  
  /// <summary>
  /// Verifies at run time that the native object derives from Standard_Transient, which the
  /// handle-based casts below depend on.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  

  /// <summary>
  /// <para>Sets frustum builder.</para>
  /// </summary>
  public void SetBuilder(OCC.SelectMgr.SelectMgr_FrustumBuilder theBuilder) {
    OCCwrapCSharpPINVOKE.SelectMgr_BaseFrustum_SetBuilder(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theBuilder));
    // Errors raised in native code are parked as pending by the interop layer; rethrowing here
    // surfaces them before the call is treated as having succeeded.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Checks whether boundary of frustum sections is inside/intersects sphere polygon. Returns false if frustum is out of sphere polygon.</para>
  /// </summary>
  public bool IsBoundaryIntersectSphere(OCC.gp.gp_Pnt theCenter, double theRadius, OCC.gp.gp_Dir thePlaneNormal, OCC.TColgp.TColgp_Array1OfPnt theBoundaries, ref bool theBoundaryInside) {
    // theBoundaryInside is written by native code through the ref, so its incoming value is not
    // relied on; read it only after the call returns.
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseFrustum_IsBoundaryIntersectSphere(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theCenter), theRadius, OCC.gp.gp_Dir.getCPtr(thePlaneNormal), OCC.TColgp.TColgp_Array1OfPnt.getCPtr(theBoundaries), ref theBoundaryInside);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Dumps the content of me into the stream</para>
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.SelectMgr_BaseFrustum_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Dumps the content of me into the stream</para>
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.SelectMgr_BaseFrustum_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.SelectMgr_BaseFrustum_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SelectMgr_BaseFrustum DownCast(OCC.Standard.Standard_Transient T) {
    // The result always owns its native handle (true), so disposing it releases that reference; if
    // the object is not of this type the wrapped pointer may be null.
    SelectMgr_BaseFrustum ret = new SelectMgr_BaseFrustum(OCCwrapCSharpPINVOKE.SelectMgr_BaseFrustum_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // The returned type descriptor owns its handle, so each call yields a separate wrapper to
    // dispose.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.SelectMgr_BaseFrustum_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
