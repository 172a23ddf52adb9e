/*
 * Wraps a native glTF reader, reached through P/Invoke, as a managed subclass of the mesh CAF
 * reader. Every member calls one native entry point and passes swigCPtr, the handle held by the
 * base class, to reach the same native object. After each call it checks SWIGPendingException, so
 * an error raised on the native side surfaces as a managed exception. Most methods come in
 * getter/setter pairs over boolean options of that native object.
 */
using OCC.Standard;
using OCC.SWIG;
using System;

namespace OCC.RWGltf {
  public class RWGltf_CafReader : RWMesh.RWMesh_CafReader {
    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn goes to the base, which keeps the handle that
    /// every instance method here passes as swigCPtr.
    /// </summary>
    public RWGltf_CafReader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no release step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    // Delegates to the inherited check with no further work.
    checkTransientInheritance();
  }
  /// <summary>
  /// Static, so no instance handle is passed; the name comes straight from the native side.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.RWGltf_CafReader_get_type_name();
    // The native call cannot throw across the P/Invoke boundary, so it records the error instead;
    // checking right after the call rethrows it here, before the returned string is handed back.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Creates a new native reader and passes true, so this wrapper owns it; the pending check runs
  /// after the chained constructor has stored the pointer.
  /// </summary>
  public RWGltf_CafReader() : this(OCCwrapCSharpPINVOKE.new_RWGltf_CafReader(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each getter reads the current value of an option on the native object, so it reflects the last
  /// matching setter call on this instance.
  /// </summary>
  public bool ToParallel() {
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafReader_ToParallel(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag onto the native reader, not onto a managed field, so the value lives as long
  /// as the native object.
  /// </summary>
  public void SetParallel(bool theToParallel) {
    OCCwrapCSharpPINVOKE.RWGltf_CafReader_SetParallel(swigCPtr, theToParallel);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToSkipEmptyNodes() {
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafReader_ToSkipEmptyNodes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSkipEmptyNodes(bool theToSkip) {
    OCCwrapCSharpPINVOKE.RWGltf_CafReader_SetSkipEmptyNodes(swigCPtr, theToSkip);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToLoadAllScenes() {
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafReader_ToLoadAllScenes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLoadAllScenes(bool theToLoadAll) {
    OCCwrapCSharpPINVOKE.RWGltf_CafReader_SetLoadAllScenes(swigCPtr, theToLoadAll);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToUseMeshNameAsFallback() {
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafReader_ToUseMeshNameAsFallback(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMeshNameAsFallback(bool theToFallback) {
    OCCwrapCSharpPINVOKE.RWGltf_CafReader_SetMeshNameAsFallback(swigCPtr, theToFallback);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDoublePrecision() {
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafReader_IsDoublePrecision(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoublePrecision(bool theIsDouble) {
    OCCwrapCSharpPINVOKE.RWGltf_CafReader_SetDoublePrecision(swigCPtr, theIsDouble);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToSkipLateDataLoading() {
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafReader_ToSkipLateDataLoading(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter is named SetTo... while its getter is ToSkipLateDataLoading; the two touch the same
  /// native option.
  /// </summary>
  public void SetToSkipLateDataLoading(bool theToSkip) {
    OCCwrapCSharpPINVOKE.RWGltf_CafReader_SetToSkipLateDataLoading(swigCPtr, theToSkip);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToKeepLateData() {
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafReader_ToKeepLateData(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with ToKeepLateData above, in the same read and write pattern as the other options.
  /// </summary>
  public void SetToKeepLateData(bool theToKeep) {
    OCCwrapCSharpPINVOKE.RWGltf_CafReader_SetToKeepLateData(swigCPtr, theToKeep);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ToPrintDebugMessages() {
    bool ret = OCCwrapCSharpPINVOKE.RWGltf_CafReader_ToPrintDebugMessages(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetToPrintDebugMessages(bool theToPrint) {
    OCCwrapCSharpPINVOKE.RWGltf_CafReader_SetToPrintDebugMessages(swigCPtr, theToPrint);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static RWGltf_CafReader DownCast(Standard_Transient T) {
    // Hands the native handle of T to the native cast and wraps whatever pointer comes back in a
    // new instance that owns it, since true is passed.
    RWGltf_CafReader ret = new RWGltf_CafReader(OCCwrapCSharpPINVOKE.RWGltf_CafReader_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the inherited static TypeOf, so the result depends on which class name
  /// the call is written against; the returned Standard_Type owns its pointer.
  /// </summary>
  public new static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.RWGltf_CafReader_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  }
}
