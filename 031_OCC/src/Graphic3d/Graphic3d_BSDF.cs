/*
 * Wraps a native scattering description: five vector-valued members and two Fresnel members
 * exposed as properties, static factories that build preset native objects, and Normalize, JSON
 * dump and copy operations. Factories, the default constructor and MakeCopy return wrappers that
 * own and later delete their native object. Property getters return non-owning wrappers over
 * whatever pointer the native side hands back. Dispose, explicit or via the finalizer, frees owned
 * memory at most once and then zeroes the handle. After every interop call, any exception the
 * native side recorded is rethrown.
 */
namespace OCC.Graphic3d {
public class Graphic3d_BSDF : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers responsible for deleting the native object. Dispose clears it before
  /// deleting, so a second call cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers created with a parent, keeping that parent reachable for the
  /// garbage collector while this wrapper is in use.
  /// </summary>
  protected object swigParent;
  
  public Graphic3d_BSDF(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Graphic3d_BSDF(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null, so passing a null wrapper to a native call sends a null
  /// pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_BSDF obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose for wrappers never disposed explicitly. Dispose also suppresses finalization, so
  /// this does not run twice.
  /// </summary>
  ~Graphic3d_BSDF() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means already disposed or never bound, so nothing further is freed.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_BSDF(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Each get queries the native side again and allocates a fresh non-owning wrapper, or returns
    /// null for a zero pointer. The two-argument constructor passes no parent, so the returned
    /// wrapper holds no reference that keeps this object alive.
    /// </summary>
    public Graphic3d_Vec4 Kc {
      set {
        // The value goes in as its native handle; a null value becomes a zero pointer via getCPtr.
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Kc_set(swigCPtr, Graphic3d_Vec4.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Kc_get(swigCPtr);
        Graphic3d_Vec4 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Vec4(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
 
    /// <summary>
    /// Follows the same get and set pattern as Kc but with the Graphic3d_Vec3 wrapper type; Kt and
    /// Le below work the same way.
    /// </summary>
    public Graphic3d_Vec3 Kd {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Kd_set(swigCPtr, Graphic3d_Vec3.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Kd_get(swigCPtr);
        Graphic3d_Vec3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Vec3(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
 
    public Graphic3d_Vec4 Ks {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Ks_set(swigCPtr, Graphic3d_Vec4.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Ks_get(swigCPtr);
        Graphic3d_Vec4 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Vec4(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
 
    public Graphic3d_Vec3 Kt {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Kt_set(swigCPtr, Graphic3d_Vec3.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Kt_get(swigCPtr);
        Graphic3d_Vec3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Vec3(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
 
    public Graphic3d_Vec3 Le {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Le_set(swigCPtr, Graphic3d_Vec3.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Le_get(swigCPtr);
        Graphic3d_Vec3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Vec3(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
 
    /// <summary>
    /// Follows the same get and set pattern as Kc.
    /// </summary>
    public Graphic3d_Vec4 Absorption {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Absorption_set(swigCPtr, Graphic3d_Vec4.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Absorption_get(swigCPtr);
        Graphic3d_Vec4 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Vec4(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
 
    /// <summary>
    /// The getter wraps the returned pointer without ownership, so disposing that wrapper leaves
    /// the native data in place; FresnelBase below works the same way.
    /// </summary>
    public Graphic3d_Fresnel FresnelCoat {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_FresnelCoat_set(swigCPtr, Graphic3d_Fresnel.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_FresnelCoat_get(swigCPtr);
        Graphic3d_Fresnel ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Fresnel(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
 
    public Graphic3d_Fresnel FresnelBase {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_FresnelBase_set(swigCPtr, Graphic3d_Fresnel.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_FresnelBase_get(swigCPtr);
        Graphic3d_Fresnel ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Fresnel(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
 

  /// <summary>
  /// Each factory wraps the native result as owning, so the caller must dispose it or leave it to
  /// the finalizer. Wrapper arguments are passed as native handles, with null becoming a zero
  /// pointer, and floats pass unchanged.
  /// </summary>
  public static Graphic3d_BSDF CreateDiffuse(Graphic3d_Vec3 theWeight) {
    Graphic3d_BSDF ret = new Graphic3d_BSDF(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_CreateDiffuse(Graphic3d_Vec3.getCPtr(theWeight)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theRoughness is forwarded as given, since the C# layer checks no range; any limits are left to
  /// the native factory.
  /// </summary>
  public static Graphic3d_BSDF CreateMetallic(Graphic3d_Vec3 theWeight, Graphic3d_Fresnel theFresnel, float theRoughness) {
    Graphic3d_BSDF ret = new Graphic3d_BSDF(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_CreateMetallic(Graphic3d_Vec3.getCPtr(theWeight), Graphic3d_Fresnel.getCPtr(theFresnel), theRoughness), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_BSDF CreateTransparent(Graphic3d_Vec3 theWeight, Graphic3d_Vec3 theAbsorptionColor, float theAbsorptionCoeff) {
    Graphic3d_BSDF ret = new Graphic3d_BSDF(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_CreateTransparent(Graphic3d_Vec3.getCPtr(theWeight), Graphic3d_Vec3.getCPtr(theAbsorptionColor), theAbsorptionCoeff), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_BSDF CreateGlass(Graphic3d_Vec3 theWeight, Graphic3d_Vec3 theAbsorptionColor, float theAbsorptionCoeff, float theRefractionIndex) {
    Graphic3d_BSDF ret = new Graphic3d_BSDF(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_CreateGlass(Graphic3d_Vec3.getCPtr(theWeight), Graphic3d_Vec3.getCPtr(theAbsorptionColor), theAbsorptionCoeff, theRefractionIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds from a PBR material wrapper; a null thePbr is sent as a null pointer through getCPtr.
  /// </summary>
  public static Graphic3d_BSDF CreateMetallicRoughness(Graphic3d_PBRMaterial thePbr) {
    Graphic3d_BSDF ret = new Graphic3d_BSDF(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_CreateMetallicRoughness(Graphic3d_PBRMaterial.getCPtr(thePbr)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created before the wrapper is built. If the exception check that follows
  /// throws, the finalizer still runs Dispose on that wrapper and deletes the native object.
  /// </summary>
  public Graphic3d_BSDF() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_BSDF(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the native object in place. Wrappers returned earlier by getters stay bound to the
  /// pointers they received.
  /// </summary>
  public void Normalize() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_Normalize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes this object's state as JSON to a native output stream, forwarding theDepth as given.
  /// The overload below omits the depth and leaves it to the native side.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped as owning, so disposing the result deletes that pointer and
  /// not this object's handle.
  /// </summary>
  public Graphic3d_BSDF MakeCopy() {
    Graphic3d_BSDF ret = new Graphic3d_BSDF(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BSDF_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// AsReference returns the same wrapper and shares its native object. AsCopy goes through
    /// MakeCopy and throws NullReferenceException if Ptr is null.
    /// </summary>
    public struct CRef
    {
        public Graphic3d_BSDF Ptr;
        public CRef(Graphic3d_BSDF ptr) { Ptr = ptr; }
        public Graphic3d_BSDF AsReference() { return Ptr; }
        public Graphic3d_BSDF AsCopy() { return Ptr.MakeCopy(); }
    }
}
}
