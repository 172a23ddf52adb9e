/*
 * Wraps a native record of node attributes (two names, a named-data handle and a style) as managed
 * properties whose accessors call native get and set entry points. The default constructor makes
 * the wrapper the owner of the native record, which it then frees in Dispose or the finalizer.
 * Getters return non-owning wrappers, and every accessor rethrows a pending native error after its
 * call.
 */
namespace OCC.RWMesh {
public class RWMesh_NodeAttributes : global::System.IDisposable {
  /// <summary>
  /// Native pointer for this record; Dispose sets it to a zero handle so later calls skip deletion.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for non-owning wrappers, so the parent object stays reachable while this one is.
  /// </summary>
  protected object swigParent;
  public RWMesh_NodeAttributes(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public RWMesh_NodeAttributes(global::System.IntPtr cPtr, bool cMemoryOwn,
      object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef
      getCPtr(RWMesh_NodeAttributes obj) {
    return (obj == null)
        ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero)
        : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path; native memory is freed only while swigCMemOwn is still set.
  /// </summary>
  ~RWMesh_NodeAttributes() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes this with the finalizer. Clearing swigCMemOwn and zeroing the handle turn
  /// a second call into a no-op for native memory.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_RWMesh_NodeAttributes(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null,
            global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The setter passes value by handle, so null becomes a zero handle. The getter wraps the result
  /// without ownership and without a parent link, so the returned wrapper never frees it and does
  /// not keep this object reachable. A zero pointer yields null.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Name {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_NodeAttributes_Name_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_NodeAttributes_Name_get(swigCPtr);
      OCC.TCollection.TCollection_AsciiString ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same get and set pattern as Name, through separate native entry points.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString RawName {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_NodeAttributes_RawName_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_NodeAttributes_RawName_get(swigCPtr);
      OCC.TCollection.TCollection_AsciiString ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The property type is the opaque SWIGTYPE wrapper; its getter and setter follow the Name
  /// pattern.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_TDataStd_NamedData_t NamedData {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_NodeAttributes_NamedData_set(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_TDataStd_NamedData_t.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_NodeAttributes_NamedData_get(swigCPtr);
      OCC.SWIG.SWIGTYPE_p_opencascade__handleT_TDataStd_NamedData_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_TDataStd_NamedData_t(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a non-owning XCAFPrs_Style wrapper, and null only when the native side
  /// returns a zero pointer.
  /// </summary>
  public OCC.XCAFPrs.XCAFPrs_Style Style {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_NodeAttributes_Style_set(swigCPtr, OCC.XCAFPrs.XCAFPrs_Style.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.RWMesh_NodeAttributes_Style_get(swigCPtr);
      OCC.XCAFPrs.XCAFPrs_Style ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.XCAFPrs.XCAFPrs_Style(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native record owned by this wrapper, so Dispose deletes it.
  /// </summary>
  public RWMesh_NodeAttributes() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_RWMesh_NodeAttributes(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
