/*
 * Wraps a native two-dimensional transformation. Setter methods pass this object's native pointer
 * plus argument pointers or numbers to OCCwrapCSharpPINVOKE and return nothing. Query methods
 * return numbers, an enum or owning wrappers. Combining operations come in pairs: one returns a
 * new owning Geom2d_Transformation, and the other returns void and acts on the native object
 * behind this one. Each call is followed by a SWIGPendingException check that rethrows any pending
 * error. The managed side keeps no copy of the transformation, so each query reads the native
 * state left by the calls made before it.
 */
namespace OCC.Geom2d {
  public class Geom2d_Transformation : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Wraps an existing native pointer. Every other constructor and each method that returns a
    /// Geom2d_Transformation route through here with ownership true.
    /// </summary>
    public Geom2d_Transformation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

    protected override void disposeUnused() { }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }


    /// <summary>
    /// Asks native code for a new object. Its starting value is whatever
    /// new_Geom2d_Transformation__SWIG_0 builds.
    /// </summary>
    public Geom2d_Transformation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Transformation__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// T is handed over only as its native gp_Trsf2d pointer.
    /// </summary>
    public Geom2d_Transformation(OCC.gp.gp_Trsf2d T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Transformation__SWIG_1(OCC.gp.gp_Trsf2d.getCPtr(T)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The SetMirror overloads reach different native functions depending on the argument type: a
    /// gp_Pnt2d goes to __SWIG_0 and a gp_Ax2d goes to __SWIG_1. C# picks the overload at compile
    /// time from the static type.
    /// </summary>
    public void SetMirror(OCC.gp.gp_Pnt2d P) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetMirror__SWIG_0(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMirror(OCC.gp.gp_Ax2d A) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetMirror__SWIG_1(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(A));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Ang is passed as a raw double with no unit conversion or range check here, so any validation
    /// is left to the native call.
    /// </summary>
    public void SetRotation(OCC.gp.gp_Pnt2d P, double Ang) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetRotation(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P), Ang);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// S reaches native code unchanged, and nothing on the managed side inspects its value first.
    /// </summary>
    public void SetScale(OCC.gp.gp_Pnt2d P, double S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetScale(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P), S);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The two-argument and one-argument forms call separate native functions, so picking the other
    /// overload changes which native routine runs.
    /// </summary>
    public void SetTransformation(OCC.gp.gp_Ax2d FromSystem1, OCC.gp.gp_Ax2d ToSystem2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetTransformation__SWIG_0(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(FromSystem1), OCC.gp.gp_Ax2d.getCPtr(ToSystem2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTransformation(OCC.gp.gp_Ax2d ToSystem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetTransformation__SWIG_1(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(ToSystem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The vector form and the two-point form each have their own native entry point. P1 and P2
    /// keep their order in the call, so swapping the arguments swaps them in native code too.
    /// </summary>
    public void SetTranslation(OCC.gp.gp_Vec2d V) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetTranslation__SWIG_0(swigCPtr, OCC.gp.gp_Vec2d.getCPtr(V));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetTranslation(OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetTranslation__SWIG_1(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Replaces the native state from T through a single native call, with T passed as its native
    /// pointer.
    /// </summary>
    public void SetTrsf2d(OCC.gp.gp_Trsf2d T) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_SetTrsf2d(swigCPtr, OCC.gp.gp_Trsf2d.getCPtr(T));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsNegative() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_IsNegative(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native int is cast to gp_TrsfForm. A C# enum cast never fails, so a value with no named
    /// member still comes back as an enum value instead of throwing.
    /// </summary>
    public OCC.gp.gp_TrsfForm Form() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_Form(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.gp.gp_TrsfForm)ret;
    }

    public double ScaleFactor() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_ScaleFactor(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new gp_Trsf2d wrapper that owns the pointer returned by the native call.
    /// </summary>
    public OCC.gp.gp_Trsf2d Trsf2d() {
      OCC.gp.gp_Trsf2d ret = new OCC.gp.gp_Trsf2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_Trsf2d(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Row and Col go straight to native code; no bounds check is made here.
    /// </summary>
    public double Value(int Row, int Col) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_Value(swigCPtr, Row, Col);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns void and acts through this object's pointer. Inverted, by contrast, returns a
    /// separate wrapper that owns the pointer the native call gives back.
    /// </summary>
    public void Invert() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_Invert(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom2d_Transformation Inverted() {
      Geom2d_Transformation ret = new Geom2d_Transformation(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_Inverted(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes this object first and Other second. Order matters because products of transformations
    /// are generally not commutative. Other goes through the Standard_Transient pointer accessor.
    /// </summary>
    public Geom2d_Transformation Multiplied(Geom2d_Transformation Other) {
      Geom2d_Transformation ret = new Geom2d_Transformation(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_Multiplied(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns nothing, so any result stays in the native object behind this wrapper. PreMultiply
    /// takes the same argument but calls a different native routine.
    /// </summary>
    public void Multiply(Geom2d_Transformation Other) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_Multiply(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// N goes to native code as a plain int. Power returns void, while Powered returns a new owning
    /// wrapper.
    /// </summary>
    public void Power(int N) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_Power(swigCPtr, N);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom2d_Transformation Powered(int N) {
      Geom2d_Transformation ret = new Geom2d_Transformation(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_Powered(swigCPtr, N), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void PreMultiply(Geom2d_Transformation Other) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_PreMultiply(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Other));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// X and Y are passed by reference, so the native call can overwrite the caller's variables;
    /// keep separate copies if the input values are still needed.
    /// </summary>
    public void Transforms(ref double X, ref double Y) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_Transforms(swigCPtr, ref X, ref Y);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the pointer from the native Copy call in a new Geom2d_Transformation with ownership
    /// true.
    /// </summary>
    public Geom2d_Transformation Copy() {
      Geom2d_Transformation ret = new Geom2d_Transformation(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_Copy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// T is converted through the Standard_Transient accessor, and the returned pointer is wrapped
    /// with ownership true.
    /// </summary>
    public static Geom2d_Transformation DownCast(OCC.Standard.Standard_Transient T) {
      Geom2d_Transformation ret = new Geom2d_Transformation(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Transformation_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
