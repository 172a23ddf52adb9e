/*
 * Wraps a native Geom_Curve made of several indexed sub-curves. It answers questions about how
 * many sub-curves there are, which one is at a given index, and how a global parameter maps to a
 * sub-curve and a local parameter and back. It also gives per-sub-curve scale factors and a
 * connectivity test at a given tolerance. Apart from the pointer constructor, instances come only
 * from DownCast or from native code handing over a pointer. Every call forwards the base-class
 * handle and rethrows any exception the interop layer recorded.
 */
namespace OCC
{
    namespace ShapeExtend
    {
        using System;
        using OCC.SWIG;

        public class ShapeExtend_ComplexCurve : Geom.Geom_Curve {
          public ShapeExtend_ComplexCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
          }

          /// <summary>
          /// Empty override; this wrapper adds no cleanup beyond the base class.
          /// </summary>
          protected override void disposeUnused() {
          }

          private void ensureTransientInheritance() {
              this.checkTransientInheritance();
          }


            public virtual int NbCurves() {
                // The count comes straight from native code and is the bound for the index
                // arguments used below.
                int ret = OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_NbCurves(swigCPtr);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual Geom.Geom_Curve Curve(int index) {
                // The index is passed unchanged, and its valid range is enforced only in native
                // code. Each call returns a new Geom_Curve wrapper marked as owning the returned
                // pointer.
                Geom.Geom_Curve ret = new Geom.Geom_Curve(OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_Curve(swigCPtr, index), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual int LocateParameter(double U, ref double UOut) {
                // UOut is written through the ref argument by the same native call that yields the
                // integer result, so read both together. LocalToGlobal takes an index and a local
                // parameter in the opposite direction.
                int ret = OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_LocateParameter(swigCPtr, U, ref UOut);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual double LocalToGlobal(int index, double Ulocal) {
                // Converts a parameter local to the sub-curve at index into the parameter of the
                // whole curve. The arithmetic is done entirely in native code.
                double ret = OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_LocalToGlobal(swigCPtr, index, Ulocal);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public virtual double GetScaleFactor(int ind) {
                // ind selects the sub-curve, as index does in Curve and LocalToGlobal.
                double ret = OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_GetScaleFactor(swigCPtr, ind);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Unlike the other queries, this one is not virtual, so a derived wrapper cannot
            /// replace it. Preci is the tolerance handed to the native test.
            /// </summary>
            public bool CheckConnectivity(double Preci) {
                bool ret = OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_CheckConnectivity(swigCPtr, Preci);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static string get_type_name() {
                string ret = OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_get_type_name();
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static ShapeExtend_ComplexCurve DownCast(Standard.Standard_Transient T) {
                // Always yields a new owned wrapper, even when the native downcast fails, so test
                // the handle rather than testing for null.
                ShapeExtend_ComplexCurve ret = new ShapeExtend_ComplexCurve(OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static Standard.Standard_Type TypeOf() {
                Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.ShapeExtend_ComplexCurve_TypeOf(), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
