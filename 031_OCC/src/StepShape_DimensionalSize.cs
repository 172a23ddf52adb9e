/*
 * Wraps a native dimensional size, which ties a shape aspect to a name and derives directly from
 * Standard_Transient. Both fields can be set together with Init or one at a time through
 * SetAppliesTo and SetName. They are read back through getters, each of which returns a new owning
 * wrapper. Every call forwards swigCPtr to OCCwrapCSharpPINVOKE and then rethrows any exception
 * the native layer left pending.
 */
using System;
using OCC.SWIG;

namespace OCC
{
  namespace StepShape
  {
    public class StepShape_DimensionalSize : OCC.Standard.Standard_Transient
    {
      public StepShape_DimensionalSize(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)      {
      }

      /// <summary>
      /// This override is empty, so the base disposeUnused hook does nothing for this type.
      /// </summary>
      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        base.checkTransientInheritance();
      }

      /// <summary>
      /// Allocates a native instance owned by this wrapper. Its fields stay as the native
      /// constructor leaves them until Init or the setters run.
      /// </summary>
      public StepShape_DimensionalSize() : this(OCCwrapCSharpPINVOKE.new_StepShape_DimensionalSize(), true)
      {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The shape aspect comes first and the name second, unlike the sibling topology wrappers,
      /// whose Init takes the name first. The two parameter types differ, so swapping them fails to
      /// compile rather than storing data in the wrong field.
      /// </summary>
      public void Init(OCC.StepRepr.StepRepr_ShapeAspect aAppliesTo, OCC.TCollection.TCollection_HAsciiString aName)
      {
        OCCwrapCSharpPINVOKE.StepShape_DimensionalSize_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aAppliesTo), OCC.Standard.Standard_Transient.getCPtr(aName));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Each call returns a fresh owning wrapper, so two results are never reference-equal, even
      /// when they point at the same native aspect.
      /// </summary>
      public OCC.StepRepr.StepRepr_ShapeAspect AppliesTo()
      {
        OCC.StepRepr.StepRepr_ShapeAspect ret = new OCC.StepRepr.StepRepr_ShapeAspect(OCCwrapCSharpPINVOKE.StepShape_DimensionalSize_AppliesTo(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The parameter has the same name as the AppliesTo getter; inside this body the name denotes
      /// the argument, which is passed on as a native handle.
      /// </summary>
      public void SetAppliesTo(OCC.StepRepr.StepRepr_ShapeAspect AppliesTo)
      {
        OCCwrapCSharpPINVOKE.StepShape_DimensionalSize_SetAppliesTo(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(AppliesTo));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public OCC.TCollection.TCollection_HAsciiString Name()
      {
        OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.StepShape_DimensionalSize_Name(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The parameter has the same name as the Name getter; here it refers to the string handle
      /// being stored.
      /// </summary>
      public void SetName(OCC.TCollection.TCollection_HAsciiString Name)
      {
        OCCwrapCSharpPINVOKE.StepShape_DimensionalSize_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Name));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public static new string get_type_name()
      {
        string ret = OCCwrapCSharpPINVOKE.StepShape_DimensionalSize_get_type_name();
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The native down-cast result is always wrapped as owning. Because the method is declared
      /// `new`, the type named at the call site chooses this version over the base one.
      /// </summary>
      public static new StepShape_DimensionalSize DownCast(OCC.Standard.Standard_Transient T)
      {
        StepShape_DimensionalSize ret = new StepShape_DimensionalSize(OCCwrapCSharpPINVOKE.StepShape_DimensionalSize_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static new OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_DimensionalSize_TypeOf(), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }
  }
}
