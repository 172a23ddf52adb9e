/*
 * Offers static Draw helpers that place a text string into a drawing group with a text aspect and
 * return the resulting text object in a new owning wrapper. Instances follow the same lifetime
 * pattern as the other wrappers here: a handle and ownership flag set at construction, and a
 * Dispose that deletes the native object at most once.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.Graphic3d;
using OCC.Standard;
using OCC.TCollection;
using OCC.gp;

namespace OCC.Prs3d {

public class Prs3d_Text : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public Prs3d_Text(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when this wrapper does not own its pointer, keeping the parent
  /// reachable as long as this object is.
  /// </summary>
  public Prs3d_Text(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(Prs3d_Text obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Prs3d_Text() {
    Dispose();
  }

  /// <summary>
  /// Setting the ownership flag false before deleting and zeroing the handle after make a second
  /// call, including one from the finalizer, do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Prs3d_Text(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Places the text at a single attachment point; the gp_Ax2 overloads below take a full
  /// orientation frame instead.
  /// </summary>
  public static Graphic3d_Text Draw(Graphic3d_Group theGroup, Prs3d_TextAspect theAspect, TCollection_ExtendedString theText, gp_Pnt theAttachmentPoint) {
    Graphic3d_Text ret = new Graphic3d_Text(OCCwrapCSharpPINVOKE.Prs3d_Text_Draw__SWIG_0(Standard_Transient.getCPtr(theGroup), Standard_Transient.getCPtr(theAspect), TCollection_ExtendedString.getCPtr(theText), gp_Pnt.getCPtr(theAttachmentPoint)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theHasOwnAnchor is passed straight to the native call alongside the orientation frame.
  /// </summary>
  public static Graphic3d_Text Draw(Graphic3d_Group theGroup, Prs3d_TextAspect theAspect, TCollection_ExtendedString theText, gp_Ax2 theOrientation, bool theHasOwnAnchor) {
    Graphic3d_Text ret = new Graphic3d_Text(OCCwrapCSharpPINVOKE.Prs3d_Text_Draw__SWIG_1(Standard_Transient.getCPtr(theGroup), Standard_Transient.getCPtr(theAspect), TCollection_ExtendedString.getCPtr(theText), gp_Ax2.getCPtr(theOrientation), theHasOwnAnchor), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above without theHasOwnAnchor, leaving that choice to the native
  /// overload.
  /// </summary>
  public static Graphic3d_Text Draw(Graphic3d_Group theGroup, Prs3d_TextAspect theAspect, TCollection_ExtendedString theText, gp_Ax2 theOrientation) {
    Graphic3d_Text ret = new Graphic3d_Text(OCCwrapCSharpPINVOKE.Prs3d_Text_Draw__SWIG_2(Standard_Transient.getCPtr(theGroup), Standard_Transient.getCPtr(theAspect), TCollection_ExtendedString.getCPtr(theText), gp_Ax2.getCPtr(theOrientation)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance and owns it, although the Draw helpers are static and need no
  /// instance.
  /// </summary>
  public Prs3d_Text() : this(OCCwrapCSharpPINVOKE.new_Prs3d_Text(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
