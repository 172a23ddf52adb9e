/*
 * Wraps a native intersection segment and reads back its orientation and end points. A segment is
 * built from two intersection points, from one point with a First flag, or from the Oppos flag
 * alone. Construction, queries and copying each make one native call through OCCwrapCSharpPINVOKE,
 * then rethrow any pending native exception. Dispose, from the caller or the finalizer, deletes
 * the native segment only when this wrapper owns it. Each end point read back arrives as its own
 * owning IntRes2d_IntersectionPoint.
 */
namespace OCC.IntRes2d {

using System;
using System.Runtime.InteropServices;

public class IntRes2d_IntersectionSegment : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; when false, Dispose only zeroes the handle and leaves the
  /// native segment alive.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public IntRes2d_IntersectionSegment(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public IntRes2d_IntersectionSegment(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is stored only for non-owning wrappers, keeping that object reachable while this
    // wrapper is in use.
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(IntRes2d_IntersectionSegment obj) {
    // Null maps to IntPtr.Zero, which is how a null segment reaches native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntRes2d_IntersectionSegment() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit Dispose with the finalizer's call; whichever runs second sees
  /// a Zero handle and deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntRes2d_IntersectionSegment(swigCPtr);
        }
        // The handle is zeroed for owning and non-owning wrappers alike, so later calls pass a
        // null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IntRes2d_IntersectionSegment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_IntersectionSegment__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// P1 and P2 reach native code only as handles from getCPtr, so a null point is passed as a null
  /// pointer.
  /// </summary>
  public IntRes2d_IntersectionSegment(OCC.IntRes2d.IntRes2d_IntersectionPoint P1, OCC.IntRes2d.IntRes2d_IntersectionPoint P2, bool Oppos, bool ReverseFlag) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_IntersectionSegment__SWIG_1(OCC.IntRes2d.IntRes2d_IntersectionPoint.getCPtr(P1), OCC.IntRes2d.IntRes2d_IntersectionPoint.getCPtr(P2), Oppos, ReverseFlag), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The single point P plus the First flag replaces the two-point form; the flag is passed through
  /// unchanged.
  /// </summary>
  public IntRes2d_IntersectionSegment(OCC.IntRes2d.IntRes2d_IntersectionPoint P, bool First, bool Oppos, bool ReverseFlag) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_IntersectionSegment__SWIG_2(OCC.IntRes2d.IntRes2d_IntersectionPoint.getCPtr(P), First, Oppos, ReverseFlag), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntRes2d_IntersectionSegment(bool Oppos) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_IntersectionSegment__SWIG_3(Oppos), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsOpposite() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionSegment_IsOpposite(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasFirstPoint() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionSegment_HasFirstPoint(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// FirstPoint does not call HasFirstPoint itself, so a caller that needs that check makes it
  /// first.
  /// </summary>
  public OCC.IntRes2d.IntRes2d_IntersectionPoint FirstPoint() {
    OCC.IntRes2d.IntRes2d_IntersectionPoint ret = new OCC.IntRes2d.IntRes2d_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionSegment_FirstPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasLastPoint() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionSegment_HasLastPoint(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like FirstPoint, this wraps the returned pointer as owning and does not consult HasLastPoint.
  /// </summary>
  public OCC.IntRes2d.IntRes2d_IntersectionPoint LastPoint() {
    OCC.IntRes2d.IntRes2d_IntersectionPoint ret = new OCC.IntRes2d.IntRes2d_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionSegment_LastPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns the pointer from the native MakeCopy and deletes it on its own
  /// Dispose.
  /// </summary>
  public OCC.IntRes2d.IntRes2d_IntersectionSegment MakeCopy() {
    OCC.IntRes2d.IntRes2d_IntersectionSegment ret = new OCC.IntRes2d.IntRes2d_IntersectionSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_IntersectionSegment_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsReference shares this wrapper; AsCopy calls MakeCopy and throws NullReferenceException when
  /// Ptr is null.
  /// </summary>
  public struct CRef {
    public OCC.IntRes2d.IntRes2d_IntersectionSegment Ptr;
    public CRef(OCC.IntRes2d.IntRes2d_IntersectionSegment ptr) { Ptr = ptr; }
    public OCC.IntRes2d.IntRes2d_IntersectionSegment AsReference() { return Ptr; }
    public OCC.IntRes2d.IntRes2d_IntersectionSegment AsCopy() { return Ptr.MakeCopy(); }
  }
}

}
