/*
 * Wraps a native two-component vector of unsigned bytes behind a managed handle and forwards each
 * operation to a native entry point in OCCwrapCSharpPINVOKE. Operations pass swigCPtr to the
 * native side, then check SWIGPendingException and rethrow any error the native call recorded
 * before returning. Methods that produce a vector wrap the returned native pointer with ownership
 * set to true, so the new wrapper frees that memory on Dispose or finalization. Dispose deletes
 * native memory only when this wrapper owns it, then zeroes the handle so later calls delete
 * nothing.
 */
namespace OCC.Graphic3d {
  using System;
  using System.Runtime.InteropServices;
  using OCC.SWIG;
  
public class Graphic3d_Vec2ub : IDisposable {
    /// <summary>
    /// Native address of the vector; HandleRef keeps this wrapper reachable until a P/Invoke call
    /// that receives it has returned.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object; it is cleared before the delete so the object
    /// is deleted at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Keeps the owning object reachable while this wrapper points into memory it does not own.
    /// </summary>
    protected object swigParent;
    
    public Graphic3d_Vec2ub(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// The parent is stored only for non-owning wrappers; an owning wrapper has no parent to keep
    /// reachable.
    /// </summary>
    public Graphic3d_Vec2ub(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn)
      {
        swigParent = Parent;
      }
    }
    
    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    /// managed code throwing NullReferenceException.
    /// </summary>
    public static HandleRef getCPtr(Graphic3d_Vec2ub obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~Graphic3d_Vec2ub() {
      Dispose();
    }
    
    public virtual void Dispose() {
      // Locking keeps an explicit Dispose and another Dispose call from both seeing a nonzero
      // handle and deleting twice.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec2ub(swigCPtr);
          }
          // The handle is zeroed even for non-owning wrappers, so the wrapper stops referring to
          // the native object after disposal.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Called on every Dispose, even when the handle was already zero.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Static: no instance pointer is passed, and the native side returns the component count.
    /// </summary>
    public static int Length() {
      int ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_Length();
      // Native errors are queued rather than thrown across the boundary, so each call must check
      // and rethrow after returning.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native allocation runs in the chained constructor before this body, so the wrapper
    /// already owns the pointer when the pending check throws.
    /// </summary>
    public Graphic3d_Vec2ub() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2ub__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes one byte that the native constructor receives for both components.
    /// </summary>
    public Graphic3d_Vec2ub(byte theXY) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2ub__SWIG_1(theXY), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_Vec2ub(byte theX, byte theY) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2ub__SWIG_2(theX, theY), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetValues(byte theX, byte theY) {
      OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_SetValues(swigCPtr, theX, theY);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public byte x() {
      byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_x__SWIG_0(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public byte y() {
      byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_y__SWIG_0(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2ub xy() {
      // Returns a separate owned wrapper rather than this instance.
      Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_xy(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2ub yx() {
      // Returns a new owned vector from the native yx call, which receives this vector's pointer.
      Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_yx(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEqual(Graphic3d_Vec2ub theOther) {
      // A null argument reaches the native side as a zero pointer through getCPtr.
      bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_IsEqual(swigCPtr, Graphic3d_Vec2ub.getCPtr(theOther));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the factor to the native Multiply call and returns nothing; Multiplied below instead
    /// returns a new owned vector.
    /// </summary>
    public void Multiply(byte theFactor) {
      OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_Multiply(swigCPtr, theFactor);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_Vec2ub Multiplied(byte theFactor) {
      Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_Multiplied(swigCPtr, theFactor), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

	public Graphic3d_Vec2ub cwiseMin(Graphic3d_Vec2ub theVec) {
      Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_cwiseMin(swigCPtr, Graphic3d_Vec2ub.getCPtr(theVec)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2ub cwiseMax(Graphic3d_Vec2ub theVec) {
      Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_cwiseMax(swigCPtr, Graphic3d_Vec2ub.getCPtr(theVec)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public byte maxComp() {
      byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_maxComp(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public byte minComp() {
      byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_minComp(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result type is byte, so the value comes back within 0 to 255.
    /// </summary>
    public byte Dot(Graphic3d_Vec2ub theOther) {
      byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_Dot(swigCPtr, Graphic3d_Vec2ub.getCPtr(theOther));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public byte SquareModulus() {
      byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_SquareModulus(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static factory; the caller receives an owned wrapper and must dispose it.
    /// </summary>
    public static Graphic3d_Vec2ub DX() {
      Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_DX(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Graphic3d_Vec2ub DY() {
      Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_DY(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This overload omits the depth and calls a separate native entry point instead of supplying a
    /// managed default.
    /// </summary>
    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCCwrapCSharpPINVOKE.Graphic3d_Vec2ub_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

}

}
