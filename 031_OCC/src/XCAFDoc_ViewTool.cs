/*
 * Exposes a native view-tool attribute to managed code as a thin wrapper: each method passes its
 * own native pointer, plus the native pointers of its label or label-sequence arguments, to a
 * matching entry point in OCCwrapCSharpPINVOKE. After every native call the wrapper checks
 * SWIGPendingException.Pending and rethrows any stored exception, so native failures surface as
 * managed exceptions before a result is returned. Results that are native objects, such as labels,
 * GUIDs, types or the tool itself, come back as new wrappers created with ownership set to true.
 * Query methods that take a TDF_LabelSequence write into the sequence the caller passes and report
 * their outcome through a bool return. No managed state is kept beyond the inherited native
 * pointer.
 */
namespace OCC {
  namespace XCAFDoc {
    /// <summary>
    /// Inherits swigCPtr from its base, and every instance method below passes that native pointer
    /// along with its arguments.
    /// </summary>
    public class XCAFDoc_ViewTool : OCC.TDataStd.TDataStd_GenericEmpty {
      /// <summary>
      /// Wraps an existing native pointer, and cMemoryOwn tells the base whether this wrapper is
      /// responsible for releasing the native object. Every place in this class that calls this
      /// constructor passes true.
      /// </summary>
      public XCAFDoc_ViewTool(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }

      /// <summary>
      /// Has an empty body, so this class adds no release step of its own on top of the base class
      /// disposal.
      /// </summary>
      protected override void disposeUnused() {
      }

      private void ensureTransientInheritance() {
        checkTransientInheritance();
      }

