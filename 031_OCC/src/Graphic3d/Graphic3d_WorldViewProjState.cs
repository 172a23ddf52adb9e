/*
 * Wraps a record of projection and world-view state counters plus a camera, held behind an
 * unmanaged pointer. Each member forwards that pointer to an OCCwrapCSharpPINVOKE entry point and
 * rethrows any exception the call left pending. Counters go in through the constructors or an
 * Initialize overload and come back through ProjectionState and WorldViewState, and the IsChanged
 * family compares this instance against another one passed by handle. A caller can keep a MakeCopy
 * of the state and later pass it to these comparisons. The flag given at construction decides
 * ownership: an owning wrapper deletes the pointed object once, in Dispose or the finalizer.
 */
namespace OCC.Graphic3d {
  public class Graphic3d_WorldViewProjState : System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True means this wrapper deletes the pointed object. Dispose clears it before deleting, so no
    /// path deletes twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds the owner of non-owned memory, so that owner stays reachable while this wrapper is in
    /// use.
    /// </summary>
    protected object swigParent;
    public Graphic3d_WorldViewProjState(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Graphic3d_WorldViewProjState(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      } 
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_WorldViewProjState obj) {
      // Null becomes a zero handle, so a null state or argument reaches the native side as a null
      // pointer.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Graphic3d_WorldViewProjState() {
      // Reached only when Dispose was never called, because Dispose suppresses finalization.
      Dispose();
    }

    public virtual void Dispose() {
      // Serializes concurrent Dispose calls, so only one of them sees a nonzero handle.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_WorldViewProjState(swigCPtr);
          }
          // Zeroing the handle makes every later Dispose a no-op, whether the wrapper owned the
          // object or not.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Skips the finalizer, whose Dispose call would now find a zero handle and do nothing.
        global::System.GC.SuppressFinalize(this);
      }
    }
    
    /// <summary>Default constructor.</summary>
    public Graphic3d_WorldViewProjState() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_WorldViewProjState__SWIG_0(), true) {
      // The native object is created in the chained constructor call before this check runs, and
      // the check turns any recorded error into an exception.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public Graphic3d_WorldViewProjState(uint theProjectionState, uint theWorldViewState, OCC.Standard.Standard_Transient theCamera) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_WorldViewProjState__SWIG_1(theProjectionState, theWorldViewState, OCC.Standard.Standard_Transient.getCPtr(theCamera)), true) {
      // theCamera went through Standard_Transient.getCPtr, so a null camera was passed as a zero
      // handle.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public Graphic3d_WorldViewProjState(uint theProjectionState, uint theWorldViewState) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_WorldViewProjState__SWIG_2(theProjectionState, theWorldViewState), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns true if this class instance was initialized properly for change detection.
    /// </summary>
    public bool IsValid() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_IsValid(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Resets all state variables to zero.
    /// </summary>
    public void Reset() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_Reset(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Initializes the world view projection state.
    /// </summary>
    public void Initialize(uint theProjectionState, uint theWorldViewState, OCC.Standard.Standard_Transient theCamera) {
      // Takes the same inputs as the three-argument constructor but applies them to the existing
      // object instead of creating a new one.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_Initialize__SWIG_0(swigCPtr, theProjectionState, theWorldViewState, OCC.Standard.Standard_Transient.getCPtr(theCamera));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Initializes the world view projection state.
    /// </summary>
    public void Initialize(uint theProjectionState, uint theWorldViewState) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_Initialize__SWIG_1(swigCPtr, theProjectionState, theWorldViewState);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Initializes the world view projection state.
    /// </summary>
    public void Initialize(OCC.Standard.Standard_Transient theCamera) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_Initialize__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Initializes the world view projection state.
    /// </summary>
    public void Initialize() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_Initialize__SWIG_3(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returned as ulong, although the constructors and Initialize accept uint; counters stored by
    /// the caller for comparison need widening to ulong.
    /// </summary>
    public ulong ProjectionState() {
      ulong ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_ProjectionState(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong WorldViewState() {
      ulong ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_WorldViewState(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns true if projection matrix has changed.
    /// </summary>
    public bool IsProjectionChanged(Graphic3d_WorldViewProjState theState) {
      // theState is the other state being compared; getCPtr passes a null one as a zero handle.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_IsProjectionChanged(swigCPtr, Graphic3d_WorldViewProjState.getCPtr(theState));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns true if world view projection matrix has changed.
    /// </summary>
    public bool IsWorldViewChanged(Graphic3d_WorldViewProjState theState) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_IsWorldViewChanged(swigCPtr, Graphic3d_WorldViewProjState.getCPtr(theState));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns true if any matrix has changed.
    /// </summary>
    public bool IsChanged(Graphic3d_WorldViewProjState theState) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_IsChanged(swigCPtr, Graphic3d_WorldViewProjState.getCPtr(theState));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// arg1 is forwarded unchanged as the last argument, and the stream goes through its own
    /// getCPtr.
    /// </summary>
    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int arg1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_DumpJson(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), arg1);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a copy of the object itself.
    /// </summary>
    public Graphic3d_WorldViewProjState MakeCopy() {
      // The new wrapper owns the copy (true), so disposing this state afterwards leaves the copy
      // valid. That is what a saved state kept for IsChanged needs.
      Graphic3d_WorldViewProjState ret = new Graphic3d_WorldViewProjState(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WorldViewProjState_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Pairs a state wrapper with a choice between sharing it and copying it.
    /// </summary>
    public struct CRef {
      public Graphic3d_WorldViewProjState Ptr;
      public CRef(Graphic3d_WorldViewProjState ptr) { Ptr = ptr; }
      /// <summary>
      /// Returns the same wrapper, so disposing either reference releases the one native object.
      /// </summary>
      public Graphic3d_WorldViewProjState AsReference() { return Ptr; }
      /// <summary>
      /// Calls MakeCopy on Ptr, so a null Ptr throws NullReferenceException here.
      /// </summary>
      public Graphic3d_WorldViewProjState AsCopy() { return Ptr.MakeCopy(); }
    }
  }
}
