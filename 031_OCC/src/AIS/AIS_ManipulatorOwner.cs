/*
 * Wraps a native manipulator selection owner in a managed object derived from
 * SelectMgr_EntityOwner. Each constructor and query calls a matching OCCwrapCSharpPINVOKE entry.
 * Right after that call it checks SWIGPendingException and rethrows anything the native side left
 * pending, so native errors surface as managed exceptions.
 */
using OCC.SWIG;

namespace OCC.AIS
{
    public class AIS_ManipulatorOwner : SelectMgr.SelectMgr_EntityOwner {
      public AIS_ManipulatorOwner(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
      /// <summary>
      /// The body is empty, so this class adds no disposal work of its own beyond what the base
      /// class does.
      /// </summary>
      protected override void disposeUnused() {}
      private void ensureTransientInheritance() {checkTransientInheritance();}

      public static string get_type_name() {
        string ret = OCCwrapCSharpPINVOKE.AIS_ManipulatorOwner_get_type_name();
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// theMode crosses to native code as its int value and theSelObject as a raw pointer. The
      /// wrapper is built with cMemoryOwn true, so it owns the new native object.
      /// </summary>
      public AIS_ManipulatorOwner(SelectMgr.SelectMgr_SelectableObject theSelObject, int theIndex, AIS_ManipulatorMode theMode, int thePriority) : this(OCCwrapCSharpPINVOKE.new_AIS_ManipulatorOwner__SWIG_0(Standard.Standard_Transient.getCPtr(theSelObject), theIndex, (int)theMode, thePriority), true) {if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();}

      /// <summary>
      /// Calls a different native overload that takes no thePriority, so the priority is whatever
      /// that overload uses. Ownership is the same as in the four-argument constructor.
      /// </summary>
      public AIS_ManipulatorOwner(SelectMgr.SelectMgr_SelectableObject theSelObject, int theIndex, AIS_ManipulatorMode theMode) : this(OCCwrapCSharpPINVOKE.new_AIS_ManipulatorOwner__SWIG_1(Standard.Standard_Transient.getCPtr(theSelObject), theIndex, (int)theMode), true) {if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();}

      public AIS_ManipulatorMode Mode() {
        AIS_ManipulatorMode ret = (AIS_ManipulatorMode)OCCwrapCSharpPINVOKE.AIS_ManipulatorOwner_Mode(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int Index() {
        int ret = OCCwrapCSharpPINVOKE.AIS_ManipulatorOwner_Index(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The native result is always wrapped in a new instance that owns it, so this method never
      /// returns null. Any check on the cast result has to be made on that instance.
      /// </summary>
      public static AIS_ManipulatorOwner DownCast(Standard.Standard_Transient T) {
        AIS_ManipulatorOwner ret = new AIS_ManipulatorOwner(OCCwrapCSharpPINVOKE.AIS_ManipulatorOwner_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public static Standard.Standard_Type TypeOf() {
        // Wraps the native type descriptor in a Standard_Type that owns its pointer.
        Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.AIS_ManipulatorOwner_TypeOf(), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
}
