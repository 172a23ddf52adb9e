/*
 * Wraps a native integer range that is created, read and changed only through P/Invoke calls on
 * one handle. The default constructor makes this wrapper the owner, and Dispose or the finalizer
 * deletes the native range at most once. Each method rethrows any exception the native side
 * recorded during its call.
 */
namespace OCC {
namespace BOPDS {

using System;
using System.Runtime.InteropServices;

public class BOPDS_IndexRange : global::System.IDisposable {
  /// <summary>
  /// Native handle passed unchanged to every method below; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native range; it is cleared before the delete, so deletion
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for borrowed pointers, so that the owning wrapper stays reachable.
  /// </summary>
  protected object swigParent;

  public BOPDS_IndexRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BOPDS_IndexRange(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BOPDS_IndexRange obj) {
    // A null wrapper becomes a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPDS_IndexRange() {
    Dispose();
  }

  /// <summary>
  /// Wrapper for class BOPDS_IndexRange
  /// class for representation of range of integer data
  /// </summary>
  public virtual void Dispose() {
    // The lock serialises Dispose calls on one instance, so the ownership check and the delete
    // happen together.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_IndexRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

	/// <summary>
	/// Default constructor
	/// </summary>
  public BOPDS_IndexRange() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_IndexRange(), true) {
    // The pointer is already wrapped as owned when a recorded native exception is thrown here.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Set the first index
	/// </summary>
  public void SetFirst(int theI1) {
    // First and last are set by separate native calls; SetIndices sets both in a single call.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexRange_SetFirst(swigCPtr, theI1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Set the last index
	/// </summary>
  public void SetLast(int theI2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexRange_SetLast(swigCPtr, theI2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Query the first index
	/// </summary>
  public int First() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexRange_First(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Query the last index
	/// </summary>
  public int Last() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexRange_Last(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Sets the range by two indices
	/// </summary>
  public void SetIndices(int theI1, int theI2) {
    // Both bounds are forwarded as given; no ordering check is made in C#.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexRange_SetIndices(swigCPtr, theI1, theI2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Query the range
	/// </summary>
  public void Indices(ref int theI1, ref int theI2) {
    // The native call takes both variables by reference so it can report the two bounds at once;
    // as with any ref argument, the caller must assign them before the call.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexRange_Indices(swigCPtr, ref theI1, ref theI2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Checks if the passed index belongs to the range or not
	/// </summary>
  public bool Contains(int theIndex) {
    // Membership is decided entirely by the native range; the wrapper adds no bounds check of its
    // own.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexRange_Contains(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Dumps the range information
	/// </summary>
  public void Dump() {
    // Output goes wherever the native side writes it; nothing is returned to C#.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_IndexRange_Dump(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
}
