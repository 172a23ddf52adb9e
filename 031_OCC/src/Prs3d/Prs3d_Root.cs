/*
 * Holds a native root object and offers two static helpers that fetch a drawing group from a
 * structure. Lifetime follows one pattern: the ownership flag and handle are set at construction,
 * and Dispose, called directly or by the finalizer, deletes the native object at most once and
 * only when owned.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.Graphic3d;
using OCC.Standard;

namespace OCC.Prs3d {

public class Prs3d_Root : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the parent so it stays reachable while this non-owning view is in use.
  /// </summary>
  protected object swigParent;

  public Prs3d_Root(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Prs3d_Root(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is kept only for non-owning views; an owning wrapper needs no parent.
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(Prs3d_Root obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Prs3d_Root() {
    Dispose();
  }

  /// <summary>
  /// Clearing the ownership flag before deleting and zeroing the handle afterwards make repeat
  /// calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Prs3d_Root(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns the structure's current group wrapped as owning; NewGroup below asks for a fresh group
  /// instead.
  /// </summary>
  public static Graphic3d_Group CurrentGroup(Graphic3d_Structure thePrs3d) {
    Graphic3d_Group ret = new Graphic3d_Group(OCCwrapCSharpPINVOKE.Prs3d_Root_CurrentGroup(Standard_Transient.getCPtr(thePrs3d)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Group NewGroup(Graphic3d_Structure thePrs3d) {
    Graphic3d_Group ret = new Graphic3d_Group(OCCwrapCSharpPINVOKE.Prs3d_Root_NewGroup(Standard_Transient.getCPtr(thePrs3d)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Prs3d_Root() : this(OCCwrapCSharpPINVOKE.new_Prs3d_Root(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
