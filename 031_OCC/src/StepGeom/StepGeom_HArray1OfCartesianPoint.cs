using OCC.Standard;
using OCC.SWIG;

namespace OCC.StepGeom
{
    /// <summary>
    /// Instantiation of class Array1 as a handle-based object.
    /// </summary>
	public class StepGeom_HArray1OfCartesianPoint : Standard_Transient
	{
        /// <summary>
        /// Initializes a new instance from a native pointer.
        /// </summary>
		public StepGeom_HArray1OfCartesianPoint(global::System.IntPtr cPtr, bool cMemoryOwn)
            : base(cPtr, cMemoryOwn)
		{
		}
        
		/// <summary>
		/// Implement virtual Dispose method to release any resources that are no longer needed.
		/// </summary>
		protected override void disposeUnused()
		{
		}
		
		/// <summary>
		/// Private and not called in this class; it forwards to the base inheritance check.
		/// </summary>
		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}

        /// <summary>
        /// Constructor, initializes array bounds with elements set to <paramref name="theValue"/>.
        /// </summary>
		public StepGeom_HArray1OfCartesianPoint(int theLower, int theUpper, StepGeom_CartesianPoint theValue) : this(OCCwrapCSharpPINVOKE.new_StepGeom_HArray1OfCartesianPoint__SWIG_0(theLower, theUpper, Standard_Transient.getCPtr(theValue)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Constructor, initializes array bounds with elements <see cref="StepGeom_CartesianPoint"/> uninitialized.
        /// </summary>
		public StepGeom_HArray1OfCartesianPoint(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepGeom_HArray1OfCartesianPoint__SWIG_1(theLower, theUpper), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Copy constructor.
        /// </summary>
		public StepGeom_HArray1OfCartesianPoint(StepGeom_Array1OfCartesianPoint theOther) : this(OCCwrapCSharpPINVOKE.new_StepGeom_HArray1OfCartesianPoint__SWIG_2(StepGeom_Array1OfCartesianPoint.getCPtr(theOther)), true) { if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

        /// <summary>
        /// Returns the array object.
        /// </summary>
        public StepGeom_Array1OfCartesianPoint Array1() { StepGeom_Array1OfCartesianPoint ret = new StepGeom_Array1OfCartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCartesianPoint_Array1(swigCPtr), false, this); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Returns the modifiable array object.
        /// </summary>
        public StepGeom_Array1OfCartesianPoint ChangeArray1() { StepGeom_Array1OfCartesianPoint ret = new StepGeom_Array1OfCartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCartesianPoint_ChangeArray1(swigCPtr), false, this); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Returns the number of elements.
        /// </summary>
        public int Size() { int ret = OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCartesianPoint_Size(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Returns the number of elements.
        /// </summary>
        public int Length() { int ret = OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCartesianPoint_Length(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Returns the lower bound of the range.
        /// </summary>
        public int Lower() { int ret = OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCartesianPoint_Lower(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Returns the upper bound of the range.
        /// </summary>
        public int Upper() { int ret = OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCartesianPoint_Upper(swigCPtr); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Returns a const reference to array element.
        /// </summary>
        public StepGeom_CartesianPoint Value(int theIndex) { StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCartesianPoint_Value(swigCPtr, theIndex), true); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Returns a modifiable reference to array element.
        /// </summary>
        public StepGeom_CartesianPoint ChangeValue(int theIndex) { StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCartesianPoint_ChangeValue(swigCPtr, theIndex), true); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }

        /// <summary>
        /// Sets value <paramref name="theItem"/> of <see cref="StepGeom_CartesianPoint"/> in the array element.
        /// </summary>
        public void SetValue(int theIndex, StepGeom_CartesianPoint theItem) { OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCartesianPoint_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem)); if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

    /// <summary>
    /// Wraps the native cast with ownership true. Unlike the views from Array1 and ChangeArray1,
    /// which are made with ownership false plus a reference to this, this wrapper does not tie its
    /// lifetime to T.
    /// </summary>
    public static StepGeom_HArray1OfCartesianPoint DownCast(Standard_Transient T) {
      StepGeom_HArray1OfCartesianPoint ret = new StepGeom_HArray1OfCartesianPoint(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCartesianPoint_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No get_type_name is declared in this class, so this is the only type query it adds; each
    /// call returns a new owning descriptor wrapper.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCartesianPoint_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
