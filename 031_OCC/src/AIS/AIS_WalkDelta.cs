/*
 * Wraps a native walk-delta object behind a HandleRef and forwards each query and setter to one
 * P/Invoke call. After every native call the wrapper checks SWIG's pending-exception slot and
 * rethrows there, so native errors surface as managed exceptions at the call site. Whether
 * disposal frees the native object depends on the ownership flag passed at construction. Dispose
 * and the finalizer share one path, and a wrapper can also hold its parent to keep that parent
 * alive.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.AIS {
  public class AIS_WalkDelta : IDisposable {
    /// <summary>
    /// Native pointer; it is zeroed after disposal, and every later Dispose call tests for that
    /// zero.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object; it is cleared before the delete
    /// so a second Dispose cannot delete twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers; it keeps the owner reachable by the garbage collector
    /// while this wrapper lives.
    /// </summary>
    protected object swigParent;

    public AIS_WalkDelta(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// With cMemoryOwn true, Parent is ignored, because this wrapper frees the memory itself.
    /// </summary>
    public AIS_WalkDelta(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
    /// code throwing here.
    /// </summary>
    public static HandleRef getCPtr(AIS_WalkDelta obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose if the object was never disposed explicitly; Dispose suppresses this finalizer
    /// once it has run.
    /// </summary>
    ~AIS_WalkDelta() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock serialises Dispose against concurrent calls, so the check-then-delete sequence
      // runs at most once per native object.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_AIS_WalkDelta(swigCPtr);
          }
          // Runs even for non-owning wrappers, so the pointer is dropped whether or not the memory
          // was freed.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Creates a new native object owned by this wrapper, so disposing it deletes that object.
    /// </summary>
    public AIS_WalkDelta() : this(OCCwrapCSharpPINVOKE.new_AIS_WalkDelta(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsJumping() {
      bool ret = OCCwrapCSharpPINVOKE.AIS_WalkDelta_IsJumping(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetJumping(bool theIsJumping) {
      OCCwrapCSharpPINVOKE.AIS_WalkDelta_SetJumping(swigCPtr, theIsJumping);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsCrouching() {
      bool ret = OCCwrapCSharpPINVOKE.AIS_WalkDelta_IsCrouching(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetCrouching(bool theIsCrouching) {
      OCCwrapCSharpPINVOKE.AIS_WalkDelta_SetCrouching(swigCPtr, theIsCrouching);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsRunning() {
      bool ret = OCCwrapCSharpPINVOKE.AIS_WalkDelta_IsRunning(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetRunning(bool theIsRunning) {
      OCCwrapCSharpPINVOKE.AIS_WalkDelta_SetRunning(swigCPtr, theIsRunning);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsDefined() {
      bool ret = OCCwrapCSharpPINVOKE.AIS_WalkDelta_IsDefined(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetDefined(bool theIsDefined) {
      OCCwrapCSharpPINVOKE.AIS_WalkDelta_SetDefined(swigCPtr, theIsDefined);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsEmpty() {
      bool ret = OCCwrapCSharpPINVOKE.AIS_WalkDelta_IsEmpty(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each query returns the native answer unchanged after the pending-exception check.
    /// </summary>
    public bool ToMove() {
      bool ret = OCCwrapCSharpPINVOKE.AIS_WalkDelta_ToMove(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool ToRotate() {
      bool ret = OCCwrapCSharpPINVOKE.AIS_WalkDelta_ToRotate(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The copy is wrapped with ownership true, so it has its own lifetime and disposing it never
    /// affects this object.
    /// </summary>
    public AIS_WalkDelta MakeCopy() {
      AIS_WalkDelta ret = new AIS_WalkDelta(OCCwrapCSharpPINVOKE.AIS_WalkDelta_MakeCopy(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pairs a wrapper with a choice of sharing or copying: AsReference returns the same wrapper
    /// and native object, while AsCopy makes an independent owned copy and throws
    /// NullReferenceException when Ptr is null.
    /// </summary>
    public struct CRef {
      public AIS_WalkDelta Ptr;
      public CRef(AIS_WalkDelta ptr) {
        Ptr = ptr;
      }
      public AIS_WalkDelta AsReference() {
        return Ptr;
      }
      public AIS_WalkDelta AsCopy() {
        return Ptr.MakeCopy();
      }
    }
  }
}
