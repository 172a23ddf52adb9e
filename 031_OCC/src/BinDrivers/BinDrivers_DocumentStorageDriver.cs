/*
 * Writes the shape section of a binary document to a native output stream, through a native driver
 * that this class wraps and that extends BinLDrivers_DocumentStorageDriver. Each method forwards
 * swigCPtr and its arguments' native pointers to its own entry point and then rethrows any pending
 * native error. Options for triangles, normals and quick-part writing are set with a messenger and
 * read back from the native side. The static helpers give type name, type descriptor and a checked
 * cast.
 */
namespace OCC.BinDrivers {
  public class BinDrivers_DocumentStorageDriver : OCC.BinLDrivers.BinLDrivers_DocumentStorageDriver {
    /// <summary>
    /// The pointer and ownership flag go to the base constructor unchanged.
    /// </summary>
    public BinDrivers_DocumentStorageDriver(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Empty override: this class adds no cleanup of its own here.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Creates a new native storage driver owned by this wrapper.
    /// </summary>
    public BinDrivers_DocumentStorageDriver() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BinDrivers_DocumentStorageDriver(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theDocVer crosses the native boundary as its integer value through the (int) cast; the ref
    /// on theDocSection does not change the caller's variable, since only its pointer is passed.
    /// </summary>
    public virtual void WriteShapeSection(ref OCC.BinLDrivers.BinLDrivers_DocumentSection theDocSection, OCC.SWIG.SWIGTYPE_p_Standard_OStream theOS, OCC.TDocStd.TDocStd_FormatVersion theDocVer, OCC.Message.Message_ProgressRange theRange) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentStorageDriver_WriteShapeSection__SWIG_0(swigCPtr, OCC.BinLDrivers.BinLDrivers_DocumentSection.getCPtr(theDocSection), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOS), (int)theDocVer, OCC.Message.Message_ProgressRange.getCPtr(theRange));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Omits the progress range and uses its own entry point.
    /// </summary>
    public virtual void WriteShapeSection(ref OCC.BinLDrivers.BinLDrivers_DocumentSection theDocSection, OCC.SWIG.SWIGTYPE_p_Standard_OStream theOS, OCC.TDocStd.TDocStd_FormatVersion theDocVer) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentStorageDriver_WriteShapeSection__SWIG_1(swigCPtr, OCC.BinLDrivers.BinLDrivers_DocumentSection.getCPtr(theDocSection), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOS), (int)theDocVer);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Read from the native driver on every call; the C# side caches nothing, so the result
    /// reflects the last SetWithTriangles.
    /// </summary>
    public bool IsWithTriangles() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentStorageDriver_IsWithTriangles(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Also read from native state on each call, so it reflects the last SetWithNormals.
    /// </summary>
    public bool IsWithNormals() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentStorageDriver_IsWithNormals(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The messenger travels with the flag; a null messenger reaches native code as a zero pointer.
    /// </summary>
    public void SetWithTriangles(OCC.Message.Message_Messenger theMessageDriver, bool theWithTriangulation) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentStorageDriver_SetWithTriangles(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMessageDriver), theWithTriangulation);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theWithTriangulation is forwarded as the value for the normals entry point, which
    /// IsWithNormals then reads back.
    /// </summary>
    public void SetWithNormals(OCC.Message.Message_Messenger theMessageDriver, bool theWithTriangulation) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentStorageDriver_SetWithNormals(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMessageDriver), theWithTriangulation);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same shape as SetWithTriangles: messenger pointer plus a flag passed to the native driver.
    /// </summary>
    public virtual void EnableQuickPartWriting(OCC.Message.Message_Messenger theMessageDriver, bool theValue) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentStorageDriver_EnableQuickPartWriting(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMessageDriver), theValue);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Resets native driver state; no C# fields change.
    /// </summary>
    public virtual void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentStorageDriver_Clear(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The name string comes from the native layer; no instance is needed.
    /// </summary>
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentStorageDriver_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The cast result is wrapped with ownership true whatever the native call returns, so
    /// disposing it releases that reference.
    /// </summary>
    public static BinDrivers_DocumentStorageDriver DownCast(OCC.Standard.Standard_Transient T) {
      BinDrivers_DocumentStorageDriver ret = new BinDrivers_DocumentStorageDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentStorageDriver_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned type descriptor is owned by the caller's wrapper.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentStorageDriver_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
