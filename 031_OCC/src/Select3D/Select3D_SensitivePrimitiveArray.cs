/*
 * Exposes a native selectable primitive array to C#. Every public member forwards to a matching
 * OCCwrapCSharpPINVOKE entry point, passing the inherited swigCPtr and the raw pointers of any
 * argument objects taken through getCPtr. All state lives on the native side, and the class
 * declares no fields of its own. Call order is not enforced here: geometry is loaded through an
 * InitTriangulation or InitPoints overload, patch limits, bounds and detection flags are read or
 * written individually, and the Last… members read back whatever the native object holds. After
 * each native call the pending-exception slot is checked, so a native error is thrown as a managed
 * exception from the same method.
 */
namespace OCC.Select3D {
using System;

using OCC.Graphic3d;
using OCC.Standard;
using OCC.TColStd;
using OCC.TopLoc;

/// <summary>
/// Wraps the native object reached through the inherited swigCPtr. Because it extends
/// Select3D_SensitiveSet, base members act on that same native object.
/// </summary>
public class Select3D_SensitivePrimitiveArray : Select3D_SensitiveSet {
  /// <summary>
  /// Adopts an existing native pointer and forwards cMemoryOwn to the base unchanged. Inside this
  /// class, the owner constructor and DownCast both call it with true.
  /// </summary>
  public Select3D_SensitivePrimitiveArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { 
		checkTransientInheritance(); 
	}


