/*
 * Wraps a native vector of doubles in a managed object. Each wrapper holds a native pointer in a
 * HandleRef and forwards its operations to static entry points in OCCwrapCSharpPINVOKE. After each
 * native call the code checks SWIGPendingException and rethrows any error the native side
 * recorded, so a failure surfaces as a managed exception right after the call that caused it.
 * Methods that produce a vector wrap the returned pointer in a new owning wrapper, so each result
 * has its own lifetime. Native memory is released by Dispose, or by the finalizer if Dispose was
 * never called, and only when the wrapper owns the pointer.
 */
namespace OCC.Graphic3d
{

using System;
using System.Runtime.InteropServices;

public class Graphic3d_Vec3d : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of a native call, so the finalizer cannot run in the middle of that call. It becomes a zero
  /// handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; false for pointers borrowed from
  /// elsewhere. It is cleared before the delete call, so the object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the owner of a borrowed pointer, so that owner stays reachable for as
  /// long as this wrapper does.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. No
  /// parent is recorded here, so with a borrowed pointer the caller must keep the pointer's owner
  /// alive.
  /// </summary>
  public Graphic3d_Vec3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Overload for pointers that belong to another object, used together with swigParent.
  /// </summary>
  public Graphic3d_Vec3d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Parent is kept only for borrowed pointers, because an owning wrapper does not depend on
    // another object's lifetime.
    if (!cMemoryOwn)
        swigParent = Parent;
  }

  /// <summary>
  /// Lets other wrappers pass this vector to native calls. A null argument becomes a zero handle,
  /// so native code receives a null pointer and no managed exception is raised here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Vec3d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Graphic3d_Vec3d() {
  Dispose();
  }
/// <summary>
/// Can be called more than once, because the zero-handle check makes later calls skip the native
/// delete. The lock serializes concurrent Dispose calls on the same instance.
/// </summary>
public virtual void Dispose() {
    lock(this) {      if(swigCPtr.Handle != global::System.IntPtr.Zero) {        if (swigCMemOwn) {
          // Cleared before the delete call, so a second pass through this block cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec3d(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed. After this, any method call passes a
        // zero handle to the native entry points.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Finalization is suppressed for non-owning wrappers as well, since the finalizer would have
      // nothing left to do.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so it calls the native side without any instance pointer.
  /// </summary>
  public static int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_Length();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each public constructor first creates the native object, then hands its pointer to the
  /// (IntPtr, bool) constructor with ownership set to true, and only then rethrows any native
  /// error. The wrapper is already built and owns the pointer when that check runs.
  /// </summary>
  public Graphic3d_Vec3d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3d__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3d(double theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3d__SWIG_1(theValue), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3d(double theX, double theY, double theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3d__SWIG_2(theX, theY, theZ), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theVec2 goes through getCPtr, so a null theVec2 reaches native code as a null pointer.
  /// </summary>
  public Graphic3d_Vec3d(Graphic3d_Vec2d theVec2, double theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3d__SWIG_3(Graphic3d_Vec2d.getCPtr(theVec2), theZ), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3d(Graphic3d_Vec2d theVec2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3d__SWIG_4(Graphic3d_Vec2d.getCPtr(theVec2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on the native object this wrapper points to, passing the three doubles through unchanged.
  /// </summary>
  public void SetValues(double theX, double theY, double theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_SetValues__SWIG_0(swigCPtr, theX, theY, theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same arguments as the (Graphic3d_Vec2d, double) constructor, but applies them to the
  /// existing native object instead of creating a new one.
  /// </summary>
  public void SetValues(Graphic3d_Vec2d theVec2, double theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_SetValues__SWIG_1(swigCPtr, Graphic3d_Vec2d.getCPtr(theVec2), theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each one-letter accessor makes one native call and returns the double it yields. x, y, z and
  /// r, g, b each call a separate entry point.
  /// </summary>
  public double x() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double r() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_r__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double y() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double g() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_g__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double z() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_z__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double b() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_b__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each two-letter method wraps the returned pointer as a Graphic3d_Vec2d with ownership set to
  /// true. The result's own Dispose or finalizer deletes that native object, independently of this
  /// wrapper.
  /// </summary>
  public Graphic3d_Vec2d xy() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2d yx() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2d xz() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_xz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2d zx() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_zx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2d yz() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_yz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2d zy() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_zy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-letter methods follow the same pattern but return Graphic3d_Vec3d wrappers that own
  /// their native objects.
  /// </summary>
  public Graphic3d_Vec3d xyz() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_xyz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3d xzy() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_xzy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3d yxz() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_yxz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3d yzx() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_yzx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3d zyx() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_zyx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3d zxy() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_zxy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theOther is passed through getCPtr, so null becomes a null native pointer. The comparison
  /// itself happens in native code.
  /// </summary>
  public bool IsEqual(Graphic3d_Vec3d theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_IsEqual(swigCPtr, Graphic3d_Vec3d.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing and creates no wrapper; the call works only on the native object behind
  /// swigCPtr. Multiplied, by contrast, wraps a newly returned pointer.
  /// </summary>
  public void Multiply(double theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a separate owning wrapper, so the caller is responsible for disposing it.
  /// </summary>
  public Graphic3d_Vec3d Multiplied(double theFactor) {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cwiseMin and cwiseMax take the second vector by pointer and return a new owning wrapper.
  /// Ownership of the argument's wrapper is not changed.
  /// </summary>
  public Graphic3d_Vec3d cwiseMin(Graphic3d_Vec3d theVec) {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_cwiseMin(swigCPtr, Graphic3d_Vec3d.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3d cwiseMax(Graphic3d_Vec3d theVec) {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_cwiseMax(swigCPtr, Graphic3d_Vec3d.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3d cwiseAbs() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_cwiseAbs(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// maxComp and minComp return a plain double, so no wrapper is created and nothing needs
  /// disposing.
  /// </summary>
  public double maxComp() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double minComp() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(Graphic3d_Vec3d theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_Dot(swigCPtr, Graphic3d_Vec3d.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Modulus() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_Modulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareModulus() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_SquareModulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same split as Multiply and Multiplied: Normalize returns nothing and acts through swigCPtr,
  /// while Normalized returns a new owning wrapper.
  /// </summary>
  public void Normalize() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_Normalize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3d Normalized() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_Normalized(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, with both operands passed by pointer through getCPtr. The result is a new owning
  /// wrapper, and its lifetime is independent of both inputs.
  /// </summary>
  public static Graphic3d_Vec3d Cross(Graphic3d_Vec3d theVec1, Graphic3d_Vec3d theVec2) {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_Cross(Graphic3d_Vec3d.getCPtr(theVec1), Graphic3d_Vec3d.getCPtr(theVec2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theT is forwarded with no range check on the managed side, so any limits on it are enforced,
  /// if at all, in native code.
  /// </summary>
  public static Graphic3d_Vec3d GetLERP(Graphic3d_Vec3d theFrom, Graphic3d_Vec3d theTo, double theT) {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_GetLERP(Graphic3d_Vec3d.getCPtr(theFrom), Graphic3d_Vec3d.getCPtr(theTo), theT), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DX, DY and DZ are static and take no input. Each call returns a fresh owning wrapper, so
  /// callers must dispose each result separately.
  /// </summary>
  public static Graphic3d_Vec3d DX() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_DX(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec3d DY() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_DY(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec3d DZ() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_DZ(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is passed through its own wrapper's getCPtr, and theDepth is forwarded as given.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload without theDepth calls a separate native entry point, so the depth it uses is
  /// decided in native code.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3d_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
