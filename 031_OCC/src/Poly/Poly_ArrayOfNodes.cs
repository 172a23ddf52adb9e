/*
 * Wraps a native array of 3D nodes behind a managed handle that is freed by Dispose or by the
 * finalizer. The public constructors ask the native side for a new array and take ownership of it.
 * The internal constructor wraps an existing pointer with an explicit ownership flag. Each member
 * passes swigCPtr to a native entry point and then rethrows any exception the native side left
 * pending, so failures surface right after the call. The precision flag lives on the native array,
 * and this wrapper keeps no copy of it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Poly
{

    public class Poly_ArrayOfNodes : IDisposable
    {
        /// <summary>
        /// Holds the native pointer together with this wrapper, so the wrapper cannot be collected
        /// while a native call that uses it is running. It is reset to a zero handle once disposed.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native array. Wrappers built with false only
        /// borrow it.
        /// </summary>
        protected bool swigCMemOwn;

        internal Poly_ArrayOfNodes(IntPtr cPtr, Boolean cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for null, so a null argument reaches the native side as a null
        /// pointer instead of failing here.
        /// </summary>
        internal static HandleRef getCPtr(Poly_ArrayOfNodes obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Poly_ArrayOfNodes()
        {
            Dispose();
        }

        /// <summary>
        /// Ownership is cleared before the delete and the handle is zeroed afterwards. A second
        /// Dispose or a later finalizer run then finds a zero handle and does nothing. A non-owning
        /// wrapper just forgets its pointer.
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
                        SWIG.OCCwrapCSharpPINVOKE.delete_Poly_ArrayOfNodes(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }
  public Poly_ArrayOfNodes() : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_ArrayOfNodes__SWIG_0(), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_ArrayOfNodes(int theLength) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_ArrayOfNodes__SWIG_1(theLength), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther goes through getCPtr, so a null argument arrives at the native constructor as a zero
  /// pointer.
  /// </summary>
  public Poly_ArrayOfNodes(Poly_ArrayOfNodes theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_ArrayOfNodes__SWIG_2(Poly_ArrayOfNodes.getCPtr(theOther)), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_ArrayOfNodes(gp.gp_Pnt theBegin, int theLength) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_ArrayOfNodes__SWIG_3(OCC.gp.gp_Pnt.getCPtr(theBegin), theLength), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_ArrayOfNodes(OCC.Graphic3d.Graphic3d_Vec3 theBegin, int theLength) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_ArrayOfNodes__SWIG_4(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theBegin), theLength), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDoublePrecision() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Poly_ArrayOfNodes_IsDoublePrecision(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoublePrecision(bool theIsDouble) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_ArrayOfNodes_SetDoublePrecision(swigCPtr, theIsDouble);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is created with ownership false and keeps no parent reference. Disposing it never
  /// deletes native memory, and it does not keep this instance alive.
  /// </summary>
  public Poly_ArrayOfNodes Assign(Poly_ArrayOfNodes theOther) {
    Poly_ArrayOfNodes ret = new Poly_ArrayOfNodes(SWIG.OCCwrapCSharpPINVOKE.Poly_ArrayOfNodes_Assign(swigCPtr, Poly_ArrayOfNodes.getCPtr(theOther)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Poly_ArrayOfNodes Move(Poly_ArrayOfNodes theOther) {
    Poly_ArrayOfNodes ret = new Poly_ArrayOfNodes(SWIG.OCCwrapCSharpPINVOKE.Poly_ArrayOfNodes_Move(swigCPtr, Poly_ArrayOfNodes.getCPtr(theOther)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point wrapper owns its native object and frees it on its own dispose, separately
  /// from this array.
  /// </summary>
  public gp.gp_Pnt Value(int theIndex) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Poly_ArrayOfNodes_Value(swigCPtr, theIndex), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, gp.gp_Pnt theValue) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_ArrayOfNodes_SetValue(swigCPtr, theIndex, OCC.gp.gp_Pnt.getCPtr(theValue));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
