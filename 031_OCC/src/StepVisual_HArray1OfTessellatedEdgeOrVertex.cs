/*
 * Wraps a native one-dimensional array of tessellated edge-or-vertex items in a managed class
 * derived from Standard_Transient. Every member passes the native pointer swigCPtr, held by the
 * base class, to a matching function on OCCwrapCSharpPINVOKE. It then checks SWIGPendingException
 * and rethrows any error the native call recorded, so native failures surface as managed
 * exceptions right after the call. The public constructors create a new native array that this
 * wrapper owns. The accessors return wrappers that point into this array's storage without taking
 * ownership, and SetValue writes to that same storage.
 */
namespace OCC {
  namespace StepVisual {
    using System;

    public class StepVisual_HArray1OfTessellatedEdgeOrVertex : OCC.Standard.Standard_Transient {
      /// <summary>
      /// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
      /// responsible for the native object. The public constructors below and DownCast all pass
      /// true.
      /// </summary>
      public StepVisual_HArray1OfTessellatedEdgeOrVertex(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

      protected override void disposeUnused() {
        
      }
  
      private void ensureTransientInheritance() {
        checkTransientInheritance();
      }
  
  
      /// <summary>
      /// Creates an array indexed from theLower to theUpper inclusive, each slot initialised from
      /// theValue; bounds 1 and 3 give three slots, numbered 1, 2 and 3. Only theValue's native
      /// pointer crosses over.
      /// </summary>
      public 
 StepVisual_HArray1OfTessellatedEdgeOrVertex(Int32 theLower, Int32 theUpper, OCC.StepVisual.StepVisual_TessellatedEdgeOrVertex theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfTessellatedEdgeOrVertex__SWIG_0(theLower, theUpper, OCC.StepVisual.StepVisual_TessellatedEdgeOrVertex .getCPtr(theValue)), true) {
        // Checked before the constructor returns, so a native error during construction reaches
        // the caller as an exception rather than leaving the caller holding the wrapper.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }


      /// <summary>
      /// Same inclusive bounds rule as above, but no initial value is passed.
      /// </summary>
      public 
 StepVisual_HArray1OfTessellatedEdgeOrVertex(Int32 theLower, Int32 theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfTessellatedEdgeOrVertex__SWIG_1(theLower, theUpper), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }


      /// <summary>
      /// Builds the array from an existing Array1 wrapper by passing its native pointer; the
      /// resulting native array is owned by this wrapper, because the flag passed on is true.
      /// </summary>
      public 
 StepVisual_HArray1OfTessellatedEdgeOrVertex(OCC.StepVisual.StepVisual_Array1OfTessellatedEdgeOrVertex theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfTessellatedEdgeOrVertex__SWIG_2(OCC.StepVisual.StepVisual_Array1OfTessellatedEdgeOrVertex .getCPtr(theOther)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }


      public 
 OCC.StepVisual.StepVisual_Array1OfTessellatedEdgeOrVertex Array1() {
        // The Array1 wrapper is built with false as its ownership flag and this instance as its
        // third argument, so it refers into storage that belongs to this array.
        OCC.StepVisual.StepVisual_Array1OfTessellatedEdgeOrVertex ret = new OCC.StepVisual.StepVisual_Array1OfTessellatedEdgeOrVertex (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedEdgeOrVertex_Array1(swigCPtr), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 OCC.StepVisual.StepVisual_Array1OfTessellatedEdgeOrVertex ChangeArray1() {
        // Built the same way as in Array1, but through the ChangeArray1 native entry point.
        OCC.StepVisual.StepVisual_Array1OfTessellatedEdgeOrVertex ret = new OCC.StepVisual.StepVisual_Array1OfTessellatedEdgeOrVertex (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedEdgeOrVertex_ChangeArray1(swigCPtr), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int Size() {
        // Size and Length both ask the native array for its element count; for bounds 1 and 3 that
        // count is 3.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedEdgeOrVertex_Size(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int Length() {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedEdgeOrVertex_Length(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int Lower() {
        // Lower and Upper return the inclusive bounds set at construction. Valid indexes for
        // Value, ChangeValue and SetValue run from Lower through Upper.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedEdgeOrVertex_Lower(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int Upper() {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedEdgeOrVertex_Upper(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 OCC.StepVisual.StepVisual_TessellatedEdgeOrVertex Value(int theIndex) {
        // theIndex goes to the native side unchanged, not shifted to zero-based, so with bounds 1
        // and 3 the first element is Value(1). The returned wrapper has ownership false and is
        // handed this instance, as with Array1.
        OCC.StepVisual.StepVisual_TessellatedEdgeOrVertex ret = new OCC.StepVisual.StepVisual_TessellatedEdgeOrVertex (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedEdgeOrVertex_Value(swigCPtr, theIndex), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 OCC.StepVisual.StepVisual_TessellatedEdgeOrVertex ChangeValue(int theIndex) {
        // Same wrapping as Value, through the ChangeValue native entry point; to put a different
        // item in a slot, use SetValue.
        OCC.StepVisual.StepVisual_TessellatedEdgeOrVertex ret = new OCC.StepVisual.StepVisual_TessellatedEdgeOrVertex (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedEdgeOrVertex_ChangeValue(swigCPtr, theIndex), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 void SetValue(int theIndex, OCC.StepVisual.StepVisual_TessellatedEdgeOrVertex theItem) {
        // Sends theIndex and only theItem's native pointer; any error the native side raises, for
        // example on a bad index, comes back through the check below.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedEdgeOrVertex_SetValue(swigCPtr, theIndex, OCC.StepVisual.StepVisual_TessellatedEdgeOrVertex .getCPtr(theItem));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

  new public static 
 OCC.StepVisual.StepVisual_HArray1OfTessellatedEdgeOrVertex DownCast(OCC.Standard.Standard_Transient T) {
    // Asks the native side to cast T to this array type and wraps the returned pointer with
    // ownership true. The managed reference returned is never null; whether the cast succeeded
    // shows only in the native pointer it holds.
    OCC.StepVisual.StepVisual_HArray1OfTessellatedEdgeOrVertex ret = new OCC.StepVisual.StepVisual_HArray1OfTessellatedEdgeOrVertex (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedEdgeOrVertex_DownCast(OCC.Standard.Standard_Transient .getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static 
 OCC.Standard.Standard_Type TypeOf() {
    // Wraps the native type descriptor for this class as an owning Standard_Type; each call builds
    // a new wrapper.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedEdgeOrVertex_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    }

  }
}
