/*
 * Wraps a native exception type on the Standard_DomainError wrapper, using the same two-handle
 * scheme as the shape wrappers. The base gets an upcast pointer, and this class keeps its own
 * pointer for deletion. Three constructors pick a native overload by how many strings are given,
 * and each checks for a pending native exception. get_type_name reads a name from the native side
 * without needing an instance.
 */
namespace OCC.TopoDS
{

using System;
using System.Runtime.InteropServices;

public class TopoDS_FrozenShape : OCC.Standard.Standard_DomainError {
  private HandleRef swigCPtr;

  public TopoDS_FrozenShape(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_FrozenShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopoDS_FrozenShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_FrozenShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument gives a zero handle instead of throwing.
  /// </summary>
  public static new HandleRef getCPtr(TopoDS_FrozenShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_FrozenShape() {
    Dispose();
  }

  /// <summary>
  /// The inherited ownership flag is cleared before the native delete, so base.Dispose, run last,
  /// sees it already cleared.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_FrozenShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

	/// <summary>
	/// Creates and owns a native instance with no message.
	/// </summary>
	public TopoDS_FrozenShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_FrozenShape__SWIG_0(), true) {
		if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Passes theMessage straight to the single-string native constructor, and the new instance is
	/// owned.
	/// </summary>
	public TopoDS_FrozenShape(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_FrozenShape__SWIG_1(theMessage), true) {
		if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Passes both the message and the stack-trace text to the two-string native constructor.
	/// </summary>
	public TopoDS_FrozenShape(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_FrozenShape__SWIG_2(theMessage, theStackTrace), true) {
		if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

  /// <summary>
  /// Static, so no native instance is needed. Any exception pending from the native call is raised
  /// before the string is returned.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_FrozenShape_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
