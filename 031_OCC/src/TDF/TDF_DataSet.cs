/*
 * Wraps a native data set of labels, attributes and root labels. The Add and Contains methods
 * forward single labels or attributes to it. Labels, Attributes and Roots return wrappers over the
 * native collections without taking ownership of them. Clear and IsEmpty act on the native set as
 * a whole. After each native call, any exception left pending there is rethrown, and the pointer
 * and ownership handling come from the Standard_Transient base.
 */
using System;

namespace OCC.TDF {
using global::System;
using global::System.Runtime.InteropServices;

public class TDF_DataSet : OCC.Standard.Standard_Transient {
  public TDF_DataSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The override is empty, so this class adds no cleanup of its own to the base hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  
  private
  new void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Passes true as the ownership flag to the base, so this wrapper is responsible for the new
  /// native set.
  /// </summary>
  public TDF_DataSet() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_DataSet(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddLabel(OCC.TDF.TDF_Label aLabel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_AddLabel(swigCPtr, OCC.TDF.TDF_Label.getCPtr(aLabel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsLabel(OCC.TDF.TDF_Label aLabel) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_ContainsLabel(swigCPtr, OCC.TDF.TDF_Label.getCPtr(aLabel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TDF.TDF_LabelMap Labels() {
    // Created with ownership false and without a parent reference. Disposing the returned map
    // never frees the native map, and the map wrapper does not by itself keep this data set
    // reachable.
    TDF_LabelMap ret = new OCC.TDF.TDF_LabelMap(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Labels(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddAttribute(OCC.TDF.TDF_Attribute anAttribute) {
    // Attributes are passed as transient handles, which is why Standard_Transient.getCPtr is used
    // here instead of a TDF_Attribute conversion.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_AddAttribute(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anAttribute));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsAttribute(OCC.TDF.TDF_Attribute anAttribute) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_ContainsAttribute(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anAttribute));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TDF.TDF_AttributeMap Attributes() {
    TDF_AttributeMap ret = new OCC.TDF.TDF_AttributeMap(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Attributes(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddRoot(OCC.TDF.TDF_Label aLabel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_AddRoot(swigCPtr, OCC.TDF.TDF_Label.getCPtr(aLabel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TDF.TDF_LabelList Roots() {
    // Uses the same non-owning, parentless wrapping as Labels and Attributes, applied to the
    // native root list.
    TDF_LabelList ret = new OCC.TDF.TDF_LabelList(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Roots(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.SWIG.SWIGTYPE_p_Standard_OStream Dump(OCC.SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // Returns a non-owning stream wrapper, so disposing the result leaves the native stream alone.
    OCC.SWIG.SWIGTYPE_p_Standard_OStream ret = new OCC.SWIG.SWIGTYPE_p_Standard_OStream(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Dump(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDF_DataSet DownCast(OCC.Standard.Standard_Transient T) {
    // Each call wraps the native cast result in a new owning TDF_DataSet.
    TDF_DataSet ret = new OCC.TDF.TDF_DataSet(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
