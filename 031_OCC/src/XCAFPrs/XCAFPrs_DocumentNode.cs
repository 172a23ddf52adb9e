/*
 * Wraps a native node record for the document explorer; its fields are read and written through
 * properties that forward to accessors in OCCwrapCSharpPINVOKE, each followed by a
 * pending-exception check. Getters return wrappers that do not own native memory and point into
 * this node, so they stay valid only while the node's native memory exists; a zero pointer becomes
 * null. Nodes come non-owning from the explorer's Current calls, or owning from the default
 * constructor and MakeCopy. Dispose deletes the native node only in the owning case, guarded so
 * the delete happens once at most.
 */
namespace OCC.XCAFPrs
{

using System;
using System.Runtime.InteropServices;

/**
 <summary>Stores the current document node in the tree iterator XCAFPrs_DocumentExplorer with the required flags</summary>
*/
public class XCAFPrs_DocumentNode : global::System.IDisposable {
  /// <summary>
  /// Native pointer, held as a HandleRef so the wrapper stays reachable during each native call; it
  /// is zeroed by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native node; it is false for nodes obtained from the
  /// explorer.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only by non-owning wrappers built with a parent, so the parent's memory outlives this
  /// view of it.
  /// </summary>
  protected object swigParent;

  public XCAFPrs_DocumentNode(global::System.IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A parent is stored only when the wrapper does not own the node, because an owned node needs
  /// nothing else kept alive.
  /// </summary>
  public XCAFPrs_DocumentNode(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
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
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(XCAFPrs_DocumentNode obj)
  {
    // A null node yields a zero handle, which lets setters and native calls accept null without
    // throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /**
   <summary>
   Releases the memory for this instance.
   </summary>
  */
  ~XCAFPrs_DocumentNode() {
    // Finalizer path; it does nothing extra if Dispose already ran, since the handle is then zero.
    Dispose();
  }

  /**
   <summary>
   Releases the memory for this instance.
   </summary>
  */
  public virtual void Dispose() {
    // The lock makes a Dispose running at the same time on this object wait, so the ownership flag
    // is checked and cleared by one caller.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete means a second Dispose, including the finalizer,
          // cannot free the node twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_XCAFPrs_DocumentNode(swigCPtr);
        }
        // The zero handle marks the wrapper as released; later property access would pass a null
        // pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Finalization is suppressed on every Dispose, whether or not anything was freed.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The setter hands only the string's native pointer to the accessor. The getter wraps the field
  /// without ownership, so the returned string must not outlive this node.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Id {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_Id_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_Id_get(swigCPtr);
      OCC.TCollection.TCollection_AsciiString ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as Id: passing null to the setter sends a zero pointer, and a zero pointer from
  /// the getter becomes null.
  /// </summary>
  public OCC.TDF.TDF_Label Label {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_Label_set(swigCPtr, OCC.TDF.TDF_Label.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_Label_get(swigCPtr);
      OCC.TDF.TDF_Label ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TDF.TDF_Label(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Has the same accessor pattern and lifetime rules as Label, but reads and writes a separate
  /// field.
  /// </summary>
  public OCC.TDF.TDF_Label RefLabel {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_RefLabel_set(swigCPtr, OCC.TDF.TDF_Label.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_RefLabel_get(swigCPtr);
      OCC.TDF.TDF_Label ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TDF.TDF_Label(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The returned style is a non-owning view into the node, so writes through it act on the node's
  /// stored style.
  /// </summary>
  public XCAFPrs_Style Style {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_Style_set(swigCPtr, XCAFPrs_Style.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_Style_get(swigCPtr);
      XCAFPrs_Style ret = (cPtr == global::System.IntPtr.Zero) ? null : new XCAFPrs_Style(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Both location properties return non-owning wrappers tied to this node's lifetime.
  /// </summary>
  public OCC.TopLoc.TopLoc_Location Location {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_Location_set(swigCPtr, OCC.TopLoc.TopLoc_Location.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_Location_get(swigCPtr);
      OCC.TopLoc.TopLoc_Location ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TopLoc.TopLoc_Location(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes a separate location field from Location, through its own pair of accessors.
  /// </summary>
  public OCC.TopLoc.TopLoc_Location LocalTrsf {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_LocalTrsf_set(swigCPtr, OCC.TopLoc.TopLoc_Location.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_LocalTrsf_get(swigCPtr);
      OCC.TopLoc.TopLoc_Location ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TopLoc.TopLoc_Location(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The iterator is returned as a view into the node's memory, not as an independent copy.
  /// </summary>
  public OCC.TDF.TDF_ChildIterator ChildIter {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_ChildIter_set(swigCPtr, OCC.TDF.TDF_ChildIterator.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_ChildIter_get(swigCPtr);
      OCC.TDF.TDF_ChildIterator ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.TDF.TDF_ChildIterator(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A plain bool is passed by value to the native side, so no wrapper or lifetime concerns apply.
  /// </summary>
  public bool IsAssembly {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_IsAssembly_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_IsAssembly_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates an empty native node that this wrapper owns.
  /// </summary>
  public XCAFPrs_DocumentNode() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFPrs_DocumentNode(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned native copy, which is how a node from the explorer can outlive the explorer
  /// and its non-owning wrappers.
  /// </summary>
  public XCAFPrs_DocumentNode MakeCopy() {
    XCAFPrs_DocumentNode ret = new XCAFPrs_DocumentNode(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFPrs_DocumentNode_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   <summary>Copying reference for using as an iterator along DocumentNode tree without allocation of DocumentNode's objects.</summary>
  */
  public struct CRef {
    /// <summary>
    /// Pointer to constant reference.
    /// </summary>
    public XCAFPrs_DocumentNode Ptr;

    /// <summary>
    /// Constructor for setting up an internal pointer.
    /// </summary>
    public CRef(XCAFPrs_DocumentNode ptr) { Ptr = ptr; }

    /// <summary>
    /// Return a constant reference to the CDocumentNode.
    /// </summary>
    public XCAFPrs_DocumentNode AsReference() { return Ptr; }

    /**
        <summary>
        Allocate a new node and copy this node into the new one.
        </summary>
    */
    public XCAFPrs_DocumentNode AsCopy() { return Ptr.MakeCopy(); }
  }

}

}
