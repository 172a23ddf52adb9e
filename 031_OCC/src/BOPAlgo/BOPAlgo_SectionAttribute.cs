/*
 * Wraps a native set of three boolean flags for section building: approximation, and p-curve
 * construction on the first and on the second surface. The flags are set together by the
 * three-argument constructor or one at a time through the void overloads. They are read back
 * through the parameterless overloads of the same names. An instance either owns its native memory
 * or is a borrowed view that keeps a reference to a parent object.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BOPAlgo {
  using global::System;
  using global::System.Runtime.InteropServices;

  public class BOPAlgo_SectionAttribute : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers, where it keeps the parent object referenced for as long as
    /// this wrapper is reachable.
    /// </summary>
    protected object swigParent;
    public BOPAlgo_SectionAttribute(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public BOPAlgo_SectionAttribute(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // When this wrapper owns the memory, the Parent argument is ignored and swigParent stays
      // null.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(BOPAlgo_SectionAttribute obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BOPAlgo_SectionAttribute() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // The zero-handle check makes a repeated Dispose, or the finalizer after Dispose, do
        // nothing on the native side. The flag is cleared before the delete so the native object
        // is deleted at most once.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_BOPAlgo_SectionAttribute(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Suppressing finalization after an explicit Dispose keeps the finalizer from calling
        // Dispose a second time.
        GC.SuppressFinalize(this);
      }
    }

    public BOPAlgo_SectionAttribute() : this(OCCwrapCSharpPINVOKE.new_BOPAlgo_SectionAttribute__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets all three flags at once; the parameterless constructor leaves them at the native
    /// defaults.
    /// </summary>
    public BOPAlgo_SectionAttribute(bool theAproximation, bool thePCurveOnS1, bool thePCurveOnS2) : this(OCCwrapCSharpPINVOKE.new_BOPAlgo_SectionAttribute__SWIG_1(theAproximation, thePCurveOnS1, thePCurveOnS2), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overloaded by signature: with a bool argument the method writes the flag, and the
    /// parameterless overload further below reads it.
    /// </summary>
    public void Approximation(bool theApprox) {
      OCCwrapCSharpPINVOKE.BOPAlgo_SectionAttribute_Approximation__SWIG_0(swigCPtr, theApprox);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void PCurveOnS1(bool thePCurveOnS1) {
      OCCwrapCSharpPINVOKE.BOPAlgo_SectionAttribute_PCurveOnS1__SWIG_0(swigCPtr, thePCurveOnS1);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void PCurveOnS2(bool thePCurveOnS2) {
      OCCwrapCSharpPINVOKE.BOPAlgo_SectionAttribute_PCurveOnS2__SWIG_0(swigCPtr, thePCurveOnS2);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the value last stored on the native object, whether it came from a constructor or
    /// from the setter above.
    /// </summary>
    public bool Approximation() {
      bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_SectionAttribute_Approximation__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool PCurveOnS1() {
      bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_SectionAttribute_PCurveOnS1__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool PCurveOnS2() {
      bool ret = OCCwrapCSharpPINVOKE.BOPAlgo_SectionAttribute_PCurveOnS2__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
