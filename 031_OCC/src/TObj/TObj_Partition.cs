/*
 * Adds label allocation and name generation on top of the object wrapper base. A partition comes
 * from Create on a label or from GetPartition on an existing object. Each instance method forwards
 * the inherited pointer, so the prefix, last-index and new-name calls all work on one native
 * partition's state. Every call that returns an object builds a new owning wrapper, and every call
 * ends by rethrowing any pending native error.
 */
namespace OCC.TObj {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::OCC.SWIG;

  public class TObj_Partition : global::OCC.TObj.TObj_Object {
    public TObj_Partition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }


    protected override void disposeUnused() {
    }
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// theSetName is passed straight through. The one-argument overload uses its own native entry
    /// and supplies no value from C#.
    /// </summary>
    public static global::OCC.TObj.TObj_Partition Create(global::OCC.TDF.TDF_Label theLabel, bool theSetName) {
    global::OCC.TObj.TObj_Partition ret = new global::OCC.TObj.TObj_Partition(OCCwrapCSharpPINVOKE.TObj_Partition_Create__SWIG_0(global::OCC.TDF.TDF_Label.getCPtr(theLabel), theSetName), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public static global::OCC.TObj.TObj_Partition Create(global::OCC.TDF.TDF_Label theLabel) {
    global::OCC.TObj.TObj_Partition ret = new global::OCC.TObj.TObj_Partition(OCCwrapCSharpPINVOKE.TObj_Partition_Create__SWIG_1(global::OCC.TDF.TDF_Label.getCPtr(theLabel)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The label comes back as a new owning wrapper on each call.
    /// </summary>
    public global::OCC.TDF.TDF_Label NewLabel() {
    global::OCC.TDF.TDF_Label ret = new global::OCC.TDF.TDF_Label(OCCwrapCSharpPINVOKE.TObj_Partition_NewLabel(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The prefix is passed through its transient base handle; a null prefix becomes a zero handle.
    /// </summary>
    public void SetNamePrefix(global::OCC.TCollection.TCollection_HExtendedString thePrefix) {
    OCCwrapCSharpPINVOKE.TObj_Partition_SetNamePrefix(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(thePrefix));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    public global::OCC.TCollection.TCollection_HExtendedString GetNamePrefix() {
    global::OCC.TCollection.TCollection_HExtendedString ret = new global::OCC.TCollection.TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TObj_Partition_GetNamePrefix(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// theIsToChangeCount is forwarded unchanged. The no-argument overload goes to a separate
    /// native entry.
    /// </summary>
    public global::OCC.TCollection.TCollection_HExtendedString GetNewName(bool theIsToChangeCount) {
    global::OCC.TCollection.TCollection_HExtendedString ret = new global::OCC.TCollection.TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TObj_Partition_GetNewName__SWIG_0(swigCPtr, theIsToChangeCount), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public global::OCC.TCollection.TCollection_HExtendedString GetNewName() {
    global::OCC.TCollection.TCollection_HExtendedString ret = new global::OCC.TCollection.TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TObj_Partition_GetNewName__SWIG_1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// GetLastIndex and SetLastIndex pass a plain int with no range check in C#, so any value,
    /// including zero or a negative one, reaches the native partition.
    /// </summary>
    public int GetLastIndex() {
    int ret = OCCwrapCSharpPINVOKE.TObj_Partition_GetLastIndex(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public void SetLastIndex(int theIndex) {
    OCCwrapCSharpPINVOKE.TObj_Partition_SetLastIndex(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Static lookup from any object. The result is wrapped even if the native side returns
    /// nothing, so the returned reference is never null.
    /// </summary>
    public static global::OCC.TObj.TObj_Partition GetPartition(global::OCC.TObj.TObj_Object theObject) {
    global::OCC.TObj.TObj_Partition ret = new global::OCC.TObj.TObj_Partition(OCCwrapCSharpPINVOKE.TObj_Partition_GetPartition(global::OCC.Standard.Standard_Transient.getCPtr(theObject)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Virtual, so a subclass can override it. This version returns the native result unchanged.
    /// </summary>
    public virtual bool Update() {
    bool ret = OCCwrapCSharpPINVOKE.TObj_Partition_Update(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TObj_Partition_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Like the iterator's DownCast, this hides the base static and always returns a new non-null
    /// owning wrapper.
    /// </summary>
    public new static global::OCC.TObj.TObj_Partition DownCast(global::OCC.Standard.Standard_Transient T) {
    global::OCC.TObj.TObj_Partition ret = new global::OCC.TObj.TObj_Partition(OCCwrapCSharpPINVOKE.TObj_Partition_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public new static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.TObj_Partition_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  }

}
