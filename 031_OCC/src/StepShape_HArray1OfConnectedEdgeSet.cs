/*
 * Wraps a native one-dimensional array of connected edge sets whose indexes run from a chosen
 * lower bound to a chosen upper bound. The array can be built from bounds alone, from bounds plus
 * an initial item, or from an existing array. Elements are read, replaced or exposed as the
 * underlying array through native calls on the base class's handle, and each call is followed by a
 * check that throws any pending native exception. Element accessors return new owning wrappers,
 * while the whole-array accessors return non-owning wrappers tied to this object.
 */
namespace OCC
{
    namespace StepShape
    {

        public class StepShape_HArray1OfConnectedEdgeSet : OCC.Standard.Standard_Transient
        {
            public StepShape_HArray1OfConnectedEdgeSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// The empty override adds no release work beyond the base class.
            /// </summary>
            protected override void disposeUnused()
            {
            }

            void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }
            /// <summary>
            /// Both bounds are passed to native code as given, and theValue's native pointer is
            /// supplied as the initial item.
            /// </summary>
            public StepShape_HArray1OfConnectedEdgeSet(int theLower, int theUpper, StepShape_ConnectedEdgeSet theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfConnectedEdgeSet__SWIG_0(theLower, theUpper, OCC.Standard.Standard_Transient.getCPtr(theValue)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Same as the overload above but without an initial item, so the slots get whatever
            /// native code puts there by default.
            /// </summary>
            public StepShape_HArray1OfConnectedEdgeSet(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfConnectedEdgeSet__SWIG_1(theLower, theUpper), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Builds the holder from an existing array, passing it by its native pointer through
            /// StepShape_Array1OfConnectedEdgeSet.getCPtr.
            /// </summary>
            public StepShape_HArray1OfConnectedEdgeSet(StepShape_Array1OfConnectedEdgeSet theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfConnectedEdgeSet__SWIG_2(StepShape_Array1OfConnectedEdgeSet.getCPtr(theOther)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Unlike the element accessors, this wraps the returned pointer with ownership false
            /// and passes this holder as the parent, so the wrapper is not marked as owning the
            /// native array it refers to.
            /// </summary>
            public StepShape_Array1OfConnectedEdgeSet Array1()
            {
                StepShape_Array1OfConnectedEdgeSet ret = new StepShape_Array1OfConnectedEdgeSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_Array1(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// Wrapped the same non-owning way as Array1. The two methods differ only in which
            /// native function supplies the pointer.
            /// </summary>
            public StepShape_Array1OfConnectedEdgeSet ChangeArray1()
            {
                StepShape_Array1OfConnectedEdgeSet ret = new StepShape_Array1OfConnectedEdgeSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_ChangeArray1(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// Size and Length each make their own native call, and neither value is cached on the
            /// C# side.
            /// </summary>
            public int Size()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_Size(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            public int Length()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_Length(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// Lower and Upper give the inclusive index bounds that Value, ChangeValue and SetValue
            /// expect; for example, bounds 1 and 3 allow the indexes 1, 2 and 3.
            /// </summary>
            public int Lower()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_Lower(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            public int Upper()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_Upper(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// theIndex is passed without a C# range check, and every call wraps the element in a
            /// new wrapper with ownership true.
            /// </summary>
            public StepShape_ConnectedEdgeSet Value(int theIndex)
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_Value(swigCPtr, theIndex);
                StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// Wraps the result the same way as Value; only the native entry point differs.
            /// </summary>
            public StepShape_ConnectedEdgeSet ChangeValue(int theIndex)
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_ChangeValue(swigCPtr, theIndex);
                StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// Stores theItem's native pointer at theIndex. As with Value, the index is not checked
            /// here.
            /// </summary>
            public void SetValue(int theIndex, StepShape_ConnectedEdgeSet theItem)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Casts T natively to this array type and wraps the result with ownership true before
            /// checking for a pending exception.
            /// </summary>
            public new static StepShape_HArray1OfConnectedEdgeSet DownCast(OCC.Standard.Standard_Transient T)
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T));
                StepShape_HArray1OfConnectedEdgeSet ret = new StepShape_HArray1OfConnectedEdgeSet(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public new static OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }

    }
}
