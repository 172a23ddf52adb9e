/*
 * Wraps a native material definition error as a subclass of the Standard_OutOfRange wrapper. The
 * base receives the pointer converted by Graphic3d_MaterialDefinitionError_SWIGUpcast, while this
 * class keeps the unconverted pointer in its own swigCPtr. When owning, disposal deletes through
 * delete_Graphic3d_MaterialDefinitionError and then calls base.Dispose.
 */
namespace OCC.Graphic3d {
 using System;
 using System.Runtime.InteropServices;
 using OCC.SWIG;

            public class Graphic3d_MaterialDefinitionError : OCC.Standard.Standard_OutOfRange {
    /// <summary>
    /// Declared with new to hide the base field, so members of this class read the unconverted
    /// pointer while base members use the upcast one.
    /// </summary>
    private new HandleRef swigCPtr;

    public Graphic3d_MaterialDefinitionError(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Graphic3d_MaterialDefinitionError_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Graphic3d_MaterialDefinitionError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Graphic3d_MaterialDefinitionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Static and marked new, so which getCPtr runs depends on the static type at the call site,
    /// not on the runtime type.
    /// </summary>
    public static new HandleRef getCPtr(Graphic3d_MaterialDefinitionError obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Graphic3d_MaterialDefinitionError() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag, inherited from the base class, is cleared here, so it is already false
            // when base.Dispose runs below.
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Graphic3d_MaterialDefinitionError(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

  /// <summary>
  /// Each constructor creates the native object, takes ownership, and then rethrows any pending
  /// native exception.
  /// </summary>
  public Graphic3d_MaterialDefinitionError() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_MaterialDefinitionError__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_MaterialDefinitionError(string theMessage) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_MaterialDefinitionError__SWIG_1(theMessage), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_MaterialDefinitionError(string theMessage, string theStackTrace) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_MaterialDefinitionError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Marked new, so it hides rather than overrides the base get_type_name, and the call site's
  /// static type picks which one runs.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialDefinitionError_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
