/*
 * Wraps a native STEP reader behind a managed class that forwards every call through
 * OCCwrapCSharpPINVOKE, always passing the held native pointer as the first argument. After each
 * native call the code checks SWIGPendingException and rethrows anything the native side recorded,
 * so failures surface as managed exceptions before any result is returned. A flag tracks
 * ownership. Instances built by the public constructors own their native object and free it in
 * Dispose or the finalizer. Wrappers handed out by accessors such as Reader, ChangeReader and
 * GetShapeLabelMap never free what they point to. Read methods take a file name or stream and
 * return a status; TransferOneRoot, Transfer and Perform take a document and return a bool, and
 * the boolean mode setters and getters each forward one flag.
 */
namespace OCC {
namespace STEPCAFControl {

using global::System;
using global::System.Runtime.InteropServices;
using global::OCC.SWIG;

public class STEPCAFControl_Reader : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper in a HandleRef, which keeps the wrapper reachable for
  /// the length of each P/Invoke call; after Dispose it holds a zero handle, and every later
  /// forwarded call passes that null pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting,
  /// so a second Dispose can never delete the same pointer twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Reference to the managed object that owns the native memory, kept only by non-owning wrappers
  /// so that owner stays reachable for as long as this wrapper does.
  /// </summary>
  protected Object swigParent;


  /// <summary>
  /// Wraps an existing pointer without keeping any parent; when cMemoryOwn is false, whatever owns
  /// the native object has to be kept alive by the caller.
  /// </summary>
  public STEPCAFControl_Reader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }


  /// <summary>
  /// The parent is stored only when this wrapper does not own the pointer; an owning wrapper
  /// controls the lifetime itself, so it needs no parent reference.
  /// </summary>
  public STEPCAFControl_Reader(IntPtr cPtr, bool cMemoryOwn, System.Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
			swigParent = Parent;
		}
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null for a wrapper argument reaches native
  /// code as a null pointer instead of raising NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(STEPCAFControl_Reader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose on collection, so an owning wrapper that was never disposed explicitly still
  /// deletes its native object.
  /// </summary>
  ~STEPCAFControl_Reader() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit Dispose against the finalizer on the same instance, and the
  /// zero-handle check makes repeat calls harmless. For example, the first call on an owning
  /// wrapper deletes the native object and zeroes the handle; a second call sees the zero handle
  /// and only calls SuppressFinalize again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Cleared before the delete call, so even if deletion throws, no later Dispose attempts
          // it again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_STEPCAFControl_Reader(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, so a disposed accessor wrapper stops
        // pointing at memory it never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when already released, so the finalizer does not run
      // Dispose a second time after an explicit call.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native reader and takes ownership. The pending-exception check runs after the
  /// chained constructor, so if it throws, the object already holds the pointer and its finalizer
  /// still releases it.
  /// </summary>
  public STEPCAFControl_Reader() : this(OCCwrapCSharpPINVOKE.new_STEPCAFControl_Reader__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The work session is passed through Standard_Transient.getCPtr, i.e. as its base-class handle;
  /// a null session becomes a zero pointer, and scratch is forwarded unchanged.
  /// </summary>
  public STEPCAFControl_Reader(OCC.XSControl.XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_STEPCAFControl_Reader__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the two-argument form but selects the native overload that takes only the work
  /// session.
  /// </summary>
  public STEPCAFControl_Reader(OCC.XSControl.XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_STEPCAFControl_Reader__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rebinds the existing native reader to another work session; the wrapper's pointer and
  /// ownership flag are left as they are.
  /// </summary>
  public void Init(OCC.XSControl.XSControl_WorkSession WS, bool scratch) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(WS), scratch);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.XSControl.XSControl_WorkSession WS) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(WS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to the enum; C# accepts any integer in such a cast, so an
  /// unexpected code yields an unnamed enum value rather than an error.
  /// </summary>
  public IFSelect.IFSelect_ReturnStatus ReadFile(string theFileName) {
    IFSelect.IFSelect_ReturnStatus ret = (IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_ReadFile__SWIG_0(swigCPtr, theFileName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null parameters object reaches the native side as a zero pointer via
  /// DESTEP_Parameters.getCPtr.
  /// </summary>
  public IFSelect.IFSelect_ReturnStatus ReadFile(string theFileName, OCC.DESTEP.DESTEP_Parameters theParams) {
    IFSelect.IFSelect_ReturnStatus ret = (IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_ReadFile__SWIG_1(swigCPtr, theFileName, OCC.DESTEP.DESTEP_Parameters.getCPtr(theParams));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is an opaque pointer wrapper, so managed code can only pass along a native stream
  /// obtained elsewhere, never one built from a managed Stream.
  /// </summary>
  public IFSelect.IFSelect_ReturnStatus ReadStream(string theName, OCC.SWIG.SWIGTYPE_p_std__istream theIStream) {
    IFSelect.IFSelect_ReturnStatus ret = (IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_ReadStream(swigCPtr, theName, OCC.SWIG.SWIGTYPE_p_std__istream.getCPtr(theIStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native count unchanged; because the pending check comes first, a failed native
  /// call throws instead of yielding a count.
  /// </summary>
  public int NbRootsForTransfer() {
    int ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_NbRootsForTransfer(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num is forwarded with no managed range check, so any bounds rule is enforced only natively;
  /// the document goes through its Standard_Transient handle and the progress range through its own
  /// getCPtr.
  /// </summary>
  public bool TransferOneRoot(int num, OCC.TDocStd.TDocStd_Document doc, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_TransferOneRoot__SWIG_0(swigCPtr, num, OCC.Standard.Standard_Transient.getCPtr(doc), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload but selects the native entry point that takes no progress range.
  /// </summary>
  public bool TransferOneRoot(int num, OCC.TDocStd.TDocStd_Document doc) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_TransferOneRoot__SWIG_1(swigCPtr, num, OCC.Standard.Standard_Transient.getCPtr(doc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same document and progress marshalling as TransferOneRoot, but without a root index.
  /// </summary>
  public bool Transfer(OCC.TDocStd.TDocStd_Document doc, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Transfer__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(doc), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Progress-free variant; it maps to its own native entry point rather than passing a default
  /// range from managed code.
  /// </summary>
  public bool Transfer(OCC.TDocStd.TDocStd_Document doc) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Transfer__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(doc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Perform has eight overloads: four take a TCollection_AsciiString, passed as a native pointer,
  /// and four take a managed string, marshalled by the P/Invoke layer. Within each family, the
  /// presence or absence of parameters and a progress range picks a distinct native entry point.
  /// </summary>
  public bool Perform(OCC.TCollection.TCollection_AsciiString filename, OCC.TDocStd.TDocStd_Document doc, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Perform__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(filename), OCC.Standard.Standard_Transient.getCPtr(doc), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsciiString filename with neither parameters nor progress range.
  /// </summary>
  public bool Perform(OCC.TCollection.TCollection_AsciiString filename, OCC.TDocStd.TDocStd_Document doc) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Perform__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(filename), OCC.Standard.Standard_Transient.getCPtr(doc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsciiString filename with both DESTEP parameters and a progress range; either wrapper may be
  /// null and then arrives natively as a zero pointer.
  /// </summary>
  public bool Perform(OCC.TCollection.TCollection_AsciiString filename, OCC.TDocStd.TDocStd_Document doc, OCC.DESTEP.DESTEP_Parameters theParams, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Perform__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(filename), OCC.Standard.Standard_Transient.getCPtr(doc), OCC.DESTEP.DESTEP_Parameters.getCPtr(theParams), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsciiString filename with DESTEP parameters but no progress range.
  /// </summary>
  public bool Perform(OCC.TCollection.TCollection_AsciiString filename, OCC.TDocStd.TDocStd_Document doc, OCC.DESTEP.DESTEP_Parameters theParams) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Perform__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(filename), OCC.Standard.Standard_Transient.getCPtr(doc), OCC.DESTEP.DESTEP_Parameters.getCPtr(theParams));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here on the filename is a managed string, converted during the call, so the caller needs
  /// no TCollection_AsciiString wrapper.
  /// </summary>
  public bool Perform(string filename, OCC.TDocStd.TDocStd_Document doc, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Perform__SWIG_4(swigCPtr, filename, OCC.Standard.Standard_Transient.getCPtr(doc), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed-string filename with neither parameters nor progress range.
  /// </summary>
  public bool Perform(string filename, OCC.TDocStd.TDocStd_Document doc) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Perform__SWIG_5(swigCPtr, filename, OCC.Standard.Standard_Transient.getCPtr(doc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed-string filename with both parameters and progress range.
  /// </summary>
  public bool Perform(string filename, OCC.TDocStd.TDocStd_Document doc, OCC.DESTEP.DESTEP_Parameters theParams, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Perform__SWIG_6(swigCPtr, filename, OCC.Standard.Standard_Transient.getCPtr(doc), OCC.DESTEP.DESTEP_Parameters.getCPtr(theParams), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed-string filename with parameters only.
  /// </summary>
  public bool Perform(string filename, OCC.TDocStd.TDocStd_Document doc, OCC.DESTEP.DESTEP_Parameters theParams) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Perform__SWIG_7(swigCPtr, filename, OCC.Standard.Standard_Transient.getCPtr(doc), OCC.DESTEP.DESTEP_Parameters.getCPtr(theParams));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The external-file object is passed through Standard_Transient.getCPtr like the document; the
  /// bool is the native result, unchanged.
  /// </summary>
  public bool ExternFile(string name, OCC.STEPCAFControl.STEPCAFControl_ExternFile ef) {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_ExternFile(swigCPtr, name, OCC.Standard.Standard_Transient.getCPtr(ef));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper with this reader as its parent, so holding the returned object
  /// keeps this reader reachable; disposing the returned wrapper only zeroes its own handle and
  /// never deletes the inner reader.
  /// </summary>
  public OCC.STEPControl.STEPControl_Reader ChangeReader() {
    OCC.STEPControl.STEPControl_Reader ret = new OCC.STEPControl.STEPControl_Reader(OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_ChangeReader(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as ChangeReader; it calls a separate native entry point, and each call
  /// allocates a new managed wrapper around whatever pointer comes back.
  /// </summary>
  public OCC.STEPControl.STEPControl_Reader Reader() {
    OCC.STEPControl.STEPControl_Reader ret = new OCC.STEPControl.STEPControl_Reader(OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_Reader(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each mode flag has its own native setter and getter; nothing is cached on the managed side, so
  /// every Get call asks the native object again.
  /// </summary>
  public void SetColorMode(bool colormode) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetColorMode(swigCPtr, colormode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag set by SetColorMode back from the native object.
  /// </summary>
  public bool GetColorMode() {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetColorMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same forwarding pattern as SetColorMode for the name flag.
  /// </summary>
  public void SetNameMode(bool namemode) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetNameMode(swigCPtr, namemode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetNameMode() {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetNameMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same forwarding pattern for the layer flag.
  /// </summary>
  public void SetLayerMode(bool layermode) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetLayerMode(swigCPtr, layermode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetLayerMode() {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetLayerMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same forwarding pattern for the properties flag.
  /// </summary>
  public void SetPropsMode(bool propsmode) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetPropsMode(swigCPtr, propsmode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetPropsMode() {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetPropsMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same forwarding pattern for the metadata flag.
  /// </summary>
  public void SetMetaMode(bool theMetaMode) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetMetaMode(swigCPtr, theMetaMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMetaMode() {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetMetaMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same forwarding pattern for the product metadata flag.
  /// </summary>
  public void SetProductMetaMode(bool theProductMetaMode) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetProductMetaMode(swigCPtr, theProductMetaMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetProductMetaMode() {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetProductMetaMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same forwarding pattern for the SHUO flag.
  /// </summary>
  public void SetSHUOMode(bool shuomode) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetSHUOMode(swigCPtr, shuomode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetSHUOMode() {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetSHUOMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same forwarding pattern for the GDT flag.
  /// </summary>
  public void SetGDTMode(bool gdtmode) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetGDTMode(swigCPtr, gdtmode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGDTMode() {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetGDTMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same forwarding pattern for the material flag.
  /// </summary>
  public void SetMatMode(bool matmode) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetMatMode(swigCPtr, matmode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMatMode() {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetMatMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same forwarding pattern for the view flag.
  /// </summary>
  public void SetViewMode(bool viewmode) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetViewMode(swigCPtr, viewmode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetViewMode() {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetViewMode(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The map is wrapped without ownership and, unlike Reader, without this reader as parent, so
  /// holding the map does not keep this reader reachable.
  /// </summary>
  public XCAFDoc.XCAFDoc_DataMapOfShapeLabel GetShapeLabelMap() {
    XCAFDoc.XCAFDoc_DataMapOfShapeLabel ret = new XCAFDoc.XCAFDoc_DataMapOfShapeLabel(OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetShapeLabelMap(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads: a raw parameter map alone, a DE_ShapeFixParameters object plus an additional
  /// map, or the DE_ShapeFixParameters object alone; each forwards to its own native entry point.
  /// </summary>
  public void SetShapeFixParameters(OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap theParameters) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetShapeFixParameters__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap.getCPtr(theParameters));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arguments go through their own getCPtr, so either may be null and is then passed as a
  /// zero pointer.
  /// </summary>
  public void SetShapeFixParameters(OCC.DE.DE_ShapeFixParameters theParameters, OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap theAdditionalParameters) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetShapeFixParameters__SWIG_2(swigCPtr, OCC.DE.DE_ShapeFixParameters.getCPtr(theParameters), OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap.getCPtr(theAdditionalParameters));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShapeFixParameters(OCC.DE.DE_ShapeFixParameters theParameters) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetShapeFixParameters__SWIG_3(swigCPtr, OCC.DE.DE_ShapeFixParameters.getCPtr(theParameters));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper with no parent; disposing it never frees the native map.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap GetShapeFixParameters() {
    OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap ret = new OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap(OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetShapeFixParameters(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flags are an opaque native bitset wrapper, so managed code can only pass along a value
  /// obtained from the native side.
  /// </summary>
  public void SetShapeProcessFlags(OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t theFlags) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_SetShapeProcessFlags(swigCPtr, OCC.SWIG.SWIGTYPE_p_std__bitsetT_ShapeProcess__Operation__Last_1_t.getCPtr(theFlags));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped without ownership and without a parent, like GetShapeFixParameters.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags GetShapeProcessFlags() {
    OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags ret = new OCC.SWIG.SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags(OCCwrapCSharpPINVOKE.STEPCAFControl_Reader_GetShapeProcessFlags(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} // STEPCAFControl
} // OCC
