/*
 * Manages a native array of 2D (UV) nodes through a handle that Dispose or the finalizer releases.
 * Instances come either from the public constructors, which create and own a new native array, or
 * from the internal pointer constructor, whose flag decides who deletes the array. Every method
 * hands swigCPtr to the native layer and then checks for a pending native exception, throwing it
 * before returning. Reads and writes, including the precision flag, act on the native array
 * directly, and no values are cached here.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Poly
{

    public class Poly_ArrayOfUVNodes : IDisposable
    {
        /// <summary>
        /// Keeps the native pointer and this wrapper together, so the wrapper stays reachable
        /// during native calls. It becomes a zero handle after disposal.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native array. It is false for borrowed pointers,
        /// such as the results of Assign and Move.
        /// </summary>
        protected bool swigCMemOwn;

        internal Poly_ArrayOfUVNodes(IntPtr cPtr, Boolean cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle rather than throwing.
        /// </summary>
        internal static HandleRef getCPtr(Poly_ArrayOfUVNodes obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Poly_ArrayOfUVNodes()
        {
            Dispose();
        }

        /// <summary>
        /// Clearing swigCMemOwn before the delete and zeroing the handle after it make repeated
        /// Dispose calls, including the finalizer's, harmless no-ops.
        /// </summary>
        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Poly_ArrayOfUVNodes(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }
  public Poly_ArrayOfUVNodes() : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_ArrayOfUVNodes__SWIG_0(), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_ArrayOfUVNodes(int theLength) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_ArrayOfUVNodes__SWIG_1(theLength), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_ArrayOfUVNodes(Poly_ArrayOfUVNodes theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_ArrayOfUVNodes__SWIG_2(Poly_ArrayOfUVNodes.getCPtr(theOther)), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed as a handle together with theLength. This wrapper does not check either
  /// value; any failure comes back as the pending exception.
  /// </summary>
  public Poly_ArrayOfUVNodes(gp.gp_Pnt2d theBegin, int theLength) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_ArrayOfUVNodes__SWIG_3(OCC.gp.gp_Pnt2d.getCPtr(theBegin), theLength), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_ArrayOfUVNodes(OCC.Graphic3d.Graphic3d_Vec2 theBegin, int theLength) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_ArrayOfUVNodes__SWIG_4(OCC.Graphic3d.Graphic3d_Vec2.getCPtr(theBegin), theLength), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDoublePrecision() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Poly_ArrayOfUVNodes_IsDoublePrecision(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoublePrecision(bool theIsDouble) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_ArrayOfUVNodes_SetDoublePrecision(swigCPtr, theIsDouble);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built with ownership false and no parent, so the returned wrapper never frees native memory
  /// and does not hold this instance reachable.
  /// </summary>
  public Poly_ArrayOfUVNodes Assign(Poly_ArrayOfUVNodes theOther) {
    Poly_ArrayOfUVNodes ret = new Poly_ArrayOfUVNodes(SWIG.OCCwrapCSharpPINVOKE.Poly_ArrayOfUVNodes_Assign(swigCPtr, Poly_ArrayOfUVNodes.getCPtr(theOther)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Poly_ArrayOfUVNodes Move(Poly_ArrayOfUVNodes theOther) {
    Poly_ArrayOfUVNodes ret = new Poly_ArrayOfUVNodes(SWIG.OCCwrapCSharpPINVOKE.Poly_ArrayOfUVNodes_Move(swigCPtr, Poly_ArrayOfUVNodes.getCPtr(theOther)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point returned is an owning wrapper, independent of this array's lifetime on the managed
  /// side.
  /// </summary>
  public gp.gp_Pnt2d Value(int theIndex) {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Poly_ArrayOfUVNodes_Value(swigCPtr, theIndex), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theValue is passed by handle; null becomes a zero pointer through the point type's getCPtr.
  /// </summary>
  public void SetValue(int theIndex, gp.gp_Pnt2d theValue) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_ArrayOfUVNodes_SetValue(swigCPtr, theIndex, OCC.gp.gp_Pnt2d.getCPtr(theValue));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
