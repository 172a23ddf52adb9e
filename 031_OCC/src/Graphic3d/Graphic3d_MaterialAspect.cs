/*
 * Wraps a native material object behind a handle and forwards each query or change to a matching
 * OCCwrapCSharpPINVOKE entry point. Instance methods pass swigCPtr to the native call. Each
 * forwarding method, static or not, then checks SWIGPendingException and rethrows any exception
 * recorded during that call before it returns. Names, colours and BSDF values come back as new
 * wrappers that own their native pointers, while PBRMaterial returns a borrowed one tied to this
 * object. Whether Dispose deletes the native object depends on the ownership flag given at
 * construction, and after Dispose the handle is zero for every later call.
 */
namespace OCC.Graphic3d {
 using System;
 using System.Runtime.InteropServices;
 using OCC.SWIG;

            public class Graphic3d_MaterialAspect : IDisposable {
    /// <summary>
    /// Gives a choice between sharing a wrapper and duplicating it. AsReference hands back the very
    /// same wrapper, while AsCopy goes through MakeCopy and yields a new wrapper that owns its own
    /// pointer.
    /// </summary>
    public struct CRef {
            public Graphic3d_MaterialAspect Ptr;
            public CRef(Graphic3d_MaterialAspect ptr) { Ptr = ptr; }
        
            public Graphic3d_MaterialAspect AsReference()
            {
                return Ptr;
            }
            public Graphic3d_MaterialAspect AsCopy()
            {
                return Ptr.MakeCopy();
            }
        }

        /// <summary>
        /// The HandleRef ties the native pointer to this wrapper, so the garbage collector cannot
        /// finalize the wrapper while a platform-invoke call that received the handle is still
        /// running.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose passes the pointer to delete_Graphic3d_MaterialAspect; when false the
        /// native object is left alone.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds a reference to the object this wrapper was obtained from, so that object stays
        /// reachable as long as this wrapper is; it is set only for non-owning wrappers.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Adopts an existing native pointer without any native call; cMemoryOwn decides whether
        /// this wrapper will later delete it.
        /// </summary>
        public Graphic3d_MaterialAspect(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Same as the two-argument form, but a non-owning wrapper also records Parent; when
        /// cMemoryOwn is true, Parent is ignored.
        /// </summary>
        public Graphic3d_MaterialAspect(IntPtr cPtr, bool cMemoryOwn, object Parent) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
          if (!cMemoryOwn) {
            swigParent = Parent;
          }
        }

        /// <summary>
        /// Lets null arguments reach native calls: a null wrapper becomes a zero handle instead of
        /// throwing a NullReferenceException.
        /// </summary>
        public static HandleRef getCPtr(Graphic3d_MaterialAspect obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs Dispose when an undisposed wrapper is collected, so an owned native object is still
        /// deleted without an explicit Dispose call.
        /// </summary>
        ~Graphic3d_MaterialAspect() {
          Dispose();
        }

        /// <summary>
        /// The lock keeps two threads from both deleting the same pointer. The zero-handle check
        /// makes repeated calls harmless: the first call deletes (if owning) and zeroes the handle,
        /// and later calls only suppress finalization.
        /// </summary>
        public virtual void Dispose() {
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                // The flag is cleared before the delete call, so no later pass through Dispose can
                // delete the same pointer again.
                swigCMemOwn = false;
                OCCwrapCSharpPINVOKE.delete_Graphic3d_MaterialAspect(swigCPtr);
              }
              // Replaced with a zero handle rather than left pointing at freed memory; methods
              // called afterwards pass a zero pointer to the native side.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // Reached on both paths, so once Dispose has run the finalizer no longer runs for this
            // object.
            GC.SuppressFinalize(this);
          }
        }

