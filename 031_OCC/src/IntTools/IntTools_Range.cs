/*
 * Wraps a native range given by two doubles, first and last. It can be built empty or from both
 * bounds. The bounds are read or changed one at a time, or read together through Range. The handle
 * lifetime is the same as for the list wrappers: owned handles are deleted once in Dispose, and
 * borrowed ones keep their parent reachable.
 */
namespace OCC.IntTools {
/// <exclude/>
public class IntTools_Range : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  /// <summary>
  /// Wraps an existing pointer; only when cMemoryOwn is true will Dispose delete the native range.
  /// </summary>
  public IntTools_Range(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public IntTools_Range(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  /// <summary>
  /// A null range maps to a zero handle rather than throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IntTools_Range obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntTools_Range() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native range once if owned, then zeroes the handle so that repeated calls and the
  /// finalizer do nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntTools_Range(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public IntTools_Range() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_Range__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds go to the native constructor as given; this wrapper checks neither their order nor
  /// whether they are finite.
  /// </summary>
  public IntTools_Range(double aFirst, double aLast) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_Range__SWIG_1(aFirst, aLast), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each setter changes one bound alone, so the other one keeps its current value.
  /// </summary>
  public void SetFirst(double aFirst) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Range_SetFirst(swigCPtr, aFirst);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLast(double aLast) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Range_SetLast(swigCPtr, aLast);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double First() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Range_First(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Last() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Range_Last(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments are passed by reference, so the native call can write the two bounds into the
  /// caller's variables in a single call instead of calling First and Last separately.
  /// </summary>
  public void Range(ref double aFirst, ref double aLast) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Range_Range(swigCPtr, ref aFirst, ref aLast);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
