/*
 * Wraps a native 2D point that sits behind a pointer, so that managed code can create, query,
 * change and transform it. Each method passes swigCPtr to its matching OCCwrapCSharpPINVOKE entry,
 * then checks SWIGPendingException and rethrows any pending exception. The swigCMemOwn flag
 * decides whether Dispose deletes the native object. Methods returning points or gp_XY values wrap
 * the returned pointer as owning. ChangeCoord and the xy getter instead build non-owning wrappers
 * that keep this point as their parent.
 */
namespace OCC.gp {

using global::System;
using global::System.Runtime.InteropServices;
using global::OCC.SWIG;

/// <summary>
/// Implements IDisposable and also has a finalizer, so native memory is freed by an explicit
/// Dispose or, failing that, when the collector finalizes the wrapper.
/// </summary>
public class gp_Pnt2d : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that uses the pointer is running.
  /// Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native point. Dispose clears it before deleting, so a
  /// second Dispose never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It keeps the owning object reachable so the collector cannot
  /// finalize it and free the memory this view points into.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Takes a raw pointer as given and records no parent. Callers passing true hand deletion of that
  /// native object to this wrapper.
  /// </summary>
  public gp_Pnt2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When the wrapper owns its memory, the parent argument is dropped, because nothing else needs
  /// to stay alive.
  /// </summary>
  public gp_Pnt2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

        /// <summary>
        /// Maps a null wrapper to a zero handle, so passing null to a native call sends a null
        /// pointer instead of failing in managed code.
        /// </summary>
        public static HandleRef getCPtr(gp_Pnt2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

        /// <summary>
        /// Ensures an owned native point is deleted even if the caller never calls Dispose.
        /// </summary>
        ~gp_Pnt2d() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this instance, so the finalizer and an explicit call cannot both reach
  /// the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so any repeat entry sees no ownership and skips
          // deletion.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_gp_Pnt2d(swigCPtr);
        }
        // Zeroed whether or not the wrapper owned the memory, so later calls on a disposed wrapper
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, including repeats, which is harmless once the finalizer is
      // already suppressed.
      GC.SuppressFinalize(this);
    }
  }

