/*
 * Wraps a native planar transformation the same way the 3D wrapper does. Each method passes
 * swigCPtr and the argument handles to a P/Invoke entry point and rethrows any native error
 * recorded during the call before a result is used. Dispose or the finalizer deletes the native
 * object once when swigCMemOwn is true, and every object-returning method wraps its result with
 * ownership. Set methods and Invert, Multiply, PreMultiply and Power act in place, and one
 * constructor converts from a gp_Trsf.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp {

  /// <summary>
  /// Managed handle over a native 2D transformation.
  /// </summary>
  public class gp_Trsf2d : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper alive until each native call that receives it returns. It is
    /// reset to a zero handle once Dispose runs.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose deletes the native object. It is cleared before the delete, so the
    /// object is freed at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Kept only for non-owning wrappers, so the owner of the underlying memory stays reachable as
    /// long as this view exists.
    /// </summary>
    protected object swigParent;

    public gp_Trsf2d(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public gp_Trsf2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null argument becomes a zero handle, which the native side receives as a null pointer.
    /// </summary>
    public static HandleRef getCPtr(gp_Trsf2d obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~gp_Trsf2d() {
      Dispose();
    }

    /// <summary>
    /// Suppressing finalization inside the lock means an explicitly disposed wrapper never reaches
    /// the finalizer. Repeated calls find a zero handle and do nothing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Trsf2d(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Carries a wrapper and lets the caller choose between sharing the same native object and
    /// taking an independent copy.
    /// </summary>
    public struct CRef {
      public gp_Trsf2d Ptr;
      public CRef(gp_Trsf2d ptr) {
        Ptr = ptr;
      }
      public gp_Trsf2d AsReference() {
        return Ptr;
      }
      /// <summary>
      /// Throws NullReferenceException when Ptr is null. Otherwise it returns an independently
      /// owned copy, unlike AsReference, which hands back the shared wrapper.
      /// </summary>
      public gp_Trsf2d AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    /// <summary>
    /// The copy is wrapped with ownership true, so disposing either wrapper leaves the other's
    /// native object intact.
    /// </summary>
    public gp_Trsf2d MakeCopy() {
      gp_Trsf2d ret = new gp_Trsf2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_MakeCopy(swigCPtr), true);
      // Rethrows any error the native call recorded. It must follow the call so a failed copy is
      // reported before ret is returned.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public gp_Trsf2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Trsf2d__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a planar transformation from a 3D one. A null theT is forwarded as a null pointer.
    /// </summary>
    public gp_Trsf2d(OCC.gp.gp_Trsf theT) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Trsf2d__SWIG_1(OCC.gp.gp_Trsf.getCPtr(theT)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The two SetMirror overloads reach different native entry points, chosen at compile time by
    /// whether a point or an axis is passed.
    /// </summary>
    public void SetMirror(OCC.gp.gp_Pnt2d theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_SetMirror__SWIG_0(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMirror(OCC.gp.gp_Ax2d theA) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_SetMirror__SWIG_1(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(theA));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The angle and centre are forwarded unchanged; nothing is validated on the managed side.
    /// </summary>
    public void SetRotation(OCC.gp.gp_Pnt2d theP, double theAng) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_SetRotation(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP), theAng);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetScale(OCC.gp.gp_Pnt2d theP, double theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_SetScale(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP), theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The argument order is kept when forwarding, so the source system must come first.
    /// </summary>
    public void SetTransformation(OCC.gp.gp_Ax2d theFromSystem1, OCC.gp.gp_Ax2d theToSystem2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_SetTransformation__SWIG_0(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(theFromSystem1), OCC.gp.gp_Ax2d.getCPtr(theToSystem2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTransformation(OCC.gp.gp_Ax2d theToSystem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_SetTransformation__SWIG_1(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(theToSystem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTranslation(OCC.gp.gp_Vec2d theV) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_SetTranslation__SWIG_0(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTranslation(OCC.gp.gp_Pnt2d theP1, OCC.gp.gp_Pnt2d theP2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_SetTranslation__SWIG_1(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP1), OCC.gp.gp_Pnt2d.getCPtr(theP2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTranslationPart(OCC.gp.gp_Vec2d theV) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_SetTranslationPart(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetScaleFactor(double theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_SetScaleFactor(swigCPtr, theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The six values are forwarded in parameter order as two rows of three, so a13 and a23 are the
    /// third column.
    /// </summary>
    public void SetValues(double a11, double a12, double a13, double a21, double a22, double a23) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_SetValues(swigCPtr, a11, a12, a13, a21, a22, a23);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsNegative() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_IsNegative(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_TrsfForm Form() {
      // The native int is cast to the enum without checking, so an unnamed value comes back as is.
      OCC.gp.gp_TrsfForm ret = (OCC.gp.gp_TrsfForm)OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_Form(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double ScaleFactor() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_ScaleFactor(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new owned wrapper that the caller must dispose or leave to the finalizer.
    /// VectorialPart and HVectorialPart follow the same rule.
    /// </summary>
    public OCC.gp.gp_XY TranslationPart() {
      OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_TranslationPart(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Mat2d VectorialPart() {
      OCC.gp.gp_Mat2d ret = new OCC.gp.gp_Mat2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_VectorialPart(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Mat2d HVectorialPart() {
      OCC.gp.gp_Mat2d ret = new OCC.gp.gp_Mat2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_HVectorialPart(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Comes back as a plain double rather than a wrapper, so there is nothing to dispose.
    /// </summary>
    public double RotationPart() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_RotationPart(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Indices are forwarded unchecked. Any error the native side records is rethrown by the check
    /// below.
    /// </summary>
    public double Value(int theRow, int theCol) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_Value(swigCPtr, theRow, theCol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Invert() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_Invert(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Trsf2d Inverted() {
      OCC.gp.gp_Trsf2d ret = new OCC.gp.gp_Trsf2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_Inverted(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a fresh owned wrapper and passes this object only as the receiver of the native
    /// call. Multiply and PreMultiply below act on this object instead, through separate entry
    /// points.
    /// </summary>
    public OCC.gp.gp_Trsf2d Multiplied(OCC.gp.gp_Trsf2d theT) {
      OCC.gp.gp_Trsf2d ret = new OCC.gp.gp_Trsf2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_Multiplied(swigCPtr, OCC.gp.gp_Trsf2d.getCPtr(theT)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Multiply(OCC.gp.gp_Trsf2d theT) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_Multiply(swigCPtr, OCC.gp.gp_Trsf2d.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void PreMultiply(OCC.gp.gp_Trsf2d theT) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_PreMultiply(swigCPtr, OCC.gp.gp_Trsf2d.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theN goes to the native side unchecked, including zero and negative values. Powered returns
    /// the result as a new owned wrapper instead.
    /// </summary>
    public void Power(int theN) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_Power(swigCPtr, theN);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Trsf2d Powered(int theN) {
      OCC.gp.gp_Trsf2d ret = new OCC.gp.gp_Trsf2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_Powered(swigCPtr, theN), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both coordinates are passed by reference and overwritten. For example, after SetTranslation
    /// with vector (1, 2), the point (0, 0) comes back as (1, 2).
    /// </summary>
    public void Transforms(ref double theX, ref double theY) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_Transforms__SWIG_0(swigCPtr, ref theX, ref theY);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Modifies the native object behind theCoord itself, so every wrapper sharing that object sees
    /// the new coordinates.
    /// </summary>
    public void Transforms(OCC.gp.gp_XY theCoord) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf2d_Transforms__SWIG_1(swigCPtr, OCC.gp.gp_XY.getCPtr(theCoord));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
