/*
 * Exposes a native configuration node to .NET, together with the nested section of settings it
 * holds. Each member forwards to one entry point in OCCwrapCSharpPINVOKE, passing the native
 * pointer kept in swigCPtr. It then checks SWIGPendingException, so a native failure surfaces as a
 * managed exception right after the call. Ownership is carried by a flag: objects created here own
 * their native memory, while objects returned by property getters only borrow it. A section is
 * reached through InternalParameters, and each of its fields is then read or written by its own
 * native call, with no value cached on the managed side.
 */
namespace OCC.DEOBJ {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class DEOBJ_ConfigurationNode : OCC.DE.DE_ConfigurationNode {
  /// <summary>
  /// Passes the pointer and the ownership flag unchanged to the base wrapper; the other
  /// constructors and DownCast here all pass true.
  /// </summary>
  public DEOBJ_ConfigurationNode(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_get_type_name();
    // This pending-exception check follows every native call in the file; without it a native
    // error would go unreported and the returned value might not be valid.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native node and claims ownership of it by passing true.
  /// </summary>
  public DEOBJ_ConfigurationNode() : this(OCCwrapCSharpPINVOKE.new_DEOBJ_ConfigurationNode__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native node from theNode's native handle; the new wrapper owns the new node,
  /// while theNode stays with its own wrapper.
  /// </summary>
  public DEOBJ_ConfigurationNode(DEOBJ_ConfigurationNode theNode) : this(OCCwrapCSharpPINVOKE.new_DEOBJ_ConfigurationNode__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DEOBJ_ConfigurationNode.RWObj_InternalSection InternalParameters { get {
      IntPtr cPtr = OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_InternalParameters_get(swigCPtr);
      // A zero pointer yields null; otherwise the wrapper is made with ownership false, so
      // disposing the returned section leaves the native memory in place.
      DEOBJ_ConfigurationNode.RWObj_InternalSection ret = (cPtr == IntPtr.Zero) ? null : new DEOBJ_ConfigurationNode.RWObj_InternalSection(cPtr, false);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      // A null value reaches native code as a zero handle, because RWObj_InternalSection.getCPtr
      // maps null that way.
      OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_InternalParameters_set(swigCPtr, DEOBJ_ConfigurationNode.RWObj_InternalSection.getCPtr(value));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public static DEOBJ_ConfigurationNode DownCast(OCC.Standard.Standard_Transient T) {
    // Wraps the native result with ownership true and without a zero check, unlike
    // InternalParameters, so this never returns null.
    DEOBJ_ConfigurationNode ret = new DEOBJ_ConfigurationNode(OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Returns a new owning wrapper around the native type descriptor of this class.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holds reader and writer settings as native fields; each property reads or writes one field
  /// directly through its own native getter or setter.
  /// </summary>
  public class RWObj_InternalSection : global::System.IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable while its pointer is inside a native call, so the
    /// finalizer cannot run mid-call.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native section; Dispose clears it before
    /// deleting.
    /// </summary>
    protected bool swigCMemOwn;

    internal RWObj_InternalSection(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets setters accept null: a null section becomes a zero handle instead of throwing on
    /// obj.swigCPtr.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DEOBJ_ConfigurationNode.RWObj_InternalSection obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization; a borrowed
    /// section gets here too but deletes nothing.
    /// </summary>
    ~RWObj_InternalSection() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock stops two threads from both passing the zero check and deleting twice. Example:
      // two Dispose calls in a row: the first deletes and zeroes swigCPtr, the second finds Handle
      // zero and only suppresses finalization again.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete, so if the delete throws, a later Dispose sees ownership
            // false, skips the delete and just zeroes the handle.
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DEOBJ_ConfigurationNode_RWObj_InternalSection(swigCPtr);
          }
          // Zeroing the handle makes every later Dispose skip the whole block.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        // Runs for owning and borrowed wrappers alike, so a disposed wrapper is never finalized
        // afterwards.
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// A double that passes unchanged in both directions.
    /// </summary>
    public double FileLengthUnit { get {
        double ret = OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_FileLengthUnit_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_FileLengthUnit_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public OCC.RWMesh.RWMesh_CoordinateSystem SystemCS { get {
        // The native value crosses as an int and is cast to RWMesh_CoordinateSystem; C# enum casts
        // do not validate, so a number with no named member still casts without error.
        OCC.RWMesh.RWMesh_CoordinateSystem ret = (OCC.RWMesh.RWMesh_CoordinateSystem)OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_SystemCS_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        // Sent as the enum's underlying int value.
        OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_SystemCS_set(swigCPtr, (int)value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public OCC.RWMesh.RWMesh_CoordinateSystem FileCS { get {
        OCC.RWMesh.RWMesh_CoordinateSystem ret = (OCC.RWMesh.RWMesh_CoordinateSystem)OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_FileCS_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_FileCS_set(swigCPtr, (int)value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public bool ReadSinglePrecision { get {
        bool ret = OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadSinglePrecision_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadSinglePrecision_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public bool ReadCreateShapes { get {
        bool ret = OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadCreateShapes_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadCreateShapes_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public OCC.TCollection.TCollection_AsciiString ReadRootPrefix { get {
        IntPtr cPtr = OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadRootPrefix_get(swigCPtr);
        // Returns a borrowed wrapper with ownership false, or null for a zero pointer; disposing
        // it frees nothing.
        OCC.TCollection.TCollection_AsciiString ret = (cPtr == IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadRootPrefix_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public bool ReadFillDoc { get {
        bool ret = OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadFillDoc_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadFillDoc_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public bool ReadFillIncomplete { get {
        bool ret = OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadFillIncomplete_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadFillIncomplete_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    /// <summary>
    /// The int passes as is; this wrapper does no range check, so a negative number reaches native
    /// code unchanged.
    /// </summary>
    public int ReadMemoryLimitMiB { get {
        int ret = OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadMemoryLimitMiB_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadMemoryLimitMiB_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public OCC.TCollection.TCollection_AsciiString WriteComment { get {
        IntPtr cPtr = OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_WriteComment_get(swigCPtr);
        // Same borrowed-wrapper rule as ReadRootPrefix: null for a zero pointer, ownership false
        // otherwise.
        OCC.TCollection.TCollection_AsciiString ret = (cPtr == IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_WriteComment_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    public OCC.TCollection.TCollection_AsciiString WriteAuthor { get {
        IntPtr cPtr = OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_WriteAuthor_get(swigCPtr);
        OCC.TCollection.TCollection_AsciiString ret = (cPtr == IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        OCCwrapCSharpPINVOKE.DEOBJ_ConfigurationNode_RWObj_InternalSection_WriteAuthor_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    /// <summary>
    /// Creates a new native section that this wrapper owns, so Dispose or the finalizer will delete
    /// it.
    /// </summary>
    public RWObj_InternalSection() : this(OCCwrapCSharpPINVOKE.new_DEOBJ_ConfigurationNode_RWObj_InternalSection(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
 
  }
}
}
