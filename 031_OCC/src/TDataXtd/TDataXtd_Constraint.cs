/*
 * Wraps a native constraint attribute so C# code can create it on a document label, set its type,
 * geometries, plane and value, and read them back. Every member forwards to one
 * OCCwrapCSharpPINVOKE entry point, passing this wrapper's native pointer (swigCPtr) and each
 * argument's pointer. After each call it checks SWIGPendingException, so a native failure surfaces
 * as a C# exception immediately. Objects returned from native code are wrapped with ownership set
 * to true, so each new C# wrapper is responsible for its native reference. Enumeration values
 * cross the boundary as plain integers.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.TDataStd;
using OCC.TDF;
using OCC.TNaming;

namespace OCC.TDataXtd {
public class TDataXtd_Constraint : TDF_Attribute {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn tells the base class whether this wrapper is
  /// responsible for the native object. The static factories and the parameterless constructor all
  /// pass true.
  /// </summary>
  public TDataXtd_Constraint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static TDataXtd_Constraint Set(TDF_Label label) {
    // The wrapper is built before the pending-exception check, so if the native call failed, that
    // wrapper is dropped and the exception is thrown instead.
    TDataXtd_Constraint ret = new TDataXtd_Constraint(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_0(TDF_Label.getCPtr(label)), true);
    // Native code cannot throw across the interop boundary, so it records the error and this check
    // rethrows it here. Without the check, a failure would go unnoticed and ret would be returned
    // as if it were valid.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Creates a fresh native attribute and owns it. No label is passed here, unlike the static
  /// Set(label).
  /// </summary>
  public TDataXtd_Constraint() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Constraint(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// The four Set overloads differ only in how many named shapes they pass with the type, from one
  /// to four. Each uses its own native entry point, SWIG_1 to SWIG_4. The enum is cast to int, so
  /// its numeric values must match the native enumeration.
  /// </summary>
  public void Set(TDataXtd_ConstraintEnum type, TNaming_NamedShape G1) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_1(swigCPtr, (int)type, Standard_Transient.getCPtr(G1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void Set(TDataXtd_ConstraintEnum type, TNaming_NamedShape G1, TNaming_NamedShape G2) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_2(swigCPtr, (int)type, Standard_Transient.getCPtr(G1), Standard_Transient.getCPtr(G2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void Set(TDataXtd_ConstraintEnum type, TNaming_NamedShape G1, TNaming_NamedShape G2, TNaming_NamedShape G3) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_3(swigCPtr, (int)type, Standard_Transient.getCPtr(G1), Standard_Transient.getCPtr(G2), Standard_Transient.getCPtr(G3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void Set(TDataXtd_ConstraintEnum type, TNaming_NamedShape G1, TNaming_NamedShape G2, TNaming_NamedShape G3, TNaming_NamedShape G4) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_4(swigCPtr, (int)type, Standard_Transient.getCPtr(G1), Standard_Transient.getCPtr(G2), Standard_Transient.getCPtr(G3), Standard_Transient.getCPtr(G4));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Verified() reads the status through entry point SWIG_0, while Verified(bool) further down
  /// sends a new status through SWIG_1. Inverted and Reversed follow the same getter and setter
  /// overload pattern.
  /// </summary>
  public bool Verified() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Verified__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public TDataXtd_ConstraintEnum GetConstraintType() {
    // The native int is cast straight to the enum, and C# does not check that cast. An integer
    // with no named member still yields a value rather than an error.
    TDataXtd_ConstraintEnum ret = (TDataXtd_ConstraintEnum)OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetConstraintType(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public bool IsPlanar() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_IsPlanar(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Each call wraps the returned pointer in a new owning C# object. Two calls therefore give two
  /// distinct wrappers, even when they refer to the same native plane.
  /// </summary>
  public TNaming_NamedShape GetPlane() {
    TNaming_NamedShape ret = new TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetPlane(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public bool IsDimension() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_IsDimension(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public TDataStd_Real GetValue() {
    TDataStd_Real ret = new TDataStd_Real(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public int NbGeometries() {
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_NbGeometries(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Index is passed to native code as given, and no bounds check happens on the C# side.
  /// </summary>
  public TNaming_NamedShape GetGeometry(int Index) {
    TNaming_NamedShape ret = new TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetGeometry(swigCPtr, Index), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public void ClearGeometries() {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_ClearGeometries(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// SetType, SetPlane, SetValue and SetGeometry each send one part of the attribute, so a caller
  /// can build it step by step instead of using a Set overload.
  /// </summary>
  public void SetType(TDataXtd_ConstraintEnum CTR) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_SetType(swigCPtr, (int)CTR);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void SetPlane(TNaming_NamedShape plane) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_SetPlane(swigCPtr, Standard_Transient.getCPtr(plane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void SetValue(TDataStd_Real V) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_SetValue(swigCPtr, Standard_Transient.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Sends a single index and shape, whereas the Set overloads send the type together with all
  /// shapes in one call.
  /// </summary>
  public void SetGeometry(int Index, TNaming_NamedShape G) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_SetGeometry(swigCPtr, Index, Standard_Transient.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void Verified(bool status) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Verified__SWIG_1(swigCPtr, status);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void Inverted(bool status) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Inverted__SWIG_0(swigCPtr, status);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public bool Inverted() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Inverted__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public void Reversed(bool status) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Reversed__SWIG_0(swigCPtr, status);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public bool Reversed() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Reversed__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// TheList is passed by ref but never reassigned. Only its native pointer goes to the native
  /// call, so the caller must supply an existing list object and read the results from that same
  /// object.
  /// </summary>
  public static void CollectChildConstraints(TDF_Label aLabel, ref TDF_LabelList TheList) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_CollectChildConstraints(TDF_Label.getCPtr(aLabel), TDF_LabelList.getCPtr(TheList));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// The static members from here on describe the attribute class rather than an instance: its type
  /// name, its GUID and its runtime type.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public static Standard_GUID GetId() {
    Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetId(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Wraps whatever pointer the native down-cast returns, with ownership set to true. The result is
  /// a new wrapper even when T already is a constraint.
  /// </summary>
  public static TDataXtd_Constraint DownCast(Standard_Transient T) {
    TDataXtd_Constraint ret = new TDataXtd_Constraint(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