public override string ToString()
{
		// Makes two native calls and joins the results with one space, using current-culture
		// formatting. For X = 1.5 and Y = 2 this gives "1.5 2", or "1,5 2" under a culture with a
		// comma decimal separator.
		return X().ToString() + " " + Y().ToString();
}
/// <summary>
/// Each constructor chains to the pointer constructor with ownership true, so the new native point
/// is deleted by this wrapper. The pending-exception check runs only after that chain completes.
/// </summary>
public gp_Pnt2d() : this(OCCwrapCSharpPINVOKE.new_gp_Pnt2d__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Pnt2d(gp_XY theCoord) : this(OCCwrapCSharpPINVOKE.new_gp_Pnt2d__SWIG_1(gp_XY.getCPtr(theCoord)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Pnt2d(double theXp, double theYp) : this(OCCwrapCSharpPINVOKE.new_gp_Pnt2d__SWIG_2(theXp, theYp), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is not checked on the managed side. Any range error the native code reports surfaces
  /// here as the rethrown pending exception.
  /// </summary>
  public void SetCoord(int theIndex, double theXi) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCoord(double theXp, double theYp) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_SetCoord__SWIG_1(swigCPtr, theXp, theYp);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(double theX) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_SetX(swigCPtr, theX);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY(double theY) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_SetY(swigCPtr, theY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetXY(gp_XY theCoord) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_SetXY(swigCPtr, gp_XY.getCPtr(theCoord));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Coord(int theIndex) {
    double ret = OCCwrapCSharpPINVOKE.gp_Pnt2d_Coord__SWIG_0(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both ref arguments are passed to the native call and receive the coordinates it writes.
  /// </summary>
  public void Coord(ref double theXp, ref double theYp) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_Coord__SWIG_1(swigCPtr, ref theXp, ref theYp);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double X() {
    double ret = OCCwrapCSharpPINVOKE.gp_Pnt2d_X(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Y() {
    double ret = OCCwrapCSharpPINVOKE.gp_Pnt2d_Y(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned gp_XY owns its native object and deletes it on its own Dispose. ChangeCoord, by
  /// contrast, returns a non-owning view.
  /// </summary>
  public gp_XY XY() {
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.gp_Pnt2d_XY(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_XY Coord() {
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.gp_Pnt2d_Coord__SWIG_2(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Builds a non-owning gp_XY with this point as its parent and wraps it in gp_XY.CRef. The view
	/// never deletes native memory. It keeps this wrapper reachable, but it does not stop an
	/// explicit Dispose of this point.
	/// </summary>
	public gp_XY.CRef ChangeCoord() {
		var tmp = new gp_XY(OCCwrapCSharpPINVOKE.gp_Pnt2d_ChangeCoord(swigCPtr), false, this);
  if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  return new gp_XY.CRef(tmp);
	}

  /// <summary>
  /// A null theOther becomes a zero handle through getCPtr. The tolerance is passed through
  /// unchanged.
  /// </summary>
  public bool IsEqual(gp_Pnt2d theOther, double theLinearTolerance) {
    bool ret = OCCwrapCSharpPINVOKE.gp_Pnt2d_IsEqual(swigCPtr, gp_Pnt2d.getCPtr(theOther), theLinearTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(gp_Pnt2d theOther) {
    double ret = OCCwrapCSharpPINVOKE.gp_Pnt2d_Distance(swigCPtr, gp_Pnt2d.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(gp_Pnt2d theOther) {
    double ret = OCCwrapCSharpPINVOKE.gp_Pnt2d_SquareDistance(swigCPtr, gp_Pnt2d.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any effect lands on the native object behind swigCPtr. Mirrored instead
  /// wraps a returned pointer as a new owning point.
  /// </summary>
  public void Mirror(gp_Pnt2d theP) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_Mirror__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Pnt2d Mirrored(gp_Pnt2d theP) {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Pnt2d_Mirrored__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pairing as the point overloads, but the axis is passed through its own getCPtr, so a null
  /// axis also becomes a zero handle.
  /// </summary>
  public void Mirror(gp_Ax2d theA) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_Mirror__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Pnt2d Mirrored(gp_Ax2d theA) {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Pnt2d_Mirrored__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is passed to native code exactly as given, with no conversion on the managed side.
  /// </summary>
  public void Rotate(gp_Pnt2d theP, double theAng) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_Rotate(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Pnt2d Rotated(gp_Pnt2d theP, double theAng) {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Pnt2d_Rotated(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Scale(gp_Pnt2d theP, double theS) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_Scale(swigCPtr, gp_Pnt2d.getCPtr(theP), theS);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Pnt2d Scaled(gp_Pnt2d theP, double theS) {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Pnt2d_Scaled(swigCPtr, gp_Pnt2d.getCPtr(theP), theS), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both transform methods pass the gp_Trsf2d handle directly. Only Transformed allocates a new
  /// owning wrapper.
  /// </summary>
  public void Transform(gp_Trsf2d theT) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_Transform(swigCPtr, gp_Trsf2d.getCPtr(theT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Pnt2d Transformed(gp_Trsf2d theT) {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Pnt2d_Transformed(swigCPtr, gp_Trsf2d.getCPtr(theT)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(gp_Vec2d theV) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_Translate__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Pnt2d Translated(gp_Vec2d theV) {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Pnt2d_Translated__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two points instead of a vector. Either may be null, which passes a zero handle.
  /// </summary>
  public void Translate(gp_Pnt2d theP1, gp_Pnt2d theP2) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_Translate__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Pnt2d Translated(gp_Pnt2d theP1, gp_Pnt2d theP2) {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Pnt2d_Translated__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_DumpJson__SWIG_0(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native entry that takes no depth argument.
  /// </summary>
  public void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.gp_Pnt2d_DumpJson__SWIG_1(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each get or set is its own native call, and no value is cached on the managed side.
  /// </summary>
  public double x {
    set {
      OCCwrapCSharpPINVOKE.gp_Pnt2d_x_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCCwrapCSharpPINVOKE.gp_Pnt2d_x_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double y {
    set {
      OCCwrapCSharpPINVOKE.gp_Pnt2d_y_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCCwrapCSharpPINVOKE.gp_Pnt2d_y_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the value's handle, so assigning null sends a zero pointer.
  /// </summary>
  public gp_XY xy {
    set {
      OCCwrapCSharpPINVOKE.gp_Pnt2d_xy_set(swigCPtr, gp_XY.getCPtr(value));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = OCCwrapCSharpPINVOKE.gp_Pnt2d_xy_get(swigCPtr);
      // The wrapper is built without ownership and with this point as its parent, so it must not be
      // used after this point is disposed; a zero pointer yields null.
      gp_XY ret = (cPtr == IntPtr.Zero) ? null : new gp_XY(cPtr, false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Wraps the returned pointer as owning, so the result's lifetime is independent of this wrapper.
  /// CRef.AsCopy relies on this.
  /// </summary>
  public gp_Pnt2d MakeCopy() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Pnt2d_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Carries a point wrapper and lets the caller choose between sharing it and taking an owned
  /// copy.
  /// </summary>
  public struct CRef {
    public gp_Pnt2d Ptr;

    public CRef(gp_Pnt2d ptr) {
      Ptr = ptr;
    }

    /// <summary>
    /// Returns the same wrapper, so any change made through it acts on the shared native point.
    /// </summary>
    public gp_Pnt2d AsReference() {
      return Ptr;
    }

    /// <summary>
    /// For a default CRef, Ptr is null, so this call throws NullReferenceException.
    /// </summary>
    public gp_Pnt2d AsCopy() {
      return Ptr.MakeCopy();
    }
  }

}
}
