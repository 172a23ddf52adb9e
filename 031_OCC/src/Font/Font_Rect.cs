/*
 * Wraps a native rectangle with float edges Left, Right, Top and Bottom. Edge properties, corner
 * and size queries and JSON dumping are each forwarded to OCCwrapCSharpPINVOKE, and any pending
 * native exception is rethrown after each call. Lifetime follows the cMemoryOwn flag, as in the
 * other wrappers here: only an owning instance deletes its native object in Dispose. The
 * argument-less TopLeft returns an owning Graphic3d_Vec2, while the corner methods taking a vector
 * return non-owning wrappers, so the two kinds differ in who frees the result.
 */
namespace OCC.Font {

using global::System;
using OCC.Graphic3d;
using OCC.SWIG;

public class Font_Rect : IDisposable {
  /// <summary>
  /// AsReference shares this wrapper and its native rectangle, while AsCopy returns an owning
  /// wrapper over a new native rectangle made by MakeCopy.
  /// </summary>
  public struct CRef
  {
    public Font_Rect Ptr;

    public CRef(Font_Rect ptr) {
      this.Ptr = ptr;
    }

    public Font_Rect AsReference()
    {
      return this.Ptr;
    }

    public Font_Rect AsCopy()
    {
      return this.Ptr.MakeCopy();
    }

  }
  /// <summary>
  /// The HandleRef keeps this wrapper reachable during native calls; it becomes a zero handle after
  /// Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Cleared before deletion in Dispose, so the native rectangle is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected Object swigParent;

  public Font_Rect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Font_Rect(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Only a non-owning wrapper keeps the parent, so the memory's owner cannot be collected while
    // this view is in use.
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null rectangle becomes a zero handle instead of throwing.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Font_Rect obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  
  ~Font_Rect() {
     Dispose();
  }

  /// <summary>
  /// Locked so an explicit Dispose and the finalizer cannot both delete; repeated calls after the
  /// handle is zeroed only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Font_Rect(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public float Left {
    set {
      // Each setter writes straight into the native rectangle, and the pending check turns a
      // native error into a managed exception at this call.
      OCCwrapCSharpPINVOKE.Font_Rect_Left_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCCwrapCSharpPINVOKE.Font_Rect_Left_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float Right {
    set {
      OCCwrapCSharpPINVOKE.Font_Rect_Right_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCCwrapCSharpPINVOKE.Font_Rect_Right_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float Top {
    set {
      OCCwrapCSharpPINVOKE.Font_Rect_Top_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCCwrapCSharpPINVOKE.Font_Rect_Top_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float Bottom {
    set {
      OCCwrapCSharpPINVOKE.Font_Rect_Bottom_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCCwrapCSharpPINVOKE.Font_Rect_Bottom_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Graphic3d_Vec2 TopLeft() {
    // The result wrapper is created with ownership true, so it frees its own native vector when
    // disposed, independently of this rectangle.
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Font_Rect_TopLeft__SWIG_0(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership false and no parent, so disposing it frees nothing. The
  /// caller must not rely on it to manage the lifetime of the memory it points at.
  /// </summary>
  public Graphic3d_Vec2 TopLeft(Graphic3d_Vec2 theVec) {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Font_Rect_TopLeft__SWIG_1(swigCPtr, Graphic3d_Vec2.getCPtr(theVec)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 TopRight(Graphic3d_Vec2 theVec) {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Font_Rect_TopRight(swigCPtr, Graphic3d_Vec2.getCPtr(theVec)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 BottomLeft(Graphic3d_Vec2 theVec) {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Font_Rect_BottomLeft(swigCPtr, Graphic3d_Vec2.getCPtr(theVec)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 BottomRight(Graphic3d_Vec2 theVec) {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Font_Rect_BottomRight(swigCPtr, Graphic3d_Vec2.getCPtr(theVec)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width and Height are computed on the native side from the stored edges; no value is cached in
  /// this wrapper.
  /// </summary>
  public float Width() {
    float ret = OCCwrapCSharpPINVOKE.Font_Rect_Width(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Height() {
    float ret = OCCwrapCSharpPINVOKE.Font_Rect_Height(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream goes through getCPtr, so a null stream is passed as a zero pointer; arg1 is
  /// forwarded unchanged.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int arg1) {
    OCCwrapCSharpPINVOKE.Font_Rect_DumpJson(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), arg1);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy owns a separate native rectangle, so edits to it do not affect this one.
  /// </summary>
  public Font_Rect MakeCopy() {
    Font_Rect ret = new Font_Rect(OCCwrapCSharpPINVOKE.Font_Rect_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper takes ownership of the new native rectangle before the pending check, so a failed
  /// construction still throws from here.
  /// </summary>
  public Font_Rect() : this(OCCwrapCSharpPINVOKE.new_Font_Rect(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
