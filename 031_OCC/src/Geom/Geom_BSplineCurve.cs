/*
 * Gives C# code a native B-spline curve: every constructor, edit, query and evaluation is
 * forwarded through OCCwrapCSharpPINVOKE with the wrapped pointer swigCPtr, and this class keeps
 * no curve data of its own. After each native call the code checks SWIGPendingException, so an
 * error recorded on the native side is rethrown as a managed exception before any result is
 * returned. Constructors and most returned points, vectors and handles are wrapped with ownership
 * true, so each wrapper frees its native object. The arrays from Poles(), Knots(), KnotSequence(),
 * Multiplicities() and Weights() are wrapped with ownership false. Edits such as InsertKnot,
 * Segment or SetPole change the native curve in place, so later queries see the new knots and
 * poles.
 */
namespace OCC.Geom {
    using System;
    using OCC.gp;
    using OCC.GeomAbs;
    using OCC.Standard;
    using OCC.SWIG;
    using OCC.TColgp;
    using OCC.TColStd;

    /// <summary>
    /// Every public member follows the same pattern: call the native entry point, check for a
    /// pending native exception, then return. The class adds no managed state beyond what
    /// Geom_BoundedCurve holds.
    /// </summary>
    public class Geom_BSplineCurve : Geom_BoundedCurve {

