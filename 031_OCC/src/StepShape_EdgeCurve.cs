/*
 * Extends the edge wrapper with the curve geometry beneath the edge and a same-sense flag. Init
 * takes the name, both vertices, the curve and the flag in one native call. The vertices can also
 * be read or replaced through the accessors inherited from StepShape_Edge, and the geometry and
 * flag each have their own setter and getter. All calls are forwarded to native code, and any
 * pending native exception is rethrown.
 */
using System;
using OCC.SWIG;

namespace OCC
{
  namespace StepShape
  {
    public class StepShape_EdgeCurve : StepShape.StepShape_Edge
    {
      public StepShape_EdgeCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)      {
      }

      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        base.checkTransientInheritance();
      }

      public StepShape_EdgeCurve() : this(OCCwrapCSharpPINVOKE.new_StepShape_EdgeCurve(), true)
      {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The four object arguments cross as native handles via getCPtr. The bool is passed straight
      /// through as a value.
      /// </summary>
      public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_Vertex aEdgeStart, StepShape_Vertex aEdgeEnd, OCC.StepGeom.StepGeom_Curve aEdgeGeometry, bool aSameSense)
      {
        OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aEdgeStart), OCC.Standard.Standard_Transient.getCPtr(aEdgeEnd), OCC.Standard.Standard_Transient.getCPtr(aEdgeGeometry), aSameSense);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Replaces only the curve reference, passed as a native handle.
      /// </summary>
      public void SetEdgeGeometry(OCC.StepGeom.StepGeom_Curve aEdgeGeometry)
      {
        OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_SetEdgeGeometry(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aEdgeGeometry));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The result is typed as a StepGeom_Curve wrapper, whatever the native object's concrete
      /// type, and a new owning wrapper is built on every call.
      /// </summary>
      public OCC.StepGeom.StepGeom_Curve EdgeGeometry()
      {
        OCC.StepGeom.StepGeom_Curve ret = new OCC.StepGeom.StepGeom_Curve(OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_EdgeGeometry(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void SetSameSense(bool aSameSense)
      {
        OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_SetSameSense(swigCPtr, aSameSense);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Reads back the flag stored by Init or SetSameSense.
      /// </summary>
      public bool SameSense()
      {
        bool ret = OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_SameSense(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static new string get_type_name()
      {
        string ret = OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_get_type_name();
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Declared `new` to hide StepShape_Edge.DownCast. Calling it through this type wraps the
      /// native result as an owning StepShape_EdgeCurve.
      /// </summary>
      public static new StepShape_EdgeCurve DownCast(OCC.Standard.Standard_Transient T)
      {
        StepShape_EdgeCurve ret = new StepShape_EdgeCurve(OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static new OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_TypeOf(), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }
  }
}
