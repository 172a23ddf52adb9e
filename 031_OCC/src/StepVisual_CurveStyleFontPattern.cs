/*
 * Wraps a native curve style font pattern: a visible and an invisible segment length that Init
 * sets together and the setters set one at a time. Each member calls a P/Invoke entry point in
 * OCCwrapCSharpPINVOKE on the wrapped pointer. It then checks SWIGPendingException and rethrows
 * whatever exception the native side left pending, so native errors surface as .NET exceptions
 * right after the call. Static helpers give the type name and the runtime type descriptor, and
 * down-cast from a Standard_Transient.
 */
namespace OCC
{
    namespace StepVisual
    {

        public class StepVisual_CurveStyleFontPattern : OCC.Standard.Standard_Transient
        {
            /// <summary>
            /// Wraps an existing native pointer without creating a native object; both arguments go
            /// unchanged to the Standard_Transient base constructor.
            /// </summary>
            public StepVisual_CurveStyleFontPattern(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            /// <summary>
            /// Overridden with an empty body, so this class adds no cleanup of its own on this
            /// path.
            /// </summary>
            protected override void disposeUnused() { }

            /// <summary>Ensure inheritance from Standard_Transient</summary>
            private new void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// Creates a fresh native object and passes true as the ownership flag. The
            /// pending-exception check runs only after the chained constructor returns, so a native
            /// failure throws after the wrapper already exists.
            /// </summary>
            public StepVisual_CurveStyleFontPattern() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_CurveStyleFontPattern(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Sets both lengths in one native call; the doubles are passed as given, with no range
            /// or sign check on the C# side.
            /// </summary>
            public void Init(double aVisibleSegmentLength, double aInvisibleSegmentLength)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontPattern_Init(swigCPtr, aVisibleSegmentLength, aInvisibleSegmentLength);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void SetVisibleSegmentLength(double aVisibleSegmentLength)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontPattern_SetVisibleSegmentLength(swigCPtr, aVisibleSegmentLength);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Nothing is cached in C#. Each call asks the native object, and the value is returned
            /// only after the pending-exception check passes.
            /// </summary>
            public double VisibleSegmentLength()
            {
                double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontPattern_VisibleSegmentLength(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetInvisibleSegmentLength(double aInvisibleSegmentLength)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontPattern_SetInvisibleSegmentLength(swigCPtr, aInvisibleSegmentLength);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public double InvisibleSegmentLength()
            {
                double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontPattern_InvisibleSegmentLength(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Static and marked new, so it hides the base version: the class named at the call
            /// site decides which one runs.
            /// </summary>
            public static new string get_type_name()
            {
                string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontPattern_get_type_name();
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Always returns a newly constructed wrapper marked as owner, never a C# null. Any
            /// test of the outcome has to look at the wrapped pointer, not at the reference.
            /// </summary>
            public static StepVisual_CurveStyleFontPattern DownCast(OCC.Standard.Standard_Transient T)
            {
                StepVisual_CurveStyleFontPattern ret = new OCC.StepVisual.StepVisual_CurveStyleFontPattern(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontPattern_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Wraps the native type descriptor in a new Standard_Type with ownership true; each
            /// call yields a distinct C# object.
            /// </summary>
            public static OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_CurveStyleFontPattern_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
        }
    }
}
