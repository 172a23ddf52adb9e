/*
 * Wraps a native two-dimensional line object in a managed class. Every operation is forwarded
 * through the OCC.SWIG.OCCwrapCSharpPINVOKE entry points, using the wrapper's stored native
 * pointer. After each call, the code checks SWIGPendingException, so an error recorded during the
 * native call surfaces as a managed exception right after the call returns. Methods returning void
 * change the native object in place; the paired methods returning gp_Lin2d, and the getters, wrap
 * a new native pointer that the returned wrapper owns. Ownership and an optional parent reference,
 * both set at construction, decide whether Dispose deletes the native object.
 */
namespace OCC.gp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Callers should Dispose wrappers they own; otherwise the native object is freed only when the
/// finalizer runs.
/// </summary>
public class gp_Lin2d : IDisposable {
  /// <summary>
  /// The native pointer, held as a HandleRef so this wrapper stays reachable for the duration of
  /// each platform-invoke call that receives it. After Dispose its handle is IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. False for borrowed pointers, in which
  /// case Dispose only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument constructor and only for non-owning wrappers, so the object
  /// passed as Parent stays reachable as long as this wrapper is.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// Stores the given pointer as is. With cMemoryOwn true, this wrapper becomes responsible for
  /// deleting it, so the same pointer must not be handed to two owning wrappers, or both would
  /// delete it.
  /// </summary>
  public gp_Lin2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When cMemoryOwn is true, Parent is ignored and swigParent stays null.
  /// </summary>
  public gp_Lin2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  /// <summary>
  /// Used when passing wrappers as arguments. A null wrapper becomes a zero handle rather than
  /// throwing, so null reaches the native call as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(gp_Lin2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

    /// <summary>
    /// Runs only if Dispose was never called, since every Dispose path suppresses finalization.
    /// </summary>
    ~gp_Lin2d() {
        Dispose();
    }

