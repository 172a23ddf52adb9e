/*
 * Exposes a native polyline primitive array through Graphic3d_ArrayOfPrimitives, adding
 * constructors that size the native array and static helpers for runtime type queries. Each
 * constructor overload forwards its capacities and flags to a matching native constructor, takes
 * ownership of the result, and then rethrows any pending native exception.
 */
namespace OCC.Graphic3d {
    public class Graphic3d_ArrayOfPolylines : OCC.Graphic3d.Graphic3d_ArrayOfPrimitives {
    public Graphic3d_ArrayOfPolylines(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overrides the base disposeUnused hook with an empty body, so this class adds no work to it.
    /// </summary>
    protected override  void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Reads the type name string from native code; it is static, so no instance is needed.
    /// </summary>
    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPolylines_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This overload takes array flags as a single int; the overloads after it take color switches
    /// as bools or drop trailing arguments, and each reaches a different native constructor.
    /// </summary>
    public Graphic3d_ArrayOfPolylines(int theMaxVertexs, int theMaxBounds, int theMaxEdges, int theArrayFlags) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfPolylines__SWIG_0(theMaxVertexs, theMaxBounds, theMaxEdges, theArrayFlags), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_ArrayOfPolylines(int theMaxVertexs, int theMaxBounds, int theMaxEdges, bool theHasVColors, bool theHasBColors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfPolylines__SWIG_1(theMaxVertexs, theMaxBounds, theMaxEdges, theHasVColors, theHasBColors), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_ArrayOfPolylines(int theMaxVertexs, int theMaxBounds, int theMaxEdges, bool theHasVColors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfPolylines__SWIG_2(theMaxVertexs, theMaxBounds, theMaxEdges, theHasVColors), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_ArrayOfPolylines(int theMaxVertexs, int theMaxBounds, int theMaxEdges) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfPolylines__SWIG_3(theMaxVertexs, theMaxBounds, theMaxEdges), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_ArrayOfPolylines(int theMaxVertexs, int theMaxBounds) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfPolylines__SWIG_4(theMaxVertexs, theMaxBounds), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_ArrayOfPolylines(int theMaxVertexs) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfPolylines__SWIG_5(theMaxVertexs), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static Graphic3d_ArrayOfPolylines DownCast(OCC.Standard.Standard_Transient T) {
      // Wraps the native DownCast result for the handle of T as an owning wrapper of this type.
      Graphic3d_ArrayOfPolylines ret = new Graphic3d_ArrayOfPolylines(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPolylines_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.Standard.Standard_Type TypeOf() {
      // Returns an owning Standard_Type wrapper over the native type descriptor for this class.
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPolylines_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
