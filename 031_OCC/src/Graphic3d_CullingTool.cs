/*
 * Exposes a native culling tool and its two nested helper types, CullingContext and Plane, to
 * managed code. Each type wraps a native pointer in a HandleRef, with a flag saying whether the
 * wrapper owns it. The tool has setters (SetViewVolume, SetViewportSize, SetCullingDistance,
 * SetCullingSize) and box queries (IsCulled, IsOutFrustum, IsTooDistant, IsTooSmall), which take a
 * box as min and max corner vectors. Every call goes to the interop layer and then rethrows any
 * pending native exception. Dispose and the finalizer share one path, which deletes native memory
 * only while the wrapper owns it.
 */
namespace OCC {
  namespace Graphic3d {
    using global::System;
    using global::System.Runtime.InteropServices;

public class Graphic3d_CullingTool : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; the HandleRef keeps the wrapper reachable for the
  /// length of each interop call, and it is set to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must delete the native object; it is cleared before the delete call, so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Filled only for non-owning wrappers, holding a reference to the owner so the garbage collector
  /// cannot reclaim it while this view is still reachable.
  /// </summary>
  protected object swigParent;

  public Graphic3d_CullingTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When cMemoryOwn is true the Parent argument is dropped, because an owning wrapper does not
  /// depend on another object staying alive.
  /// </summary>
  public Graphic3d_CullingTool(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so a null argument reaches the
  /// native side as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_CullingTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets a caller choose between sharing the wrapped tool and taking an independent native copy of
  /// it.
  /// </summary>
  public struct CRef {
    public Graphic3d_CullingTool Ptr;

    public CRef(Graphic3d_CullingTool ptr) {
      this.Ptr = ptr;
    }

    /// <summary>
    /// Returns the same wrapper, so disposing it also disposes the tool held by every other user of
    /// this reference.
    /// </summary>
    public Graphic3d_CullingTool AsReference() {
      return this.Ptr;
    }

    /// <summary>
    /// Builds a new owned native copy through MakeCopy; if Ptr is null this throws
    /// NullReferenceException, whereas AsReference simply returns null.
    /// </summary>
    public Graphic3d_CullingTool AsCopy() {
      return this.Ptr.MakeCopy();
    }
  }

  /// <summary>
  /// Carries the two values DistCull and SizeCull2, and is passed by handle into the context-taking
  /// methods of the outer class; unlike the outer class it keeps no parent reference.
  /// </summary>
  public class CullingContext : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CullingContext(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Internal, so only code in this assembly can obtain the raw handle; a null context becomes a
    /// zero pointer rather than an exception.
    /// </summary>
    internal static HandleRef getCPtr(Graphic3d_CullingTool.CullingContext obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose from the finalizer, so a context that was never disposed still frees its native
    /// memory when it is the owner.
    /// </summary>
    ~CullingContext() {
      Dispose();
    }

    /// <summary>
    /// Calling Dispose twice is harmless: on an owning wrapper the first call clears the flag,
    /// deletes the native object and zeroes the handle, and the second call finds a zero handle and
    /// only suppresses finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_CullingTool_CullingContext(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Reads and writes the native field directly on every access; nothing is cached in the
    /// wrapper, and no range check is made on the value.
    /// </summary>
    public double DistCull
    {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_CullingContext_DistCull_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_CullingContext_DistCull_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same pass-through as DistCull: each get and set crosses to the native object and checks for
    /// a pending exception.
    /// </summary>
    public double SizeCull2
    {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_CullingContext_SizeCull2_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_CullingContext_SizeCull2_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native context that this wrapper owns and deletes on Dispose or
    /// finalization.
    /// </summary>
    public CullingContext() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_CullingTool_CullingContext(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Pairs an origin and a normal held natively; ownership, disposal and the zero-handle rules
  /// follow the same pattern as CullingContext.
  /// </summary>
  public class Plane : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Plane(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Graphic3d_CullingTool.Plane obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Plane() {
      Dispose();
    }

    /// <summary>
    /// Locking on this instance serializes an explicit Dispose against the finalizer running the
    /// same code.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_CullingTool_Plane(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public Plane() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_CullingTool_Plane__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both vectors are passed by handle to the native constructor, and the new plane is owned by
    /// this wrapper.
    /// </summary>
    public Plane(Graphic3d_Vec3d theOrigin, Graphic3d_Vec3d theNormal) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_CullingTool_Plane__SWIG_1(Graphic3d_Vec3d.getCPtr(theOrigin), Graphic3d_Vec3d.getCPtr(theNormal)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The getter wraps the native pointer with ownership off and no reference to this Plane, so
    /// the returned vector is only usable while the Plane is alive and undisposed. A zero pointer
    /// yields null.
    /// </summary>
    public Graphic3d_Vec3d Origin
    {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_Plane_Origin_set(swigCPtr, Graphic3d_Vec3d.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_Plane_Origin_get(swigCPtr);
        Graphic3d_Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Graphic3d_Vec3d(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Follows the same rules as Origin: the setter passes the vector by handle, and the getter
    /// returns a non-owning wrapper, or null for a zero pointer.
    /// </summary>
    public Graphic3d_Vec3d Normal
    {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_Plane_Normal_set(swigCPtr, Graphic3d_Vec3d.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_Plane_Normal_get(swigCPtr);
        Graphic3d_Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Graphic3d_Vec3d(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

  /// <summary>
  /// Falls back to Dispose if the caller never disposed the tool, so an owned native tool is still
  /// released.
  /// </summary>
  ~Graphic3d_CullingTool() {
    Dispose();
  }

  /// <summary>
  /// Only an owning wrapper deletes the native tool; a non-owning one just forgets its pointer, and
  /// either way later calls see a zero handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_CullingTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native tool owned by this wrapper.
  /// </summary>
  public Graphic3d_CullingTool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_CullingTool(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload also passes a model-world matrix; the overload below sends only the camera. Both
  /// objects go by handle.
  /// </summary>
  public void SetViewVolume(Graphic3d_Camera theCamera, Graphic3d_Mat4d theModelWorld) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_SetViewVolume__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera), Graphic3d_Mat4d.getCPtr(theModelWorld));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetViewVolume(Graphic3d_Camera theCamera) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_SetViewVolume__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCamera));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width, height and theResolutionRatio are passed unchanged; the wrapper does no check for zero
  /// or negative values.
  /// </summary>
  public void SetViewportSize(int theViewportWidth, int theViewportHeight, double theResolutionRatio) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_SetViewportSize(swigCPtr, theViewportWidth, theViewportHeight, theResolutionRatio);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The context goes by handle together with the distance, so the wrapper itself stores nothing
  /// between calls.
  /// </summary>
  public void SetCullingDistance(Graphic3d_CullingTool.CullingContext theCtx, double theDistance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_SetCullingDistance(swigCPtr, Graphic3d_CullingTool.CullingContext.getCPtr(theCtx), theDistance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as SetCullingDistance, with a size instead of a distance.
  /// </summary>
  public void SetCullingSize(Graphic3d_CullingTool.CullingContext theCtx, double theSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_SetCullingSize(swigCPtr, Graphic3d_CullingTool.CullingContext.getCPtr(theCtx), theSize);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CacheClipPtsProjections() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_CacheClipPtsProjections(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIsInside is passed by ref, so the native call can write a second result back alongside the
  /// returned bool. C# requires the caller's variable to be assigned before the call. The overload
  /// below omits this extra result.
  /// </summary>
  public bool IsCulled(Graphic3d_CullingTool.CullingContext theCtx, Graphic3d_Vec3d theMinPnt, Graphic3d_Vec3d theMaxPnt, ref bool theIsInside) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_IsCulled__SWIG_0(swigCPtr, Graphic3d_CullingTool.CullingContext.getCPtr(theCtx), Graphic3d_Vec3d.getCPtr(theMinPnt), Graphic3d_Vec3d.getCPtr(theMaxPnt), ref theIsInside);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsCulled(Graphic3d_CullingTool.CullingContext theCtx, Graphic3d_Vec3d theMinPnt, Graphic3d_Vec3d theMaxPnt) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_IsCulled__SWIG_1(swigCPtr, Graphic3d_CullingTool.CullingContext.getCPtr(theCtx), Graphic3d_Vec3d.getCPtr(theMinPnt), Graphic3d_Vec3d.getCPtr(theMaxPnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper, unlike the matrix and vector accessors below, which are created
  /// with ownership off.
  /// </summary>
  public Graphic3d_Camera Camera() {
    Graphic3d_Camera ret = new Graphic3d_Camera(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_Camera(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Created with ownership off and with this tool passed as its parent argument, the same way this
  /// class's three-argument constructor keeps an owner reachable; disposing the matrix does not
  /// delete native memory.
  /// </summary>
  public Graphic3d_Mat4d ProjectionMatrix() {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_ProjectionMatrix(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning, parent-linked wrapping as ProjectionMatrix.
  /// </summary>
  public Graphic3d_Mat4d WorldViewMatrix() {
    Graphic3d_Mat4d ret = new Graphic3d_Mat4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_WorldViewMatrix(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from the native tool on each call, not cached in the wrapper.
  /// </summary>
  public int ViewportWidth() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_ViewportWidth(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ViewportHeight() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_ViewportHeight(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper, freed independently of this tool.
  /// </summary>
  public Graphic3d_WorldViewProjState WorldViewProjState() {
    Graphic3d_WorldViewProjState ret = new Graphic3d_WorldViewProjState(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_WorldViewProjState(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning vector wrapper with this tool as parent, like the matrix accessors.
  /// </summary>
  public Graphic3d_Vec3d CameraEye() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_CameraEye(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as CameraEye.
  /// </summary>
  public Graphic3d_Vec3d CameraDirection() {
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_CameraDirection(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two four-component vectors by handle and returns the native double unchanged, sign
  /// included.
  /// </summary>
  public double SignedPlanePointDistance(Graphic3d_Vec4d theNormal, Graphic3d_Vec4d thePnt) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_SignedPlanePointDistance(swigCPtr, Graphic3d_Vec4d.getCPtr(theNormal), Graphic3d_Vec4d.getCPtr(thePnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ref extra-result pattern as IsCulled, but without a culling context.
  /// </summary>
  public bool IsOutFrustum(Graphic3d_Vec3d theMinPnt, Graphic3d_Vec3d theMaxPnt, ref bool theIsInside) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_IsOutFrustum__SWIG_0(swigCPtr, Graphic3d_Vec3d.getCPtr(theMinPnt), Graphic3d_Vec3d.getCPtr(theMaxPnt), ref theIsInside);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOutFrustum(Graphic3d_Vec3d theMinPnt, Graphic3d_Vec3d theMaxPnt) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_IsOutFrustum__SWIG_1(swigCPtr, Graphic3d_Vec3d.getCPtr(theMinPnt), Graphic3d_Vec3d.getCPtr(theMaxPnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs a context, unlike IsOutFrustum; this overload also reports theIsInside by ref.
  /// </summary>
  public bool IsTooDistant(Graphic3d_CullingTool.CullingContext theCtx, Graphic3d_Vec3d theMinPnt, Graphic3d_Vec3d theMaxPnt, ref bool theIsInside) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_IsTooDistant__SWIG_0(swigCPtr, Graphic3d_CullingTool.CullingContext.getCPtr(theCtx), Graphic3d_Vec3d.getCPtr(theMinPnt), Graphic3d_Vec3d.getCPtr(theMaxPnt), ref theIsInside);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsTooDistant(Graphic3d_CullingTool.CullingContext theCtx, Graphic3d_Vec3d theMinPnt, Graphic3d_Vec3d theMaxPnt) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_IsTooDistant__SWIG_1(swigCPtr, Graphic3d_CullingTool.CullingContext.getCPtr(theCtx), Graphic3d_Vec3d.getCPtr(theMinPnt), Graphic3d_Vec3d.getCPtr(theMaxPnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only box query here with no overload for theIsInside.
  /// </summary>
  public bool IsTooSmall(Graphic3d_CullingTool.CullingContext theCtx, Graphic3d_Vec3d theMinPnt, Graphic3d_Vec3d theMaxPnt) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_IsTooSmall(swigCPtr, Graphic3d_CullingTool.CullingContext.getCPtr(theCtx), Graphic3d_Vec3d.getCPtr(theMinPnt), Graphic3d_Vec3d.getCPtr(theMaxPnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns the native copy, and that copy is freed when the returned wrapper is
  /// disposed or finalized.
  /// </summary>
  public Graphic3d_CullingTool MakeCopy() {
    Graphic3d_CullingTool ret = new Graphic3d_CullingTool(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CullingTool_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
