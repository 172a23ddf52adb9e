/*
 * Wraps a native surface side style, which pairs a name with an array of surface style element
 * selections. Both fields can be set in one call through Init or separately through their own
 * setters, and each getter builds a new wrapper around the pointer the native side returns. Every
 * call forwards the native handle to a P/Invoke entry point and then rethrows any exception the
 * native side left pending, so failures show up as managed exceptions right after the call.
 */
namespace OCC.StepVisual {
	public class StepVisual_SurfaceSideStyle : OCC.Standard.Standard_Transient {
		/// <summary>
		/// Wraps an existing native pointer. cMemoryOwn goes unchanged to Standard_Transient, which
		/// keeps the ownership flag.
		/// </summary>
		public StepVisual_SurfaceSideStyle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		/// <summary>
		/// Empty override: this type adds no cleanup of its own.
		/// </summary>
		protected override void disposeUnused()
		{
		}

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}
		/// <summary>
		/// Allocates a new native surface side style with the ownership flag set; a pending native
		/// error is thrown before the object is returned to the caller.
		/// </summary>
		public StepVisual_SurfaceSideStyle() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_SurfaceSideStyle(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Sets both name and styles in one native call; the wrappers are converted to native
		/// pointers through Standard_Transient.getCPtr.
		/// </summary>
		public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepVisual_HArray1OfSurfaceStyleElementSelect aStyles) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceSideStyle_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aStyles));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceSideStyle_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns a new TCollection_HAsciiString wrapper on every call, so two calls give two
		/// distinct managed objects over the native string.
		/// </summary>
		public OCC.TCollection.TCollection_HAsciiString Name() {
			OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceSideStyle_Name(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetStyles(StepVisual_HArray1OfSurfaceStyleElementSelect aStyles) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceSideStyle_SetStyles(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyles));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public StepVisual_HArray1OfSurfaceStyleElementSelect Styles() {
			StepVisual_HArray1OfSurfaceStyleElementSelect ret = new StepVisual_HArray1OfSurfaceStyleElementSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceSideStyle_Styles(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// num is handed to native code as is, which decides what range is valid. The result is a
		/// selection wrapper; its own accessors tell which kind of surface style element it holds.
		/// </summary>
		public StepVisual_SurfaceStyleElementSelect StylesValue(int num) {
			StepVisual_SurfaceStyleElementSelect ret = new StepVisual_SurfaceStyleElementSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceSideStyle_StylesValue(swigCPtr, num), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Count of entries in the styles array, the bound to use when iterating with StylesValue.
		/// </summary>
		public int NbStyles() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceSideStyle_NbStyles(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceSideStyle_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Wraps the pointer returned by the native downcast of T in a new
		/// StepVisual_SurfaceSideStyle with the ownership flag set.
		/// </summary>
		public static StepVisual_SurfaceSideStyle DownCast(OCC.Standard.Standard_Transient T) {
			StepVisual_SurfaceSideStyle ret = new StepVisual_SurfaceSideStyle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceSideStyle_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the native type descriptor as a new Standard_Type wrapper.
		/// </summary>
		public static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceSideStyle_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}
}
