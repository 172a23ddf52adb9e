/*
 * Wraps a native topology builder. The default constructor creates one and owns it. The Make*
 * methods and Add and Remove each pass this builder's handle, plus the handles of their arguments,
 * to the native routine of the same name. After each call, any exception the native side left
 * pending is rethrown. Native memory is freed by Dispose, called directly or from the finalizer.
 */
namespace OCC.TopoDS
{

using System;
using System.Runtime.InteropServices;

public class TopoDS_Builder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native builder or only forgets the pointer.
  /// </summary>
  public TopoDS_Builder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for a borrowed pointer. Holding a reference keeps that object reachable
  /// while this wrapper uses memory it owns.
  /// </summary>
  public TopoDS_Builder(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
    swigParent = Parent;
    }
  }

  /// <summary>
  /// Static and null-tolerant, so a missing builder turns into a zero handle rather than a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(TopoDS_Builder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TopoDS_Builder() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, the handle is zeroed after the first call, so later calls skip the delete. The
  /// ownership flag is cleared before the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Builder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// W is never reassigned. Only its handle reaches the native routine, so any change lands in the
  /// native object W already wraps.
  /// </summary>
  public void MakeWire(ref TopoDS_Wire W) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Builder_MakeWire(swigCPtr, TopoDS_Wire.getCPtr(W));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeShell(ref TopoDS_Shell S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Builder_MakeShell(swigCPtr, TopoDS_Shell.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeSolid(ref TopoDS_Solid S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Builder_MakeSolid(swigCPtr, TopoDS_Solid.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeCompSolid(ref TopoDS_CompSolid C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Builder_MakeCompSolid(swigCPtr, TopoDS_CompSolid.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeCompound(ref TopoDS_Compound C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Builder_MakeCompound(swigCPtr, TopoDS_Compound.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// S is the shape being changed and C the shape given to it. Both travel only as handles, so S
  /// keeps referring to the same wrapper.
  /// </summary>
  public void Add(ref TopoDS_Shape S, TopoDS_Shape C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Builder_Add(swigCPtr, TopoDS_Shape.getCPtr(S), TopoDS_Shape.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same handle-passing as Add: the native routine acts on S's native object using C, and S itself
  /// is not replaced.
  /// </summary>
  public void Remove(ref TopoDS_Shape S, TopoDS_Shape C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Builder_Remove(swigCPtr, TopoDS_Shape.getCPtr(S), TopoDS_Shape.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native builder and takes ownership, so Dispose or the finalizer will delete it.
  /// </summary>
  public TopoDS_Builder() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Builder(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
