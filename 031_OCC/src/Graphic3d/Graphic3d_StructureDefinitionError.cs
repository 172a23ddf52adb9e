/*
 * Holds a native Graphic3d_StructureDefinitionError object as a managed subclass of
 * Standard_OutOfRange. The class keeps its own handle to the raw native pointer, and the base
 * receives an upcast copy of that pointer. The public constructors create the native object
 * through the interop layer and then rethrow any error that the native call left pending. Dispose
 * frees the native object only when this wrapper owns it, and then chains to the base.
 */
namespace OCC.Graphic3d {

using System;
using System.Runtime.InteropServices;

public class Graphic3d_StructureDefinitionError : global::OCC.Standard.Standard_OutOfRange {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast call, while swigCPtr keeps the unconverted
  /// cPtr for this class's own native calls such as the delete.
  /// </summary>
  public Graphic3d_StructureDefinitionError(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureDefinitionError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Graphic3d_StructureDefinitionError(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureDefinitionError_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null obj yields a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_StructureDefinitionError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_StructureDefinitionError() {
    Dispose();
  }

  public override void Dispose() {
    // The lock and the zero check mean a second Dispose, such as the finalizer running after an
    // explicit call, skips the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later call cannot free the same object
          // again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_StructureDefinitionError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each constructor passes true for ownership, so Dispose deletes the native object it created.
  /// </summary>
  public Graphic3d_StructureDefinitionError() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_StructureDefinitionError__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_StructureDefinitionError(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_StructureDefinitionError__SWIG_1(theMessage), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_StructureDefinitionError(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_StructureDefinitionError__SWIG_2(theMessage, theStackTrace), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static String get_type_name() {
    String ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureDefinitionError_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
