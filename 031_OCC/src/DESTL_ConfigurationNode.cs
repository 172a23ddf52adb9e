/*
 * Wraps a native STL configuration node and its nested RWStl_InternalSection for C#. Each
 * constructor and property calls a native function through OCC.SWIG.OCCwrapCSharpPINVOKE and then
 * rethrows any pending native exception. The node reaches its STL settings through
 * InternalParameters, whose getter returns a non-owning section wrapper. The section keeps a
 * HandleRef and an ownership flag. Its Dispose, called directly or from the finalizer, deletes the
 * native object only when the wrapper owns it.
 */
namespace OCC {
namespace DESTL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Configuration node for STL
/// Contains the node data that belongs to the STL format:
///  - merge angle used on reading
///  - whether the shape is read as BRep
///  - Binary or ASCII writing mode
/// </summary>
public class DESTL_ConfigurationNode : OCC.DE.DE_ConfigurationNode {
  /// <summary>
  /// The ownership flag goes straight to the base class; the public constructors pass true.
  /// </summary>
  public DESTL_ConfigurationNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
}



  private void ensureTransientInheritance()
  {
    this.checkTransientInheritance();
  }

  
  /// <summary>
  /// Returns type name  
  /// </summary>
public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_ConfigurationNode_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/// <summary>
/// Constructor  
/// </summary>
public DESTL_ConfigurationNode() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DESTL_ConfigurationNode__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Constructor  
/// </summary>
public DESTL_ConfigurationNode(DESTL_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DESTL_ConfigurationNode__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
    // The new wrapper owns the object the native constructor builds from theNode's pointer.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Specifics of Stereolithography (.stl) read/write.
/// </summary>
public DESTL_ConfigurationNode.RWStl_InternalSection InternalParameters {
    set {
      // A null value reaches the native setter as a zero pointer, because
      // RWStl_InternalSection.getCPtr maps null to an empty HandleRef.
      OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_ConfigurationNode_InternalParameters_set(swigCPtr, DESTL_ConfigurationNode.RWStl_InternalSection.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_ConfigurationNode_InternalParameters_get(swigCPtr);
      // Ownership false means disposing the returned section never deletes the node's own
      // settings; a zero pointer gives null.
      DESTL_ConfigurationNode.RWStl_InternalSection ret = (cPtr == global::System.IntPtr.Zero) ? null : new DESTL_ConfigurationNode.RWStl_InternalSection(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

public static DESTL_ConfigurationNode DownCast(OCC.Standard.Standard_Transient T) {
    DESTL_ConfigurationNode ret = new DESTL_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_ConfigurationNode_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_ConfigurationNode_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the node classes, this nested type manages its native pointer and ownership itself
  /// instead of through a base class.
  /// </summary>
  public class RWStl_InternalSection : global::System.IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable while a
  /// native call is using the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native section; Dispose clears it
  /// before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  internal RWStl_InternalSection(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DESTL_ConfigurationNode.RWStl_InternalSection obj) {
    // Lets callers pass null: the result then carries IntPtr.Zero instead of throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owned section that was never disposed is still
  /// deleted when it is collected.
  /// </summary>
  ~RWStl_InternalSection() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes concurrent Dispose calls on the same wrapper run one at a time.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated Dispose finds nothing left
          // to delete.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DESTL_ConfigurationNode_RWStl_InternalSection(swigCPtr);
        }
        // The handle is zeroed for non-owned sections as well, so a disposed wrapper no longer
        // points at the native object; later property calls pass a zero pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This runs on every Dispose, including repeated ones, so the finalizer does not run again
      // after an explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each access goes to the native section and nothing is cached in C#, so a value set through one
  /// wrapper is read back through any other wrapper of the same native section.
  /// </summary>
  public double ReadMergeAngle {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_ConfigurationNode_RWStl_InternalSection_ReadMergeAngle_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_ConfigurationNode_RWStl_InternalSection_ReadMergeAngle_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ReadBRep {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_ConfigurationNode_RWStl_InternalSection_ReadBRep_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_ConfigurationNode_RWStl_InternalSection_ReadBRep_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool WriteAscii {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_ConfigurationNode_RWStl_InternalSection_WriteAscii_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTL_ConfigurationNode_RWStl_InternalSection_WriteAscii_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/// <summary>
/// A section created here owns its native object, so its Dispose deletes it; assigning it to
/// InternalParameters passes only its pointer to the native setter.
/// </summary>
public RWStl_InternalSection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DESTL_ConfigurationNode_RWStl_InternalSection(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
}
}
