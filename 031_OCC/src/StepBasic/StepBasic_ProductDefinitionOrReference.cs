/*
 * Wraps a native STEP select value whose alternatives are a product definition, a product
 * definition reference, or a reference with local representation, and gives a typed accessor for
 * each. The wrapper keeps its own handle to the native object and passes an upcast pointer to the
 * StepData_SelectType base. Dispose deletes the native object only when this wrapper owns it.
 * After every native call the code checks the pending-exception slot, so native errors reach
 * callers as managed exceptions.
 */
namespace OCC.StepBasic {
using System;
using System.Runtime.InteropServices;

public class StepBasic_ProductDefinitionOrReference : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Handle to the native object under this class's own type, while the base holds the upcast
  /// pointer to the same object; it is reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  
  public StepBasic_ProductDefinitionOrReference(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionOrReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// Same as the two-argument form, but also forwards Parent to the base constructor.
/// </summary>
public StepBasic_ProductDefinitionOrReference(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionOrReference_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so the native side receives a null pointer instead
  /// of this method throwing.
  /// </summary>
  public new static HandleRef getCPtr(StepBasic_ProductDefinitionOrReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~StepBasic_ProductDefinitionOrReference() {
    Dispose();
  }
  
  /// <summary>
  /// Takes a lock on the instance, then deletes the native object only if the handle is nonzero and
  /// the inherited ownership flag is set. The flag is cleared before the delete and the handle
  /// zeroed after it, so a second call skips the delete and only reaches base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepBasic_ProductDefinitionOrReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    /// <summary>
    /// Lets a caller choose between sharing the wrapper and duplicating its native value; AsCopy on
    /// a null Ptr throws NullReferenceException.
    /// </summary>
    public struct CRef {
        public StepBasic_ProductDefinitionOrReference Ptr;
        public CRef(StepBasic_ProductDefinitionOrReference ptr) {
            Ptr = ptr;
        }
        public StepBasic_ProductDefinitionOrReference AsReference() {
            return Ptr;
        }
        public StepBasic_ProductDefinitionOrReference AsCopy() {
            return Ptr.MakeCopy();
        }
    }

  public StepBasic_ProductDefinitionOrReference() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ProductDefinitionOrReference(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor asks the native side for one alternative and wraps the result with ownership
  /// set, so disposing the returned wrapper releases what it holds.
  /// </summary>
  public StepBasic_ProductDefinition ProductDefinition() {
    StepBasic_ProductDefinition ret = new StepBasic_ProductDefinition(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionOrReference_ProductDefinition(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic_ProductDefinitionReference ProductDefinitionReference() {
    StepBasic_ProductDefinitionReference ret = new StepBasic_ProductDefinitionReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionOrReference_ProductDefinitionReference(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic_ProductDefinitionReferenceWithLocalRepresentation ProductDefinitionReferenceWithLocalRepresentation() {
    StepBasic_ProductDefinitionReferenceWithLocalRepresentation ret = new StepBasic_ProductDefinitionReferenceWithLocalRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionOrReference_ProductDefinitionReferenceWithLocalRepresentation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native value from this one, owned by the returned wrapper; CRef.AsCopy relies on
  /// it.
  /// </summary>
  public StepBasic_ProductDefinitionOrReference MakeCopy() {
    StepBasic_ProductDefinitionOrReference ret = new StepBasic_ProductDefinitionOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionOrReference_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
