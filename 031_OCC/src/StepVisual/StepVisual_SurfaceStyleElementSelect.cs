/*
 * Wraps a native selection that holds one of several kinds of surface style element, and gives a
 * typed accessor for each kind: fill area, boundary, parameter line and rendering. Unlike the
 * transient classes beside it, this wrapper keeps its own native pointer and releases it itself:
 * the base class gets the pointer converted by the native upcast, while swigCPtr keeps the
 * original one for this type's own calls. Dispose frees the native object at most once, then
 * clears the handle and passes on to the base class.
 */
namespace OCC.StepVisual {
	public class StepVisual_SurfaceStyleElementSelect : OCC.StepData.StepData_SelectType {
		/// <summary>
		/// Native pointer of this derived type; it is kept apart from the base class's upcast
		/// pointer because the two can differ.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;

		/// <summary>
		/// The base class gets the result of the native upcast while swigCPtr keeps cPtr as given,
		/// so calls on this class and calls on the base each use the pointer that fits them.
		/// </summary>
		public StepVisual_SurfaceStyleElementSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleElementSelect_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Same as the two-argument constructor, but also hands Parent to the base class.
		/// </summary>
		public StepVisual_SurfaceStyleElementSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleElementSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper maps to a handle around IntPtr.Zero, so native calls receive a null
		/// pointer instead of a managed exception being thrown here.
		/// </summary>
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_SurfaceStyleElementSelect obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// The finalizer runs the same Dispose path, so a wrapper that is never disposed explicitly
		/// still releases its native object.
		/// </summary>
		~StepVisual_SurfaceStyleElementSelect() {
			Dispose();
		}

		public override void Dispose() {
			// Locking on the instance keeps a Dispose call and the finalizer from freeing the same
			// native object at once.
			lock(this) {
				if (swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
						// The ownership flag is cleared before the delete, so a second Dispose
						// finds it false and skips the native delete.
						swigCMemOwn = false;
						OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_SurfaceStyleElementSelect(swigCPtr);
					}
					// The handle is reset to zero, so on later calls the outer check fails and the
					// whole release block is skipped.
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				// Finalization is suppressed once cleanup has run, and base.Dispose then releases
				// whatever the base class holds.
				global::System.GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		/// <summary>
		/// Creates a new native selection with the ownership flag set; the pending check throws
		/// before an object is returned if the native side failed.
		/// </summary>
		public StepVisual_SurfaceStyleElementSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_SurfaceStyleElementSelect(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Reads the member as a fill area; each kind-specific accessor returns a new wrapper with
		/// the ownership flag set.
		/// </summary>
		public StepVisual_SurfaceStyleFillArea SurfaceStyleFillArea() {
			StepVisual_SurfaceStyleFillArea ret = new StepVisual_SurfaceStyleFillArea(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleElementSelect_SurfaceStyleFillArea(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public StepVisual_SurfaceStyleBoundary SurfaceStyleBoundary() {
			StepVisual_SurfaceStyleBoundary ret = new StepVisual_SurfaceStyleBoundary(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleElementSelect_SurfaceStyleBoundary(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public StepVisual_SurfaceStyleParameterLine SurfaceStyleParameterLine() {
			StepVisual_SurfaceStyleParameterLine ret = new StepVisual_SurfaceStyleParameterLine(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleElementSelect_SurfaceStyleParameterLine(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The rendering member comes back as an opaque handle wrapper type, not as a typed
		/// StepVisual class like the other three accessors.
		/// </summary>
		public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_SurfaceStyleRendering_t SurfaceStyleRendering() {
			OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_SurfaceStyleRendering_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_SurfaceStyleRendering_t(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleElementSelect_SurfaceStyleRendering(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	}
}
