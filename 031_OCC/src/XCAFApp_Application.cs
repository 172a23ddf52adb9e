/*
 * Gives managed code the document application that sits behind XCAF documents. Every member
 * forwards to one native entry point and then rethrows any exception that call left pending.
 * GetApplication and DownCast wrap the returned pointer with ownership set to true. TypeOf does
 * the same for the type descriptor. The wrapper passes the native handle, swigCPtr, inherited from
 * the base class, to each instance call.
 */
namespace OCC
{
	namespace XCAFApp
	{
		
using global::System;
using global::System.Runtime.InteropServices;

using global::OCC.Standard;
using global::OCC.SWIG;
using global::OCC.TCollection;
using global::OCC.TDataStd;
using global::OCC.TDF;
using global::OCC.TDocStd;

public class XCAFApp_Application : TDocStd_Application {
  public XCAFApp_Application(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused(){
  }

  private void ensureTransientInheritance(){
    checkTransientInheritance();
  }
  public static XCAFApp_Application GetApplication() {
    // The wrapper is marked as owning the returned pointer, so disposing it hands release back to
    // the native side through the base class.
    XCAFApp_Application ret = new XCAFApp_Application(OCCwrapCSharpPINVOKE.XCAFApp_Application_GetApplication(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this application's state as JSON to a native stream; theDepth is passed through
  /// unchanged to limit how deep the dump goes.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.XCAFApp_Application_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dump without a depth argument, so the native default depth applies.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.XCAFApp_Application_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.XCAFApp_Application_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static XCAFApp_Application DownCast(Standard_Transient T) {
    // The result is always a new wrapper, even when the native cast fails; check its handle before
    // use instead of relying on a null reference.
    XCAFApp_Application ret = new XCAFApp_Application(OCCwrapCSharpPINVOKE.XCAFApp_Application_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.XCAFApp_Application_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

	}
}
