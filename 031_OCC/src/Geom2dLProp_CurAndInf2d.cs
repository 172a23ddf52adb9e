/*
 * Wraps a native object derived from LProp_CurAndInf that runs analyses over a whole 2D curve. The
 * object starts empty from the default constructor, then Perform, PerformCurExt or PerformInf is
 * called with a curve, and IsDone reports the outcome afterwards. It keeps a derived-type handle
 * of its own, while the base class holds an upcast pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC
{
	namespace Geom2dLProp
	{

		public class Geom2dLProp_CurAndInf2d : OCC.LProp.LProp_CurAndInf {
		  /// <summary>
		  /// The derived-type handle, used for the delete and for the Perform calls; the base class
		  /// keeps its own upcast copy.
		  /// </summary>
		  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

		  /// <summary>
		  /// The pointer is upcast before it reaches the base constructor, which expects its own
		  /// type's address.
		  /// </summary>
		  public Geom2dLProp_CurAndInf2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CurAndInf2d_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		  }

		  public Geom2dLProp_CurAndInf2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CurAndInf2d_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		  }

		  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Geom2dLProp_CurAndInf2d obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		  }

		  ~Geom2dLProp_CurAndInf2d() {
			Dispose();
		  }

		  /// <summary>
		  /// The object is deleted through the derived entry point and the inherited ownership flag
		  /// is cleared before base.Dispose runs, so the base sees false.
		  /// </summary>
		  public override void Dispose() {
			lock(this) {
			  if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
				  swigCMemOwn = false;
				  OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dLProp_CurAndInf2d(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			  }
			  global::System.GC.SuppressFinalize(this);
			  base.Dispose();
			}
		  }

		  /// <summary>
		  /// Creates an empty native object owned by this wrapper; nothing is computed until a
		  /// Perform method is called.
		  /// </summary>
		  public Geom2dLProp_CurAndInf2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dLProp_CurAndInf2d(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// Runs on curve C passed by handle; a null curve becomes a zero pointer. PerformCurExt
		  /// and PerformInf take their curve the same way.
		  /// </summary>
		  public void Perform(OCC.Geom2d.Geom2d_Curve C) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CurAndInf2d_Perform(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  public void PerformCurExt(OCC.Geom2d.Geom2d_Curve C) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CurAndInf2d_PerformCurExt(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  public void PerformInf(OCC.Geom2d.Geom2d_Curve C) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CurAndInf2d_PerformInf(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		  }

		  /// <summary>
		  /// Reflects whichever Perform call ran last on this object.
		  /// </summary>
		  public bool IsDone() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dLProp_CurAndInf2d_IsDone(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		  }
		}
	}
}
