namespace OCC.TDF {
using System;
using OCC.Standard;
using OCC.SWIG;


/// <summary>
/// Stores the differences between two instances of a TDF_Attribute in order to be able to rebuild
/// them.
/// 
/// See <a href="https://dev.opencascade.org/doc/refman/html/class_t_d_f___attribute_delta.html">TDF_AttributeDelta</a> in OpenCASCADE Technology documentation for further informations.
/// </summary>

public class TDF_AttributeDelta : Standard_Transient {
  /// <summary>
  /// Ownership and release are handled by the Standard_Transient base.
  /// </summary>
  public TDF_AttributeDelta(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

 /// <summary>
 /// Left empty, so this type adds nothing to the base class's unused-object release.
 /// </summary>
 protected override void disposeUnused() {
}

 /// <summary>
 /// Private and not called anywhere in this class.
 /// </summary>
 private void ensureTransientInheritance()
{
    // The inherited check, which lives in Standard_Transient.
    this.checkTransientInheritance();
}

/// <summary>
/// Applies the delta to the attribute.
/// </summary>
  public virtual void Apply() {
    // Virtual, so derived deltas can override how the change is applied.
    OCCwrapCSharpPINVOKE.TDF_AttributeDelta_Apply(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the label to which the delta refers.
/// </summary>
  public TDF_Label Label() {
    // The label comes back as an owning wrapper, so it is disposed independently of the delta.
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_AttributeDelta_Label(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the attribute concerned by the delta.
/// </summary>
  public TDF_Attribute Attribute() {
    OCC.TDF.TDF_Attribute ret = new OCC.TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDF_AttributeDelta_Attribute(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the ID of the attribute to which the delta refers.
/// </summary>
  public Standard_GUID ID() {
    // The GUID wrapper owns its native copy.
    OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDF_AttributeDelta_ID(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Dump
/// </summary>
  public virtual SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream OS) {
    // The returned stream wrapper does not own its pointer, since the stream belongs to the caller
    // who passed OS.
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDF_AttributeDelta_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(OS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Dumps the content of me into the stream
/// </summary>
  public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // theDepth is forwarded to native code unchanged.
    OCCwrapCSharpPINVOKE.TDF_AttributeDelta_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lets native code apply its default depth.
  /// </summary>
  public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.TDF_AttributeDelta_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance, only the native type registry.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDF_AttributeDelta_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null T gives a zero handle. The wrapper is still created whatever native code returns, so a
  /// failed cast yields a wrapper rather than null.
  /// </summary>
  public new static TDF_AttributeDelta DownCast(Standard_Transient T) {
    TDF_AttributeDelta ret = new TDF_AttributeDelta(OCCwrapCSharpPINVOKE.TDF_AttributeDelta_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around the native type descriptor.
  /// </summary>
  public static Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_AttributeDelta_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