        /// <summary>
        /// Wraps an existing native pointer; the public constructors and DownCast reach it through
        /// this(...). cMemoryOwn decides whether disposing the wrapper frees the native curve, so
        /// passing true for a pointer owned elsewhere would free it twice.
        /// </summary>
        public Geom_BSplineCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// The base disposal hook is overridden with an empty body, so disposing this class does no
        /// extra cleanup beyond the base class.
        /// </summary>
        protected override void disposeUnused() { 
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// The native curve is created in the this(...) initializer before the body runs, and the
        /// wrapper takes ownership (true). Under the usual B-spline rule a non-periodic curve needs
        /// as many poles as the sum of the multiplicities minus Degree minus 1; for example, Degree
        /// 3 with Knots {0,1} and Multiplicities {4,4} gives 4+4-3-1 = 4 poles.
        /// </summary>
        public Geom_BSplineCurve(TColgp_Array1OfPnt Poles, TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic) : this(OCCwrapCSharpPINVOKE.new_Geom_BSplineCurve__SWIG_0(TColgp_Array1OfPnt.getCPtr(Poles), TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic), true) {
          // The check can only run after construction has finished, so if native creation failed
          // the exception is thrown from the body; without it a failed construction would go
          // unnoticed.
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Leaving out Periodic calls a separate native entry point, so the value used for the
        /// missing argument is chosen on the native side, not here.
        /// </summary>
        public Geom_BSplineCurve(TColgp_Array1OfPnt Poles, TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Multiplicities, int Degree) : this(OCCwrapCSharpPINVOKE.new_Geom_BSplineCurve__SWIG_1(TColgp_Array1OfPnt.getCPtr(Poles), TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree), true) {
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The rational form adds Weights, one value per pole, ahead of the knot arrays;
        /// CheckRational is forwarded unchanged, and its effect is decided natively.
        /// </summary>
        public Geom_BSplineCurve(TColgp_Array1OfPnt Poles, TColStd_Array1OfReal Weights, TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic, bool CheckRational) : this(OCCwrapCSharpPINVOKE.new_Geom_BSplineCurve__SWIG_2(TColgp_Array1OfPnt.getCPtr(Poles), TColStd_Array1OfReal.getCPtr(Weights), TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic, CheckRational), true) {
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the full rational form but calls a separate native entry point that supplies
        /// CheckRational itself.
        /// </summary>
        public Geom_BSplineCurve(TColgp_Array1OfPnt Poles, TColStd_Array1OfReal Weights, TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Multiplicities, int Degree, bool Periodic) : this(OCCwrapCSharpPINVOKE.new_Geom_BSplineCurve__SWIG_3(TColgp_Array1OfPnt.getCPtr(Poles), TColStd_Array1OfReal.getCPtr(Weights), TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree, Periodic), true) {
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Omits both Periodic and CheckRational; each overload maps to its own native function, so
        /// the defaults live in the native layer.
        /// </summary>
        public Geom_BSplineCurve(TColgp_Array1OfPnt Poles, TColStd_Array1OfReal Weights, TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Multiplicities, int Degree) : this(OCCwrapCSharpPINVOKE.new_Geom_BSplineCurve__SWIG_4(TColgp_Array1OfPnt.getCPtr(Poles), TColStd_Array1OfReal.getCPtr(Weights), TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Multiplicities), Degree), true) {
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Raises the curve's degree in place; Degree() returns the new value afterwards, and
        /// MaxDegree() is the static upper bound.
        /// </summary>
        public void IncreaseDegree(int Degree) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IncreaseDegree(swigCPtr, Degree);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Changes the multiplicity of the single knot at Index; the two-index overload below
        /// covers a range of knots.
        /// </summary>
        public void IncreaseMultiplicity(int Index, int M) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IncreaseMultiplicity__SWIG_0(swigCPtr, Index, M);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Range form of IncreaseMultiplicity from I1 to I2; it calls a different native function
        /// from IncrementMultiplicity, so the two are not interchangeable.
        /// </summary>
        public void IncreaseMultiplicity(int I1, int I2, int M) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IncreaseMultiplicity__SWIG_1(swigCPtr, I1, I2, M);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void IncrementMultiplicity(int I1, int I2, int M) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IncrementMultiplicity(swigCPtr, I1, I2, M);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Inserts knot U with multiplicity M; ParametricTolerance and Add are passed straight
        /// through, and the shorter overloads below let the native side supply them.
        /// </summary>
        public void InsertKnot(double U, int M, double ParametricTolerance, bool Add) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnot__SWIG_0(swigCPtr, U, M, ParametricTolerance, Add);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertKnot(double U, int M, double ParametricTolerance) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnot__SWIG_1(swigCPtr, U, M, ParametricTolerance);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each shorter InsertKnot overload calls its own native function, so the missing arguments
        /// are filled in natively rather than in this class.
        /// </summary>
        public void InsertKnot(double U, int M) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnot__SWIG_2(swigCPtr, U, M);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertKnot(double U) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnot__SWIG_3(swigCPtr, U);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Knots and Mults are paired by position, so the two arrays must line up entry for entry;
        /// tolerance and Add behave as in InsertKnot.
        /// </summary>
        public void InsertKnots(TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Mults, double ParametricTolerance, bool Add) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnots__SWIG_0(swigCPtr, TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance, Add);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertKnots(TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Mults, double ParametricTolerance) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnots__SWIG_1(swigCPtr, TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Mults), ParametricTolerance);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertKnots(TColStd_Array1OfReal Knots, TColStd_Array1OfInteger Mults) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_InsertKnots__SWIG_2(swigCPtr, TColStd_Array1OfReal.getCPtr(Knots), TColStd_Array1OfInteger.getCPtr(Mults));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the native success flag; a false result is a normal outcome rather than an
        /// exception, so callers must test it before assuming the knot count changed.
        /// </summary>
        public bool RemoveKnot(int Index, int M, double Tolerance) {
          bool ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_RemoveKnot(swigCPtr, Index, M, Tolerance);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Trims the curve in place to the parameter range U1..U2, with theTolerance forwarded; the
        /// curve's knots and poles change, so counts and indexes read before the call can no longer
        /// be used.
        /// </summary>
        public void Segment(double U1, double U2, double theTolerance) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Segment__SWIG_0(swigCPtr, U1, U2, theTolerance);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Calls a separate native function without a tolerance, leaving that value to the native
        /// side.
        /// </summary>
        public void Segment(double U1, double U2) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Segment__SWIG_1(swigCPtr, U1, U2);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Changes the value of the knot at Index; the overload with M below also sets its
        /// multiplicity.
        /// </summary>
        public void SetKnot(int Index, double K) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetKnot__SWIG_0(swigCPtr, Index, K);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Replaces all knot values at once from K.
        /// </summary>
        public void SetKnots(TColStd_Array1OfReal K) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetKnots(swigCPtr, TColStd_Array1OfReal.getCPtr(K));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetKnot(int Index, double K, int M) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetKnot__SWIG_1(swigCPtr, Index, K, M);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// U is passed by reference to the native call, which may rewrite it in place; read the
        /// variable again after the call.
        /// </summary>
        public void PeriodicNormalization(ref double U) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_PeriodicNormalization(swigCPtr, ref U);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Switches the curve in place; SetNotPeriodic below is the matching call in the other
        /// direction.
        /// </summary>
        public void SetPeriodic() {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetPeriodic(swigCPtr);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Chooses a new origin by knot index; the overload below chooses it by parameter U within
        /// Tol.
        /// </summary>
        public void SetOrigin(int Index) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetOrigin__SWIG_0(swigCPtr, Index);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetOrigin(double U, double Tol) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetOrigin__SWIG_1(swigCPtr, U, Tol);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetNotPeriodic() {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetNotPeriodic(swigCPtr);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Replaces the pole at Index; P is passed by pointer, so the native side reads the point
        /// from the caller's object.
        /// </summary>
        public void SetPole(int Index, gp_Pnt P) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetPole__SWIG_0(swigCPtr, Index, gp_Pnt.getCPtr(P));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Sets the pole and its weight in one call, instead of SetPole followed by SetWeight.
        /// </summary>
        public void SetPole(int Index, gp_Pnt P, double Weight) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetPole__SWIG_1(swigCPtr, Index, gp_Pnt.getCPtr(P), Weight);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetWeight(int Index, double Weight) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_SetWeight(swigCPtr, Index, Weight);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// FirstModifiedPole and LastModifiedPole are written by the native call through ref, and
        /// give the range of poles that changed; Index1 and Index2 are passed as given.
        /// </summary>
        public void MovePoint(double U, gp_Pnt P, int Index1, int Index2, ref int FirstModifiedPole, ref int LastModifiedPole) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_MovePoint(swigCPtr, U, gp_Pnt.getCPtr(P), Index1, Index2, ref FirstModifiedPole, ref LastModifiedPole);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// ErrorStatus is written back through ref; the method itself returns nothing, so a failed
        /// move is seen only through that value unless the native side raises an exception.
        /// </summary>
        public void MovePointAndTangent(double U, gp_Pnt P, gp_Vec Tangent, double Tolerance, int StartingCondition, int EndingCondition, ref int ErrorStatus) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_MovePointAndTangent(swigCPtr, U, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(Tangent), Tolerance, StartingCondition, EndingCondition, ref ErrorStatus);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Forwards the range theTf..theTl and the angular tolerance theAngTol, and returns the
        /// native answer unchanged.
        /// </summary>
        public bool IsG1(double theTf, double theTl, double theAngTol) {
          bool ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IsG1(swigCPtr, theTf, theTl, theAngTol);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public bool IsRational() {
          bool ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IsRational(swigCPtr);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int Degree() {
          int ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Degree(swigCPtr);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The native call returns a new point that this wrapper owns (true); FromK1 and ToK2 are
        /// passed as given.
        /// </summary>
        public gp_Pnt LocalValue(double U, int FromK1, int ToK2) {
			gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocalValue(swigCPtr, U, FromK1, ToK2), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
        }

        /// <summary>
        /// Although P is declared ref, it is never reassigned: its native pointer is passed and the
        /// native side writes the result into that object, so P must already hold an instance.
        /// </summary>
        public void LocalD0(double U, int FromK1, int ToK2, ref gp_Pnt P) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocalD0(swigCPtr, U, FromK1, ToK2, gp_Pnt.getCPtr(P));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// P and V1 must both be existing objects; their contents are overwritten through their
        /// native pointers, not replaced.
        /// </summary>
        public void LocalD1(double U, int FromK1, int ToK2, ref gp_Pnt P, ref gp_Vec V1) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocalD1(swigCPtr, U, FromK1, ToK2, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Like LocalD1, with V2 also filled through its native pointer.
        /// </summary>
        public void LocalD2(double U, int FromK1, int ToK2, ref gp_Pnt P, ref gp_Vec V1, ref gp_Vec V2) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocalD2(swigCPtr, U, FromK1, ToK2, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1), gp_Vec.getCPtr(V2));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Like LocalD2, with V3 also filled through its native pointer.
        /// </summary>
        public void LocalD3(double U, int FromK1, int ToK2, ref gp_Pnt P, ref gp_Vec V1, ref gp_Vec V2, ref gp_Vec V3) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocalD3(swigCPtr, U, FromK1, ToK2, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1), gp_Vec.getCPtr(V2), gp_Vec.getCPtr(V3));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns an owned vector for derivative order N instead of filling a caller's object.
        /// </summary>
        public gp_Vec LocalDN(double U, int FromK1, int ToK2, int N) {
			gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocalDN(swigCPtr, U, FromK1, ToK2, N), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
        }

        /// <summary>
        /// Index bound from the native curve; LastUKnotIndex gives the other end of the same range.
        /// </summary>
        public int FirstUKnotIndex() {
          int ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_FirstUKnotIndex(swigCPtr);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Reads a single knot value; NbKnots() gives how many there are.
        /// </summary>
        public double Knot(int Index) {
          double ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Knot(swigCPtr, Index);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The caller supplies K and the native side fills it through its pointer; the ref variable
        /// itself is never reassigned.
        /// </summary>
        public void Knots(ref TColStd_Array1OfReal K) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Knots__SWIG_0(swigCPtr, TColStd_Array1OfReal.getCPtr(K));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The array is wrapped with ownership false and is also given this curve, so disposing the
        /// array does not free the native knot storage.
        /// </summary>
        public TColStd_Array1OfReal Knots() {
			TColStd_Array1OfReal ret = new TColStd_Array1OfReal(OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Knots__SWIG_1(swigCPtr), false, this);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
        }

        /// <summary>
        /// Fills the caller's array; see the parameterless overload for the layout.
        /// </summary>
        public void KnotSequence(ref TColStd_Array1OfReal K) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_KnotSequence__SWIG_0(swigCPtr, TColStd_Array1OfReal.getCPtr(K));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The flat sequence repeats each knot by its multiplicity; for knots {0,1} with
        /// multiplicities {4,4} it holds 0,0,0,0,1,1,1,1, eight values against NbKnots() of 2.
        /// </summary>
        public TColStd_Array1OfReal KnotSequence() {
			TColStd_Array1OfReal ret = new TColStd_Array1OfReal(OCCwrapCSharpPINVOKE.Geom_BSplineCurve_KnotSequence__SWIG_1(swigCPtr), false, this);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
        }

        public GeomAbs_BSplKnotDistribution KnotDistribution() {
          // The native integer is cast straight to the enum without a range check, so a value with
          // no named member would pass through unchanged.
          GeomAbs_BSplKnotDistribution ret = (GeomAbs_BSplKnotDistribution)OCCwrapCSharpPINVOKE.Geom_BSplineCurve_KnotDistribution(swigCPtr);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int LastUKnotIndex() {
          int ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LastUKnotIndex(swigCPtr);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// I1 and I2 are written back through ref with the knot indexes around U;
        /// WithKnotRepetition is forwarded unchanged.
        /// </summary>
        public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2, bool WithKnotRepetition) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocateU__SWIG_0(swigCPtr, U, ParametricTolerance, ref I1, ref I2, WithKnotRepetition);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Omits WithKnotRepetition, so its value is supplied by a separate native function.
        /// </summary>
        public void LocateU(double U, double ParametricTolerance, ref int I1, ref int I2) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LocateU__SWIG_1(swigCPtr, U, ParametricTolerance, ref I1, ref I2);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Multiplicity(int Index) {
          int ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Multiplicity(swigCPtr, Index);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Fills the caller's array through its native pointer; it must already exist.
        /// </summary>
        public void Multiplicities(ref TColStd_Array1OfInteger M) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Multiplicities__SWIG_0(swigCPtr, TColStd_Array1OfInteger.getCPtr(M));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wrapped without ownership and given this curve, like Knots().
        /// </summary>
        public TColStd_Array1OfInteger Multiplicities() {
			TColStd_Array1OfInteger ret = new TColStd_Array1OfInteger(OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Multiplicities__SWIG_1(swigCPtr), false, this);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
        }

        public int NbKnots() {
          int ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_NbKnots(swigCPtr);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int NbPoles() {
          int ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_NbPoles(swigCPtr);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns an owned point, so a later SetPole at the same Index leaves this object
        /// unchanged if the native side returned a separate point.
        /// </summary>
        public gp_Pnt Pole(int Index) {
			gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Pole(swigCPtr, Index), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
        }

        public void Poles(ref TColgp_Array1OfPnt P) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Poles__SWIG_0(swigCPtr, TColgp_Array1OfPnt.getCPtr(P));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Non-owning array view given this curve, as with Knots().
        /// </summary>
        public TColgp_Array1OfPnt Poles() {
			TColgp_Array1OfPnt ret = new TColgp_Array1OfPnt(OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Poles__SWIG_1(swigCPtr), false, this);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
        }

        public double Weight(int Index) {
          double ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Weight(swigCPtr, Index);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Fills the caller's array with one weight per pole through its native pointer.
        /// </summary>
        public void Weights(ref TColStd_Array1OfReal W) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Weights__SWIG_0(swigCPtr, TColStd_Array1OfReal.getCPtr(W));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TColStd_Array1OfReal Weights() {
			IntPtr cPtr = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Weights__SWIG_1(swigCPtr);
			// A null native pointer becomes a null result, so callers must check for null; the
			// array is wrapped with ownership false and, unlike Poles(), is not given this curve.
			TColStd_Array1OfReal ret = (cPtr == System.IntPtr.Zero) ? null : new TColStd_Array1OfReal(cPtr, false);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
        }

        /// <summary>
        /// Static, so no curve instance or swigCPtr is involved.
        /// </summary>
        public static int MaxDegree() {
          int ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_MaxDegree();
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The converted tolerance comes back through the ref parameter, not as a return value.
        /// </summary>
        public void Resolution(double Tolerance3D, ref double UTolerance) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Resolution(swigCPtr, Tolerance3D, ref UTolerance);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsEqual(Geom_BSplineCurve theOther, double thePreci) {
          // theOther is passed as a Standard_Transient handle pointer; thePreci is forwarded as
          // the comparison precision.
          bool ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IsEqual(swigCPtr, Standard_Transient.getCPtr(theOther), thePreci);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Writes to a native stream handle; theDepth is passed unchanged.
        /// </summary>
        public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Separate native entry point that supplies the depth itself.
        /// </summary>
        public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
          OCCwrapCSharpPINVOKE.Geom_BSplineCurve_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static; the string is marshalled from the native side on each call.
        /// </summary>
        public static string get_type_name() {
          string ret = OCCwrapCSharpPINVOKE.Geom_BSplineCurve_get_type_name();
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static Geom_BSplineCurve DownCast(Standard_Transient T) {
			// Wraps whatever handle pointer the native cast returns, with ownership true; no null
			// check is made before the wrapper is built.
			Geom_BSplineCurve ret = new Geom_BSplineCurve(OCCwrapCSharpPINVOKE.Geom_BSplineCurve_DownCast(Standard_Transient.getCPtr(T)), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
        }

        public static Standard_Type TypeOf() {
			// Returns an owned wrapper around the native type descriptor.
			Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Geom_BSplineCurve_TypeOf(), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
        }
    }
}
