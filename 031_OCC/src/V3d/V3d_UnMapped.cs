/*
 * Wraps a native V3d_UnMapped error as a Standard_DomainError subclass. The wrapper keeps its own
 * pointer to the native object alongside the upcast pointer given to the base. Constructors create
 * the native exception and take ownership, and Dispose releases it once before letting the base
 * class dispose.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.Standard;
using static OCC.SWIG.OCCwrapCSharpPINVOKE;

namespace OCC.V3d {
  public class V3d_UnMapped : Standard_DomainError {
    /// <summary>
    /// Holds the derived native pointer, not the upcast one the base holds. getCPtr and Dispose use
    /// this pointer.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The native pointer is converted through the upcast call before reaching
    /// Standard_DomainError, while the unconverted pointer is kept here.
    /// </summary>
    public V3d_UnMapped(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.V3d_UnMapped_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public V3d_UnMapped(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.V3d_UnMapped_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(V3d_UnMapped obj) {
      // A null wrapper yields a zero handle, so native code receives a null pointer instead of
      // this call throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~V3d_UnMapped() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing the flag before the delete, under the lock, leaves a repeated Dispose with
            // nothing to delete.
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_V3d_UnMapped(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public V3d_UnMapped() : this(OCCwrapCSharpPINVOKE.new_V3d_UnMapped__SWIG_0(), true) {
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public V3d_UnMapped(string theMessage) : this(OCCwrapCSharpPINVOKE.new_V3d_UnMapped__SWIG_1(theMessage), true) {
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public V3d_UnMapped(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_V3d_UnMapped__SWIG_2(theMessage, theStackTrace), true) {
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.V3d_UnMapped_get_type_name();
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
