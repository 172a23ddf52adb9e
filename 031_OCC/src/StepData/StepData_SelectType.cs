/*
 * Wraps a native select-type object whose value is set and read either as a Standard_Transient
 * entity or through a StepData_SelectMember with typed integer, boolean, logical and real
 * accessors. Unlike StepData_SelectMember, it does not derive from Standard_Transient. It manages
 * its own native pointer, ownership flag and optional parent reference, and releases the native
 * object through Dispose or the finalizer. Each method passes swigCPtr to a native entry point and
 * then rethrows any pending SWIG exception. Methods that return objects build a new wrapper on
 * every call.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepData {
public class StepData_SelectType : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, which keeps the wrapper reachable for the
  /// duration of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument constructor for a non-owning wrapper. Holding it keeps Parent
  /// reachable for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  public StepData_SelectType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepData_SelectType(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is stored only when the wrapper does not own its memory; with cMemoryOwn true, the
    // Parent argument is ignored.
    if (!cMemoryOwn) {
    	swigParent = Parent;
    }
  }

  /// <summary>
  /// Null maps to a zero handle, so native entry points receive a null pointer instead of the .NET
  /// side failing on a null object.
  /// </summary>
  public static HandleRef getCPtr(StepData_SelectType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owning wrapper that was never disposed still deletes its
  /// native object when collected.
  /// </summary>
  ~StepData_SelectType() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both seeing a nonzero handle
    // and deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepData_SelectType(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip all work. A non-owning wrapper also
        // reaches this line and drops its pointer without deleting.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once Dispose has run, the finalizer is no longer needed.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// CaseNum, NewMember and CaseMem are the only virtual members of this class; all the other
  /// accessors are fixed.
  /// </summary>
  public virtual int CaseNum(OCC.Standard.Standard_Transient ent) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_CaseNum(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Matches(OCC.Standard.Standard_Transient ent) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Matches(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(OCC.Standard.Standard_Transient ent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetValue(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Nullify() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Nullify(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value, Type, Member and NewMember each wrap the native result in a new owning .NET object, so
  /// two calls return distinct wrapper instances.
  /// </summary>
  public OCC.Standard.Standard_Transient Value() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNull() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_IsNull(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Type Type() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Type(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int CaseNumber() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_CaseNumber(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual StepData_SelectMember NewMember() {
    StepData_SelectMember ret = new StepData_SelectMember(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_NewMember(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The member is passed through Standard_Transient.getCPtr, which works because
  /// StepData_SelectMember derives from Standard_Transient.
  /// </summary>
  public virtual int CaseMem(StepData_SelectMember ent) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_CaseMem(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int CaseMember() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_CaseMember(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is always typed StepData_SelectMember. Use StepData_SelectReal.DownCast, or
  /// another subclass's DownCast, to get a more specific wrapper.
  /// </summary>
  public StepData_SelectMember Member() {
    StepData_SelectMember ret = new StepData_SelectMember(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Member(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string SelectName() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SelectName(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Int() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Int(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInt(int val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetInt(swigCPtr, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Integer() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Integer(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each typed setter has two overloads that map to separate native entry points: one also passes
  /// a name, and the other passes only the value.
  /// </summary>
  public void SetInteger(int val, string name) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetInteger__SWIG_0(swigCPtr, val, name);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetInteger(int val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetInteger__SWIG_1(swigCPtr, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Boolean() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Boolean(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoolean(bool val, string name) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetBoolean__SWIG_0(swigCPtr, val, name);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBoolean(bool val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetBoolean__SWIG_1(swigCPtr, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepData_Logical Logical() {
    StepData_Logical ret = (StepData_Logical)OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Logical(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// StepData_Logical is sent as an int in both overloads, matching the cast Logical uses on the
  /// value it reads back.
  /// </summary>
  public void SetLogical(StepData_Logical val, string name) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetLogical__SWIG_0(swigCPtr, (int)val, name);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLogical(StepData_Logical val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetLogical__SWIG_1(swigCPtr, (int)val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Real() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_Real(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReal(double val, string name) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetReal__SWIG_0(swigCPtr, val, name);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetReal(double val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectType_SetReal__SWIG_1(swigCPtr, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
