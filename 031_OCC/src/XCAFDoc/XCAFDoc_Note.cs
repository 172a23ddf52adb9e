/*
 * Wraps a native note attribute attached to a document label, exposing a user name and time-stamp
 * pair, an orphan flag and an opaque note-object handle. Static members test, fetch and convert
 * notes by label or transient handle, and instance members read and write the fields of one
 * attached note. Each call passes pointers to one native function, rethrows any pending native
 * exception, and wraps pointer results in new owning objects. Set writes the name and time stamp
 * together, while UserName and TimeStamp read them back one at a time.
 */
namespace OCC.XCAFDoc {
public class XCAFDoc_Note : global::OCC.TDF.TDF_Attribute {
	/// <summary>
	/// Hands the native pointer and the ownership flag to the TDF_Attribute base; wrappers created
	/// inside this class always pass true.
	/// </summary>
	public XCAFDoc_Note(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	}
	
			/// <summary>
			/// The override is empty, so this type adds no cleanup step to the base hook.
			/// </summary>
			protected override void disposeUnused() {
				
			}
					private void ensureTransientInheritance()
					{
						checkTransientInheritance();
					}
		/// <summary>
		/// Static call that returns the native type name as a managed string, with no wrapper
		/// object.
		/// </summary>
		public static string get_type_name() {
			string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_get_type_name();
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static check that takes only the label pointer, so no note instance is needed to ask.
		/// </summary>
		public static bool IsMine(global::OCC.TDF.TDF_Label theLabel) {
			bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_IsMine(global::OCC.TDF.TDF_Label.getCPtr(theLabel));
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Wraps the native result as an owned note, whatever pointer the native call returns for
		/// that label.
		/// </summary>
		public static XCAFDoc_Note Get(global::OCC.TDF.TDF_Label theLabel) {
			XCAFDoc_Note ret = new XCAFDoc_Note(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_Get(global::OCC.TDF.TDF_Label.getCPtr(theLabel)), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Both strings are passed in a single call, so the user name and time stamp are always
		/// written together.
		/// </summary>
		public void Set(global::OCC.TCollection.TCollection_ExtendedString theUserName, global::OCC.TCollection.TCollection_ExtendedString theTimeStamp) {
			global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_Set(swigCPtr, global::OCC.TCollection.TCollection_ExtendedString.getCPtr(theUserName), global::OCC.TCollection.TCollection_ExtendedString.getCPtr(theTimeStamp));
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns a new owned string wrapper, so changing it on the managed side is a separate
		/// step from calling Set.
		/// </summary>
		public global::OCC.TCollection.TCollection_ExtendedString UserName() {
			global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_UserName(swigCPtr), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Like UserName, each call builds a separate owned wrapper around the native result.
		/// </summary>
		public global::OCC.TCollection.TCollection_ExtendedString TimeStamp() {
			global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_TimeStamp(swigCPtr), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The flag is read from the native note on each call and is not cached here.
		/// </summary>
		public bool IsOrphan() {
			bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_IsOrphan(swigCPtr);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The note object is exposed only as an opaque handle type, so managed code can pass it on
		/// but not read its members through this wrapper.
		/// </summary>
		public global::OCC.SWIG.SWIGTYPE_p_opencascade__handleT_XCAFNoteObjects_NoteObject_t GetObject() {
			global::OCC.SWIG.SWIGTYPE_p_opencascade__handleT_XCAFNoteObjects_NoteObject_t ret = new global::OCC.SWIG.SWIGTYPE_p_opencascade__handleT_XCAFNoteObjects_NoteObject_t(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_GetObject(swigCPtr), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Accepts the same opaque handle type that GetObject returns and passes only its pointer.
		/// </summary>
		public void SetObject(global::OCC.SWIG.SWIGTYPE_p_opencascade__handleT_XCAFNoteObjects_NoteObject_t theObject) {
			global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_SetObject(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_opencascade__handleT_XCAFNoteObjects_NoteObject_t.getCPtr(theObject));
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Forwards the stream pointer together with the caller's depth value.
		/// </summary>
		public override void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
			global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_DumpJson__SWIG_0(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Overload without a depth argument, leaving the depth to the native default.
		/// </summary>
		public override void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
			global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_DumpJson__SWIG_1(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The native cast result is wrapped with ownership set to true, whether or not the cast
		/// matched.
		/// </summary>
		public static XCAFDoc_Note DownCast(global::OCC.Standard.Standard_Transient T) {
			XCAFDoc_Note ret = new XCAFDoc_Note(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Builds a fresh owned Standard_Type wrapper on every call.
		/// </summary>
		public static global::OCC.Standard.Standard_Type TypeOf() {
			global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_Note_TypeOf(), true);
			if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
}

}
