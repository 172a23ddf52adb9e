/*
 * Wraps a native primitive-array object so C# code can build and read vertex, edge and bound data
 * through it. Each method passes swigCPtr and its arguments to a matching OCCwrapCSharpPINVOKE
 * entry point, then checks SWIGPendingException.Pending and rethrows any exception the native call
 * left behind, so errors surface only after the call returns. Instances come from the static
 * CreateArray overloads or from DownCast, which wrap the returned native pointer with ownership
 * set to true. The class declares no fields, so all vertex, edge and bound data lives on the
 * native side, reached through the pointer held by Standard_Transient.
 */
using System;

namespace OCC.Graphic3d {
using System;
using OCC.SWIG;
using OCC.Standard;

/// <summary>
/// Every public member follows the same three steps: call the native entry point, check the
/// pending-exception flag, return. A new member must keep the check after the call and before the
/// return, or a native failure would go unnoticed until some later wrapper call happened to check
/// the flag.
/// </summary>
public class Graphic3d_ArrayOfPrimitives : Standard_Transient {
  /// <summary>
  /// cMemoryOwn tells the base class whether this wrapper owns the native object. Every factory in
  /// this class passes true. A caller wrapping a pointer it does not own should pass false.
  /// </summary>
  public Graphic3d_ArrayOfPrimitives(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The override has an empty body, so this level adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
            this.checkTransientInheritance();
  }

