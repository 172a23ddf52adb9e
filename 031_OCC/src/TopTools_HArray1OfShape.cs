/*
 * Wraps a native, reference-counted one-dimensional array of shapes whose index range is set by
 * lower and upper bounds. The constructors allocate the native array and pass ownership to the
 * Standard_Transient base. Element access goes through Value, ChangeValue and SetValue, and every
 * native call is followed by a check for a pending native exception. Array1 and ChangeArray1
 * expose the underlying array without ownership, holding this object as parent. DownCast and
 * TypeOf cover the native type system.
 */
using System;

namespace OCC
{
  namespace TopTools
  {

    public class TopTools_HArray1OfShape : OCC.Standard.Standard_Transient
    {
      public TopTools_HArray1OfShape(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
      {
      }

      /// <summary>
      /// Overrides the base hook with no action, so this class adds no cleanup of its own.
      /// </summary>
      protected override void disposeUnused()
      {
      }

      private void ensureTransientInheritance()
      {
          checkTransientInheritance();
      }

            /// <summary>
            /// Bounds are inclusive. For example, theLower 1 and theUpper 3 give indices 1, 2 and
            /// 3, each set from theValue.
            /// </summary>
            public TopTools_HArray1OfShape(int theLower, int theUpper, OCC.TopoDS.TopoDS_Shape theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_HArray1OfShape__SWIG_0(theLower, theUpper, OCC.TopoDS.TopoDS_Shape.getCPtr(theValue)), true)
            {
                
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public TopTools_HArray1OfShape(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_HArray1OfShape__SWIG_1(theLower, theUpper), true)
            {
                
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The native array is built from theOther, and this wrapper owns the result, not
            /// theOther's wrapper.
            /// </summary>
            public TopTools_HArray1OfShape(TopTools_Array1OfShape theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_HArray1OfShape__SWIG_2(TopTools_Array1OfShape.getCPtr(theOther)), true)
            {
                
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public TopTools_Array1OfShape Array1()
            {
                // The returned array does not own its pointer and keeps this object as parent, so
                // this object stays reachable while the array is used. ChangeArray1 does the same.
                TopTools_Array1OfShape retVal = new TopTools_Array1OfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_Array1(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public TopTools_Array1OfShape ChangeArray1()
            {
                TopTools_Array1OfShape retVal = new TopTools_Array1OfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_ChangeArray1(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public int Size()
            {
                int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public int Length()
            {
                int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_Length(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public int Lower()
            {
                int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_Lower(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public int Upper()
            {
                int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_Upper(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public OCC.TopoDS.TopoDS_Shape Value(int theIndex)
            {
                // The element is wrapped as owning, so the caller's shape is freed by its own
                // Dispose.
                OCC.TopoDS.TopoDS_Shape retVal = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_Value(swigCPtr, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public OCC.TopoDS.TopoDS_Shape.CRef ChangeValue(int theIndex)
            {
                // The element is wrapped without ownership, with this array as parent, then placed
                // in a CRef. The caller therefore refers to the stored element rather than a
                // separate copy.
                OCC.TopoDS.TopoDS_Shape retVal = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_ChangeValue(swigCPtr, theIndex), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return new OCC.TopoDS.TopoDS_Shape.CRef(retVal);
            }

            public void SetValue(int theIndex, OCC.TopoDS.TopoDS_Shape theItem)
            {
                // The item is passed by native pointer, so a null theItem reaches the native call
                // as a zero pointer.
                OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_SetValue(swigCPtr, theIndex, OCC.TopoDS.TopoDS_Shape.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public static TopTools_HArray1OfShape DownCast(OCC.Standard.Standard_Transient T)
            {
                // The native result is always wrapped as owning, even when T's wrapper also refers
                // to the same native object.
                TopTools_HArray1OfShape retVal = new TopTools_HArray1OfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public static OCC.Standard.Standard_Type TypeOf()
            {
                // The type descriptor is wrapped as owning, and a new wrapper is created on every
                // call.
                OCC.Standard.Standard_Type retVal = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }
    }

  }
}
