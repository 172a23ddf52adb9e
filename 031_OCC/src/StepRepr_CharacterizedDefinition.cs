/*
 * Wraps a native select-type value that can hold one of several entity kinds. Each kind is read
 * back through its own typed accessor. The class keeps its own native pointer for these calls and
 * passes an upcast pointer to its StepData_SelectType base. Dispose frees the native object
 * through this type's delete call before handing over to the base. MakeCopy returns a new owning
 * wrapper, and the nested CRef struct lets callers choose between sharing a wrapper and copying
 * it.
 */
namespace OCC {
namespace StepRepr {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class StepRepr_CharacterizedDefinition : StepData.StepData_SelectType {
  /// <summary>
  /// Pointer typed as this class. The base holds the upcast pointer derived from the same cPtr.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor runs first, with the upcast pointer, and only then is swigCPtr set from
  /// the original cPtr.
  /// </summary>
  public StepRepr_CharacterizedDefinition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepRepr_CharacterizedDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is passed to the base constructor, and the base decides whether to keep it.
  /// </summary>
  public StepRepr_CharacterizedDefinition(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepRepr_CharacterizedDefinition_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StepRepr_CharacterizedDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepRepr_CharacterizedDefinition() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is the inherited flag, and it is set to false before the native delete. As a
  /// result, base.Dispose runs after this with the flag already false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepRepr_CharacterizedDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepRepr_CharacterizedDefinition() : this(OCCwrapCSharpPINVOKE.new_StepRepr_CharacterizedDefinition(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor returns a new owning wrapper around whatever pointer the native call returns.
  /// The managed side does not check which kind the value currently holds.
  /// </summary>
  public StepBasic.StepBasic_CharacterizedObject CharacterizedObject() {
    StepBasic.StepBasic_CharacterizedObject ret = new StepBasic.StepBasic_CharacterizedObject(OCCwrapCSharpPINVOKE.StepRepr_CharacterizedDefinition_CharacterizedObject(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic.StepBasic_ProductDefinition ProductDefinition() {
    StepBasic.StepBasic_ProductDefinition ret = new StepBasic.StepBasic_ProductDefinition(OCCwrapCSharpPINVOKE.StepRepr_CharacterizedDefinition_ProductDefinition(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic.StepBasic_ProductDefinitionRelationship ProductDefinitionRelationship() {
    StepBasic.StepBasic_ProductDefinitionRelationship ret = new StepBasic.StepBasic_ProductDefinitionRelationship(OCCwrapCSharpPINVOKE.StepRepr_CharacterizedDefinition_ProductDefinitionRelationship(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_ProductDefinitionShape ProductDefinitionShape() {
    StepRepr_ProductDefinitionShape ret = new StepRepr_ProductDefinitionShape(OCCwrapCSharpPINVOKE.StepRepr_CharacterizedDefinition_ProductDefinitionShape(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_ShapeAspect ShapeAspect() {
    StepRepr_ShapeAspect ret = new StepRepr_ShapeAspect(OCCwrapCSharpPINVOKE.StepRepr_CharacterizedDefinition_ShapeAspect(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_ShapeAspectRelationship ShapeAspectRelationship() {
    StepRepr_ShapeAspectRelationship ret = new StepRepr_ShapeAspectRelationship(OCCwrapCSharpPINVOKE.StepRepr_CharacterizedDefinition_ShapeAspectRelationship(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic.StepBasic_DocumentFile DocumentFile() {
    StepBasic.StepBasic_DocumentFile ret = new StepBasic.StepBasic_DocumentFile(OCCwrapCSharpPINVOKE.StepRepr_CharacterizedDefinition_DocumentFile(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is owned by the returned wrapper, and CRef.AsCopy hands out the same kind of
  /// result.
  /// </summary>
  public StepRepr_CharacterizedDefinition MakeCopy() {
    StepRepr_CharacterizedDefinition ret = new StepRepr_CharacterizedDefinition(OCCwrapCSharpPINVOKE.StepRepr_CharacterizedDefinition_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Pairs a wrapper with a choice of access. AsReference returns the same instance, so every holder
/// sees the same object. AsCopy calls MakeCopy on each call.
/// </summary>
public struct CRef {
/// <summary>
/// Null in a default-constructed CRef. In that case AsReference returns null and AsCopy throws
/// NullReferenceException.
/// </summary>
public StepRepr_CharacterizedDefinition Ptr;
public CRef(StepRepr_CharacterizedDefinition ptr) {
this.Ptr = ptr;
}
public StepRepr_CharacterizedDefinition AsReference() { return this.Ptr; }
public StepRepr_CharacterizedDefinition AsCopy() { return this.Ptr.MakeCopy(); }
}

}
}
}
