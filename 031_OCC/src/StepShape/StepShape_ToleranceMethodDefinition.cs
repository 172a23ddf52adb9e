/*
 * Wraps a native select-type value that offers a tolerance-value view and a limits-and-fits view,
 * read through ToleranceValue and LimitsAndFits. It keeps its own HandleRef to the unconverted
 * pointer, passes the upcast pointer to StepData_SelectType, and deletes the native object itself
 * in Dispose. The nested CRef lets callers choose between sharing this wrapper and taking an
 * independent copy made by MakeCopy.
 */
namespace OCC.StepShape {
  using System;
  using System.Runtime.InteropServices;

  public class StepShape_ToleranceMethodDefinition : OCC.StepData.StepData_SelectType {
    private HandleRef swigCPtr;

    public StepShape_ToleranceMethodDefinition(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceMethodDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public StepShape_ToleranceMethodDefinition(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceMethodDefinition_SWIGUpcast(cPtr), cMemoryOwn, Parent){
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(StepShape_ToleranceMethodDefinition obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~StepShape_ToleranceMethodDefinition() {
      Dispose();
    }

    /// <summary>
    /// Clearing swigCMemOwn before the delete and zeroing the handle after it make repeated calls
    /// harmless.
    /// </summary>
    override public void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_ToleranceMethodDefinition(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// AsReference hands back the same wrapper, so disposing it affects every holder, while AsCopy
    /// calls MakeCopy and returns a separately owned wrapper. A default CRef has a null Ptr, and
    /// AsCopy on it throws NullReferenceException.
    /// </summary>
    public struct CRef {
      public StepShape_ToleranceMethodDefinition Ptr;

      public CRef(StepShape_ToleranceMethodDefinition ptr) {
        this.Ptr = ptr;
      }

      public StepShape_ToleranceMethodDefinition AsReference() {
        return this.Ptr;
      }

      public StepShape_ToleranceMethodDefinition AsCopy() {
        return this.Ptr.MakeCopy();
      }
    }
    public StepShape_ToleranceMethodDefinition() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ToleranceMethodDefinition(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepShape_ToleranceValue ToleranceValue() {
      StepShape_ToleranceValue ret = new StepShape_ToleranceValue(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceMethodDefinition_ToleranceValue(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepShape_LimitsAndFits LimitsAndFits() {
      StepShape_LimitsAndFits ret = new StepShape_LimitsAndFits(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceMethodDefinition_LimitsAndFits(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new wrapper marked as owner of whatever the native copy call returns.
    /// </summary>
    public StepShape_ToleranceMethodDefinition MakeCopy() {
      StepShape_ToleranceMethodDefinition ret = new StepShape_ToleranceMethodDefinition(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_ToleranceMethodDefinition_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
