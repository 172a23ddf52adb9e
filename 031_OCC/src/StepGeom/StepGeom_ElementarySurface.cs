/*
 * Wraps a native STEP elementary surface: a surface carrying a name and a
 * StepGeom_Axis2Placement3d position. Init sets both in one native call, and SetPosition replaces
 * the placement later. Position wraps the returned pointer in a new owning wrapper on each call.
 * StepGeom_CylindricalSurface extends this class with a three-argument Init, so a cylinder also
 * exposes the two-argument Init inherited here, which passes no radius. Every native call is
 * followed by the SWIG pending-exception check.
 */
using OCC.Standard;
using OCC.SWIG;
using OCC.TCollection;

namespace OCC.StepGeom
{
    /// <summary>
    /// Representation of STEP entity ElementarySurface
    /// </summary>
	public class StepGeom_ElementarySurface : StepGeom_Surface
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="StepGeom_ElementarySurface"/> class.
        /// </summary>
		public StepGeom_ElementarySurface(global::System.IntPtr cPtr, bool cMemoryOwn)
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
        /// Returns an ElementarySurface
        /// </summary>
		public StepGeom_ElementarySurface() : this(OCCwrapCSharpPINVOKE.new_StepGeom_ElementarySurface(), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Init fields  automatically
        /// </summary>
        public void Init(TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition) { OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_Init(swigCPtr, Standard_Transient.getCPtr(aName), Standard_Transient.getCPtr(aPosition)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Sets Position
        /// </summary>
        public void SetPosition(StepGeom_Axis2Placement3d aPosition) { OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_SetPosition(swigCPtr, Standard_Transient.getCPtr(aPosition)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Returns field Position
        /// </summary>
        public StepGeom_Axis2Placement3d Position() { StepGeom_Axis2Placement3d ret = new StepGeom_Axis2Placement3d(OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_Position(swigCPtr), true); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

    /// <summary>
    /// Static native lookup of the entity's type name. It throws a managed exception instead of
    /// returning when SWIG has queued one.
    /// </summary>
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Down-casts T on the native side and wraps the resulting pointer, without checking it, in a
    /// new StepGeom_ElementarySurface with ownership set to true.
    /// </summary>
    public static StepGeom_ElementarySurface DownCast(Standard_Transient T) {
      StepGeom_ElementarySurface ret = new StepGeom_ElementarySurface(OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native type descriptor inside a fresh Standard_Type wrapper that owns it.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
