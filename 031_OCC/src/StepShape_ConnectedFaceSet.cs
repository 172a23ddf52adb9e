/*
 * Wraps a native connected face set so .NET code can use it. Each member passes swigCPtr to an
 * OCCwrapCSharpPINVOKE entry point, then checks SWIGPendingException and rethrows any error the
 * native side queued, so a failure surfaces as a managed exception right after the call that
 * caused it. Faces are stored in bulk through Init or SetCfsFaces. They are read back as the whole
 * array, as a count, or one at a time by index.
 */
using System;
using OCC.SWIG;

namespace OCC
{
  namespace StepShape
  {
    public class StepShape_ConnectedFaceSet : StepShape.StepShape_TopologicalRepresentationItem
    {
      public StepShape_ConnectedFaceSet(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)      {
      }

      /// <summary>
      /// This override is empty, so the base class's disposeUnused hook does nothing for this type.
      /// </summary>
      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
        base.checkTransientInheritance();
      }

      /// <summary>
      /// Allocates a new native object and passes cMemoryOwn as true, so this wrapper takes
      /// ownership of it.
      /// </summary>
      public StepShape_ConnectedFaceSet() : this(OCCwrapCSharpPINVOKE.new_StepShape_ConnectedFaceSet(), true)
      {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Sets the name and the face array in a single native call. Both arguments cross as native
      /// handles obtained through Standard_Transient.getCPtr.
      /// </summary>
      public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfFace aCfsFaces)
      {
        OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aCfsFaces));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public virtual void SetCfsFaces(StepShape_HArray1OfFace aCfsFaces)
      {
        OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_SetCfsFaces(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aCfsFaces));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Every call builds a new owning wrapper around the returned pointer. Two calls therefore
      /// give distinct managed objects even when they refer to the same native array, so compare
      /// contents rather than references.
      /// </summary>
      public virtual StepShape_HArray1OfFace CfsFaces()
      {
        StepShape_HArray1OfFace ret = new StepShape_HArray1OfFace(OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_CfsFaces(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The index goes to native code with no managed range check, so bound it with NbCfsFaces.
      /// Any error the native side raises for a bad index comes back through the pending-exception
      /// check below.
      /// </summary>
      public virtual StepShape_Face CfsFacesValue(int num)
      {
        StepShape_Face ret = new StepShape_Face(OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_CfsFacesValue(swigCPtr, num), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual int NbCfsFaces()
      {
        int ret = OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_NbCfsFaces(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static new string get_type_name()
      {
        string ret = OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_get_type_name();
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Declared `new`, so the static type at the call site picks which DownCast runs; calling it
      /// through StepShape_ConnectedFaceSet gives this wrapper type. The result is always wrapped
      /// as owning.
      /// </summary>
      public static new StepShape_ConnectedFaceSet DownCast(OCC.Standard.Standard_Transient T)
      {
        StepShape_ConnectedFaceSet ret = new StepShape_ConnectedFaceSet(OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static new OCC.Standard.Standard_Type TypeOf()
      {
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_TypeOf(), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    }

  }
}
