/*
 * Managed wrapper for a native resource-lookup exception that derives from Standard_NoSuchObject.
 * The base class receives the pointer converted by the upcast call, while this class keeps its own
 * handle to the derived pointer and deletes through it. Dispose releases the derived object first
 * and then calls the base Dispose.
 */
namespace OCC.Resource {

using OCC.SWIG;

public class Resource_NoSuchResource : OCC.Standard.Standard_NoSuchObject {
  /// <summary>
  /// Pointer to the derived native object, separate from the upcast pointer held by the base.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted by Resource_NoSuchResource_SWIGUpcast before the base stores it, and
  /// the original pointer is kept here.
  /// </summary>
  public Resource_NoSuchResource(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Resource_NoSuchResource_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Resource_NoSuchResource(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Resource_NoSuchResource_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Resource_NoSuchResource obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Resource_NoSuchResource() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is the inherited flag; it is cleared before the native delete, so base.Dispose
  /// sees it as false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Resource_NoSuchResource(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base runs after this handle is zeroed, so the base's own cleanup runs on every call.
      base.Dispose();
    }
  }

  /// <summary>
  /// The native constructor's failure is raised through the pending-exception check.
  /// </summary>
  public Resource_NoSuchResource() : this(OCCwrapCSharpPINVOKE.new_Resource_NoSuchResource__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Resource_NoSuchResource(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Resource_NoSuchResource__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both strings are passed to the native constructor unchanged.
  /// </summary>
  public Resource_NoSuchResource(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Resource_NoSuchResource__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new keyword hides the base type-name lookup with this type's own.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Resource_NoSuchResource_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
