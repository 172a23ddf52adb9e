namespace OCC.Law
{
  /// <summary>
  /// Used to create a continuous curve between various norms of the curve. Allows depiction of curves in 3D and in this case V is used. Allows the depiction of various outline shapes on the face. These definitions correspond to curves on faces. If curve is not nth degree curve, it is sliced into a series of nth degree curves which overlap. The various norms computed on either side of a parting point which separates these slices are made to converge.
  /// </summary>
  public class Law_Function : OCC.Standard.Standard_Transient
	{
		/// <summary>
		/// Base of every law wrapper here; the cMemoryOwn flag is passed down to the transient
		/// base.
		/// </summary>
		public Law_Function(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

    protected override void disposeUnused() { }

		private void ensureTransientInheritance() {
		  checkTransientInheritance();
		}
		/// <summary>
		/// The enum comes back from the native side as an int and is cast directly, so the managed
		/// enum has to match the native ordering.
		/// </summary>
		public virtual OCC.GeomAbs.GeomAbs_Shape Continuity() {
			OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Function_Continuity(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Gives how many intervals of continuity S there are; use it to size the array passed to
		/// Intervals.
		/// </summary>
		public virtual int NbIntervals(OCC.GeomAbs.GeomAbs_Shape S) {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Function_NbIntervals(swigCPtr, (int)S);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// T has to be allocated beforehand with NbIntervals(S) + 1 entries to hold the interval
		/// bounds, since the native side fills the array in place.
		/// </summary>
		public virtual void Intervals(ref OCC.TColStd.TColStd_Array1OfReal T, OCC.GeomAbs.GeomAbs_Shape S) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Function_Intervals(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(T), (int)S);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		public virtual double Value(double X) {
			double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Function_Value(swigCPtr, X);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// F and D are only written to, so their incoming values are ignored.
		/// </summary>
		public virtual void D1(double X, ref double F, ref double D) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Function_D1(swigCPtr, X, ref F, ref D);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// Fills F, first derivative D and second derivative D2 at X in one native call.
		/// </summary>
		public virtual void D2(double X, ref double F, ref double D, ref double D2) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Function_D2(swigCPtr, X, ref F, ref D, ref D2);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// The result is a separate owned wrapper, so this law and the trimmed one are disposed
		/// independently.
		/// </summary>
		public virtual OCC.Law.Law_Function Trim(double PFirst, double PLast, double Tol) {
			OCC.Law.Law_Function ret = new OCC.Law.Law_Function(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Function_Trim(swigCPtr, PFirst, PLast, Tol), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Both ref arguments are overwritten with the parameter range of the law.
		/// </summary>
		public virtual void Bounds(ref double PFirst, ref double PLast) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Function_Bounds(swigCPtr, ref PFirst, ref PLast);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		public static new string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Function_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Always returns a new wrapper; when T is not a Law_Function its native pointer is zero.
		/// </summary>
		public static new OCC.Law.Law_Function DownCast(OCC.Standard.Standard_Transient T) {
			OCC.Law.Law_Function ret = new OCC.Law.Law_Function(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Function_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		public static new OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Function_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

	}
}