  public static int NumberOfMaterials() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_NumberOfMaterials();
    // Any exception the native call recorded as pending is rethrown here before the result is
    // returned. Every method below repeats this check right after its native call, so a call that
    // records an exception never hands back its value.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup by rank, separate from the instance MaterialName() below, which reads the name
  /// of this material.
  /// </summary>
  public static string MaterialName(int theRank) {
    string ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MaterialName__SWIG_0(theRank);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_TypeOfMaterial MaterialType(int theRank) {
    Graphic3d_TypeOfMaterial ret = (Graphic3d_TypeOfMaterial)OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MaterialType__SWIG_0(theRank);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is returned as a bool, and theMat is passed by ref so the native side can
  /// write a material into the caller's variable; C# requires theMat to be assigned before the
  /// call.
  /// </summary>
  public static bool MaterialFromName(string theName, ref Graphic3d_NameOfMaterial theMat) {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MaterialFromName__SWIG_0(theName, ref theMat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the overload above, this one gives no separate bool. The native int is cast straight to
  /// Graphic3d_NameOfMaterial, and C# accepts an int that matches no named member.
  /// </summary>
  public static Graphic3d_NameOfMaterial MaterialFromName(string theName) {
    Graphic3d_NameOfMaterial ret = (Graphic3d_NameOfMaterial)OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MaterialFromName__SWIG_1(theName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the (IntPtr, bool) constructor with ownership true, so Dispose deletes the new
  /// native object. The pending-exception check runs only after that constructor has stored the
  /// pointer.
  /// </summary>
  public Graphic3d_MaterialAspect() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_MaterialAspect__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is passed to native code as its int value; ownership is the same as in the
  /// parameterless constructor.
  /// </summary>
  public Graphic3d_MaterialAspect(Graphic3d_NameOfMaterial theName) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_MaterialAspect__SWIG_1((int)theName), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_NameOfMaterial Name() {
    Graphic3d_NameOfMaterial ret = (Graphic3d_NameOfMaterial)OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Name(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_NameOfMaterial RequestedName() {
    Graphic3d_NameOfMaterial ret = (Graphic3d_NameOfMaterial)OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_RequestedName(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a fresh owning TCollection_AsciiString. Repeated calls
  /// therefore create separate wrappers, each of which must be disposed or left to its finalizer.
  /// </summary>
  public TCollection.TCollection_AsciiString StringName() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_StringName(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string MaterialName() {
    string ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MaterialName__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null theName is passed as a zero handle through getCPtr; the argument wrapper keeps its own
  /// ownership flag.
  /// </summary>
  public void SetMaterialName(TCollection.TCollection_AsciiString theName) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetMaterialName(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reset() {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Reset(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like StringName, this returns a new owning Quantity_Color wrapper on each call; the ambient,
  /// diffuse, specular and emissive getters below follow the same pattern.
  /// </summary>
  public Quantity.Quantity_Color Color() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Color(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters that take wrapper arguments pass them through getCPtr, so a null argument becomes a
  /// zero pointer.
  /// </summary>
  public void SetColor(Quantity.Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Transparency and Alpha each call their own native entry point; this wrapper does not convert
  /// one value into the other.
  /// </summary>
  public float Transparency() {
    float ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Transparency(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Alpha() {
    float ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Alpha(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTransparency(float theValue) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetTransparency(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlpha(float theValue) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetAlpha(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity.Quantity_Color AmbientColor() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_AmbientColor(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAmbientColor(Quantity.Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetAmbientColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity.Quantity_Color DiffuseColor() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_DiffuseColor(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDiffuseColor(Quantity.Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetDiffuseColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity.Quantity_Color SpecularColor() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SpecularColor(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSpecularColor(Quantity.Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetSpecularColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity.Quantity_Color EmissiveColor() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_EmissiveColor(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEmissiveColor(Quantity.Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetEmissiveColor(swigCPtr, Quantity.Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public float Shininess() {
    float ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Shininess(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShininess(float theValue) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetShininess(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IncreaseShine(float theDelta) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_IncreaseShine(swigCPtr, theDelta);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public float RefractionIndex() {
    float ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_RefractionIndex(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRefractionIndex(float theValue) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetRefractionIndex(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper, like the colour getters, in contrast to PBRMaterial below.
  /// </summary>
  public Graphic3d_BSDF BSDF() {
    Graphic3d_BSDF ret = new Graphic3d_BSDF(OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_BSDF(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBSDF(Graphic3d_BSDF theBSDF) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetBSDF(swigCPtr, Graphic3d_BSDF.getCPtr(theBSDF));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the colour getters, this wrapper does not own its native object and keeps this material
  /// as its parent. It must not be used after this material is disposed.
  /// </summary>
  public Graphic3d_PBRMaterial PBRMaterial() {
    Graphic3d_PBRMaterial ret = new Graphic3d_PBRMaterial(OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_PBRMaterial(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPBRMaterial(Graphic3d_PBRMaterial thePBRMaterial) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetPBRMaterial(swigCPtr, Graphic3d_PBRMaterial.getCPtr(thePBRMaterial));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theType is cast to int for the call, and the bool comes straight back from native code.
  /// </summary>
  public bool ReflectionMode(Graphic3d_TypeOfReflection theType) {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_ReflectionMode(swigCPtr, (int)theType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are three MaterialType forms. The static one takes a rank, this one returns the type of
  /// this material, and the overload below returns a bool for a given type.
  /// </summary>
  public Graphic3d_TypeOfMaterial MaterialType() {
    Graphic3d_TypeOfMaterial ret = (Graphic3d_TypeOfMaterial)OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MaterialType__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool MaterialType(Graphic3d_TypeOfMaterial theType) {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MaterialType__SWIG_2(swigCPtr, (int)theType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaterialType(Graphic3d_TypeOfMaterial theType) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetMaterialType(swigCPtr, (int)theType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theOther becomes a zero handle. IsDifferent and IsEqual each call their own native
  /// entry point, with no managed logic linking their results.
  /// </summary>
  public bool IsDifferent(Graphic3d_MaterialAspect theOther) {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_IsDifferent(swigCPtr, Graphic3d_MaterialAspect.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(Graphic3d_MaterialAspect theOther) {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_IsEqual(swigCPtr, Graphic3d_MaterialAspect.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits theDepth and calls a separate native entry point, so any default depth is applied on the
  /// native side.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetReflectionModeOff(Graphic3d_TypeOfReflection theType) {
    OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetReflectionModeOff(swigCPtr, (int)theType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a separately owned wrapper around the pointer that the native copy call returns, so
  /// disposing it deletes only that pointer and leaves this wrapper untouched. CRef.AsCopy relies
  /// on this.
  /// </summary>
  public Graphic3d_MaterialAspect MakeCopy() {
    Graphic3d_MaterialAspect ret = new Graphic3d_MaterialAspect(OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
