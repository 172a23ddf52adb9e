/*
 * Exposes a native explorer that steps through a document's labels and reports a style for each
 * one. Every method passes the native pointer in swigCPtr to an entry in OCCwrapCSharpPINVOKE,
 * then rethrows any exception the native side left pending. A caller builds the explorer from a
 * document, optional root labels, flags and an optional default style, or calls Init on a
 * default-constructed instance. It then loops with More, Current and Next. Nodes returned by
 * Current and ChangeCurrent do not own native memory, while the static path-id helpers return
 * results the caller owns.
 */
namespace OCC.XCAFPrs
{

using System;
using System.Runtime.InteropServices;

/**
 <summary>A tool to iterate on shapes and sub-shapes of a document and to get their visualization properties</summary>
*/
public class XCAFPrs_DocumentExplorer : global::System.IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef so this wrapper cannot be collected while a native call
  /// that uses it is still running; Dispose sets it to IntPtr.Zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is cleared before the delete so the object
  /// is deleted once at most.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the parent stops the garbage collector from
  /// finalizing it while this wrapper still points into its memory.
  /// </summary>
  protected object swigParent;

  public XCAFPrs_DocumentExplorer(global::System.IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument constructor, but a non-owning wrapper also keeps Parent reachable;
  /// when cMemoryOwn is true, Parent is ignored.
  /// </summary>
  public XCAFPrs_DocumentExplorer(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if(!cMemoryOwn)
    {
        swigParent=Parent;
    }
  }

  /**
   <summary>
   Conversion operator to convert from external pointer.
   </summary>
  */
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(XCAFPrs_DocumentExplorer obj)
  {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /**
   <summary>
   Releases the memory for this instance.
   </summary>
  */
  ~XCAFPrs_DocumentExplorer() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }

  /**
   <summary>
   Releases the memory for this instance.
   </summary>
  */
  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with any other Dispose call made on this same
    // object.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot reach delete
          // again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_XCAFPrs_DocumentExplorer(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block; later method calls would
        // pass a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a second Dispose still cancels the
      // finalizer.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a child id from a label and its parent's id. The result is wrapped with ownership, so
  /// the caller must dispose it.
  /// </summary>
  public static OCC.TCollection.TCollection_AsciiString DefineChildId(OCC.TDF.TDF_Label theLabel, OCC.TCollection.TCollection_AsciiString theParentId) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_DefineChildId(OCC.TDF.TDF_Label.getCPtr(theLabel), OCC.TCollection.TCollection_AsciiString.getCPtr(theParentId)), true);
    // The native side records a failure instead of unwinding through the P/Invoke boundary, so
    // every call checks for a pending exception and rethrows it here.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Resolves a path id to a label. The ref location arguments are never reassigned in C#; only
  /// their native pointers are passed, so any result arrives inside the objects the caller
  /// supplied, and a null argument sends a zero pointer.
  /// </summary>
  public static OCC.TDF.TDF_Label FindLabelFromPathId(OCC.TDocStd.TDocStd_Document theDocument, OCC.TCollection.TCollection_AsciiString theId, ref OCC.TopLoc.TopLoc_Location theParentLocation, ref OCC.TopLoc.TopLoc_Location theLocation) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_FindLabelFromPathId__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TCollection.TCollection_AsciiString.getCPtr(theId), OCC.TopLoc.TopLoc_Location.getCPtr(theParentLocation), OCC.TopLoc.TopLoc_Location.getCPtr(theLocation)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without the parent location; it takes a separate native entry and fills only
  /// theLocation.
  /// </summary>
  public static OCC.TDF.TDF_Label FindLabelFromPathId(OCC.TDocStd.TDocStd_Document theDocument, OCC.TCollection.TCollection_AsciiString theId, ref OCC.TopLoc.TopLoc_Location theLocation) {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_FindLabelFromPathId__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TCollection.TCollection_AsciiString.getCPtr(theId), OCC.TopLoc.TopLoc_Location.getCPtr(theLocation)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned shape for the id; like the other statics, it needs no explorer instance.
  /// </summary>
  public static OCC.TopoDS.TopoDS_Shape FindShapeFromPathId(OCC.TDocStd.TDocStd_Document theDocument, OCC.TCollection.TCollection_AsciiString theId) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_FindShapeFromPathId(OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TCollection.TCollection_AsciiString.getCPtr(theId)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native explorer with no document; call Init before iterating.
  /// </summary>
  public XCAFPrs_DocumentExplorer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFPrs_DocumentExplorer__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of these constructors chains to this(ptr, true), so the new explorer owns its native
  /// object. The pending-exception check runs after chaining because the native constructor runs
  /// inside the chained call.
  /// </summary>
  public XCAFPrs_DocumentExplorer(OCC.TDocStd.TDocStd_Document theDocument, int theFlags, XCAFPrs_Style theDefStyle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFPrs_DocumentExplorer__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theDocument), theFlags, XCAFPrs_Style.getCPtr(theDefStyle)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XCAFPrs_DocumentExplorer(OCC.TDocStd.TDocStd_Document theDocument, int theFlags) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFPrs_DocumentExplorer__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theDocument), theFlags), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Variant that starts from a sequence of root labels instead of the document's default roots.
  /// </summary>
  public XCAFPrs_DocumentExplorer(OCC.TDocStd.TDocStd_Document theDocument, OCC.TDF.TDF_LabelSequence theRoots, int theFlags, XCAFPrs_Style theDefStyle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFPrs_DocumentExplorer__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TDF.TDF_LabelSequence.getCPtr(theRoots), theFlags, XCAFPrs_Style.getCPtr(theDefStyle)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XCAFPrs_DocumentExplorer(OCC.TDocStd.TDocStd_Document theDocument, OCC.TDF.TDF_LabelSequence theRoots, int theFlags) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFPrs_DocumentExplorer__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TDF.TDF_LabelSequence.getCPtr(theRoots), theFlags), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Re-initializes the existing native explorer in place from one root label. No new wrapper is
  /// created, so ownership is unchanged.
  /// </summary>
  public void Init(OCC.TDocStd.TDocStd_Document theDocument, OCC.TDF.TDF_Label theRoot, int theFlags, XCAFPrs_Style theDefStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TDF.TDF_Label.getCPtr(theRoot), theFlags, XCAFPrs_Style.getCPtr(theDefStyle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TDocStd.TDocStd_Document theDocument, OCC.TDF.TDF_Label theRoot, int theFlags) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TDF.TDF_Label.getCPtr(theRoot), theFlags);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the single-root overloads, but takes a label sequence; the overloads without
  /// theDefStyle use separate native entries.
  /// </summary>
  public void Init(OCC.TDocStd.TDocStd_Document theDocument, OCC.TDF.TDF_LabelSequence theRoots, int theFlags, XCAFPrs_Style theDefStyle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TDF.TDF_LabelSequence.getCPtr(theRoots), theFlags, XCAFPrs_Style.getCPtr(theDefStyle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TDocStd.TDocStd_Document theDocument, OCC.TDF.TDF_LabelSequence theRoots, int theFlags) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_Init__SWIG_3(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TDF.TDF_LabelSequence.getCPtr(theRoots), theFlags);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Loop guard: read Current only while this returns true, and call Next to advance.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The node is wrapped without ownership and without a parent, so it is not kept alive by this
  /// explorer wrapper. Disposing the explorer leaves it pointing at freed memory, so use MakeCopy
  /// to keep a node longer.
  /// </summary>
  public XCAFPrs_DocumentNode Current() {
    XCAFPrs_DocumentNode ret = new XCAFPrs_DocumentNode(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_Current__SWIG_0(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper just like Current, but through a separate native entry.
  /// </summary>
  public XCAFPrs_DocumentNode ChangeCurrent() {
    XCAFPrs_DocumentNode ret = new XCAFPrs_DocumentNode(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_ChangeCurrent(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a depth value of the kind CurrentDepth reports; the returned node is non-owning, as in
  /// the parameterless Current.
  /// </summary>
  public XCAFPrs_DocumentNode Current(int theDepth) {
    XCAFPrs_DocumentNode ret = new XCAFPrs_DocumentNode(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_Current__SWIG_1(swigCPtr, theDepth), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int CurrentDepth() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_CurrentDepth(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The tool wrapper is created with ownership, so disposing it is the caller's job.
  /// </summary>
  public OCC.XCAFDoc.XCAFDoc_ColorTool ColorTool() {
    OCC.XCAFDoc.XCAFDoc_ColorTool ret = new OCC.XCAFDoc.XCAFDoc_ColorTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_ColorTool(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as an opaque, non-owning handle type that has no typed members here.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t VisMaterialTool() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorer_VisMaterialTool(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
