/*
 * Wraps a native 3D transformation object in a managed IDisposable handle. Every method passes
 * swigCPtr and the handles of its arguments to a static P/Invoke entry point. It then checks the
 * pending-exception slot and rethrows any error recorded during the native call before a result is
 * used. When swigCMemOwn is true, Dispose or the finalizer deletes the native object exactly once
 * and zeroes the handle. The Set methods and Invert, Multiply, PreMultiply and Power act on this
 * object, while MakeCopy, Inverted, Multiplied, Powered and the part getters return new wrappers
 * that own their native objects.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp {

  /// <summary>
  /// Managed handle over a native 3D transformation: a rotation, scale and translation, kept with its
  /// form so that the kind of transformation can be asked back.
  /// </summary>
  public class gp_Trsf : IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a
    /// native call that receives it returns, so the finalizer cannot delete the object in the
    /// middle of that call. After Dispose it becomes a zero handle, and later calls send that zero
    /// pointer to the native side.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object. It is cleared before the delete call,
    /// so a second Dispose, such as the finalizer's after an explicit one, never deletes twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers. It keeps the owning wrapper reachable, so that owner
    /// cannot be finalized and its native memory freed while this view still points into it.
    /// </summary>
    protected object swigParent;

    public gp_Trsf(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// An owning wrapper controls its own lifetime, so Parent is kept only when cMemoryOwn is
    /// false.
    /// </summary>
    public gp_Trsf(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle. Passing null to any method therefore sends a null
    /// pointer to the native call instead of throwing here.
    /// </summary>
    public static HandleRef getCPtr(gp_Trsf obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization. It then
    /// frees an owned native object on the finalizer thread.
    /// </summary>
    ~gp_Trsf() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock serializes concurrent Dispose calls on the same instance, and the zero-handle
      // check turns every call after the first into a no-op.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Trsf(swigCPtr);
          }
          // The handle is zeroed even when nothing was deleted, so a disposed view no longer
          // refers to its parent's memory.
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
      public gp_Trsf Ptr;
      public CRef(gp_Trsf ptr) {
        Ptr = ptr;
      }
      public gp_Trsf AsReference() {
        return Ptr;
      }
      /// <summary>
      /// AsCopy dereferences Ptr, so a default CRef with a null Ptr throws NullReferenceException
      /// here, whereas AsReference just returns null. Edits through AsReference reach the caller's
      /// object, while AsCopy yields a separately owned one.
      /// </summary>
      public gp_Trsf AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    /// <summary>
    /// The copy is wrapped with ownership true, so it is freed by its own Dispose or finalizer,
    /// independently of this wrapper.
    /// </summary>
    public gp_Trsf MakeCopy() {
      gp_Trsf ret = new gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_MakeCopy(swigCPtr), true);
      // Native errors do not cross the boundary as exceptions. They are recorded and rethrown
      // here, so this check must come directly after the call and before ret is handed back.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The chained constructor wraps the new native object with ownership before this body checks
    /// for a native error.
    /// </summary>
    public gp_Trsf() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Trsf__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a 3D transformation from a planar one. A null theT reaches the native constructor as
    /// a null pointer through getCPtr.
    /// </summary>
    public gp_Trsf(OCC.gp.gp_Trsf2d theT) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Trsf__SWIG_1(OCC.gp.gp_Trsf2d.getCPtr(theT)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The three SetMirror overloads differ only in the native entry point they reach. The compiler
    /// picks it from the argument's wrapper type: point, single axis or axis system.
    /// </summary>
    public void SetMirror(OCC.gp.gp_Pnt theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetMirror__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMirror(OCC.gp.gp_Ax1 theA1) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetMirror__SWIG_1(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMirror(OCC.gp.gp_Ax2 theA2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetMirror__SWIG_2(swigCPtr, OCC.gp.gp_Ax2.getCPtr(theA2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theAng is forwarded exactly as given, with no range check or unit conversion on the managed
    /// side.
    /// </summary>
    public void SetRotation(OCC.gp.gp_Ax1 theA1, double theAng) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetRotation__SWIG_0(swigCPtr, OCC.gp.gp_Ax1.getCPtr(theA1), theAng);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRotation(OCC.gp.gp_Quaternion theR) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetRotation__SWIG_1(swigCPtr, OCC.gp.gp_Quaternion.getCPtr(theR));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRotationPart(OCC.gp.gp_Quaternion theR) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetRotationPart(swigCPtr, OCC.gp.gp_Quaternion.getCPtr(theR));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetScale(OCC.gp.gp_Pnt theP, double theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetScale(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both systems are forwarded in parameter order, so swapping the arguments hands the native
    /// side the reverse roles.
    /// </summary>
    public void SetDisplacement(OCC.gp.gp_Ax3 theFromSystem1, OCC.gp.gp_Ax3 theToSystem2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetDisplacement(swigCPtr, OCC.gp.gp_Ax3.getCPtr(theFromSystem1), OCC.gp.gp_Ax3.getCPtr(theToSystem2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTransformation(OCC.gp.gp_Ax3 theFromSystem1, OCC.gp.gp_Ax3 theToSystem2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetTransformation__SWIG_0(swigCPtr, OCC.gp.gp_Ax3.getCPtr(theFromSystem1), OCC.gp.gp_Ax3.getCPtr(theToSystem2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTransformation(OCC.gp.gp_Ax3 theToSystem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetTransformation__SWIG_1(swigCPtr, OCC.gp.gp_Ax3.getCPtr(theToSystem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTransformation(OCC.gp.gp_Quaternion R, OCC.gp.gp_Vec theT) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetTransformation__SWIG_2(swigCPtr, OCC.gp.gp_Quaternion.getCPtr(R), OCC.gp.gp_Vec.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTranslation(OCC.gp.gp_Vec theV) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetTranslation__SWIG_0(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTranslation(OCC.gp.gp_Pnt theP1, OCC.gp.gp_Pnt theP2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetTranslation__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP1), OCC.gp.gp_Pnt.getCPtr(theP2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTranslationPart(OCC.gp.gp_Vec theV) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetTranslationPart(swigCPtr, OCC.gp.gp_Vec.getCPtr(theV));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetScaleFactor(double theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetScaleFactor(swigCPtr, theS);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The enum travels as its int value, including any integer outside the named members that the
    /// caller's variable might hold.
    /// </summary>
    public void SetForm(OCC.gp.gp_TrsfForm theP) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetForm(swigCPtr, (int)theP);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The twelve values are forwarded strictly in parameter order, a11 through a34. The caller
    /// lists three rows of four by these names, for example a14, a24 and a34 as the fourth column.
    /// </summary>
    public void SetValues(double a11, double a12, double a13, double a14, double a21, double a22, double a23, double a24, double a31, double a32, double a33, double a34) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetValues(swigCPtr, a11, a12, a13, a14, a21, a22, a23, a24, a31, a32, a33, a34);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsNegative() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_IsNegative(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_TrsfForm Form() {
      // The native int is cast back to the enum unchecked, so an unnamed value passes through as
      // is.
      OCC.gp.gp_TrsfForm ret = (OCC.gp.gp_TrsfForm)OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_Form(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double ScaleFactor() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_ScaleFactor(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_XYZ TranslationPart() {
      // The returned wrapper owns its native object, so it must be disposed or left to the
      // finalizer. The same holds for the results of GetRotation(), VectorialPart and
      // HVectorialPart.
      OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_TranslationPart(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theAxis is passed by its native handle, so the call works on the caller's object itself.
    /// theAngle is passed by reference, so the native call can overwrite it. The bool is returned
    /// as the native side reports it.
    /// </summary>
    public bool GetRotation(OCC.gp.gp_XYZ theAxis, ref double theAngle) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_GetRotation__SWIG_0(swigCPtr, OCC.gp.gp_XYZ.getCPtr(theAxis), ref theAngle);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Quaternion GetRotation() {
      OCC.gp.gp_Quaternion ret = new OCC.gp.gp_Quaternion(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_GetRotation__SWIG_1(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Mat VectorialPart() {
      OCC.gp.gp_Mat ret = new OCC.gp.gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_VectorialPart(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Mat HVectorialPart() {
      OCC.gp.gp_Mat ret = new OCC.gp.gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_HVectorialPart(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row and column are forwarded unchecked. Any range rule belongs to the native side, and an
    /// error it records surfaces through the check below.
    /// </summary>
    public double Value(int theRow, int theCol) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_Value(swigCPtr, theRow, theCol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Acts on this object. Inverted below instead returns a new owned wrapper.
    /// </summary>
    public void Invert() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_Invert(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Trsf Inverted() {
      OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_Inverted(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Trsf Multiplied(OCC.gp.gp_Trsf theT) {
      OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_Multiplied(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Multiply and PreMultiply both act on this object through separate entry points, so swapping
    /// one for the other changes the composition order applied. A null theT is sent as a null
    /// pointer.
    /// </summary>
    public void Multiply(OCC.gp.gp_Trsf theT) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_Multiply(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void PreMultiply(OCC.gp.gp_Trsf theT) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_PreMultiply(swigCPtr, OCC.gp.gp_Trsf.getCPtr(theT));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theN is forwarded unchecked, so zero and negative exponents go straight to the native side.
    /// Powered returns the result as a new owned wrapper instead.
    /// </summary>
    public void Power(int theN) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_Power(swigCPtr, theN);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.gp.gp_Trsf Powered(int theN) {
      OCC.gp.gp_Trsf ret = new OCC.gp.gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_Powered(swigCPtr, theN), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The coordinates are passed by reference and overwritten with the transformed point. For
    /// example, after SetTranslation with vector (1, 0, 0), the point (2, 2, 2) comes back as (3,
    /// 2, 2).
    /// </summary>
    public void Transforms(ref double theX, ref double theY, ref double theZ) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_Transforms__SWIG_0(swigCPtr, ref theX, ref theY, ref theZ);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Works on the native object behind theCoord, so any other wrapper viewing that same object
    /// sees the updated coordinates.
    /// </summary>
    public void Transforms(OCC.gp.gp_XYZ theCoord) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_Transforms__SWIG_1(swigCPtr, OCC.gp.gp_XYZ.getCPtr(theCoord));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
