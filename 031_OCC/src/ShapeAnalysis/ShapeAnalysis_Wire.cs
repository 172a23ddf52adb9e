/*
 * Exposes a wire-analysis object whose state and logic live in native code behind the pointer held
 * by the Standard_Transient base, with this class as a thin managed handle on it. Each instance
 * member passes swigCPtr and its arguments to a matching entry point in OCCwrapCSharpPINVOKE, then
 * rethrows any exception the native side left pending before returning. Callers set inputs through
 * the constructors, Init, Load and the Set methods, run the Check and Perform calls, and read
 * Status flags and distances. The wrapper checks no call order of its own; any order the native
 * object needs is not enforced here.
 */
namespace OCC.ShapeAnalysis {
  using System;
  
  /// <summary>
  /// Holds no fields of its own; swigCPtr, inherited from the base, is the only state, and every
  /// call reaches the native object through it. Arguments that are wrappers are unpacked to raw
  /// pointers with getCPtr, and plain values cross the boundary unchanged.
  /// </summary>
  public class ShapeAnalysis_Wire : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Wraps an existing native pointer, and cMemoryOwn tells the base whether this wrapper is
    /// responsible for that native object. Every constructor and factory in this class that calls
    /// it passes true.
    /// </summary>
    public ShapeAnalysis_Wire(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    /// <summary>
    /// Adds no cleanup of its own, so disposal is decided entirely by the base class, from swigCPtr
    /// and the ownership flag.
    /// </summary>
    protected override void disposeUnused() {
    }

    #pragma warning disable 169
    private void ensureTransientInheritance() { checkTransientInheritance(); }
    #pragma warning restore 169

    /// <summary>
    /// The native object is created inside the this(...) argument, before the base constructor
    /// runs, and the exception check comes only after. So if native creation raised an error, this
    /// wrapper already holds whatever pointer came back at the moment the exception is thrown.
    /// </summary>
    public ShapeAnalysis_Wire() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_Wire__SWIG_0(), true) {
      // Errors raised inside the native call are held in SWIGPendingException rather than thrown
      // across the interop boundary. This check turns them into a .NET exception before the caller
      // can use the object. Every method below repeats it for the same reason, and without it a
      // failed native call would look like a normal return.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds and configures in one step from a wire, a face and a precision. This takes the same
    /// three inputs as the Init overload for a wire, which applies them to an object that already
    /// exists.
    /// </summary>
    public ShapeAnalysis_Wire(OCC.TopoDS.TopoDS_Wire wire, OCC.TopoDS.TopoDS_Face face, double precision) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_Wire__SWIG_1(OCC.TopoDS.TopoDS_Wire.getCPtr(wire), OCC.TopoDS.TopoDS_Face.getCPtr(face), precision), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The wire data is unpacked through Standard_Transient.getCPtr, the base class, while the face
    /// uses its own TopoDS_Face.getCPtr. The two argument kinds therefore travel as different
    /// pointer types.
    /// </summary>
    public ShapeAnalysis_Wire(OCC.ShapeExtend.ShapeExtend_WireData sbwd, OCC.TopoDS.TopoDS_Face face, double precision) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_Wire__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(sbwd), OCC.TopoDS.TopoDS_Face.getCPtr(face), precision), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Gives an existing instance the same inputs the matching constructor takes, so one object can
    /// be reused for another wire without building a new wrapper.
    /// </summary>
    public void Init(OCC.TopoDS.TopoDS_Wire wire, OCC.TopoDS.TopoDS_Face face, double precision) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_Init__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(wire), OCC.TopoDS.TopoDS_Face.getCPtr(face), precision);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as the Init overload above, but with wire data, passed by its base-class pointer, in
    /// place of a TopoDS_Wire.
    /// </summary>
    public void Init(OCC.ShapeExtend.ShapeExtend_WireData sbwd, OCC.TopoDS.TopoDS_Face face, double precision) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(sbwd), OCC.TopoDS.TopoDS_Face.getCPtr(face), precision);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes only the wire. Face and precision are left as the native object holds them, so a
    /// caller that needs them sets them separately with SetFace or SetSurface and SetPrecision.
    /// </summary>
    public void Load(OCC.TopoDS.TopoDS_Wire wire) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_Load__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(wire));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Load(OCC.ShapeExtend.ShapeExtend_WireData sbwd) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_Load__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(sbwd));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the face pointer only. What the native side derives from the face is not visible
    /// here.
    /// </summary>
    public void SetFace(OCC.TopoDS.TopoDS_Face face) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_SetFace(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(face));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This overload and the one with a location go to two separate native entry points. The
    /// one-argument form is not a C# default-parameter shortcut, so the location it uses is chosen
    /// natively.
    /// </summary>
    public void SetSurface(OCC.Geom.Geom_Surface surface) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_SetSurface__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(surface));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The location is passed by pointer next to the surface pointer, and the C# location object is
    /// not stored by this wrapper.
    /// </summary>
    public void SetSurface(OCC.Geom.Geom_Surface surface, OCC.TopLoc.TopLoc_Location location) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_SetSurface__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(surface), OCC.TopLoc.TopLoc_Location.getCPtr(location));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stores the value on the native side only, since this wrapper keeps no copy. Precision()
    /// reads it back through a separate native call.
    /// </summary>
    public void SetPrecision(double precision) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_SetPrecision(swigCPtr, precision);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes no arguments and returns nothing. Its only effect is on state kept inside the native
    /// object between calls.
    /// </summary>
    public void ClearStatuses() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_ClearStatuses(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result is stored in ret before the pending-exception check, so a raised exception wins
    /// and the stored value is dropped. The same capture-then-check order is used by every method
    /// that returns a value.
    /// </summary>
    public bool IsLoaded() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_IsLoaded(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsReady() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_IsReady(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns whatever double the native object reports at the time of the call, so it reflects
    /// the latest SetPrecision, Init or constructor argument applied natively.
    /// </summary>
    public double Precision() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_Precision(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the returned pointer in a new ShapeExtend_WireData with ownership set to true. Each
    /// call makes a distinct C# object, so two calls never compare equal by reference even if the
    /// native data is the same.
    /// </summary>
    public OCC.ShapeExtend.ShapeExtend_WireData WireData() {
      OCC.ShapeExtend.ShapeExtend_WireData ret = new OCC.ShapeExtend.ShapeExtend_WireData(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_WireData(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native count as an int with no adjustment on this side.
    /// </summary>
    public int NbEdges() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_NbEdges(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like WireData, each call allocates a new owning TopoDS_Face wrapper around the pointer the
    /// native call returns.
    /// </summary>
    public OCC.TopoDS.TopoDS_Face Face() {
      OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_Face(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// ShapeAnalysis_Surface is in this same namespace, which is why it needs no qualifier. The
    /// result is a fresh owning wrapper on every call.
    /// </summary>
    public ShapeAnalysis_Surface Surface() {
      ShapeAnalysis_Surface ret = new ShapeAnalysis_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_Surface(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native boolean directly. Any status the native call records has to be read
    /// afterwards through the Status methods.
    /// </summary>
    public bool Perform() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_Perform(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// CheckOrder has seven overloads, each with its own native entry point. The shorter forms
    /// leave the omitted flags to the native side, so their effective values are not visible in
    /// this file.
    /// </summary>
    public bool CheckOrder(bool isClosed, bool mode3d) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckOrder__SWIG_0(swigCPtr, isClosed, mode3d);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckOrder(bool isClosed) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckOrder__SWIG_1(swigCPtr, isClosed);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckOrder() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckOrder__SWIG_2(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The tolerance is forwarded as given. The overload without it uses a separate native entry
    /// point that chooses its own value.
    /// </summary>
    public bool CheckConnected(double prec) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckConnected__SWIG_0(swigCPtr, prec);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckConnected() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckConnected__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The precsmall value passes through unchanged. The parameterless overload below calls a
    /// different native entry point.
    /// </summary>
    public bool CheckSmall(double precsmall) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckSmall__SWIG_0(swigCPtr, precsmall);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckSmall() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckSmall__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This and the other parameterless whole-wire checks share one shape: only swigCPtr goes to
    /// native code, and a bool comes back.
    /// </summary>
    public bool CheckEdgeCurves() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckEdgeCurves(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This overload takes no edge index. The overloads further down with num, and with num plus
    /// two points, are separate native entry points.
    /// </summary>
    public bool CheckDegenerated() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckDegenerated__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The prec argument is forwarded unchanged, and the parameterless CheckClosed below uses its
    /// own native entry point.
    /// </summary>
    public bool CheckClosed(double prec) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckClosed__SWIG_0(swigCPtr, prec);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckClosed() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckClosed__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckSelfIntersection() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckSelfIntersection(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckLacking() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckLacking__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckGaps3d() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckGaps3d(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckGaps2d() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckGaps2d(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckCurveGaps() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckCurveGaps(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The ShapeAnalysis_WireOrder is unpacked with its own getCPtr, not Standard_Transient's.
    /// Because only its pointer is sent, any result the native call produces for it ends up inside
    /// the passed sawo object.
    /// </summary>
    public bool CheckOrder(ShapeAnalysis_WireOrder sawo, bool isClosed, bool theMode3D, bool theModeBoth) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckOrder__SWIG_3(swigCPtr, ShapeAnalysis_WireOrder.getCPtr(sawo), isClosed, theMode3D, theModeBoth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the four-argument form minus theModeBoth, which the native entry point supplies.
    /// </summary>
    public bool CheckOrder(ShapeAnalysis_WireOrder sawo, bool isClosed, bool theMode3D) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckOrder__SWIG_4(swigCPtr, ShapeAnalysis_WireOrder.getCPtr(sawo), isClosed, theMode3D);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckOrder(ShapeAnalysis_WireOrder sawo, bool isClosed) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckOrder__SWIG_5(swigCPtr, ShapeAnalysis_WireOrder.getCPtr(sawo), isClosed);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the order object is passed. isClosed and theMode3D are filled on the native side.
    /// </summary>
    public bool CheckOrder(ShapeAnalysis_WireOrder sawo) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckOrder__SWIG_6(swigCPtr, ShapeAnalysis_WireOrder.getCPtr(sawo));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The index num goes to native code without any range check here, so an out-of-range value is
    /// handled, or not, only by the native implementation.
    /// </summary>
    public bool CheckConnected(int num, double prec) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckConnected__SWIG_2(swigCPtr, num, prec);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Per-edge form without a tolerance, using a separate native entry point from the one that
    /// takes prec.
    /// </summary>
    public bool CheckConnected(int num) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckConnected__SWIG_3(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Per-edge variant of CheckSmall. Both num and precsmall pass straight through.
    /// </summary>
    public bool CheckSmall(int num, double precsmall) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckSmall__SWIG_2(swigCPtr, num, precsmall);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckSmall(int num) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckSmall__SWIG_3(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// cf and cl are passed by ref all the way to the native entry point, so values written
    /// natively land in the caller's variables. C1 and C2 are passed as plain pointers, so any
    /// native change to them reaches the caller only through those curve objects themselves.
    /// </summary>
    public bool CheckSeam(int num, OCC.Geom2d.Geom2d_Curve C1, OCC.Geom2d.Geom2d_Curve C2, ref double cf, ref double cl) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckSeam__SWIG_0(swigCPtr, num, OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2), ref cf, ref cl);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same check on edge num without the curves and parameter outputs. Nothing is returned to the
    /// caller except the bool.
    /// </summary>
    public bool CheckSeam(int num) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckSeam__SWIG_1(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// dgnr1 and dgnr2 are declared ref but are never reassigned here; only their pointers are
    /// sent. Any output therefore reaches the caller by changes to the existing gp_Pnt2d objects,
    /// and the caller's references keep pointing at the same instances.
    /// </summary>
    public bool CheckDegenerated(int num, ref OCC.gp.gp_Pnt2d dgnr1, ref OCC.gp.gp_Pnt2d dgnr2) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckDegenerated__SWIG_1(swigCPtr, num, OCC.gp.gp_Pnt2d.getCPtr(dgnr1), OCC.gp.gp_Pnt2d.getCPtr(dgnr2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Per-edge form that returns only the bool, with no points written back.
    /// </summary>
    public bool CheckDegenerated(int num) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckDegenerated__SWIG_2(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The indexed and parameterless CheckGap3d forms go to different native entry points. The
    /// parameterless one takes no edge number from C#.
    /// </summary>
    public bool CheckGap3d(int num) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckGap3d__SWIG_0(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckGap3d() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckGap3d__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same split as CheckGap3d, for the 2d gap check.
    /// </summary>
    public bool CheckGap2d(int num) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckGap2d__SWIG_0(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckGap2d() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckGap2d__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same split again. num passes straight through in the indexed form.
    /// </summary>
    public bool CheckCurveGap(int num) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckCurveGap__SWIG_0(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckCurveGap() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckCurveGap__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The two sequences are passed by pointer only, since the ref variables are never reassigned.
    /// Intersection data can come back solely by the native call filling the existing sequence
    /// objects, so the caller has to keep and read the same instances it passed.
    /// </summary>
    public bool CheckSelfIntersectingEdge(int num, ref OCC.IntRes2d.IntRes2d_SequenceOfIntersectionPoint points2d, ref OCC.TColgp.TColgp_SequenceOfPnt points3d) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckSelfIntersectingEdge__SWIG_0(swigCPtr, num, OCC.IntRes2d.IntRes2d_SequenceOfIntersectionPoint.getCPtr(points2d), OCC.TColgp.TColgp_SequenceOfPnt.getCPtr(points3d));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Edge-index-only form. Here no sequences are supplied, so none can be filled.
    /// </summary>
    public bool CheckSelfIntersectingEdge(int num) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckSelfIntersectingEdge__SWIG_1(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same output convention as CheckSelfIntersectingEdge, with a third sequence of reals. All
    /// three objects must already exist, because only their pointers are sent.
    /// </summary>
    public bool CheckIntersectingEdges(int num, ref OCC.IntRes2d.IntRes2d_SequenceOfIntersectionPoint points2d, ref OCC.TColgp.TColgp_SequenceOfPnt points3d, ref OCC.TColStd.TColStd_SequenceOfReal errors) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckIntersectingEdges__SWIG_0(swigCPtr, num, OCC.IntRes2d.IntRes2d_SequenceOfIntersectionPoint.getCPtr(points2d), OCC.TColgp.TColgp_SequenceOfPnt.getCPtr(points3d), OCC.TColStd.TColStd_SequenceOfReal.getCPtr(errors));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Index-only overload, which returns just the bool.
    /// </summary>
    public bool CheckIntersectingEdges(int num) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckIntersectingEdges__SWIG_1(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes two edge indices instead of one. num1 and num2 are forwarded in that order without any
    /// check on this side, and results come back through the three existing sequence objects.
    /// </summary>
    public bool CheckIntersectingEdges(int num1, int num2, ref OCC.IntRes2d.IntRes2d_SequenceOfIntersectionPoint points2d, ref OCC.TColgp.TColgp_SequenceOfPnt points3d, ref OCC.TColStd.TColStd_SequenceOfReal errors) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckIntersectingEdges__SWIG_2(swigCPtr, num1, num2, OCC.IntRes2d.IntRes2d_SequenceOfIntersectionPoint.getCPtr(points2d), OCC.TColgp.TColgp_SequenceOfPnt.getCPtr(points3d), OCC.TColStd.TColStd_SequenceOfReal.getCPtr(errors));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two-index form without output sequences.
    /// </summary>
    public bool CheckIntersectingEdges(int num1, int num2) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckIntersectingEdges__SWIG_3(swigCPtr, num1, num2);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tolerance is passed by value, while p2d1 and p2d2, though marked ref, are sent only as
    /// pointers. Any points the native side computes are therefore written into those objects, not
    /// into new ones.
    /// </summary>
    public bool CheckLacking(int num, double Tolerance, ref OCC.gp.gp_Pnt2d p2d1, ref OCC.gp.gp_Pnt2d p2d2) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckLacking__SWIG_1(swigCPtr, num, Tolerance, OCC.gp.gp_Pnt2d.getCPtr(p2d1), OCC.gp.gp_Pnt2d.getCPtr(p2d2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops the two point outputs but keeps the explicit tolerance.
    /// </summary>
    public bool CheckLacking(int num, double Tolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckLacking__SWIG_2(swigCPtr, num, Tolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Index-only form. The tolerance it uses is chosen natively.
    /// </summary>
    public bool CheckLacking(int num) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckLacking__SWIG_3(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// APIMake is forwarded as a plain bool. The parameterless overload below lets the native entry
    /// point choose it.
    /// </summary>
    public bool CheckOuterBound(bool APIMake) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckOuterBound__SWIG_0(swigCPtr, APIMake);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckOuterBound() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckOuterBound__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// shortNum and param are true by-ref outputs passed through to native code, so the caller sees
    /// the native writes directly. Tolerance is by value, and the three-argument overload below
    /// leaves it to the native side.
    /// </summary>
    public bool CheckNotchedEdges(int num, ref int shortNum, ref double param, double Tolerance) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckNotchedEdges__SWIG_0(swigCPtr, num, ref shortNum, ref param, Tolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same outputs as the overload above, without an explicit tolerance.
    /// </summary>
    public bool CheckNotchedEdges(int num, ref int shortNum, ref double param) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckNotchedEdges__SWIG_1(swigCPtr, num, ref shortNum, ref param);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The wire is passed explicitly next to swigCPtr, so this call does not depend on the wire
    /// given to Load, Init or a constructor on the C# side.
    /// </summary>
    public bool CheckSmallArea(OCC.TopoDS.TopoDS_Wire theWire) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckSmallArea(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(theWire));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The shape and prec are forwarded. This form reports only the bool, while the overloads
    /// taking four ref doubles also return distances.
    /// </summary>
    public bool CheckShapeConnect(OCC.TopoDS.TopoDS_Shape shape, double prec) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckShapeConnect__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), prec);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckShapeConnect(OCC.TopoDS.TopoDS_Shape shape) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckShapeConnect__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The four doubles are by-ref all the way through, so after the call they hold whatever the
    /// native side wrote. They are declared before shape and prec, so positional callers must keep
    /// that order.
    /// </summary>
    public bool CheckShapeConnect(ref double tailhead, ref double tailtail, ref double headtail, ref double headhead, OCC.TopoDS.TopoDS_Shape shape, double prec) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckShapeConnect__SWIG_2(swigCPtr, ref tailhead, ref tailtail, ref headtail, ref headhead, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), prec);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same four by-ref outputs as the overload above, with prec supplied natively.
    /// </summary>
    public bool CheckShapeConnect(ref double tailhead, ref double tailtail, ref double headtail, ref double headhead, OCC.TopoDS.TopoDS_Shape shape) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckShapeConnect__SWIG_3(swigCPtr, ref tailhead, ref tailtail, ref headtail, ref headhead, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The four maps are passed as pointers only and the ref variables are never reassigned, so any
    /// contents the native call adds appear in the caller's existing map objects. Each map uses its
    /// own getCPtr type, and the two MapOfShape arguments share one.
    /// </summary>
    public bool CheckLoop(ref OCC.TopTools.TopTools_IndexedMapOfShape aMapLoopVertices, ref OCC.TopTools.TopTools_DataMapOfShapeListOfShape aMapVertexEdges, ref OCC.TopTools.TopTools_MapOfShape aMapSmallEdges, ref OCC.TopTools.TopTools_MapOfShape aMapSeemEdges) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckLoop(swigCPtr, OCC.TopTools.TopTools_IndexedMapOfShape.getCPtr(aMapLoopVertices), OCC.TopTools.TopTools_DataMapOfShapeListOfShape.getCPtr(aMapVertexEdges), OCC.TopTools.TopTools_MapOfShape.getCPtr(aMapSmallEdges), OCC.TopTools.TopTools_MapOfShape.getCPtr(aMapSeemEdges));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theEdge1, theEdge2 and the three limits are inputs. The four ref edges are sent only as
    /// pointers, so any edges the native side produces reach the caller by changes to those
    /// existing TopoDS_Edge objects, not by new references.
    /// </summary>
    public bool CheckTail(OCC.TopoDS.TopoDS_Edge theEdge1, OCC.TopoDS.TopoDS_Edge theEdge2, double theMaxSine, double theMaxWidth, double theMaxTolerance, ref OCC.TopoDS.TopoDS_Edge theEdge11, ref OCC.TopoDS.TopoDS_Edge theEdge12, ref OCC.TopoDS.TopoDS_Edge theEdge21, ref OCC.TopoDS.TopoDS_Edge theEdge22) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_CheckTail(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge1), OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge2), theMaxSine, theMaxWidth, theMaxTolerance, OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge11), OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge12), OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge21), OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge22));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The enum is cast to int, so the native side receives its underlying value. For example, a
    /// member whose value is 2 arrives as 2, which means the managed enum must keep the same
    /// numbering as the native one. Every Status method below sends its argument the same way.
    /// </summary>
    public bool StatusOrder(OCC.ShapeExtend.ShapeExtend_Status Status) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_StatusOrder(swigCPtr, (int)Status);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same int conversion of Status as in StatusOrder, on a different native query.
    /// </summary>
    public bool StatusConnected(OCC.ShapeExtend.ShapeExtend_Status Status) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_StatusConnected(swigCPtr, (int)Status);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool StatusEdgeCurves(OCC.ShapeExtend.ShapeExtend_Status Status) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_StatusEdgeCurves(swigCPtr, (int)Status);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Answers only for the Status value passed. Testing several flags takes one call per flag.
    /// </summary>
    public bool StatusDegenerated(OCC.ShapeExtend.ShapeExtend_Status Status) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_StatusDegenerated(swigCPtr, (int)Status);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool StatusClosed(OCC.ShapeExtend.ShapeExtend_Status Status) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_StatusClosed(swigCPtr, (int)Status);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool StatusSmall(OCC.ShapeExtend.ShapeExtend_Status Status) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_StatusSmall(swigCPtr, (int)Status);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool StatusSelfIntersection(OCC.ShapeExtend.ShapeExtend_Status Status) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_StatusSelfIntersection(swigCPtr, (int)Status);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool StatusLacking(OCC.ShapeExtend.ShapeExtend_Status Status) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_StatusLacking(swigCPtr, (int)Status);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool StatusGaps3d(OCC.ShapeExtend.ShapeExtend_Status Status) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_StatusGaps3d(swigCPtr, (int)Status);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool StatusGaps2d(OCC.ShapeExtend.ShapeExtend_Status Status) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_StatusGaps2d(swigCPtr, (int)Status);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool StatusCurveGaps(OCC.ShapeExtend.ShapeExtend_Status Status) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_StatusCurveGaps(swigCPtr, (int)Status);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same Status-to-int convention as the other Status queries, but through its own
    /// entry point.
    /// </summary>
    public bool LastCheckStatus(OCC.ShapeExtend.ShapeExtend_Status Status) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_LastCheckStatus(swigCPtr, (int)Status);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native double as is. The four distance getters take no arguments and read only
    /// state held by the native object.
    /// </summary>
    public double MinDistance3d() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_MinDistance3d(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double MinDistance2d() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_MinDistance2d(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double MaxDistance3d() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_MaxDistance3d(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double MaxDistance2d() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_MaxDistance2d(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so no swigCPtr is passed. The string is whatever the native side returns, converted
    /// by the interop layer.
    /// </summary>
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Always returns a new owning wrapper, never null from this code, even when the native cast
    /// yields no object. A caller that needs to detect a failed cast cannot rely on a null check of
    /// the result.
    /// </summary>
    public static ShapeAnalysis_Wire DownCast(OCC.Standard.Standard_Transient T) {
      ShapeAnalysis_Wire ret = new ShapeAnalysis_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, and returns a new owning Standard_Type wrapper on each call, so two results are
    /// never the same C# object.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Wire_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
