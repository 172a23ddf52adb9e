/*
 * Wraps a native STEP ellipse, derived from StepGeom_Conic, with two semi-axis lengths stored as
 * doubles. Init sets the name, the position and both semi-axes in one native call. The position is
 * passed through StepGeom_Axis2Placement.getCPtr rather than Standard_Transient.getCPtr, unlike
 * the name handle. Each semi-axis can then be set or read on its own. The wrapper checks no
 * relation or range between the two values; they go straight to native code. Every native call is
 * followed by the SWIG pending-exception check.
 */
using OCC.Standard;
using OCC.SWIG;
using OCC.TCollection;

namespace OCC.StepGeom
{
    /// <summary>
    /// Representation of STEP entity Ellipse
    /// </summary>
	public class StepGeom_Ellipse : StepGeom_Conic
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="StepGeom_Ellipse"/> class.
        /// </summary>
		public StepGeom_Ellipse(global::System.IntPtr cPtr, bool cMemoryOwn)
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
        /// Empty constructor
        /// </summary>
        public StepGeom_Ellipse() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Ellipse(), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Init fields  automatically
        /// </summary>
        public void Init(TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition, double aSemiAxis1, double aSemiAxis2) { OCCwrapCSharpPINVOKE.StepGeom_Ellipse_Init(swigCPtr, Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition), aSemiAxis1, aSemiAxis2); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Sets SemiAxis1
        /// </summary>
        public void SetSemiAxis1(double aSemiAxis1) { OCCwrapCSharpPINVOKE.StepGeom_Ellipse_SetSemiAxis1(swigCPtr, aSemiAxis1); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Returns field SemiAxis1
        /// </summary>
        public double SemiAxis1() { double ret = OCCwrapCSharpPINVOKE.StepGeom_Ellipse_SemiAxis1(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Sets SemiAxis2
        /// </summary>
        public void SetSemiAxis2(double aSemiAxis2) { OCCwrapCSharpPINVOKE.StepGeom_Ellipse_SetSemiAxis2(swigCPtr, aSemiAxis2); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Returns field SemiAxis2
        /// </summary>
        public double SemiAxis2() { double ret = OCCwrapCSharpPINVOKE.StepGeom_Ellipse_SemiAxis2(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

    /// <summary>
    /// Static, so no ellipse instance is needed. The native name is returned only after any queued
    /// SWIG exception has been rethrown.
    /// </summary>
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepGeom_Ellipse_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes T's native pointer to the ellipse down-cast and wraps whatever comes back in a new
    /// owning StepGeom_Ellipse. The pointer is not inspected here.
    /// </summary>
    public static StepGeom_Ellipse DownCast(Standard_Transient T) {
      StepGeom_Ellipse ret = new StepGeom_Ellipse(OCCwrapCSharpPINVOKE.StepGeom_Ellipse_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Allocates a new owning Standard_Type around the native descriptor on every call.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_Ellipse_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
