/*
 * Wraps a native two-dimensional direction object so managed code can build, read, compare and
 * transform it through P/Invoke calls on OCCwrapCSharpPINVOKE. Each wrapper holds a handle to one
 * native object and a flag saying whether it must delete that object. Dispose, called directly or
 * from the finalizer, releases the handle. Every native call is followed by a check of
 * SWIGPendingException, so errors raised on the native side surface as managed exceptions right
 * after the call. Methods ending in -ed or returning gp_Dir2d produce new owned objects, while the
 * verb forms change this object in place.
 */
namespace OCC.gp {

using CRef = global::OCC.gp.gp_Dir2d.CRef;
using System;
using System.Runtime.InteropServices;

public class gp_Dir2d : System.IDisposable {
  /// <summary>
  /// Lets callers choose between sharing this wrapper, where AsReference returns the same instance,
  /// and taking an independent native copy, where AsCopy returns a new owned object through
  /// MakeCopy.
  /// </summary>
  public struct CRef {
    public gp_Dir2d Ptr;
    public CRef( gp_Dir2d ptr ){ Ptr = ptr; } 
    public gp_Dir2d AsReference() { return Ptr; }
    public gp_Dir2d AsCopy() { return Ptr.MakeCopy(); }
    }
  
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while a
  /// P/Invoke call is using the pointer. It is reset to a zero handle once the object is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. When false, some other object owns that memory.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the object whose memory this wrapper views, so the owner stays alive as
  /// long as this wrapper is reachable.
  /// </summary>
  protected Object swigParent;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn true, this wrapper becomes responsible for
  /// deleting it.
  /// </summary>
  public gp_Dir2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only for non-owning wrappers, since an owning wrapper does not depend on
  /// another object's lifetime.
  /// </summary>
  public gp_Dir2d(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  /// <summary>
  /// Other wrappers call this to pass arguments to native code. A null wrapper becomes a zero
  /// handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(gp_Dir2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~gp_Dir2d() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated or concurrent calls harmless. The ownership
  /// flag is cleared before the native delete, so delete runs at most once. SuppressFinalize stops
  /// the finalizer from running Dispose again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Dir2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Makes two separate native calls. For coordinates 0.6 and 0.8 it yields "0.6 0.8", with the
  /// number format set by the current culture.
  /// </summary>
  public override string ToString() {
    return X().ToString() + " " + Y().ToString();
  }

  /// <summary>
  /// The native constructor runs first through the chained constructor. Only after it returns is a
  /// pending native error rethrown here.
  /// </summary>
  public gp_Dir2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Dir2d__SWIG_0(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native direction from a vector; gp_Vec2d.getCPtr turns a null argument into
  /// a zero handle.
  /// </summary>
  public gp_Dir2d(gp_Vec2d theV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Dir2d__SWIG_1(gp_Vec2d.getCPtr(theV)), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir2d(gp_XY theCoord) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Dir2d__SWIG_2(gp_XY.getCPtr(theCoord)), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native direction from two raw components passed straight through.
  /// </summary>
  public gp_Dir2d(double theXv, double theYv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Dir2d__SWIG_3(theXv, theYv), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIndex chooses which component to set. Its accepted range and what happens when it is out of
  /// range are decided natively, and any error comes back through the pending-exception check.
  /// </summary>
  public void SetCoord(int theIndex, double theXi) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCoord(double theXv, double theYv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_SetCoord__SWIG_1(swigCPtr, theXv, theYv);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(double theX) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_SetX(swigCPtr, theX);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY(double theY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_SetY(swigCPtr, theY);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetXY(gp_XY theCoord) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_SetXY(swigCPtr, gp_XY.getCPtr(theCoord));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads one component by index, using the same indexing as SetCoord.
  /// </summary>
  public double Coord(int theIndex) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Coord__SWIG_0(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes both components into the caller's variables through ref parameters in a single native
  /// call.
  /// </summary>
  public void Coord(ref double theXv, ref double theYv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Coord__SWIG_1(swigCPtr, ref theXv, ref theYv);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double X() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_X(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Y() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Y(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned gp_XY is created with ownership, so it is an independent object. The xy property
  /// below, by contrast, views this object's memory.
  /// </summary>
  public gp_XY XY() {
    gp_XY ret = new gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_XY(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the IsNormal, IsOpposite and IsParallel checks pass both handles and the tolerance to
  /// native code and return its answer unchanged.
  /// </summary>
  public bool IsEqual(gp_Dir2d theOther, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_IsEqual(swigCPtr, gp_Dir2d.getCPtr(theOther), theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNormal(gp_Dir2d theOther, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_IsNormal(swigCPtr, gp_Dir2d.getCPtr(theOther), theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpposite(gp_Dir2d theOther, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_IsOpposite(swigCPtr, gp_Dir2d.getCPtr(theOther), theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel(gp_Dir2d theOther, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_IsParallel(swigCPtr, gp_Dir2d.getCPtr(theOther), theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native angle between this direction and theOther as a double.
  /// </summary>
  public double Angle(gp_Dir2d theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Angle(swigCPtr, gp_Dir2d.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a scalar rather than a direction, because a cross product in two dimensions has a
  /// single component.
  /// </summary>
  public double Crossed(gp_Dir2d theRight) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Crossed(swigCPtr, gp_Dir2d.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(gp_Dir2d theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Dot(swigCPtr, gp_Dir2d.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this object in place. Reversed below leaves it unchanged and returns a new owned
  /// object.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Reverse(swigCPtr);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir2d Reversed() {
    gp_Dir2d ret = new gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Reversed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors in place about a direction. The overload taking gp_Ax2d mirrors about an axis instead.
  /// </summary>
  public void Mirror(gp_Dir2d theV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Mirror__SWIG_0(swigCPtr, gp_Dir2d.getCPtr(theV));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned mirrored copy and leaves this object as it was.
  /// </summary>
  public gp_Dir2d Mirrored(gp_Dir2d theV) {
    gp_Dir2d ret = new gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Mirrored__SWIG_0(swigCPtr, gp_Dir2d.getCPtr(theV)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax2d theA) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Mirror__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir2d Mirrored(gp_Ax2d theA) {
    gp_Dir2d ret = new gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Mirrored__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotates in place by Ang. Rotated below returns a new owned object instead.
  /// </summary>
  public void Rotate(double Ang) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Rotate(swigCPtr, Ang);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir2d Rotated(double theAng) {
    gp_Dir2d ret = new gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Rotated(swigCPtr, theAng), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies theT in place by passing its native handle.
  /// </summary>
  public void Transform(gp_Trsf2d theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Transform(swigCPtr, gp_Trsf2d.getCPtr(theT));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned object with theT applied, leaving this one unchanged.
  /// </summary>
  public gp_Dir2d Transformed(gp_Trsf2d theT) {
    gp_Dir2d ret = new gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_Transformed(swigCPtr, gp_Trsf2d.getCPtr(theT)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object's state to a native stream wrapper. theDepth is handed straight to native
  /// code, and the overload below leaves it to the native default.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads and writes a component through dedicated native accessors, separate from the SetX and X
  /// methods above.
  /// </summary>
  public double x { set {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_x_set(swigCPtr, value);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_x_get(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
}

  /// <summary>
  /// Like x, but for the second component through its own native accessors.
  /// </summary>
  public double y { set {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_y_set(swigCPtr, value);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_y_get(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
}

  /// <summary>
  /// The setter passes the value's native handle, so the native side reads the coordinates from
  /// that object.
  /// </summary>
  public gp_XY xy { set {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_xy_set(swigCPtr, gp_XY.getCPtr(value));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_xy_get(swigCPtr);
      // Passing false means the returned gp_XY views memory inside this object and never frees it.
      // It is valid only while this direction is not disposed. It receives this object as Parent,
      // so holding it keeps this object alive.
      gp_XY ret = (cPtr == IntPtr.Zero) ? null : new gp_XY(cPtr, false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
}

  /// <summary>
  /// Returns a new owned native copy, so changes to the copy do not reach this object. CRef.AsCopy
  /// relies on this.
  /// </summary>
  public gp_Dir2d MakeCopy() {
    gp_Dir2d ret = new gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir2d_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  }
}
