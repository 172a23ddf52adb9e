/*
 * Wraps a native topological edge defined by a name and two vertices. Init sets all three in one
 * call, and SetEdgeStart and SetEdgeEnd replace a single vertex. The vertex getters and setters
 * are virtual, so derived wrappers such as StepShape_EdgeCurve can override them. Every call
 * forwards swigCPtr to native code and rethrows any native exception left pending.
 */
using System;
using OCC.SWIG;

namespace OCC
{
  namespace StepShape
  {
    public class StepShape_Edge : StepShape.StepShape_TopologicalRepresentationItem
    {
      /// <summary>
      /// Wraps an existing native edge and passes the ownership flag to the base. Every wrapper
      /// built in these files passes true.
      /// </summary>
      public StepShape_Edge(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)      {
      }

      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        base.checkTransientInheritance();
      }

      /// <summary>
      /// Creates a native edge owned by this wrapper. The vertices are set afterwards through Init
      /// or the setters.
      /// </summary>
      public StepShape_Edge() : this(OCCwrapCSharpPINVOKE.new_StepShape_Edge(), true)
      {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The start and end vertices are independent arguments, and each crosses as a native handle.
      /// Passing the same vertex for both is forwarded unchanged, so any check on it is left to the
      /// native side.
      /// </summary>
      public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_Vertex aEdgeStart, StepShape_Vertex aEdgeEnd)
      {
        OCCwrapCSharpPINVOKE.StepShape_Edge_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aEdgeStart), OCC.Standard.Standard_Transient.getCPtr(aEdgeEnd));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual void SetEdgeStart(StepShape_Vertex aEdgeStart)
      {
        OCCwrapCSharpPINVOKE.StepShape_Edge_SetEdgeStart(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aEdgeStart));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Each call wraps the native start vertex in a new owning StepShape_Vertex, so results from
      /// repeated calls are separate managed objects.
      /// </summary>
      public virtual StepShape_Vertex EdgeStart()
      {
        StepShape_Vertex ret = new StepShape_Vertex(OCCwrapCSharpPINVOKE.StepShape_Edge_EdgeStart(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual void SetEdgeEnd(StepShape_Vertex aEdgeEnd)
      {
        OCCwrapCSharpPINVOKE.StepShape_Edge_SetEdgeEnd(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aEdgeEnd));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual StepShape_Vertex EdgeEnd()
      {
        StepShape_Vertex ret = new StepShape_Vertex(OCCwrapCSharpPINVOKE.StepShape_Edge_EdgeEnd(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static new string get_type_name()
      {
        string ret = OCCwrapCSharpPINVOKE.StepShape_Edge_get_type_name();
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Declared `new` to hide the base DownCast. The pointer the native side returns is wrapped
      /// as an owning StepShape_Edge.
      /// </summary>
      public static new StepShape_Edge DownCast(OCC.Standard.Standard_Transient T)
      {
        StepShape_Edge ret = new StepShape_Edge(OCCwrapCSharpPINVOKE.StepShape_Edge_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static new OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_Edge_TypeOf(), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }
  }
}
