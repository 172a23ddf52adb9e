/*
 * Wraps a native shader object and the nested ShaderVariable record (a name plus stage bits) so C#
 * code can build shaders and query them through P/Invoke calls. The static factories call a native
 * constructor, wrap the returned pointer in a Graphic3d_ShaderObject that owns it, and then query
 * methods read from that pointer. Every native call is followed by a check of the
 * pending-exception queue, so a failure recorded on the native side is rethrown in C# before any
 * result is returned. ShaderVariable manages its own native memory through Dispose or its
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.TCollection;
using OCC.Standard;
using OCC.ShaderVariableList;
using OCC.OSD;


namespace OCC.Graphic3d {
using ShaderVariableList = OCC.ShaderVariableList.ShaderVariableList;

public class Graphic3d_ShaderObject : Standard_Transient {

  /// <summary>
  /// Hands the native pointer and the ownership flag to the base class, which keeps the handle used
  /// by all the instance methods below.
  /// </summary>
  public Graphic3d_ShaderObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Overridden with an empty body, so this class adds no release step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public class ShaderVariable : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable until a native call that receives the pointer has
    /// returned, so the finalizer cannot free the native variable in the middle of that call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native variable. Dispose clears it before deleting,
    /// so the delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;

    internal ShaderVariable(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of C#
    /// throwing on the member access.
    /// </summary>
    internal static HandleRef getCPtr(Graphic3d_ShaderObject.ShaderVariable obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose for wrappers that were never disposed explicitly, so owned native memory is
    /// still released.
    /// </summary>
    ~ShaderVariable() {
      Dispose();
    }

    /// <summary>
    /// This method can be called more than once. After the first call the handle is zero and the
    /// body is skipped, and SuppressFinalize stops the finalizer from repeating the work. The lock
    /// keeps an explicit Dispose and the finalizer from racing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Graphic3d_ShaderObject_ShaderVariable(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public TCollection_AsciiString Name {
      set {
        // The setter passes only the native pointer of value, so a null value arrives as a zero
        // pointer.
        OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_ShaderVariable_Name_set(swigCPtr, TCollection_AsciiString.getCPtr(value));
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // The wrapper is created with ownership false because the string lives inside the native
        // variable. It must not be used after this ShaderVariable is disposed, and disposing it
        // frees nothing.
        IntPtr cPtr = OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_ShaderVariable_Name_get(swigCPtr);
        TCollection_AsciiString ret = (cPtr == IntPtr.Zero) ? null : new TCollection_AsciiString(cPtr, false);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The bit mask is passed to and from native code as a plain int with no check on its range.
    /// </summary>
    public int Stages {
      set {
        OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_ShaderVariable_Stages_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_ShaderVariable_Stages_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a native variable that this wrapper owns, so Dispose or the finalizer will delete
    /// it.
    /// </summary>
    public ShaderVariable(TCollection_AsciiString theVarName, int theShaderStageBits) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderObject_ShaderVariable__SWIG_0(TCollection_AsciiString.getCPtr(theVarName), theShaderStageBits), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public ShaderVariable() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderObject_ShaderVariable__SWIG_1(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// The enum is passed as its int value. The resulting wrapper owns the returned native object.
  /// </summary>
  public static Graphic3d_ShaderObject CreateFromFile(Graphic3d_TypeOfShaderObject theType, TCollection_AsciiString thePath) {
    Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_CreateFromFile((int)theType, TCollection_AsciiString.getCPtr(thePath)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_ShaderObject CreateFromSource(Graphic3d_TypeOfShaderObject theType, TCollection_AsciiString theSource) {
    Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_CreateFromSource__SWIG_0((int)theType, TCollection_AsciiString.getCPtr(theSource)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The C# reference held in theSource is never reassigned here. Only the native pointer of the
  /// string it refers to is passed. This is the longest overload. The shorter ones drop trailing
  /// arguments and each calls a separate native entry point.
  /// </summary>
  public static Graphic3d_ShaderObject CreateFromSource(ref TCollection_AsciiString theSource, Graphic3d_TypeOfShaderObject theType, ShaderVariableList theUniforms, ShaderVariableList theStageInOuts, TCollection_AsciiString theInName, TCollection_AsciiString theOutName, int theNbGeomInputVerts) {
    Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_CreateFromSource__SWIG_1(TCollection_AsciiString.getCPtr(theSource), (int)theType, ShaderVariableList.getCPtr(theUniforms), ShaderVariableList.getCPtr(theStageInOuts), TCollection_AsciiString.getCPtr(theInName), TCollection_AsciiString.getCPtr(theOutName), theNbGeomInputVerts), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload without theNbGeomInputVerts.
  /// </summary>
  public static Graphic3d_ShaderObject CreateFromSource(ref TCollection_AsciiString theSource, Graphic3d_TypeOfShaderObject theType, ShaderVariableList theUniforms, ShaderVariableList theStageInOuts, TCollection_AsciiString theInName, TCollection_AsciiString theOutName) {
    Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_CreateFromSource__SWIG_2(TCollection_AsciiString.getCPtr(theSource), (int)theType, ShaderVariableList.getCPtr(theUniforms), ShaderVariableList.getCPtr(theStageInOuts), TCollection_AsciiString.getCPtr(theInName), TCollection_AsciiString.getCPtr(theOutName)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload without theOutName.
  /// </summary>
  public static Graphic3d_ShaderObject CreateFromSource(ref TCollection_AsciiString theSource, Graphic3d_TypeOfShaderObject theType, ShaderVariableList theUniforms, ShaderVariableList theStageInOuts, TCollection_AsciiString theInName) {
    Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_CreateFromSource__SWIG_3(TCollection_AsciiString.getCPtr(theSource), (int)theType, ShaderVariableList.getCPtr(theUniforms), ShaderVariableList.getCPtr(theStageInOuts), TCollection_AsciiString.getCPtr(theInName)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the source, type and the two variable lists.
  /// </summary>
  public static Graphic3d_ShaderObject CreateFromSource(ref TCollection_AsciiString theSource, Graphic3d_TypeOfShaderObject theType, ShaderVariableList theUniforms, ShaderVariableList theStageInOuts) {
    Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_CreateFromSource__SWIG_4(TCollection_AsciiString.getCPtr(theSource), (int)theType, ShaderVariableList.getCPtr(theUniforms), ShaderVariableList.getCPtr(theStageInOuts)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual, so a derived wrapper can replace the native query.
  /// </summary>
  public virtual bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_IsDone(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OSD_Path Path() {
    // The returned OSD_Path is created with ownership true, so disposing it releases the native
    // object it refers to.
    OSD_Path ret = new OSD_Path(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_Path(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TCollection_AsciiString Source() {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_Source(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_TypeOfShaderObject Type() {
    // The native int is cast straight back to the enum. A value with no matching member still
    // comes through as that number.
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_Type(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (Graphic3d_TypeOfShaderObject)ret;
  }

  public TCollection_AsciiString GetId() {
    // As with Source, the caller owns the returned string wrapper.
    TCollection_AsciiString ret = new TCollection_AsciiString(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_GetId(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is needed. The native side supplies a managed string directly.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_ShaderObject DownCast(Standard_Transient T) {
    // T is passed by its native pointer. Unlike the Name getter, the result is wrapped without a
    // zero check and with ownership true.
    Graphic3d_ShaderObject ret = new Graphic3d_ShaderObject(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    // Static, like get_type_name. The returned Standard_Type wrapper owns its native pointer.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Graphic3d_ShaderObject_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
