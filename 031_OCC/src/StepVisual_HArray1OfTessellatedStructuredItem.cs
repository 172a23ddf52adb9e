/*
 * Wraps a native one-dimensional array of tessellated structured items in a managed class derived
 * from Standard_Transient. Each member forwards swigCPtr to a matching function on
 * OCCwrapCSharpPINVOKE and then rethrows any error recorded in SWIGPendingException. The element
 * type and the inner Array1 type have no dedicated wrapper classes here: they are exposed as the
 * opaque SWIGTYPE_p_ pointer types, which only carry a native pointer. Constructors create a
 * native array owned by this wrapper. Accessors return opaque pointers into its storage, with
 * ownership false and no link back to this instance.
 */
namespace OCC {
  namespace StepVisual {
    using System;

    public class StepVisual_HArray1OfTessellatedStructuredItem : OCC.Standard.Standard_Transient {
      /// <summary>
      /// Wraps an existing native pointer; cMemoryOwn says whether this wrapper takes
      /// responsibility for it. Both the public constructors and DownCast pass true.
      /// </summary>
      public StepVisual_HArray1OfTessellatedStructuredItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

      /// <summary>
      /// Left empty in this class, like the other classes here, so it adds no cleanup of its own.
      /// </summary>
      protected override void disposeUnused() {
        
      }
  
      private void ensureTransientInheritance() {
        checkTransientInheritance();
      }
  
  
      /// <summary>
      /// Creates an array indexed from theLower to theUpper inclusive, each slot initialised from
      /// theValue; bounds 0 and 4 give five slots, 0 through 4. theValue is an opaque pointer, so
      /// only its address crosses over.
      /// </summary>
      public 
 StepVisual_HArray1OfTessellatedStructuredItem(Int32 theLower, Int32 theUpper, OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t__value_type theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfTessellatedStructuredItem__SWIG_0(theLower, theUpper, OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t__value_type.getCPtr(theValue)), true) {
        // Checked before returning, so a native failure during construction reaches the caller as
        // an exception.
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }


      /// <summary>
      /// Same inclusive bounds rule as above, without an initial value.
      /// </summary>
      public 
 StepVisual_HArray1OfTessellatedStructuredItem(Int32 theLower, Int32 theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfTessellatedStructuredItem__SWIG_1(theLower, theUpper), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }


      /// <summary>
      /// Copies from an opaque native Array1 pointer; the new native array belongs to this wrapper.
      /// </summary>
      public 
 StepVisual_HArray1OfTessellatedStructuredItem(OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfTessellatedStructuredItem__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t.getCPtr(theOther)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }


      public 
 OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t Array1() {
        // Only the pointer and a false ownership flag are passed. Unlike the edge-or-vertex and
        // text arrays, no reference to this instance goes along, so nothing in the returned object
        // ties it to this array's lifetime. Keep this array reachable while the result is in use.
        OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t ret = new OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedStructuredItem_Array1(swigCPtr), false);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t ChangeArray1() {
        // Same wrapping as Array1, through the ChangeArray1 native entry point, and likewise not
        // linked back to this instance.
        OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t ret = new OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedStructuredItem_ChangeArray1(swigCPtr), false);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int Size() {
        // Size and Length both return the native element count; for bounds 0 and 4 that count is
        // 5.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedStructuredItem_Size(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int Length() {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedStructuredItem_Length(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int Lower() {
        // Lower and Upper are the inclusive bounds given at construction; indexes for Value,
        // ChangeValue and SetValue must lie between them.
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedStructuredItem_Lower(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 int Upper() {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedStructuredItem_Upper(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t__value_type Value(int theIndex) {
        // theIndex is passed unchanged, so with bounds 0 and 4 the last element is Value(4). The
        // result is an opaque pointer wrapper with ownership false and no reference to this array.
        OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t__value_type ret = new OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t__value_type (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedStructuredItem_Value(swigCPtr, theIndex), false);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t__value_type ChangeValue(int theIndex) {
        // Same as Value, through the ChangeValue native entry point.
        OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t__value_type ret = new OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t__value_type (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedStructuredItem_ChangeValue(swigCPtr, theIndex), false);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }


      public 
 void SetValue(int theIndex, OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t__value_type theItem) {
        // Sends theIndex and only theItem's native pointer; a native error is rethrown by the
        // check below.
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedStructuredItem_SetValue(swigCPtr, theIndex, OCC.SWIG.SWIGTYPE_p_NCollection_Array1T_opencascade__handleT_StepVisual_TessellatedStructuredItem_t_t__value_type.getCPtr(theItem));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

  new public static 
 OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem DownCast(OCC.Standard.Standard_Transient T) {
    // Casts T on the native side and wraps the returned pointer with ownership true. The returned
    // reference is never null, even when the native cast fails.
    OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem ret = new OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem (OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedStructuredItem_DownCast(OCC.Standard.Standard_Transient .getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static 
 OCC.Standard.Standard_Type TypeOf() {
    // Wraps the native type descriptor for this class as an owning Standard_Type, building a new
    // wrapper each call.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfTessellatedStructuredItem_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    }

  }
}
