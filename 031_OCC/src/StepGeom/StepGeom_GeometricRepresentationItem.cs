/*
 * Wraps a native STEP geometric representation item, deriving from StepRepr_RepresentationItem. It
 * adds no fields of its own: only constructors and static type members that reach the native type
 * system. StepGeom_Direction derives from this class.
 */
using OCC.Standard;
using OCC.StepRepr;
using OCC.SWIG;

namespace OCC.StepGeom
{
    /// <summary>
    /// Representation of STEP entity GeometricRepresentationItem
    /// </summary>
	public class StepGeom_GeometricRepresentationItem : StepRepr_RepresentationItem
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="StepGeom_GeometricRepresentationItem"/> class.
        /// </summary>
		public StepGeom_GeometricRepresentationItem(global::System.IntPtr cPtr, bool cMemoryOwn)
            : base(cPtr, cMemoryOwn)
		{
		}
        
		/// <summary>
		/// Implement virtual Dispose method to release any resources that are no longer needed.
		/// </summary>
		protected override void disposeUnused()
		{
		}
		
		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}

        /// <summary>
        /// Returns a GeometricRepresentationItem
        /// </summary>
		public StepGeom_GeometricRepresentationItem() : this(OCCwrapCSharpPINVOKE.new_StepGeom_GeometricRepresentationItem(), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Reads the type name natively and rethrows any SWIG-queued exception before returning it.
    /// </summary>
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepGeom_GeometricRepresentationItem_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Down-casts T natively and wraps the returned pointer, unchecked, in a new owning
    /// StepGeom_GeometricRepresentationItem.
    /// </summary>
    public static StepGeom_GeometricRepresentationItem DownCast(Standard_Transient T) {
      StepGeom_GeometricRepresentationItem ret = new StepGeom_GeometricRepresentationItem(OCCwrapCSharpPINVOKE.StepGeom_GeometricRepresentationItem_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call wraps the native type descriptor in its own owning Standard_Type.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_GeometricRepresentationItem_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
