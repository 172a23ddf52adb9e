/*
 * Wraps a native location object, pairing a C# wrapper with a native pointer and an ownership flag
 * that decides whether Dispose deletes it. Each member forwards to a P/Invoke entry point and,
 * after the native call, rethrows any exception the native side queued. Operations that combine or
 * transform locations return new wrappers that own their results, so every result has its own
 * lifetime. The nested CRef struct lets a caller choose between sharing a wrapper and taking an
 * independent copy.
 */
namespace OCC.TopLoc {
  using System;
  
  public class TopLoc_Location : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper from being collected while a native call that receives the
    /// handle is still running; Dispose resets it to a zero handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
    /// a second Dispose cannot delete the object twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers, so the object passed as Parent stays reachable for as long
    /// as this wrapper is.
    /// </summary>
    protected object swigParent;
    
    public TopLoc_Location(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public TopLoc_Location(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if(!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TopLoc_Location obj) {
      // A null wrapper maps to a zero handle instead of throwing, so native entry points receive a
      // zero pointer for null arguments such as Other.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer runs the same Dispose path, and Dispose suppresses further finalization once
    /// it has run.
    /// </summary>
    ~TopLoc_Location() {
      Dispose();
    }
    
    public virtual void Dispose() {
      // Locking on this serialises Dispose calls, so one caller at a time tests and clears the
      // ownership flag. Example: after a first call the handle is zero, so a second call skips
      // straight to SuppressFinalize.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopLoc_Location(swigCPtr);
          }
          // The handle is cleared even when the wrapper did not own the object, so after Dispose
          // this wrapper no longer points at it.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
    public TopLoc_Location() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopLoc_Location__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TopLoc_Location(OCC.gp.gp_Trsf T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopLoc_Location__SWIG_1(OCC.gp.gp_Trsf.getCPtr(T)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsIdentity() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_IsIdentity(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Identity and Clear return nothing; any effect lands on the native object behind this
    /// wrapper, and any CRef built on it with AsReference sees that object too.
    /// </summary>
    public void Identity() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Identity(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int FirstPower() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_FirstPower(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// NextLocation, Inverted, Multiplied, Divided, Predivided and Powered each return a new
    /// wrapper created with ownership set, so every result must be disposed separately from this
    /// one.
    /// </summary>
    public TopLoc_Location NextLocation() {
      TopLoc_Location ret = new TopLoc_Location(OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_NextLocation(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Trsf Transformation() {
      OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Transformation(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopLoc_Location Inverted() {
      TopLoc_Location ret = new TopLoc_Location(OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Inverted(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Other is passed through getCPtr, so a null Other reaches the native side as a zero pointer
    /// rather than failing here.
    /// </summary>
    public TopLoc_Location Multiplied(TopLoc_Location Other) {
      TopLoc_Location ret = new TopLoc_Location(OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Multiplied(swigCPtr, TopLoc_Location.getCPtr(Other)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopLoc_Location Divided(TopLoc_Location Other) {
      TopLoc_Location ret = new TopLoc_Location(OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Divided(swigCPtr, TopLoc_Location.getCPtr(Other)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopLoc_Location Predivided(TopLoc_Location Other) {
      TopLoc_Location ret = new TopLoc_Location(OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Predivided(swigCPtr, TopLoc_Location.getCPtr(Other)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopLoc_Location Powered(int pwr) {
      TopLoc_Location ret = new TopLoc_Location(OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Powered(swigCPtr, pwr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// HashCode and IsEqual are not wired into GetHashCode or Equals, which this class does not
    /// override. C# collections and == therefore compare wrappers by reference, and two wrappers
    /// for equal locations count as different keys unless a comparer calls these methods.
    /// </summary>
    public uint HashCode() {
      uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_HashCode(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEqual(TopLoc_Location Other) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_IsEqual(swigCPtr, TopLoc_Location.getCPtr(Other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsDifferent(TopLoc_Location Other) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_IsDifferent(swigCPtr, TopLoc_Location.getCPtr(Other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Clear(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static, so it needs no native instance and reads its value directly from the native layer.
    /// </summary>
    public static double ScalePrec() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_ScalePrec();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Used by CRef.AsCopy; the copy gets its own owning wrapper, so disposing it leaves this
    /// wrapper untouched.
    /// </summary>
    public TopLoc_Location MakeCopy() {
      TopLoc_Location ret = new TopLoc_Location(OCC.SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Carries a wrapper and lets the caller choose between sharing and copying: AsReference hands
  /// back the same wrapper, while AsCopy builds an independent owned copy. A default CRef has a
  /// null Ptr, so AsCopy on it throws NullReferenceException, while AsReference returns null.
  /// </summary>
  public struct CRef {
    public TopLoc_Location Ptr;
    public CRef(TopLoc_Location ptr) {
      Ptr = ptr;
    }
    public TopLoc_Location AsReference() {
      return Ptr;
    }
    public TopLoc_Location AsCopy() {
      return Ptr.MakeCopy();
    }
  };

}
  
}
