/*
 * Wraps a native exception type derived from Standard_DomainError. It can be built empty, with a
 * message, or with a message and a stack-trace string. It keeps its own pointer beside the upcast
 * pointer held by the base. Disposal deletes through this type before calling the base's Dispose.
 * get_type_name reads a type-name string from native code without needing an instance.
 */
namespace OCC.BRepExtrema {

using System;
using System.Runtime.InteropServices;

public class BRepExtrema_UnCompatibleShape : OCC.Standard.Standard_DomainError {
  /// <summary>
  /// Pointer to this derived native object, kept apart from the upcast pointer the base receives.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast call converts cPtr into the pointer the base type's native functions expect, while
  /// this class keeps the original.
  /// </summary>
  public BRepExtrema_UnCompatibleShape(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_UnCompatibleShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BRepExtrema_UnCompatibleShape(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_UnCompatibleShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_UnCompatibleShape obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepExtrema_UnCompatibleShape()  {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {

        // swigCMemOwn is inherited, not declared here. Clearing it before the delete keeps a
        // repeated Dispose from deleting again through this class.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepExtrema_UnCompatibleShape(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // base.Dispose runs last, inside the same lock, after the derived native object has been
      // deleted.
      base.Dispose();
    }
  }

  public BRepExtrema_UnCompatibleShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_UnCompatibleShape__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theMessage is marshalled to native code as a string when the exception object is built.
  /// </summary>
  public BRepExtrema_UnCompatibleShape(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_UnCompatibleShape__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepExtrema_UnCompatibleShape(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_UnCompatibleShape__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no native instance or handle is involved. The name is read straight from native
  /// code.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_UnCompatibleShape_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
