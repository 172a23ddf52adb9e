/*
 * Wraps a native edge-based wireframe model. It is a geometric representation item, not a
 * topological one like the edge wrappers. Beyond its name, its only data is a boundary array of
 * connected edge sets. Init sets the name and the boundary together, while EbwmBoundary and
 * SetEbwmBoundary read and replace the array. Each call forwards to native code and rethrows
 * pending native exceptions.
 */
using System;
using OCC.SWIG;

namespace OCC
{
  namespace StepShape
  {
    public class StepShape_EdgeBasedWireframeModel : OCC.StepGeom.StepGeom_GeometricRepresentationItem
    {
      public StepShape_EdgeBasedWireframeModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)      {
      }

      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        base.checkTransientInheritance();
      }

      /// <summary>
      /// Allocates and owns a new native model; the boundary is set afterwards through Init or
      /// SetEbwmBoundary.
      /// </summary>
      public StepShape_EdgeBasedWireframeModel() : this(OCCwrapCSharpPINVOKE.new_StepShape_EdgeBasedWireframeModel(), true)
      {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The first argument is the name inherited from the representation item. Both arguments
      /// cross as native handles through Standard_Transient.getCPtr, in the order name then
      /// boundary.
      /// </summary>
      public void Init(OCC.TCollection.TCollection_HAsciiString aRepresentationItem_Name, StepShape_HArray1OfConnectedEdgeSet aEbwmBoundary)
      {
        OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(aEbwmBoundary));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns the boundary array wrapped in a new owning object on each call, so repeated calls
      /// give distinct managed objects.
      /// </summary>
      public StepShape_HArray1OfConnectedEdgeSet EbwmBoundary()
      {
        StepShape_HArray1OfConnectedEdgeSet ret = new StepShape_HArray1OfConnectedEdgeSet(OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_EbwmBoundary(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The parameter has the same name as the getter above; inside this body it denotes the
      /// incoming array.
      /// </summary>
      public void SetEbwmBoundary(StepShape_HArray1OfConnectedEdgeSet EbwmBoundary)
      {
        OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_SetEbwmBoundary(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(EbwmBoundary));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public static new string get_type_name()
      {
        string ret = OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_get_type_name();
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Declared `new`, so StepShape_EdgeBasedWireframeModel.DownCast runs in place of the base
      /// version. The native result is wrapped as owning.
      /// </summary>
      public static new StepShape_EdgeBasedWireframeModel DownCast(OCC.Standard.Standard_Transient T)
      {
        StepShape_EdgeBasedWireframeModel ret = new StepShape_EdgeBasedWireframeModel(OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static new OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_TypeOf(), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }
  }
}
