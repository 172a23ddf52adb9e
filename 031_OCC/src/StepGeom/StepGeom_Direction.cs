/*
 * Wraps a native STEP direction whose components are held as a TColStd_HArray1OfReal of direction
 * ratios. Init sets the name and the ratio array together, and SetDirectionRatios swaps in another
 * array. DirectionRatios wraps the whole array in a new owning wrapper. NbDirectionRatios and
 * DirectionRatiosValue(num) query the count and a single entry directly on the native side, so
 * reading one component needs no array wrapper. Every native call is followed by the SWIG
 * pending-exception check, which turns a native error into a managed exception. The class derives
 * from StepGeom_GeometricRepresentationItem.
 */
using OCC.Standard;
using OCC.SWIG;
using OCC.TCollection;
using OCC.TColStd;

namespace OCC.StepGeom
{
    /// <summary>
    /// Representation of STEP entity Direction
    /// </summary>
	public class StepGeom_Direction : StepGeom_GeometricRepresentationItem
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="StepGeom_Direction"/> class.
        /// </summary>
		public StepGeom_Direction(global::System.IntPtr cPtr, bool cMemoryOwn)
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
        /// Returns a Direction
        /// </summary>
		public StepGeom_Direction() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Direction(), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Init fields  automatically
        /// </summary>
        public void Init(TCollection_HAsciiString aName, TColStd_HArray1OfReal aDirectionRatios) { OCCwrapCSharpPINVOKE.StepGeom_Direction_Init(swigCPtr, Standard_Transient.getCPtr(aName), Standard_Transient.getCPtr(aDirectionRatios)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Sets DirectionRatios
        /// </summary>
        public void SetDirectionRatios(TColStd_HArray1OfReal aDirectionRatios) { OCCwrapCSharpPINVOKE.StepGeom_Direction_SetDirectionRatios(swigCPtr, Standard_Transient.getCPtr(aDirectionRatios)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Returns field DirectionRatios
        /// </summary>
        public TColStd_HArray1OfReal DirectionRatios() { TColStd_HArray1OfReal ret = new TColStd_HArray1OfReal(OCCwrapCSharpPINVOKE.StepGeom_Direction_DirectionRatios(swigCPtr), true); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Returns directionRatios_Value
        /// </summary>
        public double DirectionRatiosValue(int num) { double ret = OCCwrapCSharpPINVOKE.StepGeom_Direction_DirectionRatiosValue(swigCPtr, num); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Returns directionRatios_NbItems
        /// </summary>
        public int NbDirectionRatios() { int ret = OCCwrapCSharpPINVOKE.StepGeom_Direction_NbDirectionRatios(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

    /// <summary>
    /// Static, so the type name can be read before any instance exists. The value comes straight
    /// from the native layer once the pending check passes.
    /// </summary>
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepGeom_Direction_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hands T's native pointer to the native down-cast and wraps the returned pointer in a new
    /// StepGeom_Direction that owns it. No test on that pointer happens in this method, so callers
    /// receive a wrapper whatever the cast produced.
    /// </summary>
    public static StepGeom_Direction DownCast(Standard_Transient T) {
      StepGeom_Direction ret = new StepGeom_Direction(OCCwrapCSharpPINVOKE.StepGeom_Direction_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call allocates a separate owning Standard_Type wrapper for the native descriptor.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_Direction_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
