/*
 * Wraps a native datum-reference entity so managed code can build and edit it: a base (a datum or
 * common datum) plus an optional array of modifiers, on top of the shape-aspect fields of the
 * parent class. Each member forwards to a native function through OCCwrapCSharpPINVOKE, passing
 * the object's own native pointer (swigCPtr) and the native pointers of any wrapper arguments.
 * After every native call, the code checks whether a native exception is pending and rethrows it
 * as a managed exception, so native failures surface at the call that caused them. Objects are
 * usually made with the default constructor and then filled by Init or by the individual setters.
 */
namespace OCC.StepDimTol {
    public class StepDimTol_GeneralDatumReference : OCC.StepRepr.StepRepr_ShapeAspect {
        /// <summary>
        /// Adopts an existing native pointer; when cMemoryOwn is true the wrapper is treated as
        /// owner of the native object, which is how every getter and DownCast in this class builds
        /// its result.
        /// </summary>
        public StepDimTol_GeneralDatumReference(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
        /// <summary>
        /// Overridden with an empty body, so this class adds no cleanup of its own to what the base
        /// classes do.
        /// </summary>
        protected override void disposeUnused() {}
        
        /// <summary>
        /// Private helper that runs the inherited transient-inheritance check.
        /// </summary>
        private void ensureTransientInheritance() { checkTransientInheritance(); }
  /// <summary>
  /// Creates a new native object and takes ownership of it; the pending-exception check runs after
  /// the chained constructor, so a failed native allocation is reported here.
  /// </summary>
  public StepDimTol_GeneralDatumReference() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeneralDatumReference(), true) {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
  
  /// <summary>
  /// Sets all fields in one native call: the two string handles, the shape and the modifier array
  /// travel as transient pointers, theBase uses its own getCPtr, and theProductDefinitional is sent
  /// as its integer enum value. theHasModifiers is passed separately from theModifiers, so the
  /// caller must keep the flag and the array consistent.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepRepr.StepRepr_ProductDefinitionShape theOfShape, OCC.StepData.StepData_Logical theProductDefinitional, StepDimTol_DatumOrCommonDatum theBase, bool theHasModifiers, StepDimTol_HArray1OfDatumReferenceModifier theModifiers) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeneralDatumReference_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theDescription), OCC.Standard.Standard_Transient.getCPtr(theOfShape), (int)theProductDefinitional, StepDimTol_DatumOrCommonDatum.getCPtr(theBase), theHasModifiers, OCC.Standard.Standard_Transient.getCPtr(theModifiers));
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Wraps the native base value in a new owning StepDimTol_DatumOrCommonDatum on each call, so two
 /// calls give two distinct managed objects.
 /// </summary>
 public StepDimTol_DatumOrCommonDatum Base() {
                        StepDimTol_DatumOrCommonDatum ret = new StepDimTol_DatumOrCommonDatum(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeneralDatumReference_Base(swigCPtr), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Replaces the base by handing the native pointer of theBase to the native setter.
 /// </summary>
 public void SetBase(StepDimTol_DatumOrCommonDatum theBase) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeneralDatumReference_SetBase(swigCPtr, StepDimTol_DatumOrCommonDatum.getCPtr(theBase));
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Returns the modifier flag as reported by the native object, without reading the array itself.
 /// </summary>
 public bool HasModifiers() {
                        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeneralDatumReference_HasModifiers(swigCPtr);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Wraps the native modifier array in a new owning wrapper each time it is called.
 /// </summary>
 public StepDimTol_HArray1OfDatumReferenceModifier Modifiers() {
                        StepDimTol_HArray1OfDatumReferenceModifier ret = new StepDimTol_HArray1OfDatumReferenceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeneralDatumReference_Modifiers(swigCPtr), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 public void SetModifiers(StepDimTol_HArray1OfDatumReferenceModifier theModifiers) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeneralDatumReference_SetModifiers(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theModifiers));
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Asks the native side for the modifier count instead of reading it through Modifiers, so no
 /// array wrapper is created.
 /// </summary>
 public int NbModifiers() {
                        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeneralDatumReference_NbModifiers(swigCPtr);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Getter overload: reads the modifier at position theNum and wraps it with ownership; the valid
 /// index range is decided by the native array.
 /// </summary>
 public StepDimTol_DatumReferenceModifier ModifiersValue(int theNum) {
                        StepDimTol_DatumReferenceModifier ret = new StepDimTol_DatumReferenceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeneralDatumReference_ModifiersValue__SWIG_0(swigCPtr, theNum), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Setter overload with the same name: writes theItem into position theNum, told apart from the
 /// getter only by its extra argument.
 /// </summary>
 public void ModifiersValue(int theNum, StepDimTol_DatumReferenceModifier theItem) {
                        OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeneralDatumReference_ModifiersValue__SWIG_1(swigCPtr, theNum, StepDimTol_DatumReferenceModifier.getCPtr(theItem));
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
 /// <summary>
 /// Declared with new, so it hides the parent's static member; the class name used at compile time
 /// decides which type name is returned.
 /// </summary>
 public static new string get_type_name() {
                        string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeneralDatumReference_get_type_name();
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Asks the native side to cast T's native object to this type and wraps whatever pointer comes
 /// back as an owning instance.
 /// </summary>
 public static new StepDimTol_GeneralDatumReference DownCast(OCC.Standard.Standard_Transient T) {
                        StepDimTol_GeneralDatumReference ret = new StepDimTol_GeneralDatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeneralDatumReference_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /// <summary>
 /// Returns the native type descriptor of this class in a new owning Standard_Type wrapper.
 /// </summary>
 public static new OCC.Standard.Standard_Type TypeOf() {
                        OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeneralDatumReference_TypeOf(), true);
                        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
