/*
 * Wraps a native material-tool object so managed code can add material records, attach them to
 * labels, read their name, description and density fields back, and find a shape's density. Each
 * method forwards its arguments as raw pointers to one native entry point, checks for a pending
 * native exception, and then returns the result. Label, string and tool results come back as new
 * wrappers created with ownership set to true, so each returned wrapper owns its native memory.
 * Type helpers at the end let callers check or convert a general transient handle to this tool
 * type.
 */
namespace OCC.XCAFDoc {
public class XCAFDoc_MaterialTool : global::OCC.TDataStd.TDataStd_GenericEmpty {
	/// <summary>
	/// Stores the native pointer and the ownership flag through the base constructor; every wrapper
	/// this class builds for its own type passes true here.
	/// </summary>
	public XCAFDoc_MaterialTool(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	}
	
			/// <summary>
			/// The body is empty, so this type adds no cleanup of its own to the base hook.
			/// </summary>
			protected override void disposeUnused() {
				
			}
					private void ensureTransientInheritance()
					{
						checkTransientInheritance();
					}
		/// <summary>
		/// Creates a fresh native tool and takes ownership of it; the pending-exception check runs
		/// after the base constructor has already stored the pointer.
		/// </summary>
		public XCAFDoc_MaterialTool() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_MaterialTool(), true) {
			// Native errors are recorded on the managed side rather than thrown across the
			// boundary, so each call checks Pending right after returning and rethrows the stored
			// exception before any result is used.
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Static call that works on the given label rather than on an existing tool, and returns a
		/// tool wrapper that owns the native result.
		/// </summary>
		public static XCAFDoc_MaterialTool Set(global::OCC.TDF.TDF_Label L) {
			XCAFDoc_MaterialTool ret = new XCAFDoc_MaterialTool(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_Set(global::OCC.TDF.TDF_Label.getCPtr(L)), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static call that returns a new owned GUID wrapper on each call, so two calls give two
		/// separate managed objects.
		/// </summary>
		public static global::OCC.Standard.Standard_GUID GetID() {
			global::OCC.Standard.Standard_GUID ret = new global::OCC.Standard.Standard_GUID(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_GetID(), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns a new label wrapper on each call, even when the native label is the same.
		/// </summary>
		public global::OCC.TDF.TDF_Label BaseLabel() {
			global::OCC.TDF.TDF_Label ret = new global::OCC.TDF.TDF_Label(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_BaseLabel(swigCPtr), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call wraps the native result in a fresh, owned XCAFDoc_ShapeTool instance.
		/// </summary>
		public XCAFDoc_ShapeTool ShapeTool() {
			XCAFDoc_ShapeTool ret = new XCAFDoc_ShapeTool(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_ShapeTool(swigCPtr), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The native call receives only the label pointer and passes its boolean straight back.
		/// </summary>
		public bool IsMaterial(global::OCC.TDF.TDF_Label lab) {
			bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_IsMaterial(swigCPtr, global::OCC.TDF.TDF_Label.getCPtr(lab));
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Only the pointer of the existing sequence is passed, so the native side works on the
		/// caller's object; the ref parameter is never reassigned in this method.
		/// </summary>
		public void GetMaterialLabels(ref global::OCC.TDF.TDF_LabelSequence Labels) {
			global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_GetMaterialLabels(swigCPtr, global::OCC.TDF.TDF_LabelSequence.getCPtr(Labels));
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The four string handles are converted through the Standard_Transient pointer helper,
		/// while density goes across as a plain double; the new label comes back as an owned
		/// wrapper.
		/// </summary>
		public global::OCC.TDF.TDF_Label AddMaterial(global::OCC.TCollection.TCollection_HAsciiString aName, global::OCC.TCollection.TCollection_HAsciiString aDescription, double aDensity, global::OCC.TCollection.TCollection_HAsciiString aDensName, global::OCC.TCollection.TCollection_HAsciiString aDensValType) {
			global::OCC.TDF.TDF_Label ret = new global::OCC.TDF.TDF_Label(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_AddMaterial(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aName), global::OCC.Standard.Standard_Transient.getCPtr(aDescription), aDensity, global::OCC.Standard.Standard_Transient.getCPtr(aDensName), global::OCC.Standard.Standard_Transient.getCPtr(aDensValType)), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// This overload takes a second label, MatL, where the other overload takes the material
		/// values.
		/// </summary>
		public void SetMaterial(global::OCC.TDF.TDF_Label L, global::OCC.TDF.TDF_Label MatL) {
			global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_SetMaterial__SWIG_0(swigCPtr, global::OCC.TDF.TDF_Label.getCPtr(L), global::OCC.TDF.TDF_Label.getCPtr(MatL));
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Takes the same five values as AddMaterial, plus the target label L, and returns nothing.
		/// </summary>
		public void SetMaterial(global::OCC.TDF.TDF_Label L, global::OCC.TCollection.TCollection_HAsciiString aName, global::OCC.TCollection.TCollection_HAsciiString aDescription, double aDensity, global::OCC.TCollection.TCollection_HAsciiString aDensName, global::OCC.TCollection.TCollection_HAsciiString aDensValType) {
			global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_SetMaterial__SWIG_1(swigCPtr, global::OCC.TDF.TDF_Label.getCPtr(L), global::OCC.Standard.Standard_Transient.getCPtr(aName), global::OCC.Standard.Standard_Transient.getCPtr(aDescription), aDensity, global::OCC.Standard.Standard_Transient.getCPtr(aDensName), global::OCC.Standard.Standard_Transient.getCPtr(aDensValType));
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Static, so it needs no tool instance; density comes back through ref, and the four
		/// string handles go across only as pointers.
		/// </summary>
		public static bool GetMaterial(global::OCC.TDF.TDF_Label MatL, global::OCC.TCollection.TCollection_HAsciiString aName, global::OCC.TCollection.TCollection_HAsciiString aDescription, ref double aDensity, global::OCC.TCollection.TCollection_HAsciiString aDensName, global::OCC.TCollection.TCollection_HAsciiString aDensValType) {
			bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_GetMaterial(global::OCC.TDF.TDF_Label.getCPtr(MatL), global::OCC.Standard.Standard_Transient.getCPtr(aName), global::OCC.Standard.Standard_Transient.getCPtr(aDescription), ref aDensity, global::OCC.Standard.Standard_Transient.getCPtr(aDensName), global::OCC.Standard.Standard_Transient.getCPtr(aDensValType));
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static call that needs only the shape label and returns the native double unchanged.
		/// </summary>
		public static double GetDensityForShape(global::OCC.TDF.TDF_Label ShapeL) {
			double ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_GetDensityForShape(global::OCC.TDF.TDF_Label.getCPtr(ShapeL));
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the stream pointer and the depth value through unchanged.
		/// </summary>
		public override void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
			global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_DumpJson__SWIG_0(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same as the other overload but without a depth argument, so the native default depth
		/// applies.
		/// </summary>
		public override void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
			global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_DumpJson__SWIG_1(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The returned string comes straight from the native call, with no wrapper object
		/// involved.
		/// </summary>
		public static string get_type_name() {
			string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_get_type_name();
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Wraps whatever pointer the native cast returns, with ownership set to true, whether or
		/// not T held this type.
		/// </summary>
		public static XCAFDoc_MaterialTool DownCast(global::OCC.Standard.Standard_Transient T) {
			XCAFDoc_MaterialTool ret = new XCAFDoc_MaterialTool(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns a new owned Standard_Type wrapper on each call.
		/// </summary>
		public static global::OCC.Standard.Standard_Type TypeOf() {
			global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_MaterialTool_TypeOf(), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
}

}
