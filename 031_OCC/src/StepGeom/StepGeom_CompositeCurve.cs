/*
 * Wraps a native composite curve entity so managed code can set and read its name, its ordered
 * segment list and its self-intersection flag. Every member passes the native pointer held in
 * swigCPtr to a matching OCCwrapCSharpPINVOKE entry point. It then checks
 * SWIGPendingException.Pending and rethrows, so an error raised on the native side appears as a
 * managed exception right after the call returns. Init sets all three fields at once, SetSegments
 * and SetSelfIntersect replace one each, and Segments, SegmentsValue and NbSegments read the list
 * back.
 */
namespace OCC.StepGeom {
  using System;
  
/**
* Representation of STEP entity CompositeCurve
*/
  public class StepGeom_CompositeCurve : StepGeom_BoundedCurve {
    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn tells the base wrapper whether this object is
    /// responsible for that native object.
    /// </summary>
    public StepGeom_CompositeCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    protected override void disposeUnused() {
    }
    
    private void ensureTransientInheritance() { this.checkTransientInheritance(); }
    
    /// <summary>
    /// Creates a fresh native entity through the native constructor and takes ownership by passing
    /// true; its fields are filled later through Init or the setters.
    /// </summary>
    public StepGeom_CompositeCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CompositeCurve(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The name and the segment array cross as transient handle pointers from
    /// Standard_Transient.getCPtr, and the logical flag is cast to int because only its numeric
    /// value is passed.
    /// </summary>
    public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepGeom_HArray1OfCompositeCurveSegment aSegments, OCC.StepData.StepData_Logical aSelfIntersect) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aSegments), (int)aSelfIntersect);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void SetSegments(StepGeom_HArray1OfCompositeCurveSegment aSegments) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_SetSegments(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aSegments));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Each call builds a new managed wrapper, marked as owning, around the pointer the native
    /// getter returns.
    /// </summary>
    public StepGeom_HArray1OfCompositeCurveSegment Segments() {
      StepGeom_HArray1OfCompositeCurveSegment ret = new StepGeom_HArray1OfCompositeCurveSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_Segments(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The index num is passed to native code unchecked here, so an out-of-range value is handled
    /// there or reported through the pending exception.
    /// </summary>
    public StepGeom_CompositeCurveSegment SegmentsValue(int num) {
      StepGeom_CompositeCurveSegment ret = new StepGeom_CompositeCurveSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_SegmentsValue(swigCPtr, num), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public int NbSegments() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_NbSegments(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public void SetSelfIntersect(OCC.StepData.StepData_Logical aSelfIntersect) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_SetSelfIntersect(swigCPtr, (int)aSelfIntersect);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The int from native code is cast back to StepData_Logical; a C# enum cast does not validate,
    /// so an unexpected value comes back as an unnamed enum value rather than failing.
    /// </summary>
    public OCC.StepData.StepData_Logical SelfIntersect() {
      OCC.StepData.StepData_Logical ret = (OCC.StepData.StepData_Logical)OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_SelfIntersect(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Declared new because it hides the static of the same name on the base class, so the result
    /// depends on the compile-time type used in the call.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Converts a generic transient handle to this type on the native side and wraps whatever
    /// pointer comes back with ownership set.
    /// </summary>
    public static StepGeom_CompositeCurve DownCast(OCC.Standard.Standard_Transient T) {
      StepGeom_CompositeCurve ret = new StepGeom_CompositeCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
  }

}
