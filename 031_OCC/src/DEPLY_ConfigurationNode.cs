/*
 * Exposes a native DEPLY_ConfigurationNode to C# so callers can read and change its settings
 * through a nested RWPly_InternalSection object. Every member forwards to a static entry point in
 * OCC.SWIG.OCCwrapCSharpPINVOKE and then checks SWIGPendingException.Pending. If the native call
 * left an exception queued, it is rethrown at once, so failures surface as C# exceptions right
 * after the call that caused them. InternalParameters hands out a section whose properties read
 * and write fields held in native memory. A section either owns that memory or only borrows it, as
 * recorded in its swigCMemOwn flag.
 */
namespace OCC {
namespace DEPLY {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native configuration node; all state lives on the native side, and this
/// class holds only the pointer kept by its base.
/// </summary>
public class DEPLY_ConfigurationNode : OCC.DE.DE_ConfigurationNode {
  /// <summary>
  /// Passes the native pointer and the ownership flag to the base wrapper unchanged; the public
  /// constructors and DownCast all reach the base through here with the flag set to true.
  /// </summary>
  public DEPLY_ConfigurationNode(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: this class adds no cleanup of its own beyond what the base wrapper does.
  /// </summary>
  protected override void disposeUnused() { 
  }

  void ensureTransientInheritance() { checkTransientInheritance();}
  /// <summary>
  /// Static, so it needs no instance; the name comes from the native side, and a queued native
  /// exception is thrown instead of returning it.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native constructor runs first, inside the this(...) call, and the new wrapper owns the
  /// object it returns; the pending check can only run after the wrapper is built.
  /// </summary>
  public DEPLY_ConfigurationNode() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEPLY_ConfigurationNode__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theNode through Standard_Transient.getCPtr rather than a getCPtr of this class, because
  /// the handle is stored by the shared base; the copy that comes back is owned by the new wrapper.
  /// </summary>
  public DEPLY_ConfigurationNode(DEPLY_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEPLY_ConfigurationNode__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setting sends the section's native pointer to the node, and a null value reaches the native
  /// call as IntPtr.Zero through RWPly_InternalSection.getCPtr.
  /// </summary>
  public DEPLY_ConfigurationNode.RWPly_InternalSection InternalParameters {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_InternalParameters_set(swigCPtr, RWPly_InternalSection.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_InternalParameters_get(swigCPtr);
      // A zero pointer maps to null; otherwise the wrapper is built with cMemoryOwn false, so
      // disposing it never deletes the node's section and only clears the managed handle.
      DEPLY_ConfigurationNode.RWPly_InternalSection ret = (cPtr == IntPtr.Zero) ? null : new DEPLY_ConfigurationNode.RWPly_InternalSection(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A new owning wrapper is always returned, so the C# result is never null even when the native
  /// cast yields a zero pointer; callers cannot test the result against null to detect a failed
  /// cast.
  /// </summary>
  public static DEPLY_ConfigurationNode DownCast(OCC.Standard.Standard_Transient T) {
    DEPLY_ConfigurationNode ret = new DEPLY_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh Standard_Type wrapper that owns the native pointer it receives.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain value holder with no base wrapper; it manages its own pointer and frees native memory
  /// only when it created that memory itself.
  /// </summary>
  public class RWPly_InternalSection : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable until each native call returns, so the finalizer
    /// cannot free the memory mid-call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only for sections made by the public constructor; sections read from InternalParameters
    /// borrow native memory and carry false.
    /// </summary>
    protected bool swigCMemOwn;

    internal RWPly_InternalSection(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets callers pass a null section, which becomes a zero handle instead of a
    /// NullReferenceException.
    /// </summary>
    internal static HandleRef getCPtr(RWPly_InternalSection obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Safety net for sections never disposed; it takes the same path as Dispose, so the ownership
    /// rules are identical.
    /// </summary>
    ~RWPly_InternalSection() {
      Dispose();
    }

    /// <summary>
    /// Locking on this serialises a Dispose call that races with the finalizer; the zero-handle
    /// test makes any second call a no-op.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the native delete, so a later call cannot try to delete
            // the same memory again.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DEPLY_ConfigurationNode_RWPly_InternalSection(swigCPtr);
          }
          // Zeroing the handle marks the section as released; later property calls still pass this
          // zero handle to native code.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Called on every path, owned or not, so a disposed section is not finalized afterwards.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The double goes to native code as is; this wrapper checks no range or sign.
    /// </summary>
    public double FileLengthUnit {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_FileLengthUnit_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_FileLengthUnit_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public OCC.RWMesh.RWMesh_CoordinateSystem SystemCS {
      set {
        // The enum crosses as its int value, and the getter casts the int straight back; C# does
        // not check that the value is a defined member.
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_SystemCS_set(swigCPtr, (int)value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        OCC.RWMesh.RWMesh_CoordinateSystem ret = (OCC.RWMesh.RWMesh_CoordinateSystem)OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_SystemCS_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public OCC.RWMesh.RWMesh_CoordinateSystem FileCS {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_FileCS_set(swigCPtr, (int)value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        OCC.RWMesh.RWMesh_CoordinateSystem ret = (OCC.RWMesh.RWMesh_CoordinateSystem)OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_FileCS_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// This and the following bool properties follow one pattern: a native field read or written in
    /// a single call, with no caching on the C# side.
    /// </summary>
    public bool WriteNormals {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WriteNormals_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WriteNormals_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool WriteColors {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WriteColors_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WriteColors_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool WriteTexCoords {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WriteTexCoords_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WriteTexCoords_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool WritePartId {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WritePartId_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WritePartId_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool WriteFaceId {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WriteFaceId_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WriteFaceId_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public OCC.TCollection.TCollection_AsciiString WriteComment {
      set {
        // Sends the string's native pointer; a null value becomes IntPtr.Zero through getCPtr.
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WriteComment_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WriteComment_get(swigCPtr);
        // Returns a non-owning view of the string kept inside the section, so disposing it leaves
        // the section's field intact.
        OCC.TCollection.TCollection_AsciiString ret = (cPtr == IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public OCC.TCollection.TCollection_AsciiString WriteAuthor {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WriteAuthor_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEPLY_ConfigurationNode_RWPly_InternalSection_WriteAuthor_get(swigCPtr);
        OCC.TCollection.TCollection_AsciiString ret = (cPtr == IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The only way to get an owning section: the native object is created here and deleted in
    /// Dispose or by the finalizer.
    /// </summary>
    public RWPly_InternalSection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEPLY_ConfigurationNode_RWPly_InternalSection(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
}
