/*
 * Wraps a native STEP entity that combines a faceted boundary representation with a boundary
 * representation that has voids, and exposes it to C# through platform invoke calls. Each public
 * member passes the handle held by the base class to one native entry point and then checks for a
 * pending native exception, throwing it before any result is returned. Entity arguments cross the
 * boundary as raw pointers taken with Standard_Transient.getCPtr. Each returned entity comes back
 * in a new wrapper marked as owning. The parameterless constructor creates a native object whose
 * parts can then be set through either Init overload or the individual setters.
 */
namespace OCC
{
    namespace StepShape
    {

        public class StepShape_FacetedBrepAndBrepWithVoids : StepShape_ManifoldSolidBrep
        {
            /// <summary>
            /// Adopts an existing native pointer by passing it and the ownership flag straight to
            /// the base constructor; this class adds no state of its own.
            /// </summary>
            public StepShape_FacetedBrepAndBrepWithVoids(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// The empty override means this class adds no release step beyond what the base class
            /// does.
            /// </summary>
            protected override void disposeUnused()
            {
            }

            /// <summary>
            /// Private helper that only forwards to the base class's checkTransientInheritance.
            /// </summary>
            void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }
            /// <summary>
            /// Allocates a new native object and adopts it with ownership true. The
            /// pending-exception check has to run in the body because the native allocation is an
            /// argument to the chained constructor and cannot be checked any earlier.
            /// </summary>
            public StepShape_FacetedBrepAndBrepWithVoids() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_FacetedBrepAndBrepWithVoids(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Sets the parts in one call from a name, an outer closed shell, a faceted brep and a
            /// brep with voids; each argument is reduced to its native pointer before the call.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter, StepShape_FacetedBrep aFacetedBrep, StepShape_BrepWithVoids aBrepWithVoids)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aOuter), OCC.Standard.Standard_Transient.getCPtr(aFacetedBrep), OCC.Standard.Standard_Transient.getCPtr(aBrepWithVoids));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// This overload takes the voids as an array of oriented closed shells instead of the
            /// two component entities. The C# overload chosen decides which native overload runs,
            /// not the argument values.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter, StepShape_HArray1OfOrientedClosedShell aVoids)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aOuter), OCC.Standard.Standard_Transient.getCPtr(aVoids));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public void SetFacetedBrep(StepShape_FacetedBrep aFacetedBrep)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_SetFacetedBrep(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFacetedBrep));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Builds a new owning wrapper on every call, so two calls give two distinct C#
            /// objects; compare results through native identity, not C# reference equality.
            /// </summary>
            public StepShape_FacetedBrep FacetedBrep()
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_FacetedBrep(swigCPtr);
                StepShape_FacetedBrep ret = new StepShape_FacetedBrep(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            public void SetBrepWithVoids(StepShape_BrepWithVoids aBrepWithVoids)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_SetBrepWithVoids(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aBrepWithVoids));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public StepShape_BrepWithVoids BrepWithVoids()
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_BrepWithVoids(swigCPtr);
                StepShape_BrepWithVoids ret = new StepShape_BrepWithVoids(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            public void SetVoids(StepShape_HArray1OfOrientedClosedShell aVoids)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_SetVoids(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aVoids));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            public StepShape_HArray1OfOrientedClosedShell Voids()
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_Voids(swigCPtr);
                StepShape_HArray1OfOrientedClosedShell ret = new StepShape_HArray1OfOrientedClosedShell(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// num is passed to native code unchanged and is not bounds-checked here, so the valid
            /// range is whatever the native voids array accepts.
            /// </summary>
            public StepShape_OrientedClosedShell VoidsValue(int num)
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_VoidsValue(swigCPtr, num);
                StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// The count comes straight from native code and, paired with VoidsValue, lets callers
            /// walk the voids one at a time.
            /// </summary>
            public int NbVoids()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_NbVoids(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the native type name. Static members cannot override, so the new modifier
            /// hides the base version, and the call resolves by the type named at the call site.
            /// </summary>
            public static new string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Asks native code to cast T to this type and wraps the returned pointer with
            /// ownership true. The exception check runs after the wrapper is built, so a pending
            /// exception is still thrown and the wrapper is never returned.
            /// </summary>
            public new static StepShape_FacetedBrepAndBrepWithVoids DownCast(OCC.Standard.Standard_Transient T)
            {
                global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_DownCast(OCC.Standard.Standard_Transient.getCPtr(T));
                StepShape_FacetedBrepAndBrepWithVoids ret = new StepShape_FacetedBrepAndBrepWithVoids(cPtr, true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns this class's native type descriptor wrapped as an owning Standard_Type.
            /// </summary>
            public new static OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }

    }
}
