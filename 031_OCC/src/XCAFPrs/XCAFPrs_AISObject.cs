/*
 * Wraps a native colored-shape presentation bound to a TDF label, reached only through the
 * OCCwrapCSharpPINVOKE layer. Each public method except the pointer constructor makes one native
 * call, then checks SWIGPendingException and rethrows any error the native side queued, so native
 * failures surface as .NET exceptions right after the call. Label, type and downcast results come
 * back wrapped with ownership true.
 */
namespace OCC.XCAFPrs {
 using System;
 
 public class XCAFPrs_AISObject : OCC.AIS.AIS_ColoredShape {
  public XCAFPrs_AISObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() {
   checkTransientInheritance();
  }
  /// <summary>
  /// Chains to the pointer constructor with ownership true, so this wrapper owns the native object
  /// created from theLabel; the pending-exception check runs only after that chained constructor
  /// has stored the pointer.
  /// </summary>
  public XCAFPrs_AISObject(OCC.TDF.TDF_Label theLabel) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFPrs_AISObject(OCC.TDF.TDF_Label.getCPtr(theLabel)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public OCC.TDF.TDF_Label GetLabel() {
    // Each call wraps the returned label as owned, giving a new TDF_Label wrapper per call.
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_AISObject_GetLabel(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void SetLabel(OCC.TDF.TDF_Label theLabel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_AISObject_SetLabel(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theLabel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  public virtual void DispatchStyles(bool theToSyncStyles) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_AISObject_DispatchStyles__SWIG_0(swigCPtr, theToSyncStyles);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// This overload reaches a separate native entry point rather than passing a theToSyncStyles
  /// value from C#.
  /// </summary>
  public virtual void DispatchStyles() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_AISObject_DispatchStyles__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_AISObject_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static XCAFPrs_AISObject DownCast(OCC.Standard.Standard_Transient T) {
    // The pointer from the native downcast is wrapped with ownership true, whatever its value.
    XCAFPrs_AISObject ret = new XCAFPrs_AISObject(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_AISObject_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_AISObject_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
 }
}
