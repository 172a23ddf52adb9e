namespace OCC.BOPAlgo {
 
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Performs all the work of the Boolean algorithm.
/// Contains following methods:
/// - SetArguments(…) and AddArgument(…)     to provide the Builder the arguments
/// - NonDestructive(…) and SetNonDestructive(…) to handle non-destructive option of processing
/// - SetCheckInverted(…) and CheckInverted(…)  to handle checking of inverted solids in the result shape (used for the improvement of BOP
///     in the particular case of solids construction)
/// - PPaveFiller() to get the PaveFiller object (to analyze intersection results)
/// - PDS() to get the DataStructure object (to analyze intersection results)
/// In addition has methods for the construction of the BOP in the form of separate
/// methods:
/// - BuildBOP(…) to build the result of a Boolean Operation
/// - PerformWithFiller(…) to build the result using the provided PaveFiller object
/// </summary>
public class BOPAlgo_Builder : BOPAlgo_BuilderShape {
  /// <summary>
  /// Derived-type pointer to the same native object the base points at.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Ownership rules match the other wrappers. When cMemoryOwn is true, Dispose deletes the native
  /// object.
  /// </summary>
  public BOPAlgo_Builder(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BOPAlgo_Builder(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BOPAlgo_Builder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPAlgo_Builder() {
    Dispose();
  }

  /// <summary>
  /// Empty constructor.
  /// </summary>
  public BOPAlgo_Builder() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPAlgo_Builder__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPAlgo_Builder(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPAlgo_Builder__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the PaveFiller Object.
  /// </summary>
  public BOPAlgo_PaveFiller PPaveFiller() {
    // A zero pointer gives null, for example when no filler exists yet. Callers must check the
    // result for null.
    IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_PPaveFiller(swigCPtr);
    // The filler wrapper does not own its memory and has no parent, so nothing keeps this builder
    // alive for it. Do not use the filler after the builder is disposed or collected.
    BOPAlgo_PaveFiller ret = (cPtr == IntPtr.Zero) ? null : new BOPAlgo_PaveFiller(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the DataStructure Object.
  /// </summary>
  public OCC.BOPDS.BOPDS_DS PDS() {
    // A zero pointer gives null. As with PPaveFiller, the wrapper borrows memory, and its lifetime
    // is bound only by this builder.
    IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_PDS(swigCPtr);
    OCC.BOPDS.BOPDS_DS ret = (cPtr == IntPtr.Zero) ? null : new OCC.BOPDS.BOPDS_DS(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the Cached geometrical information.
  /// </summary>
  public OCC.IntTools.IntTools_Context Context() {
    // Unlike PPaveFiller, the wrapper is created with ownership true. Disposing it releases only
    // what that wrapper holds.
    OCC.IntTools.IntTools_Context ret = new OCC.IntTools.IntTools_Context(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_Context(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds the argument for Boolean operation.
  /// </summary>
  public virtual void AddArgument(OCC.TopoDS.TopoDS_Shape theShape) {
    // Appends a single shape. To replace the whole argument list, use SetArguments.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_AddArgument(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the list of object shapes
  /// </summary>
  public virtual void SetArguments(OCC.TopTools.TopTools_ListOfShape theLS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_SetArguments(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(theLS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///  Returns the list of arguments
  /// </summary>
  public OCC.TopTools.TopTools_ListOfShape Arguments() {
    // A view into the builder's own list rather than a copy. The builder is passed as parent so it
    // stays alive while the list is referenced. A later SetArguments or AddArgument changes what
    // the view shows.
    OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_Arguments(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets non-destructive mode.
  /// </summary>
  public void SetNonDestructive(bool theFlag) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_SetNonDestructive(swigCPtr, theFlag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Get Non destructive processing mode flag.
  /// </summary>
  public bool NonDestructive() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_NonDestructive(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the GLUE mode
  /// </summary>
  public void SetGlue(BOPAlgo_GlueEnum theGlue) {
    // The enum is sent as an int, so managed and native values must stay in step.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_SetGlue(swigCPtr, (int)theGlue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gets the GLUE mode
  /// </summary>
  public BOPAlgo_GlueEnum Glue() {
    BOPAlgo_GlueEnum ret = (BOPAlgo_GlueEnum)OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_Glue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set the flag forcing of the check for inverted solids and rebuild them if any
  /// </summary>
  public void SetCheckInverted(bool theCheck) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_SetCheckInverted(swigCPtr, theCheck);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Get the flag forcing of the check for inverted solids and rebuild them if any
  /// </summary>
  public bool CheckInverted() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_CheckInverted(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds resulting shape
  /// </summary>
  public override void Perform(OCC.Message.Message_ProgressRange theRange) {
    // Runs the whole algorithm on the current arguments and settings. Earlier views from Images,
    // Origins or ShapesSD then reflect the new run.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds resulting shape
  /// </summary>
  public override void Perform() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds resulting shape using the provided PaveFiller object
  /// </summary>
  public virtual void PerformWithFiller(BOPAlgo_PaveFiller theFiller, OCC.Message.Message_ProgressRange theRange) {
    // A null filler is passed as a zero pointer. The filler's own lifetime must cover the whole
    // call.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_PerformWithFiller__SWIG_0(swigCPtr, BOPAlgo_PaveFiller.getCPtr(theFiller), OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds resulting shape
  /// </summary>
  public virtual void PerformWithFiller(BOPAlgo_PaveFiller theFiller) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_PerformWithFiller__SWIG_1(swigCPtr, BOPAlgo_PaveFiller.getCPtr(theFiller));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the resulting shape.
  /// </summary>
  public virtual void BuildBOP(OCC.TopTools.TopTools_ListOfShape theObjects, OCC.TopAbs.TopAbs_State theObjState, OCC.TopTools.TopTools_ListOfShape theTools, OCC.TopAbs.TopAbs_State theToolsState, OCC.Message.Message_ProgressRange theRange, OCC.Message.Message_Report theReport) {
    // The states are sent as ints. The report is passed as its transient base handle.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_BuildBOP__SWIG_0(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(theObjects), (int)theObjState, OCC.TopTools.TopTools_ListOfShape.getCPtr(theTools), (int)theToolsState, OCC.Message.Message_ProgressRange.getCPtr(theRange), OCC.Standard.Standard_Transient.getCPtr(theReport));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the resulting shape.
  /// </summary>
  public virtual void BuildBOP(OCC.TopTools.TopTools_ListOfShape theObjects, OCC.TopAbs.TopAbs_State theObjState, OCC.TopTools.TopTools_ListOfShape theTools, OCC.TopAbs.TopAbs_State theToolsState, OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_BuildBOP__SWIG_1(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(theObjects), (int)theObjState, OCC.TopTools.TopTools_ListOfShape.getCPtr(theTools), (int)theToolsState, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the resulting shape for Boolean Operation.
  /// </summary>
  public void BuildBOP(OCC.TopTools.TopTools_ListOfShape theObjects, OCC.TopTools.TopTools_ListOfShape theTools, BOPAlgo_Operation theOperation, OCC.Message.Message_ProgressRange theRange, OCC.Message.Message_Report theReport) {
    // This overload takes an operation type instead of two states.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_BuildBOP__SWIG_2(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(theObjects), OCC.TopTools.TopTools_ListOfShape.getCPtr(theTools), (int)theOperation, OCC.Message.Message_ProgressRange.getCPtr(theRange), OCC.Standard.Standard_Transient.getCPtr(theReport));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the resulting shape for Boolean Operation.
  /// </summary>
  public void BuildBOP(OCC.TopTools.TopTools_ListOfShape theObjects, OCC.TopTools.TopTools_ListOfShape theTools, BOPAlgo_Operation theOperation, OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_BuildBOP__SWIG_3(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(theObjects), OCC.TopTools.TopTools_ListOfShape.getCPtr(theTools), (int)theOperation, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the Map shape-images of sub shapes
  /// </summary>
  public OCC.TopTools.TopTools_DataMapOfShapeListOfShape Images() {
    // Maps each input sub-shape to the list of shapes it was split into. The result is a borrowed
    // view kept valid by holding this builder as parent, and its contents change with each run.
    OCC.TopTools.TopTools_DataMapOfShapeListOfShape ret = new OCC.TopTools.TopTools_DataMapOfShapeListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_Images(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the Map image-origins of sub shapes
  /// </summary>
  public OCC.TopTools.TopTools_DataMapOfShapeListOfShape Origins() {
    // The reverse of Images: maps a result shape back to its source shapes. It is also a borrowed
    // view tied to this builder.
    OCC.TopTools.TopTools_DataMapOfShapeListOfShape ret = new OCC.TopTools.TopTools_DataMapOfShapeListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_Origins(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the Map shape - same domain shape
  /// </summary>
  public OCC.TopTools.TopTools_DataMapOfShapeShape ShapesSD() {
    // Maps a shape to its same-domain representative. It is a borrowed view of the builder's data,
    // not a copy.
    OCC.TopTools.TopTools_DataMapOfShapeShape ret = new OCC.TopTools.TopTools_DataMapOfShapeShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Builder_ShapesSD(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Destructor
  /// </summary>
  public override void Dispose() {
    // The lock makes the finalizer and an explicit Dispose exclusive. Clearing ownership before
    // delete prevents a double free. Borrowed views from PPaveFiller and PDS become invalid once
    // the native object is deleted here.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPAlgo_Builder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
}
