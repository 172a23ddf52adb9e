/*
 * Wraps a native invisibility entity whose data is an array of invisible items. Each member
 * forwards swigCPtr to OCCwrapCSharpPINVOKE and rethrows any native error recorded in
 * SWIGPendingException. Init and SetInvisibleItems both pass an HArray1OfInvisibleItem pointer to
 * the native object. InvisibleItems, InvisibleItemsValue and NbInvisibleItems read the items back;
 * unlike the array classes, the wrappers these readers return are created with ownership true.
 */
namespace OCC {
  namespace StepVisual {
    using System;

    public class StepVisual_Invisibility : OCC.Standard.Standard_Transient {
      /// <summary>
      /// Wraps an existing native pointer; cMemoryOwn says whether this wrapper is responsible for
      /// it. The default constructor and DownCast pass true.
      /// </summary>
      public StepVisual_Invisibility(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

      protected override void disposeUnused() {
        
      }
  
      private void ensureTransientInheritance() {
        checkTransientInheritance();
      }
  
  
      /// <summary>
      /// Creates a new native object owned by this wrapper; its item list is filled afterwards
      /// through Init or SetInvisibleItems.
      /// </summary>
      public 
 StepVisual_Invisibility() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Invisibility(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }


      public 
 void Init(OCC.StepVisual.StepVisual_HArray1OfInvisibleItem aInvisibleItems) {
        // Only the native pointer of aInvisibleItems is passed, so the native object receives that
        // array itself, not the managed wrapper.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Invisibility_Init(swigCPtr, OCC.StepVisual.StepVisual_HArray1OfInvisibleItem .getCPtr(aInvisibleItems));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }


      public 
 void SetInvisibleItems(OCC.StepVisual.StepVisual_HArray1OfInvisibleItem aInvisibleItems) {
        // Goes through a different native entry point from Init but takes the same single
        // argument.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Invisibility_SetInvisibleItems(swigCPtr, OCC.StepVisual.StepVisual_HArray1OfInvisibleItem .getCPtr(aInvisibleItems));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }


      public 
 OCC.StepVisual.StepVisual_HArray1OfInvisibleItem InvisibleItems() {
        // Wrapped with ownership true, unlike the false-flag wrappers that the array classes
        // return.
        OCC.StepVisual.StepVisual_HArray1OfInvisibleItem ret = new OCC.StepVisual.StepVisual_HArray1OfInvisibleItem (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Invisibility_InvisibleItems(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 OCC.StepVisual.StepVisual_InvisibleItem InvisibleItemsValue(int num) {
        // num is passed unchanged to the native side, and the item comes back wrapped with
        // ownership true.
        OCC.StepVisual.StepVisual_InvisibleItem ret = new OCC.StepVisual.StepVisual_InvisibleItem (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Invisibility_InvisibleItemsValue(swigCPtr, num), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int NbInvisibleItems() {
        // Returns the item count as reported by the native object.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Invisibility_NbInvisibleItems(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 static string get_type_name() { 
        // Static, so no instance is needed; the string is returned exactly as the native side
        // supplies it.
        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Invisibility_get_type_name();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 new static OCC.StepVisual.StepVisual_Invisibility DownCast(OCC.Standard.Standard_Transient T) {
        // Casts T natively and wraps the pointer with ownership true; the reference returned is
        // never null.
        OCC.StepVisual.StepVisual_Invisibility ret = new OCC.StepVisual.StepVisual_Invisibility (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Invisibility_DownCast(OCC.Standard.Standard_Transient .getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 new static OCC.Standard.Standard_Type TypeOf() {
        // Returns the native type descriptor for this class as a new owning Standard_Type.
        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Invisibility_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


    }

  }
}
