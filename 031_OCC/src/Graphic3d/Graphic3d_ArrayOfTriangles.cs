/*
 * Exposes a native triangle-array object to managed code through six constructors, each mapping
 * one argument list onto its own native factory function. Static helpers add the type name, the
 * type descriptor and down-casting from a transient base. Every call goes to native code first,
 * then checks for a pending native exception and throws it before any result is returned. As a
 * result, a construction that failed natively does not return a wrapper to the caller.
 */
namespace OCC.Graphic3d {
  public class Graphic3d_ArrayOfTriangles : Graphic3d_ArrayOfPrimitives {
    public Graphic3d_ArrayOfTriangles(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }


  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfTriangles_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    /// <summary>
    /// This is the integer flags variant. Because the other three-argument overload takes a bool,
    /// passing 0 selects this one, while passing false selects __SWIG_3 instead.
    /// </summary>
    public Graphic3d_ArrayOfTriangles(int theMaxVertexs, int theMaxEdges, int theArrayFlags) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfTriangles__SWIG_0(theMaxVertexs, theMaxEdges, theArrayFlags), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// The boolean overloads form a chain in which each shorter form drops the last switch. For
    /// example, (100, 0, true, true, true) goes to __SWIG_1, while (100, 0, true) goes to __SWIG_3.
    /// The values of the omitted switches are decided in native code.
    /// </summary>
    public Graphic3d_ArrayOfTriangles(int theMaxVertexs, int theMaxEdges, bool theHasVNormals, bool theHasVColors, bool theHasVTexels) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfTriangles__SWIG_1(theMaxVertexs, theMaxEdges, theHasVNormals, theHasVColors, theHasVTexels), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public Graphic3d_ArrayOfTriangles(int theMaxVertexs, int theMaxEdges, bool theHasVNormals, bool theHasVColors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfTriangles__SWIG_2(theMaxVertexs, theMaxEdges, theHasVNormals, theHasVColors), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public Graphic3d_ArrayOfTriangles(int theMaxVertexs, int theMaxEdges, bool theHasVNormals) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfTriangles__SWIG_3(theMaxVertexs, theMaxEdges, theHasVNormals), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public Graphic3d_ArrayOfTriangles(int theMaxVertexs, int theMaxEdges) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfTriangles__SWIG_4(theMaxVertexs, theMaxEdges), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// Only the maximum count is passed, and the native factory __SWIG_5 supplies the rest.
    /// </summary>
    public Graphic3d_ArrayOfTriangles(int theMaxVertexs) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ArrayOfTriangles__SWIG_5(theMaxVertexs), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    public static Graphic3d_ArrayOfTriangles DownCast(OCC.Standard.Standard_Transient T) {
      // The native result is wrapped with ownership true in a new object, separate from the
      // wrapper passed in as T.
      Graphic3d_ArrayOfTriangles ret = new Graphic3d_ArrayOfTriangles(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfTriangles_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public static OCC.Standard.Standard_Type TypeOf() {
      // Each call constructs a new owning wrapper around the native type descriptor, so two calls
      // return distinct managed objects.
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfTriangles_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
