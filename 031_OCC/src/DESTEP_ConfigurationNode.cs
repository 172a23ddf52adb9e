/*
 * Wraps a native STEP configuration node for C#. Every member calls a native function through
 * OCC.SWIG.OCCwrapCSharpPINVOKE and then rethrows any exception the native side left pending, so
 * an error surfaces right after the call that caused it. Constructors hand the native pointer and
 * an ownership flag to the base class. Created, copied and down-cast nodes are flagged as owners,
 * while the InternalParameters getter only borrows the object it returns.
 */
namespace OCC {
namespace DESTEP {
using System;

/// <summary>
/// Configuration node for STEP  
/// Contains a set of specific configuration parameters  
/// </summary>
public class DESTEP_ConfigurationNode : OCC.DE.DE_ShapeFixConfigurationNode {
  /// <summary>
  /// The flag is handed unchanged to the base class; the public constructors below always pass true
  /// for the node they create.
  /// </summary>
  public DESTEP_ConfigurationNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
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
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_ConfigurationNode_get_type_name();
    // Native errors are recorded as pending instead of crossing the interop boundary, so this
    // check after the call is what turns them into a C# exception.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
/// <summary>
/// Constructor  
/// </summary>
public DESTEP_ConfigurationNode() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DESTEP_ConfigurationNode__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Constructor  
/// </summary>
public DESTEP_ConfigurationNode(DESTEP_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DESTEP_ConfigurationNode__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
    // theNode's native pointer goes to the native constructor, and the new wrapper is flagged as
    // owner of whatever object that call returns.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// internal STEP parameters
/// </summary>
public DESTEP_Parameters InternalParameters {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_ConfigurationNode_InternalParameters_set(swigCPtr, DESTEP_Parameters.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_ConfigurationNode_InternalParameters_get(swigCPtr);
      // Ownership false means this wrapper borrows the node's parameters rather than owning them;
      // a zero pointer yields null instead of a wrapper.
      DESTEP_Parameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new DESTEP_Parameters(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

public static DESTEP_ConfigurationNode DownCast(OCC.Standard.Standard_Transient T) {
    // The native down-cast result is wrapped with ownership true, the same as a newly constructed
    // node.
    DESTEP_ConfigurationNode ret = new DESTEP_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_ConfigurationNode_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DESTEP_ConfigurationNode_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
}
