/*
 * Wraps a native driver-error failure object in a managed class derived from Standard_Failure. The
 * wrapper keeps its own handle to the native object alongside the handle the base class holds.
 * Each public constructor creates the native object through the interop layer and takes ownership
 * of it. Dispose releases the object at most once and then hands off to the base class's Dispose.
 */
namespace OCC.PCDM
{

public class PCDM_DriverError : OCC.Standard.Standard_Failure {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the
  /// original pointer, so each level holds a handle of its own type.
  /// </summary>
  public PCDM_DriverError(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_DriverError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public PCDM_DriverError(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_DriverError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PCDM_DriverError obj) {
    // A null wrapper maps to a zero handle, so it can be passed straight to native calls.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~PCDM_DriverError() {
    Dispose();
  }

  public override void Dispose() {
    // swigCMemOwn is the inherited ownership flag. Clearing it before the delete and zeroing the
    // handle make a second call, such as from the finalizer after an explicit Dispose, skip the
    // native delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_PCDM_DriverError(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PCDM_DriverError() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PCDM_DriverError__SWIG_0(), true) {
    // After the native constructor returns, any exception it recorded is rethrown here, so a
    // failed construction surfaces as a managed exception.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PCDM_DriverError(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PCDM_DriverError__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PCDM_DriverError(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PCDM_DriverError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared with new, so it hides the base class's static of the same name rather than overriding
  /// it.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_DriverError_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
