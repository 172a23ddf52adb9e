/*
 * Wraps a native STEP cylindrical-surface entity for .NET code. Each member passes swigCPtr to a
 * P/Invoke function in OCCwrapCSharpPINVOKE, then rethrows any exception SWIG recorded during that
 * call. The parameterless constructor creates a native object that the wrapper owns. Init sets
 * name, position and radius in one call; SetRadius and Radius then write and read the radius
 * alone. Position access comes from StepGeom_ElementarySurface.
 */
using OCC.Standard;
using OCC.SWIG;
using OCC.TCollection;

namespace OCC.StepGeom
{
    /// <summary>
    /// Representation of STEP entity CylindricalSurface
    /// </summary>
	public class StepGeom_CylindricalSurface : StepGeom_ElementarySurface
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="StepGeom_CylindricalSurface"/> class.
        /// </summary>
		public StepGeom_CylindricalSurface(global::System.IntPtr cPtr, bool cMemoryOwn)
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
        /// Returns a CylindricalSurface
        /// </summary>
		public StepGeom_CylindricalSurface() : this(OCCwrapCSharpPINVOKE.new_StepGeom_CylindricalSurface(), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Init fields  automatically
        /// </summary>
        public void Init(TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition, double aRadius) { OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_Init(swigCPtr, Standard_Transient.getCPtr(aName), Standard_Transient.getCPtr(aPosition), aRadius); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Sets Radius
        /// </summary>
        public void SetRadius(double aRadius) { OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_SetRadius(swigCPtr, aRadius); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Returns field Radius
        /// </summary>
        public double Radius() { double ret = OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_Radius(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

    /// <summary>
    /// The method is static, so it needs no instance. The name is returned only after the
    /// pending-exception check, so a failed native call surfaces as a managed exception rather than
    /// as a returned string.
    /// </summary>
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes T's native pointer to the native down-cast and wraps whatever pointer comes back in a
    /// new StepGeom_CylindricalSurface. cMemoryOwn is true, so that wrapper owns its native
    /// reference. No check on the returned pointer is made here.
    /// </summary>
    public static StepGeom_CylindricalSurface DownCast(Standard_Transient T) {
      StepGeom_CylindricalSurface ret = new StepGeom_CylindricalSurface(OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native type descriptor in a Standard_Type that owns its memory, so every call
    /// yields a separate wrapper object.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
