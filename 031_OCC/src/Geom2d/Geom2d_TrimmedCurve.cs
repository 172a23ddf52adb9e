/*
 * Represents a 2D curve limited to a parameter interval of another curve, with every operation
 * forwarded through P/Invoke to the native geometry kernel. Each wrapper method calls one native
 * entry point on swigCPtr and then checks SWIGPendingException, so an error raised natively is
 * thrown here as a managed exception. Construction and SetTrim take the same optional Sense and
 * theAdjustPeriodic flags; BasisCurve, DownCast and TypeOf hand back new wrapper objects built on
 * the pointers the native calls return.
 */
using System;
using OCC.SWIG;
using OCC.Standard;

namespace OCC.Geom2d
{
    public class Geom2d_TrimmedCurve : Geom2d_BoundedCurve
    {
        /// <summary>
        /// Wraps an existing native object; cMemoryOwn decides whether this wrapper is responsible
        /// for deleting it, and the base class keeps both values.
        /// </summary>
        public Geom2d_TrimmedCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Left empty, so disposal adds no release step of its own and relies on the base class.
        /// </summary>
        protected override void disposeUnused()
        {
        }

        /// <summary>
        /// Only forwards to the base class check that the native object really derives from the
        /// transient root type.
        /// </summary>
        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        /// <summary>
        /// Builds a new native trimmed curve over C between parameters U1 and U2; Sense picks
        /// whether it keeps C's orientation, and theAdjustPeriodic asks the kernel to fit the
        /// bounds into the period of a periodic curve.
        /// </summary>
        public Geom2d_TrimmedCurve(Geom2d_Curve C, double U1, double U2, bool Sense, bool theAdjustPeriodic) : this(OCCwrapCSharpPINVOKE.new_Geom2d_TrimmedCurve__SWIG_0(Standard_Transient.getCPtr(C), U1, U2, Sense, theAdjustPeriodic), true)
        {
            // The native constructor cannot throw across the interop boundary, so it records any
            // failure (such as unusable bounds) and the failure is rethrown here after the wrapper
            // exists.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Same as the full constructor, but theAdjustPeriodic is not passed, so the native entry
        /// point applies its own default for it.
        /// </summary>
        public Geom2d_TrimmedCurve(Geom2d_Curve C, double U1, double U2, bool Sense) : this(OCCwrapCSharpPINVOKE.new_Geom2d_TrimmedCurve__SWIG_1(Standard_Transient.getCPtr(C), U1, U2, Sense), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Passes only the bounds, so both Sense and theAdjustPeriodic take the native defaults.
        /// </summary>
        public Geom2d_TrimmedCurve(Geom2d_Curve C, double U1, double U2) : this(OCCwrapCSharpPINVOKE.new_Geom2d_TrimmedCurve__SWIG_2(Standard_Transient.getCPtr(C), U1, U2), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Retrims this existing curve in place instead of creating a new one; the flags have the
        /// same meaning as in the constructor.
        /// </summary>
        public void SetTrim(double U1, double U2, bool Sense, bool theAdjustPeriodic)
        {
            OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_SetTrim__SWIG_0(swigCPtr, U1, U2, Sense, theAdjustPeriodic);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void SetTrim(double U1, double U2, bool Sense)
        {
            // Omits theAdjustPeriodic, leaving it to the native default, as the matching
            // constructor does.
            OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_SetTrim__SWIG_1(swigCPtr, U1, U2, Sense);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void SetTrim(double U1, double U2)
        {
            // Changes only the bounds; orientation and periodic adjustment come from the native
            // defaults.
            OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_SetTrim__SWIG_2(swigCPtr, U1, U2);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Returns the curve this one was trimmed from, wrapped as a plain Geom2d_Curve with
        /// ownership set to true, so the caller's wrapper manages its own reference.
        /// </summary>
        public Geom2d_Curve BasisCurve()
        {
            Geom2d_Curve ret = new Geom2d_Curve(OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_BasisCurve(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Writes this curve's state as JSON to the native stream; theDepth limits how many nested
        /// levels are written.
        /// </summary>
        public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
        {
            OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Omits the depth, so the native default depth is used.
        /// </summary>
        public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream)
        {
            OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Static; reads the native type name without needing any instance.
        /// </summary>
        public static string get_type_name()
        {
            string ret = OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Asks the native side to cast T to a trimmed curve and wraps whatever pointer comes back
        /// as an owning Geom2d_TrimmedCurve.
        /// </summary>
        public static Geom2d_TrimmedCurve DownCast(Standard_Transient T)
        {
            Geom2d_TrimmedCurve ret = new Geom2d_TrimmedCurve(OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_DownCast(Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Returns the native runtime type descriptor for this class, usable for type checks
        /// against other transient objects.
        /// </summary>
        public static Standard_Type TypeOf()
        {
            Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
    }
}
