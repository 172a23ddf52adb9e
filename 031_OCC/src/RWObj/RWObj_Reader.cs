/*
 * Drives a native reader from C#. Read and Probe each take a file name, or an opened native stream
 * plus a name, together with a progress range, and return the native success flag. The memory
 * limit, coordinate transformation and single-precision setting are getter and setter pairs on the
 * native object. FileComments, ExternalFiles, NbProbeNodes and NbProbeElems read values held by
 * the native reader. Every call checks for a pending native exception and rethrows it before
 * returning.
 */
namespace OCC.RWObj {
  using System;
  
  public class RWObj_Reader : OCC.Standard.Standard_Transient {
    /// <summary>
    /// cMemoryOwn is passed unchanged to the Standard_Transient base, which handles ownership of
    /// the native pointer.
    /// </summary>
    public RWObj_Reader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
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
    /// Static with new, so which name comes back depends on the static type used in the call.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// File-name overload. The name and the progress range reach native code as pointers.
    /// </summary>
    public bool Read(OCC.TCollection.TCollection_AsciiString theFile, OCC.Message.Message_ProgressRange theProgress) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_Read__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFile), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Stream overload. theStream is an opaque native istream handle, and theFile travels alongside
    /// it to the native read.
    /// </summary>
    public bool Read(OCC.SWIG.SWIGTYPE_p_std__istream theStream, OCC.TCollection.TCollection_AsciiString theFile, OCC.Message.Message_ProgressRange theProgress) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_Read__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_std__istream.getCPtr(theStream), OCC.TCollection.TCollection_AsciiString.getCPtr(theFile), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Same argument pattern as Read, but it calls the separate native Probe entry.
    /// </summary>
    public bool Probe(OCC.TCollection.TCollection_AsciiString theFile, OCC.Message.Message_ProgressRange theProgress) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_Probe__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFile), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Stream form of Probe, taking the same opaque istream handle as the stream Read.
    /// </summary>
    public bool Probe(OCC.SWIG.SWIGTYPE_p_std__istream theStream, OCC.TCollection.TCollection_AsciiString theFile, OCC.Message.Message_ProgressRange theProgress) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_Probe__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_std__istream.getCPtr(theStream), OCC.TCollection.TCollection_AsciiString.getCPtr(theFile), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Wrapped as owned (true), so the returned string's own wrapper is responsible for releasing
    /// the native string.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString FileComments() {
      OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_FileComments(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Returned as an opaque handle without ownership and with no parent, so holding it does not
    /// keep the reader reachable.
    /// </summary>
    public OCC.SWIG.SWIGTYPE_p_NCollection_IndexedMapT_TCollection_AsciiString_NCollection_DefaultHasherT_TCollection_AsciiString_t_t ExternalFiles() {
      OCC.SWIG.SWIGTYPE_p_NCollection_IndexedMapT_TCollection_AsciiString_NCollection_DefaultHasherT_TCollection_AsciiString_t_t ret = new OCC.SWIG.SWIGTYPE_p_NCollection_IndexedMapT_TCollection_AsciiString_NCollection_DefaultHasherT_TCollection_AsciiString_t_t(OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_ExternalFiles(swigCPtr), false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The count comes back as an int straight from native code, with no conversion.
    /// </summary>
    public int NbProbeNodes() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_NbProbeNodes(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Same direct int pass-through as NbProbeNodes.
    /// </summary>
    public int NbProbeElems() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_NbProbeElems(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The limit is an unsigned 32-bit value, so a negative limit cannot be expressed from C#.
    /// </summary>
    public uint MemoryLimit() {
      uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_MemoryLimit(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetMemoryLimit(uint theMemLimit) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_SetMemoryLimit(swigCPtr, theMemLimit);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Non-owning converter wrapper that records this reader as parent, so holding the result keeps
    /// the reader wrapper reachable.
    /// </summary>
    public OCC.RWMesh.RWMesh_CoordinateSystemConverter Transformation() {
      OCC.RWMesh.RWMesh_CoordinateSystemConverter ret = new OCC.RWMesh.RWMesh_CoordinateSystemConverter(OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_Transformation(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The converter is passed by pointer, and a null converter becomes a zero handle.
    /// </summary>
    public void SetTransformation(OCC.RWMesh.RWMesh_CoordinateSystemConverter theCSConverter) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_SetTransformation(swigCPtr, OCC.RWMesh.RWMesh_CoordinateSystemConverter.getCPtr(theCSConverter));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool IsSinglePrecision() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_IsSinglePrecision(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The flag crosses to native code as a plain bool, and IsSinglePrecision reads the same native
    /// setting back.
    /// </summary>
    public void SetSinglePrecision(bool theIsSinglePrecision) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_SetSinglePrecision(swigCPtr, theIsSinglePrecision);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The native cast result is wrapped as owned (true), so the returned wrapper takes part in
    /// releasing it.
    /// </summary>
    public static new RWObj_Reader DownCast(OCC.Standard.Standard_Transient T) {
      RWObj_Reader ret = new RWObj_Reader(OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Returns an owned Standard_Type wrapper for this class's native type.
    /// </summary>
    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Reader_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
