/*
 * Extends the styled-item wrapper with a link to another styled item whose style this one
 * overrides. Init sets all four fields in one native call, while SetOverRiddenStyle and
 * OverRiddenStyle write and read only the extra link. Each wrapper argument is converted to a
 * native handle through Standard_Transient.getCPtr. As in the other wrappers, each native call is
 * followed by a rethrow of any pending exception.
 */
namespace OCC.StepVisual {
    using System;
    
    public class StepVisual_OverRidingStyledItem : StepVisual_StyledItem {
         /// <summary>
         /// Hands the pointer and ownership flag to StepVisual_StyledItem unchanged.
         /// </summary>
         public StepVisual_OverRidingStyledItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        
        protected override void disposeUnused () {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
    /// <summary>
    /// Creates and owns a new native instance whose fields are then set through Init or the setter.
    /// </summary>
    public StepVisual_OverRidingStyledItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_OverRidingStyledItem(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    /// <summary>
    /// All four arguments, including the name and the styles array, are passed as
    /// Standard_Transient handles. The parameter types therefore restrict callers, but the native
    /// side receives plain transient handles.
    /// </summary>
    public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepVisual_HArray1OfPresentationStyleAssignment aStyles, OCC.Standard.Standard_Transient aItem, StepVisual_StyledItem aOverRiddenStyle) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_OverRidingStyledItem_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aStyles), OCC.Standard.Standard_Transient.getCPtr(aItem), OCC.Standard.Standard_Transient.getCPtr(aOverRiddenStyle));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Replaces only the overridden-style link and leaves the name, styles and item untouched.
    /// </summary>
    public void SetOverRiddenStyle(StepVisual_StyledItem aOverRiddenStyle) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_OverRidingStyledItem_SetOverRiddenStyle(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aOverRiddenStyle));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owning wrapper typed as StepVisual_StyledItem even when the native object is
    /// more derived; DownCast can produce a narrower wrapper from it.
    /// </summary>
    public StepVisual_StyledItem OverRiddenStyle() {
      StepVisual_StyledItem ret = new StepVisual_StyledItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_OverRidingStyledItem_OverRiddenStyle(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hides the base static, so this type's name is returned only when it is called through this
    /// class.
    /// </summary>
    public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_OverRidingStyledItem_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts T through Standard_Transient.getCPtr and wraps the native result as an owning
  /// StepVisual_OverRidingStyledItem.
  /// </summary>
  public new static StepVisual_OverRidingStyledItem DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_OverRidingStyledItem ret = new StepVisual_OverRidingStyledItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_OverRidingStyledItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around this type's native descriptor.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_OverRidingStyledItem_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