  /// <summary>
  /// Creates a new native object from the owner's raw pointer and adopts it with ownership set to
  /// true. The pending-exception check runs only after the base constructor has finished, so a
  /// native error surfaces from the new expression after the wrapper was already built.
  /// </summary>
  public Select3D_SensitivePrimitiveArray(SelectMgr.SelectMgr_EntityOwner theOwnerId) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Select3D_SensitivePrimitiveArray(Standard_Transient.getCPtr(theOwnerId)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the value from the native object on every call. Nothing is cached in C#, so the result
  /// reflects the latest SetPatchSizeMax.
  /// </summary>
  public int PatchSizeMax() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_PatchSizeMax(swigCPtr);
    // This check must stay directly after the native call and before the return. Without it, a
    // native error would remain pending instead of being thrown from this method.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the int unchanged, with no range check in C#, so zero or negative values reach the
  /// native setter as given.
  /// </summary>
  public void SetPatchSizeMax(int thePatchSizeMax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_SetPatchSizeMax(swigCPtr, thePatchSizeMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a single-precision float, matching the entry point's signature.
  /// </summary>
  public float PatchDistance() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_PatchDistance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a float, so a double argument needs an explicit cast at the call site. For example,
  /// SetPatchDistance((float)0.1) sends the nearest float to 0.1.
  /// </summary>
  public void SetPatchDistance(float thePatchDistMax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_SetPatchDistance(swigCPtr, thePatchDistMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the most complete overload. The vertex and index buffers and the location cross as raw
  /// pointers; the index window, the min-max flag and the group count cross as plain values. The
  /// bool result comes from the native initializer unchanged, and no range check is made in C#, so
  /// a lower bound above the upper one is forwarded as is.
  /// </summary>
  public bool InitTriangulation(Graphic3d_Buffer theVerts, Graphic3d_IndexBuffer theIndices, TopLoc_Location theInitLoc, int theIndexLower, int theIndexUpper, bool theToEvalMinMax, int theNbGroups) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitTriangulation__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theVerts), Standard_Transient.getCPtr(theIndices), TopLoc_Location.getCPtr(theInitLoc), theIndexLower, theIndexUpper, theToEvalMinMax, theNbGroups);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the seven-argument form without theNbGroups. It calls its own entry point, so any
  /// group count used in this case is decided natively, not in C#.
  /// </summary>
  public bool InitTriangulation(Graphic3d_Buffer theVerts, Graphic3d_IndexBuffer theIndices, TopLoc_Location theInitLoc, int theIndexLower, int theIndexUpper, bool theToEvalMinMax) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitTriangulation__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theVerts), Standard_Transient.getCPtr(theIndices), TopLoc_Location.getCPtr(theInitLoc), theIndexLower, theIndexUpper, theToEvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the min-max flag and the group count and reaches entry point _SWIG_2.
  /// </summary>
  public bool InitTriangulation(Graphic3d_Buffer theVerts, Graphic3d_IndexBuffer theIndices, TopLoc_Location theInitLoc, int theIndexLower, int theIndexUpper) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitTriangulation__SWIG_2(swigCPtr, Standard_Transient.getCPtr(theVerts), Standard_Transient.getCPtr(theIndices), TopLoc_Location.getCPtr(theInitLoc), theIndexLower, theIndexUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the index window but keeps the flag and the group count.
  /// </summary>
  public bool InitTriangulation(Graphic3d_Buffer theVerts, Graphic3d_IndexBuffer theIndices, TopLoc_Location theInitLoc, bool theToEvalMinMax, int theNbGroups) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitTriangulation__SWIG_3(swigCPtr, Standard_Transient.getCPtr(theVerts), Standard_Transient.getCPtr(theIndices), TopLoc_Location.getCPtr(theInitLoc), theToEvalMinMax, theNbGroups);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// C# picks an overload by its argument list. InitTriangulation(v, i, loc, true) binds here and
  /// reaches _SWIG_4, while (v, i, loc, true, 4) binds to the previous overload and reaches
  /// _SWIG_3.
  /// </summary>
  public bool InitTriangulation(Graphic3d_Buffer theVerts, Graphic3d_IndexBuffer theIndices, TopLoc_Location theInitLoc, bool theToEvalMinMax) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitTriangulation__SWIG_4(swigCPtr, Standard_Transient.getCPtr(theVerts), Standard_Transient.getCPtr(theIndices), TopLoc_Location.getCPtr(theInitLoc), theToEvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest form: only the two buffers and the location are passed.
  /// </summary>
  public bool InitTriangulation(Graphic3d_Buffer theVerts, Graphic3d_IndexBuffer theIndices, TopLoc_Location theInitLoc) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitTriangulation__SWIG_5(swigCPtr, Standard_Transient.getCPtr(theVerts), Standard_Transient.getCPtr(theIndices), TopLoc_Location.getCPtr(theInitLoc));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point-set counterpart of InitTriangulation, with the same argument layout and the same
  /// pass-through of the index window and flags. The result again comes straight from the native
  /// call.
  /// </summary>
  public bool InitPoints(Graphic3d_Buffer theVerts, Graphic3d_IndexBuffer theIndices, TopLoc_Location theInitLoc, int theIndexLower, int theIndexUpper, bool theToEvalMinMax, int theNbGroups) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitPoints__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theVerts), Standard_Transient.getCPtr(theIndices), TopLoc_Location.getCPtr(theInitLoc), theIndexLower, theIndexUpper, theToEvalMinMax, theNbGroups);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits theNbGroups and calls its own entry point, _SWIG_1.
  /// </summary>
  public bool InitPoints(Graphic3d_Buffer theVerts, Graphic3d_IndexBuffer theIndices, TopLoc_Location theInitLoc, int theIndexLower, int theIndexUpper, bool theToEvalMinMax) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitPoints__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theVerts), Standard_Transient.getCPtr(theIndices), TopLoc_Location.getCPtr(theInitLoc), theIndexLower, theIndexUpper, theToEvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index window only, with no min-max flag or group count.
  /// </summary>
  public bool InitPoints(Graphic3d_Buffer theVerts, Graphic3d_IndexBuffer theIndices, TopLoc_Location theInitLoc, int theIndexLower, int theIndexUpper) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitPoints__SWIG_2(swigCPtr, Standard_Transient.getCPtr(theVerts), Standard_Transient.getCPtr(theIndices), TopLoc_Location.getCPtr(theInitLoc), theIndexLower, theIndexUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No index window, but the flag and the group count are kept.
  /// </summary>
  public bool InitPoints(Graphic3d_Buffer theVerts, Graphic3d_IndexBuffer theIndices, TopLoc_Location theInitLoc, bool theToEvalMinMax, int theNbGroups) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitPoints__SWIG_3(swigCPtr, Standard_Transient.getCPtr(theVerts), Standard_Transient.getCPtr(theIndices), TopLoc_Location.getCPtr(theInitLoc), theToEvalMinMax, theNbGroups);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the min-max flag is added to the buffers and location.
  /// </summary>
  public bool InitPoints(Graphic3d_Buffer theVerts, Graphic3d_IndexBuffer theIndices, TopLoc_Location theInitLoc, bool theToEvalMinMax) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitPoints__SWIG_4(swigCPtr, Standard_Transient.getCPtr(theVerts), Standard_Transient.getCPtr(theIndices), TopLoc_Location.getCPtr(theInitLoc), theToEvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Buffers and location only.
  /// </summary>
  public bool InitPoints(Graphic3d_Buffer theVerts, Graphic3d_IndexBuffer theIndices, TopLoc_Location theInitLoc) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitPoints__SWIG_5(swigCPtr, Standard_Transient.getCPtr(theVerts), Standard_Transient.getCPtr(theIndices), TopLoc_Location.getCPtr(theInitLoc));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here on the overloads take no index buffer, only vertices and location. The entry points
  /// called accept no index pointer at all.
  /// </summary>
  public bool InitPoints(Graphic3d_Buffer theVerts, TopLoc_Location theInitLoc, bool theToEvalMinMax, int theNbGroups) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitPoints__SWIG_6(swigCPtr, Standard_Transient.getCPtr(theVerts), TopLoc_Location.getCPtr(theInitLoc), theToEvalMinMax, theNbGroups);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertices, location and the min-max flag, without a group count.
  /// </summary>
  public bool InitPoints(Graphic3d_Buffer theVerts, TopLoc_Location theInitLoc, bool theToEvalMinMax) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitPoints__SWIG_7(swigCPtr, Standard_Transient.getCPtr(theVerts), TopLoc_Location.getCPtr(theInitLoc), theToEvalMinMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Smallest InitPoints form: vertices and location only.
  /// </summary>
  public bool InitPoints(Graphic3d_Buffer theVerts, TopLoc_Location theInitLoc) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_InitPoints__SWIG_8(swigCPtr, Standard_Transient.getCPtr(theVerts), TopLoc_Location.getCPtr(theInitLoc));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The six doubles cross in declaration order: min X, Y, Z, then max X, Y, Z. Swapped values are
  /// not caught here, so SetMinMax(1,0,0, 0,0,0) is forwarded with a min X above the max X.
  /// </summary>
  public void SetMinMax(double theMinX, double theMinY, double theMinZ, double theMaxX, double theMaxY, double theMaxZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_SetMinMax(swigCPtr, theMinX, theMinY, theMinZ, theMaxX, theMaxY, theMaxZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of five getter and setter pairs: elements, element map, nodes, node map and edges. Each
  /// getter reads and each setter writes its native flag directly, with no C# field mirroring it.
  /// </summary>
  public bool ToDetectElements() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_ToDetectElements(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag that ToDetectElements reads back.
  /// </summary>
  public void SetDetectElements(bool theToDetect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_SetDetectElements(swigCPtr, theToDetect);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from native state on every call, like the other flags.
  /// </summary>
  public bool ToDetectElementMap() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_ToDetectElementMap(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with ToDetectElementMap.
  /// </summary>
  public void SetDetectElementMap(bool theToDetect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_SetDetectElementMap(swigCPtr, theToDetect);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Node flag getter, read straight from the native object.
  /// </summary>
  public bool ToDetectNodes() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_ToDetectNodes(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with ToDetectNodes.
  /// </summary>
  public void SetDetectNodes(bool theToDetect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_SetDetectNodes(swigCPtr, theToDetect);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Node-map flag getter.
  /// </summary>
  public bool ToDetectNodeMap() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_ToDetectNodeMap(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with ToDetectNodeMap.
  /// </summary>
  public void SetDetectNodeMap(bool theToDetect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_SetDetectNodeMap(swigCPtr, theToDetect);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Edge flag getter.
  /// </summary>
  public bool ToDetectEdges() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_ToDetectEdges(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with ToDetectEdges.
  /// </summary>
  public void SetDetectEdges(bool theToDetect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_SetDetectEdges(swigCPtr, theToDetect);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns whatever int the native object currently holds. No check is made here for whether a
  /// detection has taken place.
  /// </summary>
  public int LastDetectedElement() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_LastDetectedElement(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new TColStd_HPackedMapOfInteger marked as owning.
  /// Two calls therefore yield two distinct C# objects, so compare their contents, not their
  /// references.
  /// </summary>
  public TColStd_HPackedMapOfInteger LastDetectedElementMap() {
    TColStd_HPackedMapOfInteger ret = new TColStd_HPackedMapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_LastDetectedElementMap(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain int read from the native object, with no translation in C#.
  /// </summary>
  public int LastDetectedNode() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_LastDetectedNode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like LastDetectedElementMap, this builds a new owning wrapper on every call.
  /// </summary>
  public TColStd_HPackedMapOfInteger LastDetectedNodeMap() {
    TColStd_HPackedMapOfInteger ret = new TColStd_HPackedMapOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_LastDetectedNodeMap(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// First of two ints read separately from native state. Each is a separate call, so there is no
  /// single call that returns both together.
  /// </summary>
  public int LastDetectedEdgeNode1() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_LastDetectedEdgeNode1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Second index of the same pair; read it alongside LastDetectedEdgeNode1.
  /// </summary>
  public int LastDetectedEdgeNode2() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_LastDetectedEdgeNode2(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base dump and forwards the stream handle's raw pointer and the depth unchanged.
  /// The stream is an opaque SWIGTYPE handle, so a caller must already hold one to use this.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Depth-less form with its own entry point, so any depth used here is chosen on the native side.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: no instance pointer is passed, so the name does not depend on any particular object.
  /// </summary>
  public static string get_type_name() {
    String ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes T's raw pointer to the native cast and builds a new owning wrapper around the pointer
  /// that comes back.
  /// </summary>
  public static Select3D_SensitivePrimitiveArray DownCast(Standard_Transient T) {
    Select3D_SensitivePrimitiveArray ret = new Select3D_SensitivePrimitiveArray(OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static like get_type_name, and it returns a new owning Standard_Type wrapper on each call.
  /// </summary>
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Select3D_SensitivePrimitiveArray_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
