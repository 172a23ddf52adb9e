/*
 * Wraps a native selector that stores a content-type code and a real value, each read and written
 * through its own native call. The wrapper manages its handle directly: swigCMemOwn decides
 * whether Dispose deletes the native object, and the finalizer calls Dispose for owned instances.
 * Each call rethrows any native exception left pending by the call.
 */
namespace OCC {
namespace StepVisual {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class StepVisual_BoxCharacteristicSelect : global::System.IDisposable {
  /// <summary>
  /// Native address of the selector; Dispose replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the delete so repeated
  /// calls skip it.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;
  
  public StepVisual_BoxCharacteristicSelect(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Parent is kept only for non-owning wrappers so the owner stays reachable.
  /// </summary>
  public StepVisual_BoxCharacteristicSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper yields a zero pointer handle for native calls.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_BoxCharacteristicSelect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_BoxCharacteristicSelect() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps the finalizer and a user call from deleting at once; after the first call the
  /// zero handle makes later calls no-ops.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero)
      {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepVisual_BoxCharacteristicSelect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns a new native selector.
  /// </summary>
  public StepVisual_BoxCharacteristicSelect() : this(OCCwrapCSharpPINVOKE.new_StepVisual_BoxCharacteristicSelect(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The type code is a plain int from native code; its values are not interpreted on the C# side.
  /// </summary>
  public int TypeOfContent() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_BoxCharacteristicSelect_TypeOfContent(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTypeOfContent(int aType) {
    OCCwrapCSharpPINVOKE.StepVisual_BoxCharacteristicSelect_SetTypeOfContent(swigCPtr, aType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RealValue and SetRealValue pass the double straight through to native code.
  /// </summary>
  public double RealValue() {
    double ret = OCCwrapCSharpPINVOKE.StepVisual_BoxCharacteristicSelect_RealValue(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRealValue(double aValue) {
    OCCwrapCSharpPINVOKE.StepVisual_BoxCharacteristicSelect_SetRealValue(swigCPtr, aValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
