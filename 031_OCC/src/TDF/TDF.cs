/*
 * Wraps one native object through a pointer and an ownership flag: when the flag is set, Dispose
 * or the finalizer frees the native memory, otherwise only the pointer is dropped. The static
 * methods map between GUIDs and program-ID strings in native code. Each native call is followed by
 * a check for a pending native exception, which is rethrown as a managed one before any result is
 * returned.
 */
namespace OCC.TDF {

using System;
using System.Runtime.InteropServices;

public class TDF : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  // Parent keeps the pointer alive during the life of the object created in this scope (that owns memory)
  protected object swigParent;

  public TDF(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only for a borrowed pointer, so the object that owns the native memory
  /// stays reachable, and so undisposed, while this wrapper still uses the pointer.
  /// </summary>
  public TDF(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native functions get a null pointer instead of the
  /// caller hitting a NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed after it, so a
  /// later call, such as the finalizer after an explicit Dispose, skips the delete and frees
  /// nothing twice. The lock keeps two concurrent calls from both reaching the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static void AddLinkGUIDToProgID(OCC.Standard.Standard_GUID ID, OCC.TCollection.TCollection_ExtendedString ProgID) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AddLinkGUIDToProgID(OCC.Standard.Standard_GUID.getCPtr(ID), OCC.TCollection.TCollection_ExtendedString.getCPtr(ProgID));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ID variable is never reassigned here; only the pointer of the object it already holds is
  /// passed, so any result has to arrive through that existing object.
  /// </summary>
  public static bool GUIDFromProgID(OCC.TCollection.TCollection_ExtendedString ProgID, ref OCC.Standard.Standard_GUID ID) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_GUIDFromProgID(OCC.TCollection.TCollection_ExtendedString.getCPtr(ProgID), OCC.Standard.Standard_GUID.getCPtr(ID));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool ProgIDFromGUID(OCC.Standard.Standard_GUID ID, ref OCC.TCollection.TCollection_ExtendedString ProgID) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_ProgIDFromGUID(OCC.Standard.Standard_GUID.getCPtr(ID), OCC.TCollection.TCollection_ExtendedString.getCPtr(ProgID));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new wrapper owns its native object, so disposing it frees that memory.
  /// </summary>
  public TDF() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
