/*
 * Drives the reading of the shape section of a binary document from a native input stream, through
 * a native driver that this class wraps and that extends BinLDrivers_DocumentRetrievalDriver. Each
 * instance method passes swigCPtr and the arguments' native pointers to its own entry point, then
 * rethrows any pending native error. The three ReadShapeSection overloads each call a separate
 * entry point: the shorter ones drop the progress range, then isMess. The static get_type_name,
 * TypeOf and DownCast give native type information without an instance.
 */
namespace OCC.BinDrivers {
  public class BinDrivers_DocumentRetrievalDriver : OCC.BinLDrivers.BinLDrivers_DocumentRetrievalDriver {
    /// <summary>
    /// Ownership handling is left to the base constructor, which receives the pointer and flag
    /// unchanged.
    /// </summary>
    public BinDrivers_DocumentRetrievalDriver(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Empty override: this class releases nothing of its own here.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Creates a new native driver and takes ownership of it.
    /// </summary>
    public BinDrivers_DocumentRetrievalDriver() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BinDrivers_DocumentRetrievalDriver(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The ref on theSection has no effect on the caller's variable: only its native pointer is
    /// passed and the parameter is never reassigned.
    /// </summary>
    public virtual void ReadShapeSection(ref OCC.BinLDrivers.BinLDrivers_DocumentSection theSection, OCC.SWIG.SWIGTYPE_p_Standard_IStream theIS, bool isMess, OCC.Message.Message_ProgressRange theRange) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentRetrievalDriver_ReadShapeSection__SWIG_0(swigCPtr, OCC.BinLDrivers.BinLDrivers_DocumentSection.getCPtr(theSection), OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIS), isMess, OCC.Message.Message_ProgressRange.getCPtr(theRange));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Omits the progress range and calls its own entry point.
    /// </summary>
    public virtual void ReadShapeSection(ref OCC.BinLDrivers.BinLDrivers_DocumentSection theSection, OCC.SWIG.SWIGTYPE_p_Standard_IStream theIS, bool isMess) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentRetrievalDriver_ReadShapeSection__SWIG_1(swigCPtr, OCC.BinLDrivers.BinLDrivers_DocumentSection.getCPtr(theSection), OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIS), isMess);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Omits both isMess and the progress range.
    /// </summary>
    public virtual void ReadShapeSection(ref OCC.BinLDrivers.BinLDrivers_DocumentSection theSection, OCC.SWIG.SWIGTYPE_p_Standard_IStream theIS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentRetrievalDriver_ReadShapeSection__SWIG_2(swigCPtr, OCC.BinLDrivers.BinLDrivers_DocumentSection.getCPtr(theSection), OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIS));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// thePos is passed unchanged as an int together with the stream's native pointer.
    /// </summary>
    public virtual void CheckShapeSection(int thePos, OCC.SWIG.SWIGTYPE_p_Standard_IStream theIS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentRetrievalDriver_CheckShapeSection(swigCPtr, thePos, OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIS));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Acts on the native driver's state; nothing is held on the C# side.
    /// </summary>
    public virtual void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentRetrievalDriver_Clear(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The messenger is passed through Standard_Transient.getCPtr along with theValue; a null
    /// messenger becomes a zero pointer.
    /// </summary>
    public virtual void EnableQuickPartReading(OCC.Message.Message_Messenger theMessageDriver, bool theValue) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentRetrievalDriver_EnableQuickPartReading(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMessageDriver), theValue);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The name string is returned by the native layer; no instance is needed.
    /// </summary>
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentRetrievalDriver_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Whatever pointer the native cast returns is wrapped with ownership true, so disposing the
    /// result releases that native reference.
    /// </summary>
    public static BinDrivers_DocumentRetrievalDriver DownCast(OCC.Standard.Standard_Transient T) {
      BinDrivers_DocumentRetrievalDriver ret = new BinDrivers_DocumentRetrievalDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentRetrievalDriver_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned type descriptor is owned by the caller's wrapper.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.BinDrivers_DocumentRetrievalDriver_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
