/*
 * Wraps a native exception type derived from Standard_DomainError. It can be created from managed
 * code with no text, with a message, or with a message plus a stack trace. It follows the same
 * ownership and Dispose scheme as the shape wrappers: the base class receives the upcast pointer
 * and this class keeps the original. get_type_name asks the native side for the type's name.
 */
namespace OCC.TopoDS {
using System;
using System.Runtime.InteropServices;

public class TopoDS_UnCompatibleShapes : OCC.Standard.Standard_DomainError {
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts a native pointer; the base class gets it converted to the domain error type.
  /// </summary>
  public TopoDS_UnCompatibleShapes(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_UnCompatibleShapes_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopoDS_UnCompatibleShapes(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_UnCompatibleShapes_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TopoDS_UnCompatibleShapes obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_UnCompatibleShapes() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this type's native destructor only when owned, clears the inherited ownership
  /// flag, then runs the base cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_UnCompatibleShapes(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopoDS_UnCompatibleShapes() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_UnCompatibleShapes__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed message string is marshalled to the native constructor, and the new native object
  /// is owned by this wrapper.
  /// </summary>
  public TopoDS_UnCompatibleShapes(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_UnCompatibleShapes__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both strings are passed to the native side. Any pending native exception raised during
  /// construction is rethrown before the constructor returns.
  /// </summary>
  public TopoDS_UnCompatibleShapes(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_UnCompatibleShapes__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new because it hides the base class's static of the same name.
  /// Standard_DomainError.get_type_name still calls the base version.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_UnCompatibleShapes_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
