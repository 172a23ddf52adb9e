namespace OCC.BOPAlgo {
 
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Performs the CAD Boolean operations on the mix of shapes: solids, shells, faces
/// It is possible to handle not only the closed solids, but also shells (which
/// can be considered as non-volumic open solids) and separate faces.
/// Note:
/// - Self interference of the arguments should not be checked before applying the operation.
/// It will be done inside the operation.
/// </summary>
public class BOPAlgo_BOP : BOPAlgo_ToolsProvider {
  /// <summary>
  /// Derived-type native pointer. Ownership is shared with the base through swigCMemOwn.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object. The base receives the upcast pointer, and cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  public BOPAlgo_BOP(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_BOP_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BOPAlgo_BOP(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_BOP_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BOPAlgo_BOP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPAlgo_BOP() {
    Dispose();
  }

  /// <summary>
  /// Empty constructor.
  /// </summary>
  public BOPAlgo_BOP() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPAlgo_BOP__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed as its base transient handle, so any allocator subclass is accepted.
  /// </summary>
  public BOPAlgo_BOP(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPAlgo_BOP__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets Boolean operation type to be performed
  /// </summary>
  public void SetOperation(BOPAlgo_Operation theOperation) {
    // The enum is sent as an int, so managed values must match the native enumeration exactly.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_BOP_SetOperation(swigCPtr, (int)theOperation);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the Boolean operation type to be performed
  /// </summary>
  public BOPAlgo_Operation Operation() {
    BOPAlgo_Operation ret = (BOPAlgo_Operation)OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_BOP_Operation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Performs calculations in general
  /// </summary>
  public override void Perform(OCC.Message.Message_ProgressRange theRange) {
    // Uses the operation set by SetOperation together with the arguments and tools provided
    // earlier. Results and errors are left on the native object.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_BOP_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Performs calculations in general
  /// </summary>
  public override void Perform() {
    // Same run with no progress range passed in.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_BOP_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Destructor
  /// </summary>
  public override void Dispose() {
    // Same release pattern as the other wrappers: the lock makes the finalizer and an explicit
    // Dispose exclusive, the ownership flag is cleared before delete, the handle is then zeroed,
    // and the base is disposed last.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPAlgo_BOP(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
}
