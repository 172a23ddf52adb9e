/*
 * Exposes a native data-exchange object to C#. It reads and writes files into documents or shapes,
 * loads and saves its configuration, and manages configuration nodes and vendor priority lists.
 * Each member passes its arguments as raw native pointers, taken through the getCPtr helpers, to
 * one entry point in OCCwrapCSharpPINVOKE, then checks the pending-exception flag before
 * returning, so a native failure reaches the caller as a managed exception instead of a returned
 * value. Instances share state only through the native object behind swigCPtr and through the
 * process-wide wrapper reached with GlobalWrapper and SetGlobalWrapper. Results returned by value
 * are wrapped with ownership; views into native storage, such as the format map, the global
 * parameters and the load mutex, are wrapped without it.
 */
namespace OCC {
  namespace DE {

using System;
using OCC.SWIG;

/// <summary>
/// Derives from Standard_Transient, so an instance is passed to native code through
/// Standard_Transient.getCPtr, like the documents, work sessions, contexts, nodes and providers its
/// methods take.
/// </summary>
public class DE_Wrapper : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn is handed to the base to record whether this
  /// managed object owns the native one; the factory members below choose true or false per call
  /// for that reason.
  /// </summary>
  public DE_Wrapper(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static and needs no instance. It returns the native type name converted to a managed string.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DE_Wrapper_get_type_name();
    // Every native call in this class is followed by this check. A native error is recorded rather
    // than thrown across the call boundary, and Retrieve rethrows it here, so ret is dropped
    // whenever an error is pending.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native wrapper and wraps it with ownership, so this managed object is
  /// responsible for that native instance.
  /// </summary>
  public DE_Wrapper() : this(OCCwrapCSharpPINVOKE.new_DE_Wrapper__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theWrapper's native pointer to a separate native constructor. The object that comes
  /// back is a new native instance owned by this managed object, not theWrapper's own.
  /// </summary>
  public DE_Wrapper(DE_Wrapper theWrapper) : this(OCCwrapCSharpPINVOKE.new_DE_Wrapper__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theWrapper)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new managed object over the pointer returned by the native getter. Two
  /// calls therefore give two distinct C# references, so compare them through their native pointers
  /// and not with reference equality.
  /// </summary>
  public static DE_Wrapper GlobalWrapper() {
    DE_Wrapper ret = new DE_Wrapper(OCCwrapCSharpPINVOKE.DE_Wrapper_GlobalWrapper(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands theWrapper's native pointer to the native setter that GlobalWrapper's getter pairs with.
  /// Nothing is stored on the managed side.
  /// </summary>
  public static void SetGlobalWrapper(DE_Wrapper theWrapper) {
    OCCwrapCSharpPINVOKE.DE_Wrapper_SetGlobalWrapper(OCC.Standard.Standard_Transient.getCPtr(theWrapper));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mutex handle is wrapped with cMemoryOwn false. Disposing the returned object therefore
  /// leaves the native mutex in place.
  /// </summary>
  public static SWIGTYPE_p_Standard_Mutex GlobalLoadMutex() {
    SWIGTYPE_p_Standard_Mutex ret = new SWIGTYPE_p_Standard_Mutex(OCCwrapCSharpPINVOKE.DE_Wrapper_GlobalLoadMutex(), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document read with both a work session and a progress range. Each shorter overload calls its
  /// own native entry point rather than passing null, so leaving out theWS or theProgress is
  /// handled on the native side. For example, Read(path, doc) goes to DE_Wrapper_Read__SWIG_3 with
  /// two pointers only.
  /// </summary>
  public bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Read__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the read above, without a progress range. It maps to entry point SWIG_1.
  /// </summary>
  public bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Read__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document write mirroring the four-argument read. The document's native pointer is passed in
  /// and a success flag comes back.
  /// </summary>
  public bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Write__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document write with a work session but no progress range. It maps to entry point SWIG_1 of
  /// Write.
  /// </summary>
  public bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Write__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document read without a work session. Together with the next overload, it differs from the two
  /// above only in leaving theWS out.
  /// </summary>
  public bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Read__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest document read: only the path and document pointers cross to native code.
  /// </summary>
  public bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Read__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document write without a work session but with a progress range.
  /// </summary>
  public bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Write__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest document write: only the path and document pointers are passed.
  /// </summary>
  public bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Write__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theShape is declared ref but is never reassigned in this method; only its native pointer is
  /// passed. A read result therefore reaches the caller through the native shape behind the object
  /// they supplied, and the variable still refers to that same object afterward.
  /// </summary>
  public bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Read__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape read with a work session and no progress range. The same ref rule applies to theShape.
  /// </summary>
  public bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Read__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the shape reads, theShape is taken without ref here. The call only passes its native
  /// pointer along with the path, session and progress pointers.
  /// </summary>
  public bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Write__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape write with a work session and no progress range. It maps to entry point SWIG_5.
  /// </summary>
  public bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Write__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape read with only a progress range. It maps to entry point SWIG_6 and keeps the same ref
  /// behavior for theShape.
  /// </summary>
  public bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Read__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest shape read: path and shape pointers only.
  /// </summary>
  public bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Read__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape write with a progress range and no work session.
  /// </summary>
  public bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Write__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest shape write: path and shape pointers only.
  /// </summary>
  public bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Write__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads configuration from a resource string. theIsRecursive is passed through unchanged as a
  /// plain bool, and the overload without it uses its own native entry point. Returns the native
  /// success flag.
  /// </summary>
  public bool Load(OCC.TCollection.TCollection_AsciiString theResource, bool theIsRecursive) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Load__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theResource), theIsRecursive);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same load without the recursion flag.
  /// </summary>
  public bool Load(OCC.TCollection.TCollection_AsciiString theResource) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Load__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theResource));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Load with no resource argument at all. What is loaded is decided entirely on the native side.
  /// </summary>
  public bool Load() {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Load__SWIG_2(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads from an already prepared DE_ConfigurationContext, which is passed as a transient
  /// pointer, with the recursion flag forwarded.
  /// </summary>
  public bool Load(DE_ConfigurationContext theResource, bool theIsRecursive) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Load__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theResource), theIsRecursive);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Context load without the recursion flag.
  /// </summary>
  public bool Load(DE_ConfigurationContext theResource) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Load__SWIG_4(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theResource));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Saves configuration to theResourcePath. theFormats and theVendors are list pointers passed as
  /// given. The three shorter path-based overloads drop the trailing lists one at a time, each
  /// through its own entry point.
  /// </summary>
  public bool Save(OCC.TCollection.TCollection_AsciiString theResourcePath, bool theIsRecursive, OCC.TColStd.TColStd_ListOfAsciiString theFormats, OCC.TColStd.TColStd_ListOfAsciiString theVendors) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Save__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theResourcePath), theIsRecursive, OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(theFormats), OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(theVendors));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Path save without a vendor list.
  /// </summary>
  public bool Save(OCC.TCollection.TCollection_AsciiString theResourcePath, bool theIsRecursive, OCC.TColStd.TColStd_ListOfAsciiString theFormats) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Save__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theResourcePath), theIsRecursive, OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(theFormats));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Path save with only the recursion flag.
  /// </summary>
  public bool Save(OCC.TCollection.TCollection_AsciiString theResourcePath, bool theIsRecursive) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Save__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theResourcePath), theIsRecursive);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Path save with no options.
  /// </summary>
  public bool Save(OCC.TCollection.TCollection_AsciiString theResourcePath) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Save__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theResourcePath));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads without a path return a string instead of a bool. The native result is wrapped with
  /// ownership, so the returned TCollection_AsciiString belongs to the caller.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Save(bool theIsRecursive, OCC.TColStd.TColStd_ListOfAsciiString theFormats, OCC.TColStd.TColStd_ListOfAsciiString theVendors) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.DE_Wrapper_Save__SWIG_4(swigCPtr, theIsRecursive, OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(theFormats), OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(theVendors)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String-returning save without a vendor list.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Save(bool theIsRecursive, OCC.TColStd.TColStd_ListOfAsciiString theFormats) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.DE_Wrapper_Save__SWIG_5(swigCPtr, theIsRecursive, OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(theFormats)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String-returning save with only the recursion flag.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Save(bool theIsRecursive) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.DE_Wrapper_Save__SWIG_6(swigCPtr, theIsRecursive), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String-returning save with no arguments.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Save() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.DE_Wrapper_Save__SWIG_7(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds theNode to the wrapper's native configuration and returns the native result flag.
  /// </summary>
  public bool Bind(DE_ConfigurationNode theNode) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Bind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theNode));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of Bind for the same node pointer. It also returns a native flag rather than
  /// throwing when the node is absent, unless a native error is pending.
  /// </summary>
  public bool UnBind(DE_ConfigurationNode theNode) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_UnBind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theNode));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theNode is passed as a plain pointer, not ref, so this call cannot replace the caller's
  /// reference. Any lookup result has to come through the native node object it points to.
  /// </summary>
  public bool Find(OCC.TCollection.TCollection_AsciiString theFormat, OCC.TCollection.TCollection_AsciiString theVendor, DE_ConfigurationNode theNode) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_Find(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFormat), OCC.TCollection.TCollection_AsciiString.getCPtr(theVendor), OCC.Standard.Standard_Transient.getCPtr(theNode));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reorders vendors for one format. theToDisable is passed unchanged; the overload without it
  /// uses a separate entry point.
  /// </summary>
  public void ChangePriority(OCC.TCollection.TCollection_AsciiString theFormat, OCC.TColStd.TColStd_ListOfAsciiString theVendorPriority, bool theToDisable) {
    OCCwrapCSharpPINVOKE.DE_Wrapper_ChangePriority__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFormat), OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(theVendorPriority), theToDisable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-format priority change without the disable flag.
  /// </summary>
  public void ChangePriority(OCC.TCollection.TCollection_AsciiString theFormat, OCC.TColStd.TColStd_ListOfAsciiString theVendorPriority) {
    OCCwrapCSharpPINVOKE.DE_Wrapper_ChangePriority__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFormat), OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(theVendorPriority));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Priority change with no format argument, passing only the vendor list and the flag.
  /// </summary>
  public void ChangePriority(OCC.TColStd.TColStd_ListOfAsciiString theVendorPriority, bool theToDisable) {
    OCCwrapCSharpPINVOKE.DE_Wrapper_ChangePriority__SWIG_2(swigCPtr, OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(theVendorPriority), theToDisable);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Priority change with only the vendor list.
  /// </summary>
  public void ChangePriority(OCC.TColStd.TColStd_ListOfAsciiString theVendorPriority) {
    OCCwrapCSharpPINVOKE.DE_Wrapper_ChangePriority__SWIG_3(swigCPtr, OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(theVendorPriority));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual, so a derived C# class can replace this lookup. The base version passes
  /// theProvider as a plain pointer, as Find does, and returns the native flag.
  /// </summary>
  public virtual bool FindProvider(OCC.TCollection.TCollection_AsciiString thePath, bool theToImport, DE_Provider theProvider) {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_FindProvider(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), theToImport, OCC.Standard.Standard_Transient.getCPtr(theProvider));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theToForceUpdate is passed as is; the parameterless overload below calls its own entry point.
  /// </summary>
  public void UpdateLoad(bool theToForceUpdate) {
    OCCwrapCSharpPINVOKE.DE_Wrapper_UpdateLoad__SWIG_0(swigCPtr, theToForceUpdate);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Update without the force flag.
  /// </summary>
  public void UpdateLoad() {
    OCCwrapCSharpPINVOKE.DE_Wrapper_UpdateLoad__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read on every call; no value is cached in C#, so the result matches the native state at the
  /// moment of the call.
  /// </summary>
  public bool KeepUpdates() {
    bool ret = OCCwrapCSharpPINVOKE.DE_Wrapper_KeepUpdates(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag straight to the native object that KeepUpdates reads.
  /// </summary>
  public void SetKeepUpdates(bool theToKeepUpdates) {
    OCCwrapCSharpPINVOKE.DE_Wrapper_SetKeepUpdates(swigCPtr, theToKeepUpdates);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The map is wrapped with cMemoryOwn false and with this passed to its constructor, so disposing
  /// the map does not release its native storage. The storage belongs to this wrapper's native
  /// object.
  /// </summary>
  public DE_ConfigurationFormatMap Nodes() {
    DE_ConfigurationFormatMap ret = new DE_ConfigurationFormatMap(OCCwrapCSharpPINVOKE.DE_Wrapper_Nodes(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, like FindProvider. The copy is a separate native object, wrapped with ownership.
  /// </summary>
  public virtual DE_Wrapper Copy() {
    DE_Wrapper ret = new DE_Wrapper(OCCwrapCSharpPINVOKE.DE_Wrapper_Copy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DE_ConfigurationNode.DE_SectionGlobal GlobalParameters {
    set {
      // The setter hands value's native pointer to the native field setter; nothing is kept on the
      // managed side.
      OCCwrapCSharpPINVOKE.DE_Wrapper_GlobalParameters_set(swigCPtr, DE_ConfigurationNode.DE_SectionGlobal.getCPtr(value));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = OCCwrapCSharpPINVOKE.DE_Wrapper_GlobalParameters_get(swigCPtr);
      // A zero native pointer becomes null. Otherwise the section is wrapped without ownership, as
      // a view into this wrapper's native object.
      DE_ConfigurationNode.DE_SectionGlobal ret = (cPtr == IntPtr.Zero) ? null : new DE_ConfigurationNode.DE_SectionGlobal(cPtr, false);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// new hides the base DownCast. The result is wrapped with ownership and without a zero-pointer
  /// check, so a failed cast is not reported as null.
  /// </summary>
  public new static DE_Wrapper DownCast(OCC.Standard.Standard_Transient T) {
    DE_Wrapper ret = new DE_Wrapper(OCCwrapCSharpPINVOKE.DE_Wrapper_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new hides the base TypeOf. It returns the type descriptor wrapped with ownership.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.DE_Wrapper_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
}
