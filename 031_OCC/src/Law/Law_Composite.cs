namespace OCC.Law
{
  /// <summary>
  /// Describes a generic nth degree continuous curve between various norms of the curve. Allows depiction of curves in 3D and in this case V is used. Allows the depiction of various outline shapes on the face. These definitions correspond to curves on faces. If curve is not nth degree curve, it is sliced into a series of nth degree curves which overlap. The various norms computed on either side of a parting point which separates these slices are made to converge.
  /// </summary>
  public class Law_Composite : OCC.Law.Law_Function
	{
		/// <summary>
		/// Wraps an existing native object; when cMemoryOwn is true this wrapper takes ownership of
		/// the pointer along with it.
		/// </summary>
		public Law_Composite(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

    protected override void disposeUnused() { }

		private void ensureTransientInheritance() {
		  checkTransientInheritance();
		}
		/// <summary>
		/// After each native call the pending-exception check turns a native failure into a managed
		/// exception, so a half-built wrapper never reaches the caller.
		/// </summary>
		public Law_Composite() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Law_Composite__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		public Law_Composite(double First, double Last, double Tol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Law_Composite__SWIG_1(First, Last, Tol), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		/// <summary>
		/// The returned wrapper is marked as owning its pointer, so it is released on its own and
		/// not together with this composite.
		/// </summary>
		public Law_Function ChangeElementaryLaw(double W) {
			OCC.Law.Law_Function ret = new OCC.Law.Law_Function(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Composite_ChangeElementaryLaw(swigCPtr, W), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// The list is borrowed from this composite and does not own its memory; passing this as
		/// parent keeps the composite alive as long as the list wrapper is reachable.
		/// </summary>
		public OCC.Law.Law_Laws ChangeLaws() {
			OCC.Law.Law_Laws ret = new OCC.Law.Law_Laws(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Composite_ChangeLaws(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		public bool IsPeriodic() {
			bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Composite_IsPeriodic(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Has no argument, so from managed code a composite can only be switched to periodic,
		/// never back.
		/// </summary>
		public void SetPeriodic() {
			OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Composite_SetPeriodic(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

		public static new string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Composite_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		/// <summary>
		/// Always returns a new wrapper, even when T is not a composite; check the result's native
		/// pointer before using it.
		/// </summary>
		public static new OCC.Law.Law_Composite DownCast(OCC.Standard.Standard_Transient T) {
			OCC.Law.Law_Composite ret = new OCC.Law.Law_Composite(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Composite_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

		public static new OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Law_Composite_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

	}
}