      /// <summary>
      /// Creates a fresh native tool and takes ownership of it by chaining to the pointer
      /// constructor with true.
      /// </summary>
      public XCAFDoc_ViewTool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_ViewTool(), true) {
        // The check runs after the chained constructor has stored the pointer. A native failure
        // throws out of the constructor, so the caller never receives the partly built wrapper.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Static factory that passes the native pointer of label L and wraps whatever tool pointer
      /// the native call returns, taking ownership of it.
      /// </summary>
      public static XCAFDoc_ViewTool Set(OCC.TDF.TDF_Label L) {
        XCAFDoc_ViewTool ret = new XCAFDoc_ViewTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_Set(OCC.TDF.TDF_Label.getCPtr(L)), true);
        // The check comes before the return, so a stored native exception replaces the wrapper
        // just built. The same check follows every native call below.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Builds a new owned GUID wrapper on each call, so results from two separate calls are never
      /// the same managed reference.
      /// </summary>
      public static OCC.Standard.Standard_GUID GetID() {
        OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_GetID(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The label is computed on the native side from this tool's pointer and returned as a new
      /// owned label wrapper.
      /// </summary>
      public OCC.TDF.TDF_Label BaseLabel() {
        OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_BaseLabel(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The answer comes straight from the native side, and this wrapper does no check of the
      /// label on its own.
      /// </summary>
      public bool IsView(OCC.TDF.TDF_Label theLabel) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_IsView(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theLabel));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The ref modifier is never used to reassign theLabels. Only its native pointer is passed,
      /// so the labels land in the sequence object the caller already holds.
      /// </summary>
      public void GetViewLabels(ref OCC.TDF.TDF_LabelSequence theLabels) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_GetViewLabels(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(theLabels));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// This is the fullest of three overloads: five label sequences plus the target view label,
      /// each passed as a native pointer to its own native entry point.
      /// </summary>
      public void SetView(OCC.TDF.TDF_LabelSequence theShapes, OCC.TDF.TDF_LabelSequence theGDTs, OCC.TDF.TDF_LabelSequence theClippingPlanes, OCC.TDF.TDF_LabelSequence theNotes, OCC.TDF.TDF_LabelSequence theAnnotations, OCC.TDF.TDF_Label theViewL) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_SetView__SWIG_0(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(theShapes), OCC.TDF.TDF_LabelSequence.getCPtr(theGDTs), OCC.TDF.TDF_LabelSequence.getCPtr(theClippingPlanes), OCC.TDF.TDF_LabelSequence.getCPtr(theNotes), OCC.TDF.TDF_LabelSequence.getCPtr(theAnnotations), OCC.TDF.TDF_Label.getCPtr(theViewL));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// This overload leaves out notes and annotations. It calls a separate native entry point
      /// rather than forwarding to the five-sequence overload, so the native side decides what
      /// happens to the omitted kinds.
      /// </summary>
      public void SetView(OCC.TDF.TDF_LabelSequence theShapes, OCC.TDF.TDF_LabelSequence theGDTs, OCC.TDF.TDF_LabelSequence theClippingPlanes, OCC.TDF.TDF_Label theViewL) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_SetView__SWIG_1(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(theShapes), OCC.TDF.TDF_LabelSequence.getCPtr(theGDTs), OCC.TDF.TDF_LabelSequence.getCPtr(theClippingPlanes), OCC.TDF.TDF_Label.getCPtr(theViewL));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// This is the shortest overload: only shape and GDT sequences are passed with the view
      /// label. Clipping planes, notes and annotations are not sent at all.
      /// </summary>
      public void SetView(OCC.TDF.TDF_LabelSequence theShapes, OCC.TDF.TDF_LabelSequence theGDTs, OCC.TDF.TDF_Label theViewL) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_SetView__SWIG_2(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(theShapes), OCC.TDF.TDF_LabelSequence.getCPtr(theGDTs), OCC.TDF.TDF_Label.getCPtr(theViewL));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Sends only the clipping plane labels and the view label, through a native entry point that
      /// is separate from the SetView overloads.
      /// </summary>
      public void SetClippingPlanes(OCC.TDF.TDF_LabelSequence theClippingPlaneLabels, OCC.TDF.TDF_Label theViewL) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_SetClippingPlanes(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(theClippingPlaneLabels), OCC.TDF.TDF_Label.getCPtr(theViewL));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Removal happens entirely on the native side. This wrapper caches no views, so nothing
      /// managed needs updating afterwards.
      /// </summary>
      public void RemoveView(OCC.TDF.TDF_Label theViewL) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_RemoveView(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theViewL));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Fills theViews in place for the given shape label and returns the native bool. The four
      /// methods below do the same for GDT, clipping plane, note and annotation labels, each
      /// through its own entry point.
      /// </summary>
      public bool GetViewLabelsForShape(OCC.TDF.TDF_Label theShapeL, ref OCC.TDF.TDF_LabelSequence theViews) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_GetViewLabelsForShape(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theShapeL), OCC.TDF.TDF_LabelSequence.getCPtr(theViews));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool GetViewLabelsForGDT(OCC.TDF.TDF_Label theGDTL, ref OCC.TDF.TDF_LabelSequence theViews) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_GetViewLabelsForGDT(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theGDTL), OCC.TDF.TDF_LabelSequence.getCPtr(theViews));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool GetViewLabelsForClippingPlane(OCC.TDF.TDF_Label theClippingPlaneL, ref OCC.TDF.TDF_LabelSequence theViews) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_GetViewLabelsForClippingPlane(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theClippingPlaneL), OCC.TDF.TDF_LabelSequence.getCPtr(theViews));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool GetViewLabelsForNote(OCC.TDF.TDF_Label theNoteL, ref OCC.TDF.TDF_LabelSequence theViews) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_GetViewLabelsForNote(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteL), OCC.TDF.TDF_LabelSequence.getCPtr(theViews));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool GetViewLabelsForAnnotation(OCC.TDF.TDF_Label theAnnotationL, ref OCC.TDF.TDF_LabelSequence theViews) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_GetViewLabelsForAnnotation(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theAnnotationL), OCC.TDF.TDF_LabelSequence.getCPtr(theViews));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Each call returns a new owned label wrapper around the label the native call hands back.
      /// </summary>
      public OCC.TDF.TDF_Label AddView() {
        OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_AddView(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Takes a view label, fills theShapeLabels in place and returns the native bool. The GDT,
      /// clipping plane, note and annotation variants below follow the same pattern with their own
      /// output sequences.
      /// </summary>
      public bool GetRefShapeLabel(OCC.TDF.TDF_Label theViewL, ref OCC.TDF.TDF_LabelSequence theShapeLabels) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_GetRefShapeLabel(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theViewL), OCC.TDF.TDF_LabelSequence.getCPtr(theShapeLabels));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool GetRefGDTLabel(OCC.TDF.TDF_Label theViewL, ref OCC.TDF.TDF_LabelSequence theGDTLabels) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_GetRefGDTLabel(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theViewL), OCC.TDF.TDF_LabelSequence.getCPtr(theGDTLabels));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool GetRefClippingPlaneLabel(OCC.TDF.TDF_Label theViewL, ref OCC.TDF.TDF_LabelSequence theClippingPlaneLabels) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_GetRefClippingPlaneLabel(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theViewL), OCC.TDF.TDF_LabelSequence.getCPtr(theClippingPlaneLabels));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool GetRefNoteLabel(OCC.TDF.TDF_Label theViewL, ref OCC.TDF.TDF_LabelSequence theNoteLabels) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_GetRefNoteLabel(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theViewL), OCC.TDF.TDF_LabelSequence.getCPtr(theNoteLabels));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool GetRefAnnotationLabel(OCC.TDF.TDF_Label theViewL, ref OCC.TDF.TDF_LabelSequence theAnnotationLabels) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_GetRefAnnotationLabel(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theViewL), OCC.TDF.TDF_LabelSequence.getCPtr(theAnnotationLabels));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The lock state is read from the native side on every call. Lock and Unlock below change
      /// that state, and nothing is cached here, so the result reflects the latest native value.
      /// </summary>
      public bool IsLocked(OCC.TDF.TDF_Label theViewL) {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_IsLocked(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theViewL));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void Lock(OCC.TDF.TDF_Label theViewL) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_Lock(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theViewL));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void Unlock(OCC.TDF.TDF_Label theViewL) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_Unlock(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theViewL));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns the native type name string directly. No wrapper object is created, so there is no
      /// ownership to manage.
      /// </summary>
      public static string get_type_name() {
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_get_type_name();
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The native result is always wrapped in a new owning XCAFDoc_ViewTool, so this method never
      /// returns a C# null. A failed cast therefore cannot be detected with a null test on the
      /// returned reference.
      /// </summary>
      public static XCAFDoc_ViewTool DownCast(OCC.Standard.Standard_Transient T) {
        XCAFDoc_ViewTool ret = new XCAFDoc_ViewTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Builds a new owned Standard_Type wrapper around the native type descriptor on each call.
      /// </summary>
      public static OCC.Standard.Standard_Type TypeOf() {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_ViewTool_TypeOf(), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }
  }
}
