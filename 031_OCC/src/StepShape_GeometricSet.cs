/*
 * Wraps a native STEP geometric set, a named collection of selection-type elements, as a C#
 * geometric representation item. Each member passes the base class's handle to a native entry
 * point and throws any pending native exception after the call. Elements can be set or read back
 * as a whole array, or read one at a time by index, and each read builds a new owning wrapper.
 */
namespace OCC
{
    namespace StepShape
    {

        public class StepShape_GeometricSet : OCC.StepGeom.StepGeom_GeometricRepresentationItem
        {
            public StepShape_GeometricSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
            /// Allocates the native object and adopts it with ownership true. The exception check
            /// sits in the body because the allocation happens inside the chained constructor call.
            /// </summary>
            public StepShape_GeometricSet() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_GeometricSet(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Sets the name and the element array in one call. The array is passed by its native
            /// pointer, not as a C# copy.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfGeometricSetSelect aElements)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aElements));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Changes the element array on its own, while Init sets the name and the elements
            /// together.
            /// </summary>
            public void SetElements(StepShape_HArray1OfGeometricSetSelect aElements)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_SetElements(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aElements));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public StepShape_HArray1OfGeometricSetSelect Elements()
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_Elements(swigCPtr);
                StepShape_HArray1OfGeometricSetSelect ret = new StepShape_HArray1OfGeometricSetSelect(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// The index goes to native code without a C# range check. Each element comes back as a
            /// StepShape_GeometricSetSelect whose Point, Curve or Surface accessor gives the typed
            /// value.
            /// </summary>
            public StepShape_GeometricSetSelect ElementsValue(int num)
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_ElementsValue(swigCPtr, num);
                StepShape_GeometricSetSelect ret = new StepShape_GeometricSetSelect(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// The element count as reported by native code; with ElementsValue it lets callers
            /// walk the elements one at a time.
            /// </summary>
            public int NbElements()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_NbElements(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static new string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Casts T natively to a geometric set and wraps the result with ownership true before
            /// checking for a pending exception.
            /// </summary>
            public new static StepShape_GeometricSet DownCast(OCC.Standard.Standard_Transient T)
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T));
                StepShape_GeometricSet ret = new StepShape_GeometricSet(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public new static OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }

    }
}
