/*
 * Holds a native material record: a name, three texture strings, three colors, shininess and
 * transparency. Each field is read and written through a property that calls straight into native
 * code. String and color getters wrap the native member without taking ownership. The default
 * constructor and MakeCopy yield wrappers that own their native object. swigParent keeps an owner
 * reachable when a wrapper borrows memory. Dispose releases only owned memory, and only once,
 * whether it is called directly or by the finalizer.
 */
namespace OCC.RWObj {
  using System;
  using System.Runtime.InteropServices;
  
  public class RWObj_Material : IDisposable {
    /// <summary>
    /// Lets a caller choose between sharing one wrapper (AsReference) and getting an independent
    /// owned duplicate (AsCopy).
    /// </summary>
    public struct CRef {
      public RWObj_Material Ptr;
      public CRef(RWObj_Material ptr) {Ptr = ptr;}

      public RWObj_Material AsReference() {
        return Ptr;
      }
      /// <summary>
      /// Calls MakeCopy on Ptr, so a null Ptr raises NullReferenceException here.
      /// </summary>
      public RWObj_Material AsCopy() {
        return Ptr.MakeCopy();
      }
    }

    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only on borrowed wrappers. It holds the object that owns the native memory, so the
    /// garbage collector keeps that object alive while this wrapper lives.
    /// </summary>
    protected object swigParent;
    
    public RWObj_Material(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Example: (p, false, writer) stores writer in swigParent, while (p, true, writer) ignores it,
    /// since an owning wrapper needs no keeper.
    /// </summary>
    public RWObj_Material(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }
    
    
    /// <summary>
    /// A null material maps to a zero handle, so native calls receive a null pointer instead of C#
    /// throwing.
    /// </summary>
    public static HandleRef getCPtr(RWObj_Material obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~RWObj_Material() {
      Dispose();
    }
    
    /// <summary>
    /// The lock serializes concurrent calls. Dropping ownership before the native delete and
    /// zeroing the handle after it make repeated calls, such as a later finalizer run, delete
    /// nothing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_RWObj_Material(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs on every path, including an already disposed wrapper, so the finalizer does not run
        // again after an explicit Dispose.
        GC.SuppressFinalize(this);
      }
    }
    
    public OCC.TCollection.TCollection_AsciiString Name {
      set {
        // The value's pointer goes to native code, and a null value becomes a zero handle through
        // getCPtr.
        OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_Name_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_Name_get(swigCPtr);
        // A zero native pointer gives null. Otherwise the wrapper borrows the member (false) and
        // does not record this material as its parent.
        OCC.TCollection.TCollection_AsciiString ret = (cPtr == IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Same borrowed-wrapper pattern as Name, applied to the diffuse texture string.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString DiffuseTexture {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_DiffuseTexture_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_DiffuseTexture_get(swigCPtr);
        OCC.TCollection.TCollection_AsciiString ret = (cPtr == IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Same pattern as Name, for the specular texture string.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString SpecularTexture {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_SpecularTexture_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_SpecularTexture_get(swigCPtr);
        OCC.TCollection.TCollection_AsciiString ret = (cPtr == IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Same pattern as Name, for the bump texture string.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString BumpTexture {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_BumpTexture_set(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_BumpTexture_get(swigCPtr);
        OCC.TCollection.TCollection_AsciiString ret = (cPtr == IntPtr.Zero) ? null : new OCC.TCollection.TCollection_AsciiString(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Colors follow the string pattern. The setter passes the value's handle, and the getter
    /// returns null for a zero pointer or a non-owning Quantity_Color wrapper.
    /// </summary>
    public OCC.Quantity.Quantity_Color AmbientColor {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_AmbientColor_set(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_AmbientColor_get(swigCPtr);
        OCC.Quantity.Quantity_Color ret = (cPtr == IntPtr.Zero) ? null : new OCC.Quantity.Quantity_Color(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Same color pattern as AmbientColor, for the diffuse color.
    /// </summary>
    public OCC.Quantity.Quantity_Color DiffuseColor {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_DiffuseColor_set(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_DiffuseColor_get(swigCPtr);
        OCC.Quantity.Quantity_Color ret = (cPtr == IntPtr.Zero) ? null : new OCC.Quantity.Quantity_Color(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Same color pattern as AmbientColor, for the specular color.
    /// </summary>
    public OCC.Quantity.Quantity_Color SpecularColor {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_SpecularColor_set(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_SpecularColor_get(swigCPtr);
        OCC.Quantity.Quantity_Color ret = (cPtr == IntPtr.Zero) ? null : new OCC.Quantity.Quantity_Color(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Scalar properties pass the float by value in both directions, so no wrapper or ownership is
    /// involved.
    /// </summary>
    public float Shininess {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_Shininess_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_Shininess_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Same by-value float handling as Shininess.
    /// </summary>
    public float Transparency {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_Transparency_set(swigCPtr, value);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_Transparency_get(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// Creates a fresh native material and owns it (true), so Dispose or the finalizer deletes it.
    /// </summary>
    public RWObj_Material() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_RWObj_Material(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native copy is wrapped as owned, so it is freed by its own disposal and does not depend
    /// on this material staying alive.
    /// </summary>
    public RWObj_Material MakeCopy() {
      RWObj_Material ret = new RWObj_Material(OCC.SWIG.OCCwrapCSharpPINVOKE.RWObj_Material_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
