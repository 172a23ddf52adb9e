/*
 * Wraps a native glTF writer object so C# code can drive it through P/Invoke calls. Every instance
 * method passes the wrapper's native pointer, swigCPtr, to a matching native function. After each
 * call it checks for a pending exception recorded on the native side and rethrows it in C#. Getter
 * and setter pairs read and change options stored in the native writer, and the two Perform
 * overloads hand a document to that writer and return its boolean result. The nested Mesh class
 * separately owns a native record of four vectors: nodes, normals, texture coordinates and
 * triangle indices.
 */
namespace OCC.RWGltf {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class RWGltf_CafWriter : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer and passes the ownership flag on to the base transient
  /// wrapper.
  /// </summary>
  public RWGltf_CafWriter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_get_type_name();
    // Native calls cannot throw across the P/Invoke boundary, so any error is queued as a pending
    // exception and rethrown here before the result is used; every method below repeats this
    // check.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native writer from the file path and the binary flag, and marks the wrapper as
  /// owner of the native object it gets back.
  /// </summary>
  public RWGltf_CafWriter(TCollection.TCollection_AsciiString theFile, bool theIsBinary) : this(OCCwrapCSharpPINVOKE.new_RWGltf_CafWriter(TCollection.TCollection_AsciiString.getCPtr(theFile), theIsBinary), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public RWMesh.RWMesh_CoordinateSystemConverter CoordinateSystemConverter() {
    // The converter wrapper is built with memory-own false and this writer as its parent, so it
    // refers to the writer's own converter rather than a separate copy.
    RWMesh.RWMesh_CoordinateSystemConverter ret = new RWMesh.RWMesh_CoordinateSystemConverter(OCCwrapCSharpPINVOKE.RWGltf_CafWriter_CoordinateSystemConverter(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RWMesh.RWMesh_CoordinateSystemConverter ChangeCoordinateSystemConverter() {
    // Built the same way as CoordinateSystemConverter, as a non-owning wrapper parented to this
    // writer; any difference between the two lies only in which native accessor is called.
    RWMesh.RWMesh_CoordinateSystemConverter ret = new RWMesh.RWMesh_CoordinateSystemConverter(OCCwrapCSharpPINVOKE.RWGltf_CafWriter_ChangeCoordinateSystemConverter(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCoordinateSystemConverter(RWMesh.RWMesh_CoordinateSystemConverter theConverter) {
    // Only the native pointer of theConverter is passed; a null argument becomes a zero pointer
    // through getCPtr.
    OCCwrapCSharpPINVOKE.RWGltf_CafWriter_SetCoordinateSystemConverter(swigCPtr, RWMesh.RWMesh_CoordinateSystemConverter.getCPtr(theConverter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsBinary() {
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_IsBinary(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RWGltf_WriterTrsfFormat TransformationFormat() {
    // The native side returns a plain int, which is cast to the C# enum, so the C# enum values
    // must match the native ones exactly.
    RWGltf_WriterTrsfFormat ret = (RWGltf_WriterTrsfFormat)OCCwrapCSharpPINVOKE.RWGltf_CafWriter_TransformationFormat(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTransformationFormat(RWGltf_WriterTrsfFormat theFormat) {
    // The enum goes to the native side as its int value, so the same numbering rule applies in
    // this direction.
    OCCwrapCSharpPINVOKE.RWGltf_CafWriter_SetTransformationFormat(swigCPtr, (int)theFormat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public RWMesh.RWMesh_NameFormat NodeNameFormat() {
    // Same int-to-enum cast as TransformationFormat; both name-format getters depend on
    // RWMesh_NameFormat matching its native numbering.
    RWMesh.RWMesh_NameFormat ret = (RWMesh.RWMesh_NameFormat)OCCwrapCSharpPINVOKE.RWGltf_CafWriter_NodeNameFormat(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNodeNameFormat(RWMesh.RWMesh_NameFormat theFormat) {
    OCCwrapCSharpPINVOKE.RWGltf_CafWriter_SetNodeNameFormat(swigCPtr, (int)theFormat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public RWMesh.RWMesh_NameFormat MeshNameFormat() {
    RWMesh.RWMesh_NameFormat ret = (RWMesh.RWMesh_NameFormat)OCCwrapCSharpPINVOKE.RWGltf_CafWriter_MeshNameFormat(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMeshNameFormat(RWMesh.RWMesh_NameFormat theFormat) {
    OCCwrapCSharpPINVOKE.RWGltf_CafWriter_SetMeshNameFormat(swigCPtr, (int)theFormat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsForcedUVExport() {
    // Plain boolean option read from the native writer; the setter below stores it unchanged.
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_IsForcedUVExport(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetForcedUVExport(bool theToForce) {
    OCCwrapCSharpPINVOKE.RWGltf_CafWriter_SetForcedUVExport(swigCPtr, theToForce);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XCAFPrs.XCAFPrs_Style DefaultStyle() {
    // The style wrapper is created without ownership; the parent reference keeps the writer alive
    // while the style is in use, but it must not be used after this writer is disposed.
    XCAFPrs.XCAFPrs_Style ret = new XCAFPrs.XCAFPrs_Style(OCCwrapCSharpPINVOKE.RWGltf_CafWriter_DefaultStyle(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultStyle(XCAFPrs.XCAFPrs_Style theStyle) {
    // Like the other setters, this passes only a pointer to the native writer, which then uses
    // theStyle in whatever way its native code decides.
    OCCwrapCSharpPINVOKE.RWGltf_CafWriter_SetDefaultStyle(swigCPtr, XCAFPrs.XCAFPrs_Style.getCPtr(theStyle));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToEmbedTexturesInGlb() {
    // This flag and the ones down to ToParallel are simple boolean options, each read and written
    // by its own native function pair.
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_ToEmbedTexturesInGlb(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetToEmbedTexturesInGlb(bool theToEmbedTexturesInGlb) {
    OCCwrapCSharpPINVOKE.RWGltf_CafWriter_SetToEmbedTexturesInGlb(swigCPtr, theToEmbedTexturesInGlb);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToMergeFaces() {
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_ToMergeFaces(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMergeFaces(bool theToMerge) {
    OCCwrapCSharpPINVOKE.RWGltf_CafWriter_SetMergeFaces(swigCPtr, theToMerge);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToSplitIndices16() {
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_ToSplitIndices16(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSplitIndices16(bool theToSplit) {
    OCCwrapCSharpPINVOKE.RWGltf_CafWriter_SetSplitIndices16(swigCPtr, theToSplit);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToParallel() {
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_ToParallel(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetParallel(bool theToParallel) {
    OCCwrapCSharpPINVOKE.RWGltf_CafWriter_SetParallel(swigCPtr, theToParallel);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public RWGltf_DracoParameters CompressionParameters() {
    // The returned wrapper does not own its native object (memory-own is false); it refers to the
    // writer's own parameters, keeps this writer as its parent and must not be used after this
    // writer is disposed. Use SetCompressionParameters to change the writer's parameters.
    RWGltf_DracoParameters ret = new RWGltf_DracoParameters(OCCwrapCSharpPINVOKE.RWGltf_CafWriter_CompressionParameters(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCompressionParameters(RWGltf_DracoParameters theDracoParameters) {
    // Passes the parameters object by native pointer; a null argument becomes a zero pointer.
    OCCwrapCSharpPINVOKE.RWGltf_CafWriter_SetCompressionParameters(swigCPtr, RWGltf_DracoParameters.getCPtr(theDracoParameters));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool Perform(TDocStd.TDocStd_Document theDocument, TDF.TDF_LabelSequence theRootLabels, TColStd.TColStd_MapOfAsciiString theLabelFilter, TColStd.TColStd_IndexedDataMapOfStringString theFileInfo, Message.Message_ProgressRange theProgress) {
    // The document is turned into a native pointer through the Standard_Transient helper, because
    // it is handled as a transient object. The root labels, label filter, file info and progress
    // range are each passed as their own native pointers.
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_Perform__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theDocument), TDF.TDF_LabelSequence.getCPtr(theRootLabels), TColStd.TColStd_MapOfAsciiString.getCPtr(theLabelFilter), TColStd.TColStd_IndexedDataMapOfStringString.getCPtr(theFileInfo), Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Perform(TDocStd.TDocStd_Document theDocument, TColStd.TColStd_IndexedDataMapOfStringString theFileInfo, Message.Message_ProgressRange theProgress) {
    // This overload takes no root labels or label filter and calls a separate native entry point;
    // the returned bool is passed back unchanged.
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_Perform__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theDocument), TColStd.TColStd_IndexedDataMapOfStringString.getCPtr(theFileInfo), Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RWGltf_CafWriter DownCast(Standard.Standard_Transient T) {
    // The native downcast result is wrapped with ownership true, so the new wrapper takes part in
    // releasing that native reference when it is disposed.
    RWGltf_CafWriter ret = new RWGltf_CafWriter(OCCwrapCSharpPINVOKE.RWGltf_CafWriter_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Returns a new owning wrapper around the native type descriptor of this class.
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.RWGltf_CafWriter_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holds one native mesh record with its own ownership flag. Unlike the outer writer it does not
  /// derive from the transient wrapper, so its lifetime is controlled only by Dispose and the
  /// finalizer.
  /// </summary>
  public class Mesh : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable while a native call that uses the pointer is running.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native record itself; Dispose clears it before
    /// deleting.
    /// </summary>
    protected bool swigCMemOwn;

    internal Mesh(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Mesh obj) {
      // A null Mesh is turned into a zero pointer, so native code receives a null pointer instead
      // of C# throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Mesh() {
      // The finalizer runs the same Dispose path, so a mesh that was never disposed is still freed
      // if it owns its native record.
      Dispose();
    }

    public virtual void Dispose() {
      // The lock makes a Dispose call from user code and one from the finalizer run one after the
      // other on the same pointer.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the native delete, so a second Dispose cannot free the
            // same record twice.
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_RWGltf_CafWriter_Mesh(swigCPtr);
          }
          // Resetting the handle to zero makes any later Dispose skip all native work.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Once the record is released the finalizer has nothing left to do, so it is suppressed.
        GC.SuppressFinalize(this);
      }
    }

    public SWIGTYPE_p_std__vectorT_NCollection_Vec3T_float_t_t NodesVec {
      set {
        // The setter passes only the vector's native pointer to the native field setter.
        OCCwrapCSharpPINVOKE.RWGltf_CafWriter_Mesh_NodesVec_set(swigCPtr, SWIGTYPE_p_std__vectorT_NCollection_Vec3T_float_t_t.getCPtr(value));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_Mesh_NodesVec_get(swigCPtr);
        // A zero pointer gives null. Otherwise the wrapper does not own the vector and holds no
        // reference to this Mesh, so it must not be used after the mesh is disposed.
        SWIGTYPE_p_std__vectorT_NCollection_Vec3T_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_NCollection_Vec3T_float_t_t(cPtr, false);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Works the same way as NodesVec: a non-owning vector wrapper on get, and a pointer handed to
    /// the native side on set.
    /// </summary>
    public SWIGTYPE_p_std__vectorT_NCollection_Vec3T_float_t_t NormalsVec {
      set {
        OCCwrapCSharpPINVOKE.RWGltf_CafWriter_Mesh_NormalsVec_set(swigCPtr, SWIGTYPE_p_std__vectorT_NCollection_Vec3T_float_t_t.getCPtr(value));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_Mesh_NormalsVec_get(swigCPtr);
        SWIGTYPE_p_std__vectorT_NCollection_Vec3T_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_NCollection_Vec3T_float_t_t(cPtr, false);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same pattern for the two-component texture coordinate vector.
    /// </summary>
    public SWIGTYPE_p_std__vectorT_NCollection_Vec2T_float_t_t TexCoordsVec {
      set {
        OCCwrapCSharpPINVOKE.RWGltf_CafWriter_Mesh_TexCoordsVec_set(swigCPtr, SWIGTYPE_p_std__vectorT_NCollection_Vec2T_float_t_t.getCPtr(value));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_Mesh_TexCoordsVec_get(swigCPtr);
        SWIGTYPE_p_std__vectorT_NCollection_Vec2T_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_NCollection_Vec2T_float_t_t(cPtr, false);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same pattern for the vector of triangles; its getter likewise returns null for a zero
    /// pointer.
    /// </summary>
    public SWIGTYPE_p_std__vectorT_Poly_Triangle_t IndicesVec {
      set {
        OCCwrapCSharpPINVOKE.RWGltf_CafWriter_Mesh_IndicesVec_set(swigCPtr, SWIGTYPE_p_std__vectorT_Poly_Triangle_t.getCPtr(value));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCCwrapCSharpPINVOKE.RWGltf_CafWriter_Mesh_IndicesVec_get(swigCPtr);
        SWIGTYPE_p_std__vectorT_Poly_Triangle_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_Poly_Triangle_t(cPtr, false);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native mesh record, and this wrapper owns it and deletes it on Dispose.
    /// </summary>
    public Mesh() : this(OCCwrapCSharpPINVOKE.new_RWGltf_CafWriter_Mesh(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