    /// <summary>
    /// Repeated calls do nothing further: after the first, the handle is zero and the ownership
    /// flag is false, so delete_gp_Lin2d runs at most once per wrapper.
    /// </summary>
    public virtual void Dispose() {
        lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                // Cleared before the delete call, so no later pass through Dispose can delete the
                // same native object again.
                swigCMemOwn = false;
                OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Lin2d(swigCPtr);
                }
                // Zeroed for borrowed pointers too, so any later method call on this wrapper
                // passes a zero handle.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // Called even when the handle was already zero, so finalization is suppressed on every
            // Dispose path.
            GC.SuppressFinalize(this);
        }
    }

  /// <summary>
  /// Each public constructor asks the native side to create a new object and chains to the owning
  /// constructor with true, so the resulting wrapper deletes that object on Dispose. The
  /// pending-exception check runs only after the wrapper already exists.
  /// </summary>
  public gp_Lin2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Lin2d__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin2d(gp_Ax2d theA) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Lin2d__SWIG_1(gp_Ax2d.getCPtr(theA)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin2d(gp_Pnt2d theP, gp_Dir2d theV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Lin2d__SWIG_2(gp_Pnt2d.getCPtr(theP), gp_Dir2d.getCPtr(theV)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three doubles are passed unchanged to the native constructor. No validation happens on the
  /// managed side, so any rejection surfaces as a pending exception here.
  /// </summary>
  public gp_Lin2d(double theA, double theB, double theC) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Lin2d__SWIG_3(theA, theB, theC), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In-place form: it mutates the native object this wrapper points at. That change affects every
  /// wrapper sharing the pointer, such as one obtained through CRef.AsReference.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper, with ownership true, around the pointer the native call produces. The
  /// caller must dispose it independently of this line.
  /// </summary>
  public gp_Lin2d Reversed() {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Reversed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDirection(gp_Dir2d theV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_SetDirection(swigCPtr, gp_Dir2d.getCPtr(theV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp_Pnt2d theP) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_SetLocation(swigCPtr, gp_Pnt2d.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(gp_Ax2d theA) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_SetPosition(swigCPtr, gp_Ax2d.getCPtr(theA));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// C# requires the three variables to be definitely assigned before the call. They are passed by
  /// reference, so any values the native function stores there are visible to the caller
  /// afterwards.
  /// </summary>
  public void Coefficients(ref double theA, ref double theB, ref double theC) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Coefficients(swigCPtr, ref theA, ref theB, ref theC);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getters wrap the returned pointer with ownership true, so every call yields a distinct
  /// wrapper that must be disposed on its own.
  /// </summary>
  public gp_Dir2d Direction() {
    gp_Dir2d ret = new gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Direction(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt2d Location() {
    gp_Pnt2d ret = new gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Location(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax2d Position() {
    gp_Ax2d ret = new gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Position(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null theOther is sent as a zero handle through getCPtr. The managed side performs no check
  /// before the native call.
  /// </summary>
  public double Angle(gp_Lin2d theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Angle(swigCPtr, gp_Lin2d.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theLinearTolerance is forwarded unchanged, and the boolean comes straight from the native
  /// call.
  /// </summary>
  public bool Contains(gp_Pnt2d theP, double theLinearTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Contains(swigCPtr, gp_Pnt2d.getCPtr(theP), theLinearTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(gp_Pnt2d theP) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Distance__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(gp_Lin2d theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Distance__SWIG_1(swigCPtr, gp_Lin2d.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point and line overloads are chosen at compile time by argument type. They map to separate
  /// native entry points: _SWIG_0 for a point and _SWIG_1 for another line. The same split applies
  /// to Distance.
  /// </summary>
  public double SquareDistance(gp_Pnt2d theP) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_SquareDistance__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(gp_Lin2d theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_SquareDistance__SWIG_1(swigCPtr, gp_Lin2d.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the other methods returning gp_Lin2d, the result is an owning wrapper around the
  /// pointer the native call returns, and its lifetime is independent of this wrapper.
  /// </summary>
  public gp_Lin2d Normal(gp_Pnt2d theP) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Normal(swigCPtr, gp_Pnt2d.getCPtr(theP)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror and Mirrored each have a point overload and an axis overload. The void forms change
  /// this object, while the others return an owning wrapper.
  /// </summary>
  public void Mirror(gp_Pnt2d theP) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Mirror__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin2d Mirrored(gp_Pnt2d theP) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Mirrored__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(theP)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax2d theA) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Mirror__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin2d Mirrored(gp_Ax2d theA) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Mirrored__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(theA)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Rotate(gp_Pnt2d theP, double theAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Rotate(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin2d Rotated(gp_Pnt2d theP, double theAng) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Rotated(swigCPtr, gp_Pnt2d.getCPtr(theP), theAng), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Scale(gp_Pnt2d theP, double theS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Scale(swigCPtr, gp_Pnt2d.getCPtr(theP), theS);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin2d Scaled(gp_Pnt2d theP, double theS) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Scaled(swigCPtr, gp_Pnt2d.getCPtr(theP), theS), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theT is passed by its handle only, and this wrapper keeps no managed reference to it after the
  /// call.
  /// </summary>
  public void Transform(gp_Trsf2d theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Transform(swigCPtr, gp_Trsf2d.getCPtr(theT));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin2d Transformed(gp_Trsf2d theT) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Transformed(swigCPtr, gp_Trsf2d.getCPtr(theT)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(gp_Vec2d theV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Translate__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin2d Translated(gp_Vec2d theV) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Translated__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(theV)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This two-point overload maps to a different native entry point from the vector overload. The
  /// arguments are passed in the order given, theP1 then theP2.
  /// </summary>
  public void Translate(gp_Pnt2d theP1, gp_Pnt2d theP2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Translate__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Lin2d Translated(gp_Pnt2d theP1, gp_Pnt2d theP2) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_Translated__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(theP1), gp_Pnt2d.getCPtr(theP2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CRef.AsCopy relies on this method. The returned wrapper owns its pointer and is disposed
  /// independently of this one.
  /// </summary>
  public gp_Lin2d MakeCopy() {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Lin2d_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lets callers choose between sharing and duplicating a line. AsReference returns the same
  /// wrapper, so changes made through it reach the original native object. AsCopy goes through
  /// MakeCopy and returns a separately owned wrapper.
  /// </summary>
  public struct CRef {
        public gp_Lin2d Ptr;
        public CRef(gp_Lin2d ptr) { Ptr = ptr; }
        public gp_Lin2d AsReference() { return Ptr; }
        /// <summary>
        /// Throws NullReferenceException when Ptr is null, which is the case for a
        /// default-initialized CRef. AsReference instead just returns null.
        /// </summary>
        public gp_Lin2d AsCopy() { return Ptr.MakeCopy(); }
    }
}

}
