/*
 * Wraps a native triangulated mesh for .NET, holding its nodes, optional UV nodes and normals,
 * triangles, bounding-box cache and deferred-loading state. Every public member passes swigCPtr
 * and its arguments to one matching entry point on OCCwrapCSharpPINVOKE. It then checks
 * SWIGPendingException, so a failure on the native side surfaces as a thrown .NET exception.
 * Native results come back in one of two forms: owning wrappers, built with the flag true, or
 * non-owning views, built with false, some of which also receive this. All members act on the same
 * native object, so a setter's effect is what later getters read.
 */
using System;

namespace OCC.Poly {
  /// <summary>
  /// Derives from Standard_Transient, so instances can be passed wherever a transient is expected,
  /// and Standard_Transient.getCPtr yields their native pointer.
  /// </summary>
  public class Poly_Triangulation : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Wraps an already existing native pointer. Copy, DetachedLoadDeferredData and DownCast use it
    /// with cMemoryOwn true to hand back new wrappers.
    /// </summary>
    public Poly_Triangulation(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance ();
    }

    /// <summary>
    /// Static, so it passes no instance pointer and can be called before any triangulation exists.
    /// </summary>
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_get_type_name();
      // If the native call left a pending exception, it is retrieved and thrown here and ret is
      // discarded. Every member below repeats this check right after its native call, so no later
      // statement runs after a failed call.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The pending-exception check in the body runs only after this(...) has already wrapped the
    /// returned pointer with ownership true.
    /// </summary>
    public Poly_Triangulation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangulation__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sizes the node and triangle storage up front. The two flags decide whether per-node UV and
    /// normal storage is created, which HasUVNodes and HasNormals later report. For example, (4, 2,
    /// false, true) gives four nodes, two triangles and normals but no UV nodes.
    /// </summary>
    public Poly_Triangulation(int theNbNodes, int theNbTriangles, bool theHasUVNodes, bool theHasNormals) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangulation__SWIG_1(theNbNodes, theNbTriangles, theHasUVNodes, theHasNormals), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as the four-argument form but leaves the normals choice to the native default, because
    /// no normals flag is passed.
    /// </summary>
    public Poly_Triangulation(int theNbNodes, int theNbTriangles, bool theHasUVNodes) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangulation__SWIG_2(theNbNodes, theNbTriangles, theHasUVNodes), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the triangulation from existing node and triangle arrays, which are passed only as
    /// native pointers through their getCPtr helpers.
    /// </summary>
    public Poly_Triangulation(OCC.TColgp.TColgp_Array1OfPnt Nodes, Poly_Array1OfTriangle Triangles) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangulation__SWIG_3(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(Nodes), Poly_Array1OfTriangle.getCPtr(Triangles)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Adds a parallel array of 2D parameters to the nodes. Both node arrays and the triangle array
    /// are handed over by native pointer in that order.
    /// </summary>
    public Poly_Triangulation(OCC.TColgp.TColgp_Array1OfPnt Nodes, OCC.TColgp.TColgp_Array1OfPnt2d UVNodes, Poly_Array1OfTriangle Triangles) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangulation__SWIG_4(OCC.TColgp.TColgp_Array1OfPnt.getCPtr(Nodes), OCC.TColgp.TColgp_Array1OfPnt2d.getCPtr(UVNodes), Poly_Array1OfTriangle.getCPtr(Triangles)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Virtual, so a subclass can return its own kind of copy. The result is a separate wrapper
    /// that owns the pointer the native Copy returns.
    /// </summary>
    public virtual Poly_Triangulation Copy() {
      Poly_Triangulation ret = new Poly_Triangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Copy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes the source through Standard_Transient.getCPtr, so any transient wrapper's pointer is
    /// accepted at compile time. The native side receives the source object unchanged.
    /// </summary>
    public Poly_Triangulation(Poly_Triangulation theTriangulation) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangulation__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(theTriangulation)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the deflection value stored on the mesh. The overload with an argument below writes
    /// it; the two share the native value.
    /// </summary>
    public double Deflection() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Deflection__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Deflection(double theDeflection) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Deflection__SWIG_1(swigCPtr, theDeflection);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns an owning wrapper around the parameters object the native getter returns. The setter
    /// below passes the new object's pointer through Standard_Transient.getCPtr.
    /// </summary>
    public Poly_TriangulationParameters Parameters() {
      Poly_TriangulationParameters ret = new Poly_TriangulationParameters(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Parameters__SWIG_0(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Parameters(Poly_TriangulationParameters theParams) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Parameters__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theParams));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Virtual so subclasses can extend what clearing releases. It acts on the native object in
    /// place and returns nothing.
    /// </summary>
    public virtual void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Clear(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Virtual, so a subclass that holds data elsewhere, such as deferred data, can answer
    /// differently from the base class.
    /// </summary>
    public virtual bool HasGeometry() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_HasGeometry(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Together with NbTriangles, gives the index range that Node, SetNode, Triangle and
    /// SetTriangle accept on the native side.
    /// </summary>
    public int NbNodes() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_NbNodes(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbTriangles() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_NbTriangles(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports whether per-node UV storage exists. It is decided by the constructor flags and by
    /// AddUVNodes and RemoveUVNodes.
    /// </summary>
    public bool HasUVNodes() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_HasUVNodes(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports whether per-node normal storage exists. It is decided by the constructor flag and by
    /// AddNormals, RemoveNormals and ComputeNormals.
    /// </summary>
    public bool HasNormals() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_HasNormals(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new owning gp_Pnt wrapper. Writing a node back goes through SetNode, which passes
    /// the point's native pointer with the same index.
    /// </summary>
    public OCC.gp.gp_Pnt Node(int theIndex) {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Node(swigCPtr, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetNode(int theIndex, OCC.gp.gp_Pnt thePnt) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_SetNode(swigCPtr, theIndex, OCC.gp.gp_Pnt.getCPtr(thePnt));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same pattern as Node, for the 2D parameter of a node. It is meaningful only when HasUVNodes
    /// is true.
    /// </summary>
    public OCC.gp.gp_Pnt2d UVNode(int theIndex) {
      OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_UVNode(swigCPtr, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetUVNode(int theIndex, OCC.gp.gp_Pnt2d thePnt) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_SetUVNode(swigCPtr, theIndex, OCC.gp.gp_Pnt2d.getCPtr(thePnt));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns an owning Poly_Triangle wrapper. ChangeTriangle, by contrast, returns a non-owning
    /// view tied to this triangulation.
    /// </summary>
    public Poly_Triangle Triangle(int theIndex) {
      Poly_Triangle ret = new Poly_Triangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Triangle(swigCPtr, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetTriangle(int theIndex, Poly_Triangle theTriangle) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_SetTriangle(swigCPtr, theIndex, Poly_Triangle.getCPtr(theTriangle));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the normal at theIndex as a new owning gp_Dir wrapper.
    /// </summary>
    public OCC.gp.gp_Dir Normal(int theIndex) {
      OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Normal__SWIG_0(swigCPtr, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the gp_Dir overload, returns nothing. It passes theVec3's native pointer to the
    /// native call along with the index.
    /// </summary>
    public void Normal(int theIndex, OCC.Graphic3d.Graphic3d_Vec3 theVec3) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Normal__SWIG_1(swigCPtr, theIndex, OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theVec3));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Two overloads accept the normal either as a single-precision Graphic3d_Vec3 or as a gp_Dir.
    /// Each forwards that object's native pointer with the index.
    /// </summary>
    public void SetNormal(int theIndex, OCC.Graphic3d.Graphic3d_Vec3 theNormal) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_SetNormal__SWIG_0(swigCPtr, theIndex, OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theNormal));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetNormal(int theIndex, OCC.gp.gp_Dir theNormal) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_SetNormal__SWIG_1(swigCPtr, theIndex, OCC.gp.gp_Dir.getCPtr(theNormal));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The purpose value is a raw unsigned flag set. It is passed through unchanged in both
    /// directions, and SetMeshPurpose stores whatever bits the caller gives it.
    /// </summary>
    public uint MeshPurpose() {
      uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_MeshPurpose(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetMeshPurpose(uint thePurpose) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_SetMeshPurpose(swigCPtr, thePurpose);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns an owning Bnd_Box wrapper for the cached bounds. HasCachedMinMax says whether a
    /// cache is set, and UpdateCachedMinMax recomputes it on the native side.
    /// </summary>
    public OCC.Bnd.Bnd_Box CachedMinMax() {
      OCC.Bnd.Bnd_Box ret = new OCC.Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_CachedMinMax(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores theBox as the cached bounds by native pointer. It does not check that the box matches
    /// the current nodes.
    /// </summary>
    public void SetCachedMinMax(OCC.Bnd.Bnd_Box theBox) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_SetCachedMinMax(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(theBox));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasCachedMinMax() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_HasCachedMinMax(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void UpdateCachedMinMax() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_UpdateCachedMinMax(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The ref is never reassigned in this method: only the native pointer of the caller's box is
    /// passed, along with the transformation and the accuracy flag. The bool result comes straight
    /// from the native call.
    /// </summary>
    public bool MinMax(ref OCC.Bnd.Bnd_Box theBox, OCC.gp.gp_Trsf theTrsf, bool theIsAccurate) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_MinMax__SWIG_0(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(theBox), OCC.gp.gp_Trsf.getCPtr(theTrsf), theIsAccurate);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the three-argument MinMax but without theIsAccurate, leaving that choice to the
    /// native default.
    /// </summary>
    public bool MinMax(ref OCC.Bnd.Bnd_Box theBox, OCC.gp.gp_Trsf theTrsf) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_MinMax__SWIG_1(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(theBox), OCC.gp.gp_Trsf.getCPtr(theTrsf));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes an opaque native stream pointer type, so the output goes to a native stream, not a
    /// .NET Stream. theDepth is passed unchanged, and the one-argument overload omits it.
    /// </summary>
    public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reports the precision flag of node storage. SetDoublePrecision changes it on the native
    /// object.
    /// </summary>
    public bool IsDoublePrecision() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_IsDoublePrecision(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetDoublePrecision(bool theIsDouble) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_SetDoublePrecision(swigCPtr, theIsDouble);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theToCopyOld chooses whether existing nodes are carried over into the resized storage.
    /// ResizeTriangles follows the same rule for triangles.
    /// </summary>
    public void ResizeNodes(int theNbNodes, bool theToCopyOld) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ResizeNodes(swigCPtr, theNbNodes, theToCopyOld);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ResizeTriangles(int theNbTriangles, bool theToCopyOld) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ResizeTriangles(swigCPtr, theNbTriangles, theToCopyOld);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// AddUVNodes, RemoveUVNodes, AddNormals and RemoveNormals create or drop the optional per-node
    /// arrays. They change what HasUVNodes and HasNormals report.
    /// </summary>
    public void AddUVNodes() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_AddUVNodes(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveUVNodes() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_RemoveUVNodes(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddNormals() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_AddNormals(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveNormals() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_RemoveNormals(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Derives normals on the native side from the current nodes and triangles. Call it only after
    /// both are filled, or the result reflects incomplete data.
    /// </summary>
    public void ComputeNormals() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ComputeNormals(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The Map* methods return owning wrappers around array objects produced by the native call.
    /// The Internal* methods below instead return non-owning views of storage held inside the
    /// triangulation.
    /// </summary>
    public OCC.TColgp.TColgp_HArray1OfPnt MapNodeArray() {
      OCC.TColgp.TColgp_HArray1OfPnt ret = new OCC.TColgp.TColgp_HArray1OfPnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_MapNodeArray(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Poly_HArray1OfTriangle MapTriangleArray() {
      Poly_HArray1OfTriangle ret = new Poly_HArray1OfTriangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_MapTriangleArray(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TColgp.TColgp_HArray1OfPnt2d MapUVNodeArray() {
      OCC.TColgp.TColgp_HArray1OfPnt2d ret = new OCC.TColgp.TColgp_HArray1OfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_MapUVNodeArray(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TShort.TShort_HArray1OfShortReal MapNormalArray() {
      OCC.TShort.TShort_HArray1OfShortReal ret = new OCC.TShort.TShort_HArray1OfShortReal(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_MapNormalArray(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning view, built with false and with this passed as the third argument.
    /// InternalNormals, Triangles, ChangeTriangles and ChangeTriangle use the same form.
    /// </summary>
    public Poly_Array1OfTriangle InternalTriangles() {
      Poly_Array1OfTriangle ret = new Poly_Array1OfTriangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_InternalTriangles(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning view built with false and no third argument. InternalUVNodes is built the same
    /// way.
    /// </summary>
    public Poly_ArrayOfNodes InternalNodes() {
      Poly_ArrayOfNodes ret = new Poly_ArrayOfNodes(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_InternalNodes(swigCPtr), false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Poly_ArrayOfUVNodes InternalUVNodes() {
      Poly_ArrayOfUVNodes ret = new Poly_ArrayOfUVNodes(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_InternalUVNodes(swigCPtr), false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.NCollection.NCollection_Array1_gp_Vec3f InternalNormals() {
      OCC.NCollection.NCollection_Array1_gp_Vec3f ret = new OCC.NCollection.NCollection_Array1_gp_Vec3f(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_InternalNormals(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the array through Standard_Transient.getCPtr, treating it as a transient object
    /// rather than a plain array.
    /// </summary>
    [System.Obsolete("Deprecated method, SetNormal() should be used instead")]
    public void SetNormals(OCC.TShort.TShort_HArray1OfShortReal theNormals) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_SetNormals(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theNormals));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Triangles and ChangeTriangles both return the same C# type, built the same way. The wrapper
    /// types therefore do not enforce read-only versus writable access; only the native entry point
    /// differs.
    /// </summary>
    public Poly_Array1OfTriangle Triangles() {
      Poly_Array1OfTriangle ret = new Poly_Array1OfTriangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Triangles(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Poly_Array1OfTriangle ChangeTriangles() {
      Poly_Array1OfTriangle ret = new Poly_Array1OfTriangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ChangeTriangles(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native triangle as a non-owning Poly_Triangle tied to this. It returns it inside
    /// Poly_Triangle.CRef instead of returning the triangle wrapper directly.
    /// </summary>
    public Poly_Triangle.CRef ChangeTriangle(int theIndex) {
      Poly_Triangle ret = new Poly_Triangle(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ChangeTriangle(swigCPtr, theIndex), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new Poly_Triangle.CRef(ret);
    }

    /// <summary>
    /// Virtual counts of nodes and triangles held as deferred data, separate from NbNodes and
    /// NbTriangles. Subclasses can override them to report their own storage.
    /// </summary>
    public virtual int NbDeferredNodes() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_NbDeferredNodes(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual int NbDeferredTriangles() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_NbDeferredTriangles(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Virtual check used before loading. LoadDeferredData, DetachedLoadDeferredData and
    /// UnloadDeferredData act on the deferred state it reports.
    /// </summary>
    public virtual bool HasDeferredData() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_HasDeferredData(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Loads deferred data into this object using the given file-system handle, passed as an opaque
    /// native pointer. The parameterless overload leaves the file system to the native default.
    /// </summary>
    public virtual bool LoadDeferredData(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t theFileSystem) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_LoadDeferredData__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t.getCPtr(theFileSystem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool LoadDeferredData() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_LoadDeferredData__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike LoadDeferredData, returns a new owning triangulation wrapper for the loaded data
    /// instead of reporting success with a bool.
    /// </summary>
    public virtual Poly_Triangulation DetachedLoadDeferredData(OCC.SWIG.SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t theFileSystem) {
      Poly_Triangulation ret = new Poly_Triangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_DetachedLoadDeferredData__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t.getCPtr(theFileSystem)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual Poly_Triangulation DetachedLoadDeferredData() {
      Poly_Triangulation ret = new Poly_Triangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_DetachedLoadDeferredData__SWIG_1(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Virtual. Returns the native result of dropping loaded deferred data from this object.
    /// </summary>
    public virtual bool UnloadDeferredData() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_UnloadDeferredData(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static. Wraps whatever pointer the native DownCast returns with ownership true, without
    /// checking it on the .NET side.
    /// </summary>
    public static Poly_Triangulation DownCast(OCC.Standard.Standard_Transient T) {
      Poly_Triangulation ret = new Poly_Triangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static. Returns an owning Standard_Type wrapper describing this class's native type,
    /// independent of any instance.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
