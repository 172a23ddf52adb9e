/*
 * Wraps a circle that lives in native memory so that C# code can build it, query it and transform
 * it through P/Invoke calls. Each instance holds a HandleRef to the native object and a flag that
 * says whether this wrapper must free it. Dispose or the finalizer deletes the native object only
 * when that flag is set. getCPtr hands the raw handle to other wrappers' native calls. Every call
 * into native code is followed by a check of a pending-exception slot, so an error raised natively
 * is rethrown as a C# exception straight after the call.
 */
namespace OCC.gp {
public class gp_Circ : System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call, so the finalizer
  /// cannot free the native object mid-call; a zero handle marks the wrapper as disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, some other owner is responsible for
  /// it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the owning object stays alive at least as long as this
  /// view of its memory.
  /// </summary>
  protected object swigParent;
  
  public gp_Circ(global::System.IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Parent is ignored when cMemoryOwn is true, because an owning wrapper needs nothing else kept
  /// alive.
  /// </summary>
  public gp_Circ(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a HandleRef around IntPtr.Zero, so callers pass a null pointer to
  /// native code instead of failing here with a NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(gp_Circ obj) {
    if (obj != null) return obj.swigCPtr;
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~gp_Circ() {
    Dispose();
  }
  
  /// <summary>
  /// Repeat calls do nothing: after the first call the handle is zero and the outer test fails. The
  /// lock keeps an explicit Dispose and other code that locks this wrapper from running at the same
  /// time.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even a re-entrant call cannot delete
          // the same object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Circ(swigCPtr);
        }
        // The handle is reset for non-owning wrappers too, so any later call on this wrapper
        // passes a null pointer rather than a pointer into memory it no longer tracks.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// The native constructor runs first, the chained constructor takes ownership of the result, and
  /// only then is any pending native exception thrown.
  /// </summary>
  public gp_Circ() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Circ__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The axis is passed by handle and the radius is forwarded unchanged; a null axis reaches native
  /// code as a null pointer through getCPtr.
  /// </summary>
  public gp_Circ(gp_Ax2 theA2, double theRadius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Circ__SWIG_1(gp_Ax2.getCPtr(theA2), theRadius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setters change the native object in place and return nothing, so every wrapper that shares
  /// this handle sees the change.
  /// </summary>
  public void SetAxis(gp_Ax1 theA1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_SetAxis(swigCPtr, gp_Ax1.getCPtr(theA1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp_Pnt theP) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_SetLocation(swigCPtr, gp_Pnt.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(gp_Ax2 theA2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_SetPosition(swigCPtr, gp_Ax2.getCPtr(theA2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double theRadius) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_SetRadius(swigCPtr, theRadius);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is read before the exception check, so a pending native error takes precedence over
  /// whatever number came back.
  /// </summary>
  public double Area() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Area(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns its native object, so disposing it frees that memory independently
  /// of this circle.
  /// </summary>
  public gp_Ax1 Axis() {
    gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Axis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt Location() {
    gp_Pnt ret = new gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Location(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax2 Position() {
    gp_Ax2 ret = new gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Position(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Radius() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Radius(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax1 XAxis() {
    gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_XAxis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax1 YAxis() {
    gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_YAxis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Distance and SquareDistance both run natively; use SquareDistance when only comparisons are
  /// needed, since its result is the first one squared.
  /// </summary>
  public double Distance(gp_Pnt theP) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Distance(swigCPtr, gp_Pnt.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(gp_Pnt theP) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_SquareDistance(swigCPtr, gp_Pnt.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tolerance is forwarded as given; how it is applied is decided by the native side.
  /// </summary>
  public bool Contains(gp_Pnt theP, double theLinearTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Contains(swigCPtr, gp_Pnt.getCPtr(theP), theLinearTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Mirror overloads are told apart by argument type here and map to separate native entry
  /// points: a point to _SWIG_0, an axis to _SWIG_1 and an Ax2 frame to _SWIG_2.
  /// </summary>
  public void Mirror(gp_Pnt theP) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Mirror__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each "-ed" method returns a new owning wrapper around the native result, while the matching
  /// verb returns nothing and acts on this instance.
  /// </summary>
  public gp_Circ Mirrored(gp_Pnt theP) {
    gp_Circ ret = new gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Mirrored__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theP)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax1 theA1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Mirror__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Circ Mirrored(gp_Ax1 theA1) {
    gp_Circ ret = new gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Mirrored__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax2 theA2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Mirror__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Circ Mirrored(gp_Ax2 theA2) {
    gp_Circ ret = new gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Mirrored__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle goes to native code unconverted, so it must already be in the unit the native
  /// rotation expects.
  /// </summary>
  public void Rotate(gp_Ax1 theA1, double theAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Rotate(swigCPtr, gp_Ax1.getCPtr(theA1), theAng);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Circ Rotated(gp_Ax1 theA1, double theAng) {
    gp_Circ ret = new gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Rotated(swigCPtr, gp_Ax1.getCPtr(theA1), theAng), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scale centre and factor are both forwarded unchanged; the native side decides what happens
  /// with a zero or negative factor.
  /// </summary>
  public void Scale(gp_Pnt theP, double theS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Scale(swigCPtr, gp_Pnt.getCPtr(theP), theS);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Circ Scaled(gp_Pnt theP, double theS) {
    gp_Circ ret = new gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Scaled(swigCPtr, gp_Pnt.getCPtr(theP), theS), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a general gp_Trsf, so one call can apply a combination of the separate rotate, scale,
  /// mirror and translate operations.
  /// </summary>
  public void Transform(gp_Trsf theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Transform(swigCPtr, gp_Trsf.getCPtr(theT));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Circ Transformed(gp_Trsf theT) {
    gp_Circ ret = new gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Transformed(swigCPtr, gp_Trsf.getCPtr(theT)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(gp_Vec theV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Translate__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Circ Translated(gp_Vec theV) {
    gp_Circ ret = new gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Translated__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-point overload moves by the offset from theP1 to theP2 and uses a separate native
  /// entry point from the vector overload.
  /// </summary>
  public void Translate(gp_Pnt theP1, gp_Pnt theP2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Translate__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Circ Translated(gp_Pnt theP1, gp_Pnt theP2) {
    gp_Circ ret = new gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Translated__SWIG_1(swigCPtr, gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces an independently owned wrapper; CRef.AsCopy relies on this method.
  /// </summary>
  public gp_Circ MakeCopy() {
    gp_Circ ret = new gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Circ_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A thin holder that lets callers choose between sharing the wrapped circle and taking a copy of
  /// it.
  /// </summary>
  public struct CRef {
    public gp_Circ Ptr;
    public CRef(gp_Circ ptr) {
      Ptr = ptr;
    }
    /// <summary>
    /// Returns the same wrapper, so changes made through it reach the shared native object; returns
    /// null if Ptr is null.
    /// </summary>
    public gp_Circ AsReference() {
      return Ptr;
    }
    /// <summary>
    /// Calls MakeCopy on Ptr, so a null Ptr throws NullReferenceException here.
    /// </summary>
    public gp_Circ AsCopy() {
      return Ptr.MakeCopy();
    }
  }
}
}
