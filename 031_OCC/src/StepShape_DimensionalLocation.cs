/*
 * Wraps a native dimensional location, a StepRepr_ShapeAspectRelationship that adds no accessors
 * of its own. Apart from construction, it offers only type-name, type-descriptor and down-cast
 * queries. Each is forwarded to native code, and any pending native error is rethrown as a managed
 * exception.
 */
using System;
using OCC.SWIG;

namespace OCC
{
  namespace StepShape
  {
    public class StepShape_DimensionalLocation : OCC.StepRepr.StepRepr_ShapeAspectRelationship
    {
      public StepShape_DimensionalLocation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)      {
      }

      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        base.checkTransientInheritance();
      }

      /// <summary>
      /// Creates a new native instance that this wrapper owns. A pending native error is thrown
      /// before the object can be used.
      /// </summary>
      public StepShape_DimensionalLocation() : this(OCCwrapCSharpPINVOKE.new_StepShape_DimensionalLocation(), true)
      {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public static new string get_type_name()
      {
        string ret = OCCwrapCSharpPINVOKE.StepShape_DimensionalLocation_get_type_name();
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Wraps whatever pointer the native down-cast returns as an owning
      /// StepShape_DimensionalLocation. Because the method is declared `new`, the static type at
      /// the call site decides whether this version or the base one runs.
      /// </summary>
      public static new StepShape_DimensionalLocation DownCast(OCC.Standard.Standard_Transient T)
      {
        StepShape_DimensionalLocation ret = new StepShape_DimensionalLocation(OCCwrapCSharpPINVOKE.StepShape_DimensionalLocation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static new OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_DimensionalLocation_TypeOf(), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }
  }
}
