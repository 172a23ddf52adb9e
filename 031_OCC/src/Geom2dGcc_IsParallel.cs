/*
 * Wraps a native error type derived from Standard_DomainError. It can be created with no text,
 * with a message, or with a message and a stack trace, and it can report the native type name. The
 * class keeps its own handle to the derived pointer, while the base class receives the same
 * pointer converted by an upcast entry point.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC
{
	namespace Geom2dGcc
	{
		public class Geom2dGcc_IsParallel : OCC.Standard.Standard_DomainError {
		  /// <summary>
		  /// This handle is separate from the base class's handle and holds the pointer as the
		  /// derived type, which the derived delete entry point needs.
		  /// </summary>
		  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

		  /// <summary>
		  /// The base is given the upcast pointer, since it expects the address of its own type.
		  /// </summary>
		  public Geom2dGcc_IsParallel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_IsParallel_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		  }

		  public Geom2dGcc_IsParallel(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_IsParallel_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		  }

		  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Geom2dGcc_IsParallel obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		  }

		  ~Geom2dGcc_IsParallel() {
			Dispose();
		  }

		  /// <summary>
		  /// The object is freed through the derived delete call before base.Dispose runs;
		  /// swigCMemOwn is the inherited flag, and it is already false when the base is reached.
		  /// </summary>
		  public override void Dispose() {
			lock(this) {
			  if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
				  swigCMemOwn = false;
				  OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dGcc_IsParallel(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			  }
			  global::System.GC.SuppressFinalize(this);
			  base.Dispose();
			}
		  }

		  public Geom2dGcc_IsParallel() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dGcc_IsParallel__SWIG_0(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// theMessage is marshalled to the native constructor as a string.
		  /// </summary>
		  public Geom2dGcc_IsParallel(string theMessage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dGcc_IsParallel__SWIG_1(theMessage), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// Same as the message-only form, with theStackTrace also passed to the native side.
		  /// </summary>
		  public Geom2dGcc_IsParallel(string theMessage, string theStackTrace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dGcc_IsParallel__SWIG_2(theMessage, theStackTrace), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// Static, so it needs no instance and asks the native side for the type's name.
		  /// </summary>
		  public static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dGcc_IsParallel_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }
		}
	}
}
