/*
 * Wraps a native draughting callout, a geometric representation item that holds a name and an
 * array of callout elements. Init sets both at once. Afterwards the contents can be replaced whole
 * with SetContents, or counted, read and changed element by element through NbContents,
 * ContentsValue and SetContentsValue. Array and name arguments become native pointers through
 * Standard_Transient.getCPtr, and single elements through
 * StepVisual_DraughtingCalloutElement.getCPtr. Every call rethrows any exception the native side
 * left pending.
 */
namespace OCC
{
    namespace StepVisual
    {

        public class StepVisual_DraughtingCallout : OCC.StepGeom.StepGeom_GeometricRepresentationItem
        {
            /// <summary>
            /// Adopts an existing native pointer; both arguments are forwarded unchanged to the
            /// StepGeom_GeometricRepresentationItem base.
            /// </summary>
            public StepVisual_DraughtingCallout(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            protected override void disposeUnused() { }

            /// <summary>Ensure inheritance from Standard_Transient</summary>
            private new void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// Creates a new native callout owned by this wrapper; name and contents are set later
            /// through Init.
            /// </summary>
            public StepVisual_DraughtingCallout() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_DraughtingCallout(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Sets name and contents in one native call; each wrapper argument is reduced to its
            /// native pointer before the call.
            /// </summary>
            public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.StepVisual.StepVisual_HArray1OfDraughtingCalloutElement theContents)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCallout_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theContents));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Builds a new wrapper around the native array on every call, marked as owner, so two
            /// calls give two distinct C# objects.
            /// </summary>
            public OCC.StepVisual.StepVisual_HArray1OfDraughtingCalloutElement Contents()
            {
                StepVisual_HArray1OfDraughtingCalloutElement ret = new OCC.StepVisual.StepVisual_HArray1OfDraughtingCalloutElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCallout_Contents(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetContents(OCC.StepVisual.StepVisual_HArray1OfDraughtingCalloutElement theContents)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCallout_SetContents(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theContents));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Asked of the native object each time; use it as the bound when stepping through
            /// ContentsValue.
            /// </summary>
            public int NbContents()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCallout_NbContents(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// theNum is not range-checked in C#; an out-of-range index reaches native code, and
            /// any exception it leaves pending is rethrown here. The element comes back in a new
            /// owning wrapper.
            /// </summary>
            public OCC.StepVisual.StepVisual_DraughtingCalloutElement ContentsValue(int theNum)
            {
                StepVisual_DraughtingCalloutElement ret = new OCC.StepVisual.StepVisual_DraughtingCalloutElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCallout_ContentsValue(swigCPtr, theNum), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// A null theItem becomes a zero handle through
            /// StepVisual_DraughtingCalloutElement.getCPtr and is sent to native code as a null
            /// pointer.
            /// </summary>
            public void SetContentsValue(int theNum, OCC.StepVisual.StepVisual_DraughtingCalloutElement theItem)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCallout_SetContentsValue(swigCPtr, theNum, OCC.StepVisual.StepVisual_DraughtingCalloutElement.getCPtr(theItem));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Static and new, hiding the base version; the class named at the call site decides
            /// which name is returned.
            /// </summary>
            public static new string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCallout_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Always returns a newly constructed owning wrapper, never a C# null, so check the
            /// wrapped pointer to learn whether the cast matched.
            /// </summary>
            public static StepVisual_DraughtingCallout DownCast(OCC.Standard.Standard_Transient T)
            {
                StepVisual_DraughtingCallout ret = new OCC.StepVisual.StepVisual_DraughtingCallout(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCallout_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Each call wraps the native type descriptor in a new owning Standard_Type.
            /// </summary>
            public static OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingCallout_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