  /// <summary>
  /// Static: no instance pointer is passed, so the string comes from the native type itself rather
  /// than from any particular array.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_get_type_name();
    // The same check follows every native call in this class. Retrieve returns the stored
    // exception so that it can be thrown here, on the managed side.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int because the native entry point takes a plain integer. The three counts
  /// and the flags are passed unchanged, so any checking of their range happens on the native side.
  /// This overload takes no bound count. The one below adds theMaxBounds between the vertex and
  /// edge counts, so with positional arguments the two cannot be told apart by type: CreateArray(t,
  /// 10, 4, 0) picks this overload with 4 edges, while CreateArray(t, 10, 2, 4, 0) asks for 2
  /// bounds and 4 edges.
  /// </summary>
  public static Graphic3d_ArrayOfPrimitives CreateArray(Graphic3d_TypeOfPrimitiveArray theType, int theMaxVertexs, int theMaxEdges, int theArrayFlags) {
    // The wrapper is created with ownership true before the pending check runs. If the native call
    // failed, the exception is thrown and ret is never returned to the caller.
    Graphic3d_ArrayOfPrimitives ret = new Graphic3d_ArrayOfPrimitives(OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_CreateArray__SWIG_0((int)theType, theMaxVertexs, theMaxEdges, theArrayFlags), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but with theMaxBounds inserted before theMaxEdges. Watch the
  /// argument order when switching between the two overloads.
  /// </summary>
  public static Graphic3d_ArrayOfPrimitives CreateArray(Graphic3d_TypeOfPrimitiveArray theType, int theMaxVertexs, int theMaxBounds, int theMaxEdges, int theArrayFlags) {
    Graphic3d_ArrayOfPrimitives ret = new Graphic3d_ArrayOfPrimitives(OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_CreateArray__SWIG_1((int)theType, theMaxVertexs, theMaxBounds, theMaxEdges, theArrayFlags), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast back to the enum. A C# enum cast does not validate the value, so a
  /// number with no matching member still comes back as that raw value instead of throwing.
  /// </summary>
  public Graphic3d_TypeOfPrimitiveArray Type() {
    Graphic3d_TypeOfPrimitiveArray ret = (Graphic3d_TypeOfPrimitiveArray)OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Type(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native text form of the type, for display. Compare with Type() rather than with
  /// this string.
  /// </summary>
  public string StringType() {
    string ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_StringType(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the two checks below only report what the native object has. They do not change it.
  /// </summary>
  public bool HasVertexNormals() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_HasVertexNormals(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasVertexColors() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_HasVertexColors(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasVertexTexels() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_HasVertexTexels(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// VertexNumber and VertexNumberAllocated come from separate native calls. Compare them before
  /// adding vertices if a native capacity error would be a problem.
  /// </summary>
  public int VertexNumber() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexNumber(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int VertexNumberAllocated() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexNumberAllocated(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native item count through unchanged.
  /// </summary>
  public int ItemNumber() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_ItemNumber(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pure query. Nothing here repairs the array, and it forwards the native result unchanged.
  /// </summary>
  public bool IsValid() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_IsValid(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned int is whatever the native call yields for the added vertex. All AddVertex
  /// overloads return it the same way. The point is passed as its native pointer through getCPtr.
  /// </summary>
  public int AddVertex(OCC.gp.gp_Pnt theVertex) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theVertex));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the gp_Pnt overload, but takes the Graphic3d_Vec3 wrapper's pointer.
  /// </summary>
  public int AddVertex(Graphic3d_Vec3 theVertex) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_1(swigCPtr, Graphic3d_Vec3.getCPtr(theVertex));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double and float forms with three coordinates go to separate native entry points. With
  /// integer arguments, as in AddVertex(1, 2, 3), C# overload resolution prefers the float
  /// overload, because float converts implicitly to double and not the other way round. Literals
  /// such as 1.0 pick this double overload.
  /// </summary>
  public int AddVertex(double theX, double theY, double theZ) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_2(swigCPtr, theX, theY, theZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the overload chosen for int or float arguments, as shown on the double overload above.
  /// </summary>
  public int AddVertex(float theX, float theY, float theZ) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_3(swigCPtr, theX, theY, theZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point plus a Quantity_Color. The color reaches the native side only as its pointer.
  /// </summary>
  public int AddVertex(OCC.gp.gp_Pnt theVertex, OCC.Quantity.Quantity_Color theColor) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_4(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theVertex), OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The color comes as a single int, theColor32, and is passed as is. The native side decides how
  /// to read it.
  /// </summary>
  public int AddVertex(OCC.gp.gp_Pnt theVertex, int theColor32) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_5(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theVertex), theColor32);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Color as a Graphic3d_Vec4ub, passed by pointer.
  /// </summary>
  public int AddVertex(OCC.gp.gp_Pnt theVertex, Graphic3d_Vec4ub theColor) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_6(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theVertex), Graphic3d_Vec4ub.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point plus a normal given as gp_Dir.
  /// </summary>
  public int AddVertex(OCC.gp.gp_Pnt theVertex, OCC.gp.gp_Dir theNormal) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_7(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theVertex), OCC.gp.gp_Dir.getCPtr(theNormal));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Six scalars are read as position then normal: (x, y, z, nx, ny, nz). With five scalars the
  /// call instead goes to the texel overload below, where the last two are tx and ty, so the count
  /// of arguments decides how trailing values are read.
  /// </summary>
  public int AddVertex(double theX, double theY, double theZ, double theNX, double theNY, double theNZ) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_8(swigCPtr, theX, theY, theZ, theNX, theNY, theNZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float version of the six-value position-plus-normal form. Integer arguments resolve here, as
  /// with the three-value case.
  /// </summary>
  public int AddVertex(float theX, float theY, float theZ, float theNX, float theNY, float theNZ) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_9(swigCPtr, theX, theY, theZ, theNX, theNY, theNZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point, normal and Quantity_Color in one call.
  /// </summary>
  public int AddVertex(OCC.gp.gp_Pnt theVertex, OCC.gp.gp_Dir theNormal, OCC.Quantity.Quantity_Color theColor) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_10(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theVertex), OCC.gp.gp_Dir.getCPtr(theNormal), OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point, normal and a single int color.
  /// </summary>
  public int AddVertex(OCC.gp.gp_Pnt theVertex, OCC.gp.gp_Dir theNormal, int theColor32) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_11(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theVertex), OCC.gp.gp_Dir.getCPtr(theNormal), theColor32);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point plus a 2D texel given as gp_Pnt2d.
  /// </summary>
  public int AddVertex(OCC.gp.gp_Pnt theVertex, OCC.gp.gp_Pnt2d theTexel) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_12(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theVertex), OCC.gp.gp_Pnt2d.getCPtr(theTexel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Five scalars: x, y, z, tx, ty. For example, AddVertex(0.0, 1.0, 2.0, 0.5, 0.5) adds a vertex
  /// at (0, 1, 2) with texel (0.5, 0.5).
  /// </summary>
  public int AddVertex(double theX, double theY, double theZ, double theTX, double theTY) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_13(swigCPtr, theX, theY, theZ, theTX, theTY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float variant of the five-value position-plus-texel form.
  /// </summary>
  public int AddVertex(float theX, float theY, float theZ, float theTX, float theTY) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_14(swigCPtr, theX, theY, theZ, theTX, theTY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point, normal and texel as gp objects in one call.
  /// </summary>
  public int AddVertex(OCC.gp.gp_Pnt theVertex, OCC.gp.gp_Dir theNormal, OCC.gp.gp_Pnt2d theTexel) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_15(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theVertex), OCC.gp.gp_Dir.getCPtr(theNormal), OCC.gp.gp_Pnt2d.getCPtr(theTexel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Eight scalars in the order position (3), normal (3), texel (2), for example (x, y, z, nx, ny,
  /// nz, tx, ty).
  /// </summary>
  public int AddVertex(double theX, double theY, double theZ, double theNX, double theNY, double theNZ, double theTX, double theTY) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_16(swigCPtr, theX, theY, theZ, theNX, theNY, theNZ, theTX, theTY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float form of the eight-value overload. Integer arguments resolve here.
  /// </summary>
  public int AddVertex(float theX, float theY, float theZ, float theNX, float theNY, float theNZ, float theTX, float theTY) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_17(swigCPtr, theX, theY, theZ, theNX, theNY, theNZ, theTX, theTY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the position at theIndex. The index is passed unchanged, so its valid range is
  /// decided natively, and an out-of-range index shows up only through the pending-exception check.
  /// </summary>
  public void SetVertice(int theIndex, OCC.gp.gp_Pnt theVertex) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertice__SWIG_0(swigCPtr, theIndex, OCC.gp.gp_Pnt.getCPtr(theVertex));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only float and gp_Pnt forms exist for SetVertice, so double coordinates need an explicit cast
  /// to float here. C# has no implicit double-to-float conversion.
  /// </summary>
  public void SetVertice(int theIndex, float theX, float theY, float theZ) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertice__SWIG_1(swigCPtr, theIndex, theX, theY, theZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the color at theIndex from a Quantity_Color. The other three overloads reach the same
  /// data with other color forms.
  /// </summary>
  public void SetVertexColor(int theIndex, OCC.Quantity.Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexColor__SWIG_0(swigCPtr, theIndex, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The color is given as three doubles: r, g, b.
  /// </summary>
  public void SetVertexColor(int theIndex, double theR, double theG, double theB) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexColor__SWIG_1(swigCPtr, theIndex, theR, theG, theB);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the color from a Graphic3d_Vec4ub, passed by pointer.
  /// </summary>
  public void SetVertexColor(int theIndex, Graphic3d_Vec4ub theColor) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexColor__SWIG_2(swigCPtr, theIndex, Graphic3d_Vec4ub.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the color from a single int, using the same form as the theColor32 overloads of
  /// AddVertex.
  /// </summary>
  public void SetVertexColor(int theIndex, int theColor32) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexColor__SWIG_3(swigCPtr, theIndex, theColor32);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the normal at theIndex from a gp_Dir.
  /// </summary>
  public void SetVertexNormal(int theIndex, OCC.gp.gp_Dir theNormal) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexNormal__SWIG_0(swigCPtr, theIndex, OCC.gp.gp_Dir.getCPtr(theNormal));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the normal from three doubles: nx, ny, nz.
  /// </summary>
  public void SetVertexNormal(int theIndex, double theNX, double theNY, double theNZ) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexNormal__SWIG_1(swigCPtr, theIndex, theNX, theNY, theNZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the texel at theIndex from a gp_Pnt2d.
  /// </summary>
  public void SetVertexTexel(int theIndex, OCC.gp.gp_Pnt2d theTexel) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexTexel__SWIG_0(swigCPtr, theIndex, OCC.gp.gp_Pnt2d.getCPtr(theTexel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the texel from two doubles: tx, ty.
  /// </summary>
  public void SetVertexTexel(int theIndex, double theTX, double theTY) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexTexel__SWIG_1(swigCPtr, theIndex, theTX, theTY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new gp_Pnt that owns its native object (ownership true), separate from this array's
  /// wrapper.
  /// </summary>
  public OCC.gp.gp_Pnt Vertice(int theRank) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Vertice__SWIG_0(swigCPtr, theRank), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref parameters are passed straight to the native call, which fills them. Callers must
  /// initialise the variables first, because C# requires a ref argument to be definitely assigned.
  /// </summary>
  public void Vertice(int theRank, ref double theX, ref double theY, ref double theZ) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Vertice__SWIG_1(swigCPtr, theRank, ref theX, ref theY, ref theZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning Quantity_Color wrapper for the color at theRank.
  /// </summary>
  public OCC.Quantity.Quantity_Color VertexColor(int theRank) {
    OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexColor__SWIG_0(swigCPtr, theRank), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theColor is declared ref, but the method never assigns it. Only the pointer of the object
  /// already passed is sent to the native side, so the caller must pass an existing
  /// Graphic3d_Vec4ub, and any result arrives through that object rather than through a new
  /// reference.
  /// </summary>
  public void VertexColor(int theIndex, ref Graphic3d_Vec4ub theColor) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexColor__SWIG_1(swigCPtr, theIndex, Graphic3d_Vec4ub.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Color as three doubles through ref parameters, filled by the native call.
  /// </summary>
  public void VertexColor(int theRank, ref double theR, ref double theG, ref double theB) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexColor__SWIG_2(swigCPtr, theRank, ref theR, ref theG, ref theB);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Color as a single int through a ref parameter.
  /// </summary>
  public void VertexColor(int theRank, ref int theColor) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexColor__SWIG_3(swigCPtr, theRank, ref theColor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning gp_Dir for the normal at theRank.
  /// </summary>
  public OCC.gp.gp_Dir VertexNormal(int theRank) {
    OCC.gp.gp_Dir ret = new OCC.gp.gp_Dir(OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexNormal__SWIG_0(swigCPtr, theRank), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Normal components through ref doubles. Initialise them before the call.
  /// </summary>
  public void VertexNormal(int theRank, ref double theNX, ref double theNY, ref double theNZ) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexNormal__SWIG_1(swigCPtr, theRank, ref theNX, ref theNY, ref theNZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning gp_Pnt2d for the texel at theRank.
  /// </summary>
  public OCC.gp.gp_Pnt2d VertexTexel(int theRank) {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexTexel__SWIG_0(swigCPtr, theRank), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Texel through ref tx and ty.
  /// </summary>
  public void VertexTexel(int theRank, ref double theTX, ref double theTY) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexTexel__SWIG_1(swigCPtr, theRank, ref theTX, ref theTY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// EdgeNumber and EdgeNumberAllocated are separate native queries, like the vertex pair above.
  /// </summary>
  public int EdgeNumber() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_EdgeNumber(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int EdgeNumberAllocated() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_EdgeNumberAllocated(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the int stored at theRank in the native edge data, forwarded unchanged.
  /// </summary>
  public int Edge(int theRank) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Edge(swigCPtr, theRank);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds one edge that refers to theVertexIndex. Vertex indices are not checked here against
  /// VertexNumber, so a bad index is caught only natively.
  /// </summary>
  public int AddEdge(int theVertexIndex) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddEdge(swigCPtr, theVertexIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AddEdges has overloads taking two, three or four indices. Each goes to its own native entry
  /// point and returns that call's int.
  /// </summary>
  public int AddEdges(int theVertexIndex1, int theVertexIndex2) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddEdges__SWIG_0(swigCPtr, theVertexIndex1, theVertexIndex2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same two indices as the two-index AddEdges, but calls a different native entry
  /// point.
  /// </summary>
  public int AddSegmentEdges(int theVertexIndex1, int theVertexIndex2) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddSegmentEdges(swigCPtr, theVertexIndex1, theVertexIndex2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-index form of AddEdges.
  /// </summary>
  public int AddEdges(int theVertexIndex1, int theVertexIndex2, int theVertexIndex3) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddEdges__SWIG_1(swigCPtr, theVertexIndex1, theVertexIndex2, theVertexIndex3);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A triangle from three separate indices. The Vec3i and Vec4i overloads below take the indices
  /// packed in a vector instead.
  /// </summary>
  public int AddTriangleEdges(int theVertexIndex1, int theVertexIndex2, int theVertexIndex3) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddTriangleEdges__SWIG_0(swigCPtr, theVertexIndex1, theVertexIndex2, theVertexIndex3);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the Graphic3d_Vec3i by pointer, so the native side reads all three indices from that
  /// one object.
  /// </summary>
  public int AddTriangleEdges(Graphic3d_Vec3i theIndexes) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddTriangleEdges__SWIG_1(swigCPtr, Graphic3d_Vec3i.getCPtr(theIndexes));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a Graphic3d_Vec4i and passes it whole. Which of its components are used is decided
  /// natively.
  /// </summary>
  public int AddTriangleEdges(Graphic3d_Vec4i theIndexes) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddTriangleEdges__SWIG_2(swigCPtr, Graphic3d_Vec4i.getCPtr(theIndexes));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four-index form of AddEdges.
  /// </summary>
  public int AddEdges(int theVertexIndex1, int theVertexIndex2, int theVertexIndex3, int theVertexIndex4) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddEdges__SWIG_2(swigCPtr, theVertexIndex1, theVertexIndex2, theVertexIndex3, theVertexIndex4);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four indices through the quad entry point.
  /// </summary>
  public int AddQuadEdges(int theVertexIndex1, int theVertexIndex2, int theVertexIndex3, int theVertexIndex4) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddQuadEdges(swigCPtr, theVertexIndex1, theVertexIndex2, theVertexIndex3, theVertexIndex4);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four indices, but through a different native entry point from AddQuadEdges.
  /// </summary>
  public int AddQuadTriangleEdges(int theVertexIndex1, int theVertexIndex2, int theVertexIndex3, int theVertexIndex4) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddQuadTriangleEdges__SWIG_0(swigCPtr, theVertexIndex1, theVertexIndex2, theVertexIndex3, theVertexIndex4);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the four-int overload, with the indices packed in a Graphic3d_Vec4i.
  /// </summary>
  public int AddQuadTriangleEdges(Graphic3d_Vec4i theIndexes) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddQuadTriangleEdges__SWIG_1(swigCPtr, Graphic3d_Vec4i.getCPtr(theIndexes));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a lower and upper vertex index instead of single edges, and returns nothing, unlike the
  /// single-edge adders.
  /// </summary>
  public void AddTriangleStripEdges(int theVertexLower, int theVertexUpper) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddTriangleStripEdges(swigCPtr, theVertexLower, theVertexUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToClose is passed through as is. The same flag appears on AddPolylineEdges.
  /// </summary>
  public void AddTriangleFanEdges(int theVertexLower, int theVertexUpper, bool theToClose) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddTriangleFanEdges(swigCPtr, theVertexLower, theVertexUpper, theToClose);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vertex range from theVertexLower to theVertexUpper, with the theToClose flag. Returns void
  /// like the strip and fan variants.
  /// </summary>
  public void AddPolylineEdges(int theVertexLower, int theVertexUpper, bool theToClose) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddPolylineEdges(swigCPtr, theVertexLower, theVertexUpper, theToClose);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only reports whether bound colors exist. BoundColor reads them.
  /// </summary>
  public bool HasBoundColors() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_HasBoundColors(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// BoundNumber and BoundNumberAllocated pair up like the vertex and edge counts.
  /// </summary>
  public int BoundNumber() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_BoundNumber(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int BoundNumberAllocated() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_BoundNumberAllocated(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the int stored at theRank in the native bound data.
  /// </summary>
  public int Bound(int theRank) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Bound(swigCPtr, theRank);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning Quantity_Color for the bound at theRank.
  /// </summary>
  public OCC.Quantity.Quantity_Color BoundColor(int theRank) {
    OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_BoundColor__SWIG_0(swigCPtr, theRank), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bound color through ref doubles. Initialise them before the call.
  /// </summary>
  public void BoundColor(int theRank, ref double theR, ref double theG, ref double theB) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_BoundColor__SWIG_1(swigCPtr, theRank, ref theR, ref theG, ref theB);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a bound from theEdgeNumber, with no color. The two overloads below add a color as a
  /// Quantity_Color or as r, g, b doubles.
  /// </summary>
  public int AddBound(int theEdgeNumber) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddBound__SWIG_0(swigCPtr, theEdgeNumber);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bound plus a Quantity_Color, passed by pointer.
  /// </summary>
  public int AddBound(int theEdgeNumber, OCC.Quantity.Quantity_Color theBColor) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddBound__SWIG_1(swigCPtr, theEdgeNumber, OCC.Quantity.Quantity_Color.getCPtr(theBColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bound plus a color given as r, g, b doubles.
  /// </summary>
  public int AddBound(int theEdgeNumber, double theR, double theG, double theB) {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddBound__SWIG_2(swigCPtr, theEdgeNumber, theR, theG, theB);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the color of an existing bound at theIndex.
  /// </summary>
  public void SetBoundColor(int theIndex, OCC.Quantity.Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetBoundColor__SWIG_0(swigCPtr, theIndex, OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above, with the color as r, g, b doubles.
  /// </summary>
  public void SetBoundColor(int theIndex, double theR, double theG, double theB) {
    OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetBoundColor__SWIG_1(swigCPtr, theIndex, theR, theG, theB);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast with new. It passes T's native pointer, and the result is wrapped with
  /// ownership true, so the returned wrapper is separate from T's.
  /// </summary>
  public static new Graphic3d_ArrayOfPrimitives DownCast(Standard_Transient T) {
    Graphic3d_ArrayOfPrimitives ret = new Graphic3d_ArrayOfPrimitives(OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf with new, returning a new owning Standard_Type for this class rather
  /// than the base type.
  /// </summary>
  public new static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
