/*
 * Wraps a native writer that writes a CAF document, driven from C#. The constructor creates the
 * native writer for an output file name. The converter and style setters configure it. Perform
 * then runs the write, either over the whole document or over chosen root labels filtered by name.
 * Every call passes this wrapper's native pointer to a P/Invoke entry, then checks for an
 * exception left pending by native code and rethrows it, so native errors surface as managed
 * exceptions straight after the call.
 */
namespace OCC.RWObj {
  using System;
  
  public class RWObj_CafWriter : OCC.Standard.Standard_Transient {
    /// <summary>
    /// cMemoryOwn is handed unchanged to the Standard_Transient base, so ownership handling for the
    /// native pointer lives there.
    /// </summary>
    public RWObj_CafWriter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    /// <summary>
    /// The class holds no fields of its own, so there is nothing extra to release here.
    /// </summary>
    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Declared static with new, so the type name returned depends on the static type named in the
    /// call, not on the runtime object.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafWriter_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The file name goes to the native constructor as a pointer. The resulting wrapper owns the
    /// new native writer (true), and a pending native exception is rethrown once construction
    /// finishes.
    /// </summary>
    public RWObj_CafWriter(OCC.TCollection.TCollection_AsciiString theFile) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_RWObj_CafWriter(OCC.TCollection.TCollection_AsciiString.getCPtr(theFile)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a non-owning converter wrapper (false) that records this writer as parent, so
    /// holding the result keeps the writer wrapper reachable.
    /// </summary>
    public OCC.RWMesh.RWMesh_CoordinateSystemConverter CoordinateSystemConverter() {
      OCC.RWMesh.RWMesh_CoordinateSystemConverter ret = new OCC.RWMesh.RWMesh_CoordinateSystemConverter(OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafWriter_CoordinateSystemConverter(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Same non-owning, parent-linked wrap as CoordinateSystemConverter, but it reaches the
    /// converter through the separate Change accessor on the native side.
    /// </summary>
    public OCC.RWMesh.RWMesh_CoordinateSystemConverter ChangeCoordinateSystemConverter() {
      OCC.RWMesh.RWMesh_CoordinateSystemConverter ret = new OCC.RWMesh.RWMesh_CoordinateSystemConverter(OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafWriter_ChangeCoordinateSystemConverter(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetCoordinateSystemConverter(OCC.RWMesh.RWMesh_CoordinateSystemConverter theConverter) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafWriter_SetCoordinateSystemConverter(swigCPtr, OCC.RWMesh.RWMesh_CoordinateSystemConverter.getCPtr(theConverter));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Wrapped without ownership and without a parent reference, so, unlike the converter
    /// accessors, the returned style does not keep this writer reachable.
    /// </summary>
    public OCC.XCAFPrs.XCAFPrs_Style DefaultStyle() {
      OCC.XCAFPrs.XCAFPrs_Style ret = new OCC.XCAFPrs.XCAFPrs_Style(OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafWriter_DefaultStyle(swigCPtr), false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetDefaultStyle(OCC.XCAFPrs.XCAFPrs_Style theStyle) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafWriter_SetDefaultStyle(swigCPtr, OCC.XCAFPrs.XCAFPrs_Style.getCPtr(theStyle));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Limits the write to theRootLabels and theLabelFilter. theFileInfo and theProgress are
    /// forwarded as native pointers, and the returned bool is the native result unchanged.
    /// </summary>
    public virtual bool Perform(OCC.TDocStd.TDocStd_Document theDocument, OCC.TDF.TDF_LabelSequence theRootLabels, OCC.TColStd.TColStd_MapOfAsciiString theLabelFilter, OCC.TColStd.TColStd_IndexedDataMapOfStringString theFileInfo, OCC.Message.Message_ProgressRange theProgress) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafWriter_Perform__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TDF.TDF_LabelSequence.getCPtr(theRootLabels), OCC.TColStd.TColStd_MapOfAsciiString.getCPtr(theLabelFilter), OCC.TColStd.TColStd_IndexedDataMapOfStringString.getCPtr(theFileInfo), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Overload without root labels or a label filter. The document is passed through
    /// Standard_Transient.getCPtr, as in the other overload.
    /// </summary>
    public virtual bool Perform(OCC.TDocStd.TDocStd_Document theDocument, OCC.TColStd.TColStd_IndexedDataMapOfStringString theFileInfo, OCC.Message.Message_ProgressRange theProgress) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafWriter_Perform__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TColStd.TColStd_IndexedDataMapOfStringString.getCPtr(theFileInfo), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The native cast result is wrapped as owned (true), so the returned wrapper takes part in
    /// releasing it.
    /// </summary>
    public static new RWObj_CafWriter DownCast(OCC.Standard.Standard_Transient T) {
      RWObj_CafWriter ret = new RWObj_CafWriter(OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafWriter_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Returns an owned Standard_Type wrapper for this class's native type.
    /// </summary>
    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_CafWriter_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
