/*
 * Wraps a native one-dimensional array of text-or-character items in a managed class derived from
 * Standard_Transient. Each member calls a matching OCCwrapCSharpPINVOKE function with swigCPtr,
 * then rethrows any native error left in SWIGPendingException. Constructors build a native array
 * this wrapper owns. Array1, Value and ChangeValue return wrappers with ownership false that are
 * handed this instance, so they refer into this array's storage. SetValue replaces a slot in that
 * storage.
 */
namespace OCC {
  namespace StepVisual {
    using System;

    public class StepVisual_HArray1OfTextOrCharacter : OCC.Standard.Standard_Transient {
      /// <summary>
      /// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
      /// responsible for it. The public constructors and DownCast pass true.
      /// </summary>
      public StepVisual_HArray1OfTextOrCharacter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

      protected override void disposeUnused() {
        
      }
  
      private void ensureTransientInheritance() {
        checkTransientInheritance();
      }
  
  
      /// <summary>
      /// Creates an array with inclusive bounds theLower to theUpper, each slot initialised from
      /// theValue; bounds 1 and 4 give four slots.
      /// </summary>
      public 
 StepVisual_HArray1OfTextOrCharacter(Int32 theLower, Int32 theUpper, OCC.StepVisual.StepVisual_TextOrCharacter theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfTextOrCharacter__SWIG_0(theLower, theUpper, OCC.StepVisual.StepVisual_TextOrCharacter .getCPtr(theValue)), true) {
        // Rethrows a native construction error before the caller receives the object.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }


      /// <summary>
      /// Same bounds rule, without an initial value.
      /// </summary>
      public 
 StepVisual_HArray1OfTextOrCharacter(Int32 theLower, Int32 theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfTextOrCharacter__SWIG_1(theLower, theUpper), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }


      /// <summary>
      /// Builds from an existing Array1 wrapper by passing its native pointer; the new native array
      /// is owned here.
      /// </summary>
      public 
 StepVisual_HArray1OfTextOrCharacter(OCC.StepVisual.StepVisual_Array1OfTextOrCharacter theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfTextOrCharacter__SWIG_2(OCC.StepVisual.StepVisual_Array1OfTextOrCharacter .getCPtr(theOther)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }


      public 
 OCC.StepVisual.StepVisual_Array1OfTextOrCharacter Array1() {
        // Given false as the ownership flag and this instance as its third argument, so the result
        // refers into this array's storage.
        OCC.StepVisual.StepVisual_Array1OfTextOrCharacter ret = new OCC.StepVisual.StepVisual_Array1OfTextOrCharacter (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTextOrCharacter_Array1(swigCPtr), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 OCC.StepVisual.StepVisual_Array1OfTextOrCharacter ChangeArray1() {
        // Same wrapping as Array1, through the ChangeArray1 native entry point.
        OCC.StepVisual.StepVisual_Array1OfTextOrCharacter ret = new OCC.StepVisual.StepVisual_Array1OfTextOrCharacter (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTextOrCharacter_ChangeArray1(swigCPtr), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int Size() {
        // Size and Length both return the native element count; bounds 1 and 4 give 4.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTextOrCharacter_Size(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int Length() {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTextOrCharacter_Length(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int Lower() {
        // Lower and Upper are the inclusive bounds from construction; indexes outside them are for
        // the native side to reject.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTextOrCharacter_Lower(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int Upper() {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTextOrCharacter_Upper(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 OCC.StepVisual.StepVisual_TextOrCharacter Value(int theIndex) {
        // theIndex is sent as given, so with bounds 1 and 4 the first element is Value(1). The
        // result has ownership false and is handed this instance.
        OCC.StepVisual.StepVisual_TextOrCharacter ret = new OCC.StepVisual.StepVisual_TextOrCharacter (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTextOrCharacter_Value(swigCPtr, theIndex), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 OCC.StepVisual.StepVisual_TextOrCharacter ChangeValue(int theIndex) {
        // Same as Value, through the ChangeValue native entry point.
        OCC.StepVisual.StepVisual_TextOrCharacter ret = new OCC.StepVisual.StepVisual_TextOrCharacter (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTextOrCharacter_ChangeValue(swigCPtr, theIndex), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 void SetValue(int theIndex, OCC.StepVisual.StepVisual_TextOrCharacter theItem) {
        // Only theItem's native pointer and theIndex are sent; any native error is rethrown by the
        // check below.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTextOrCharacter_SetValue(swigCPtr, theIndex, OCC.StepVisual.StepVisual_TextOrCharacter .getCPtr(theItem));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

  new public static 
 OCC.StepVisual.StepVisual_HArray1OfTextOrCharacter DownCast(OCC.Standard.Standard_Transient T) {
    // Casts T natively and wraps the result with ownership true; the returned reference is never
    // null, whatever the cast produced.
    OCC.StepVisual.StepVisual_HArray1OfTextOrCharacter ret = new OCC.StepVisual.StepVisual_HArray1OfTextOrCharacter (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTextOrCharacter_DownCast(OCC.Standard.Standard_Transient .getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static 
 OCC.Standard.Standard_Type TypeOf() {
    // Returns this class's native type descriptor as a new owning Standard_Type.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTextOrCharacter_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    }

  }
}
