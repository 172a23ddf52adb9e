/*
 * Wraps a native timer object derived from OSD_Chronometer, forwarding each member to a native
 * call on the stored pointer. After each call, a pending native exception is rethrown before any
 * result is returned. Constructors and MakeCopy produce owning wrappers, so Dispose or the
 * finalizer deletes the native object once and then chains to the base. CRef lets callers choose
 * between sharing a wrapper and copying it.
 */
namespace OCC.OSD {
public class OSD_Timer : OSD_Chronometer {
  /// <summary>
  /// Pointer used by all instance methods here. After Dispose it is zero, and the methods still
  /// pass it to native code.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public OSD_Timer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public OSD_Timer(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(OCC.OSD.OSD_Timer obj) {
    // A null timer becomes a zero handle.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_Timer() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object is already released, so repeated Dispose calls delete
      // nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Only owning wrappers delete; the flag is cleared first to prevent a second delete.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Timer(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static, so it needs no timer instance or native pointer.
  /// </summary>
  public static double GetWallClockTime() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_GetWallClockTime();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is passed unchanged to the native constructor; the parameterless overload calls a
  /// different native constructor.
  /// </summary>
  public OSD_Timer(bool theThisThreadOnly) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Timer__SWIG_0(theThisThreadOnly), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_Timer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OSD_Timer__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload that hands the native Reset a starting elapsed time, alongside the override without
  /// arguments.
  /// </summary>
  public void Reset(double theTimeElapsedSec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_Reset__SWIG_0(swigCPtr, theTimeElapsedSec);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Reset() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_Reset__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Show() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_Show__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Show(OCC.SWIG.SWIGTYPE_p_Standard_OStream os) {
    // The stream wrapper is reduced to its native pointer; a null stream gives a zero pointer.
    OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_Show__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(os));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four values are passed by reference, so whatever the native call writes to them appears in
  /// the caller's variables.
  /// </summary>
  public void Show(ref double theSeconds, ref int theMinutes, ref int theHours, ref double theCPUtime) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_Show__SWIG_2(swigCPtr, ref theSeconds, ref theMinutes, ref theHours, ref theCPUtime);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ElapsedTime() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_ElapsedTime(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.OSD.OSD_Timer MakeCopy() {
    // The copy is a separate native object owned by the new wrapper (true). Disposing either timer
    // leaves the other valid.
    OCC.OSD.OSD_Timer ret = new OCC.OSD.OSD_Timer(OCC.SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holds a timer wrapper so callers can choose to share it or duplicate it.
  /// </summary>
  public struct CRef {
    public CRef(OSD_Timer ptr) { Ptr = ptr; }
    public OSD_Timer AsReference() => Ptr;
    /// <summary>
    /// Unlike AsReference, this allocates a new native timer; if Ptr is null, it throws
    /// NullReferenceException.
    /// </summary>
    public OSD_Timer AsCopy() => Ptr.MakeCopy();
    public OSD_Timer Ptr;
  }
}

}
