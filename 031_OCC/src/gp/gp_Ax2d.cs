/*
 * Wraps a native two-dimensional axis, a location point plus a direction, and forwards every
 * operation to native code through OCC.SWIG.OCCwrapCSharpPINVOKE, passing the stored pointer.
 * After each native call the wrapper checks SWIGPendingException, so an error recorded during the
 * native call is thrown as a managed exception once the call returns. Results that come back as
 * native pointers are wrapped in new objects that own their memory and free it when disposed or
 * finalized. Methods mostly come in pairs: the imperative form acts on this axis, while the
 * past-participle form returns a new owned axis. CRef lets a caller either share a wrapper or take
 * a native copy of it.
 */
namespace OCC.gp
{

using System;
using System.Runtime.InteropServices;

public class gp_Ax2d : IDisposable {
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before calling delete,
  /// so the delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It holds a reference to the owning object so the garbage
  /// collector keeps that object, and the native memory it frees, alive while this wrapper still
  /// uses the pointer.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from being
  /// collected during a P/Invoke call. It becomes a zero handle after Dispose.
  /// </summary>
  internal HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is true, Dispose or the finalizer deletes
  /// the native object; when it is false, the pointer is only forgotten.
  /// </summary>
  public gp_Ax2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but a non-owning wrapper also records Parent to keep it
  /// reachable. An owning wrapper ignores Parent.
  /// </summary>
  public gp_Ax2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer for a null
  /// argument rather than throwing here.
  /// </summary>
  public static HandleRef getCPtr(gp_Ax2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that were never disposed explicitly, so owned native memory is still released
  /// at collection.
  /// </summary>
  ~gp_Ax2d() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls, including the finalizer's call. Resetting the
  /// handle to zero makes any later call do nothing, and a non-owning wrapper drops its pointer
  /// without deleting it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Ax2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Cleanup is already done, so the finalizer has no reason to run again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a fresh native axis that this wrapper owns; the pending-exception check runs after
  /// construction finishes.
  /// </summary>
  public gp_Ax2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax2d__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native axis from the point and direction pointers; a null argument is passed as a
  /// zero handle.
  /// </summary>
  public gp_Ax2d(gp_Pnt2d theP, gp_Dir2d theV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax2d__SWIG_1(gp_Pnt2d.getCPtr(theP), gp_Dir2d.getCPtr(theV)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the native axis in place; the point is handed over by pointer.
  /// </summary>
  public void SetLocation(gp_Pnt2d theP) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_SetLocation(swigCPtr, gp_Pnt2d.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(gp_Dir2d theV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_SetDirection(swigCPtr, gp_Dir2d.getCPtr(theV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a new wrapper that owns the pointer returned by native code, so every result
  /// must be disposed or finalized on its own.
  /// </summary>
  public gp_Pnt2d Location() {
    gp_Pnt2d ret = new gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Location(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Dir2d Direction() {
    gp_Dir2d ret = new gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Direction(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both tolerances go to native code unchanged and the comparison is done there; this wrapper
  /// only relays the bool.
  /// </summary>
  public bool IsCoaxial(gp_Ax2d Other, double AngularTolerance, double LinearTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_IsCoaxial(swigCPtr, gp_Ax2d.getCPtr(Other), AngularTolerance, LinearTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNormal(gp_Ax2d theOther, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_IsNormal(swigCPtr, gp_Ax2d.getCPtr(theOther), theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpposite(gp_Ax2d theOther, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_IsOpposite(swigCPtr, gp_Ax2d.getCPtr(theOther), theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel(gp_Ax2d theOther, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_IsParallel(swigCPtr, gp_Ax2d.getCPtr(theOther), theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is computed natively and returned as is; no range or unit is set on the managed
  /// side.
  /// </summary>
  public double Angle(gp_Ax2d theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Angle(swigCPtr, gp_Ax2d.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on this axis in place; Reversed below returns a new owned axis instead.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax2d Reversed() {
    gp_Ax2d ret = new gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Reversed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 entry points pick the native overload: mirroring through a point
  /// here, and about an axis in the overload further down.
  /// </summary>
  public void Mirror(gp_Pnt2d P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Mirror__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax2d Mirrored(gp_Pnt2d P) {
    gp_Ax2d ret = new gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Mirrored__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(P)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax2d A) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Mirror__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(A));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax2d Mirrored(gp_Ax2d A) {
    gp_Ax2d ret = new gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Mirrored__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(A)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theAng is passed through unchanged; any unit convention belongs to the native rotation.
  /// </summary>
  public void Rotate(gp_Pnt2d theP, double theAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Rotate(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax2d Rotated(gp_Pnt2d theP, double theAng) {
    gp_Ax2d ret = new gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Rotated(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scales about P by factor S in place; Scaled below takes the same inputs and returns a new
  /// axis.
  /// </summary>
  public void Scale(gp_Pnt2d P, double S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Scale(swigCPtr, gp_Pnt2d.getCPtr(P), S);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax2d Scaled(gp_Pnt2d theP, double theS) {
    gp_Ax2d ret = new gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Scaled(swigCPtr, gp_Pnt2d.getCPtr(theP), theS), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies a general 2D transformation, given by the gp_Trsf2d pointer.
  /// </summary>
  public void Transform(gp_Trsf2d theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Transform(swigCPtr, gp_Trsf2d.getCPtr(theT));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax2d Transformed(gp_Trsf2d theT) {
    gp_Ax2d ret = new gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Transformed(swigCPtr, gp_Trsf2d.getCPtr(theT)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Translation by a vector; the overload below translates by the offset defined by two points.
  /// </summary>
  public void Translate(gp_Vec2d theV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Translate__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax2d Translated(gp_Vec2d theV) {
    gp_Ax2d ret = new gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Translated__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(gp_Pnt2d theP1, gp_Pnt2d theP2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Translate__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Ax2d Translated(gp_Pnt2d theP1, gp_Pnt2d theP2) {
    gp_Ax2d ret = new gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_Translated__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a JSON dump of the axis to the native stream wrapper, with theDepth passed through. The
  /// overload below omits the depth and relies on the native default.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for a separate copy and wraps it as owned, so disposing the copy does not
  /// release this axis's pointer.
  /// </summary>
  public gp_Ax2d MakeCopy() {
    gp_Ax2d ret = new gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Ax2d_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
	/// <summary>
	/// Holds a wrapper reference and lets the caller decide whether to share it or duplicate it. A
	/// default CRef has a null Ptr.
	/// </summary>
	public struct CRef
	{
		public gp_Ax2d Ptr;
		public CRef(gp_Ax2d ptr) {
			this.Ptr = ptr;
		}
		/// <summary>
		/// Returns the same wrapper, so changes made through it reach the object held by Ptr.
		/// </summary>
		public gp_Ax2d AsReference() {
			return Ptr;
		}
		/// <summary>
		/// Returns an independent owned copy through MakeCopy; with a null Ptr this throws
		/// NullReferenceException.
		/// </summary>
		public gp_Ax2d AsCopy() {
			return Ptr.MakeCopy();
		}
	}
}
}
