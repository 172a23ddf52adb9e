/*
 * Exposes the VRML import and export settings of a native configuration node to C#. Every native
 * call made by a property, constructor or static helper is followed by a check that rethrows any
 * exception the native side left pending. The node holds one settings block, Vrml_InternalSection,
 * reached through InternalParameters. That block carries the unit coefficient, the two coordinate
 * systems, the fill flag, the writer version and the representation type. Enum settings cross the
 * boundary as plain int values, and each wrapper records in a flag whether it must release its
 * native memory.
 */
namespace OCC.DEVRML {
using System;
using System.Runtime.InteropServices;

public class DEVRML_ConfigurationNode : global::OCC.DE.DE_ConfigurationNode {
  /// <summary>
  /// Wraps an existing native pointer without any native call; cMemoryOwn decides whether this
  /// wrapper releases it. The other constructors and DownCast in this class pass true.
  /// </summary>
  public DEVRML_ConfigurationNode(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  protected override void disposeUnused() {
    
  }
  
  private void ensureTransientInheritance() {
    base.checkTransientInheritance();
  }
  
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_get_type_name();
    // The pending check runs after the native call, so a native failure is thrown here as a
    // managed exception in place of returning ret.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public DEVRML_ConfigurationNode() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEVRML_ConfigurationNode__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Builds a new owned native node from theNode's pointer, which is extracted through the
/// Standard_Transient base getCPtr.
/// </summary>
public DEVRML_ConfigurationNode(DEVRML_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEVRML_ConfigurationNode__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setter sends the section's pointer, or a zero handle when value is null. The getter
  /// returns null for a zero pointer. Otherwise it returns a wrapper made with cMemoryOwn false, so
  /// disposing that wrapper only clears its handle and never calls the native delete.
  /// </summary>
  public DEVRML_ConfigurationNode.Vrml_InternalSection InternalParameters {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_InternalParameters_set(swigCPtr, DEVRML_ConfigurationNode.Vrml_InternalSection.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_InternalParameters_get(swigCPtr);
      DEVRML_ConfigurationNode.Vrml_InternalSection ret = (cPtr == IntPtr.Zero) ? null : new DEVRML_ConfigurationNode.Vrml_InternalSection(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static DEVRML_ConfigurationNode DownCast(global::OCC.Standard.Standard_Transient T) {
    // Wraps whatever pointer the native cast returns as an owned instance of this class.
    DEVRML_ConfigurationNode ret = new DEVRML_ConfigurationNode(OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Settings block with its own handle and ownership flag; it derives from nothing and manages its
/// lifetime through Dispose and the finalizer.
/// </summary>
public class Vrml_InternalSection : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Vrml_InternalSection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so the InternalParameters setter can accept a null section without
  /// dereferencing it.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DEVRML_ConfigurationNode.Vrml_InternalSection obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owned section that was never disposed is still
  /// deleted when it is collected.
  /// </summary>
  ~Vrml_InternalSection() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises user and finalizer calls on one instance. The flag is cleared before the
  /// native delete, and the handle is zeroed after it, so repeat calls do nothing and the delete
  /// runs at most once. A non-owning wrapper skips the delete and only drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_DEVRML_ConfigurationNode_Vrml_InternalSection(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Coefficient to apply to unit value of read file
  /// </summary>
  public double ReadFileUnit {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFileUnit_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFileUnit_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Axis system for transformation of read file
  /// </summary>
  public OCC.RWMesh.RWMesh_CoordinateSystem ReadFileCoordinateSys {
    set {
      // The enum crosses as its int value. The getter casts the int back without a range check, so
      // a native value outside the declared members yields an unnamed enum value.
      OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFileCoordinateSys_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OCC.RWMesh.RWMesh_CoordinateSystem ret = (OCC.RWMesh.RWMesh_CoordinateSystem)OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFileCoordinateSys_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Actual axis system for transformation of read file
  /// </summary>
  public OCC.RWMesh.RWMesh_CoordinateSystem ReadSystemCoordinateSys {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_Vrml_InternalSection_ReadSystemCoordinateSys_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OCC.RWMesh.RWMesh_CoordinateSystem ret = (OCC.RWMesh.RWMesh_CoordinateSystem)OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_Vrml_InternalSection_ReadSystemCoordinateSys_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Automatic filling for incomplete Color and Texture Coordinates data
  /// </summary>
  public bool ReadFillIncomplete {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFillIncomplete_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFillIncomplete_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// VRML version of writer
  /// </summary>
  public DEVRML_ConfigurationNode.WriteMode_WriterVersion WriterVersion {
    set {
      // Sends 1 or 2 for the named members, because WriteMode_WriterVersion sets its values
      // explicitly.
      OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_Vrml_InternalSection_WriterVersion_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      DEVRML_ConfigurationNode.WriteMode_WriterVersion ret = (DEVRML_ConfigurationNode.WriteMode_WriterVersion)OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_Vrml_InternalSection_WriterVersion_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Type of view for visible objects
  /// </summary>
  public DEVRML_ConfigurationNode.WriteMode_RepresentationType WriteRepresentationType {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_Vrml_InternalSection_WriteRepresentationType_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      DEVRML_ConfigurationNode.WriteMode_RepresentationType ret = (DEVRML_ConfigurationNode.WriteMode_RepresentationType)OCC.SWIG.OCCwrapCSharpPINVOKE.DEVRML_ConfigurationNode_Vrml_InternalSection_WriteRepresentationType_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/// <summary>
/// Allocates a standalone section that this wrapper owns. Assigning it to InternalParameters passes
/// only its pointer.
/// </summary>
public Vrml_InternalSection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEVRML_ConfigurationNode_Vrml_InternalSection(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

  /// <summary>
  /// No explicit values, so Shaded, Wireframe and Both are sent as 0, 1 and 2.
  /// </summary>
  public enum WriteMode_RepresentationType {
    WriteMode_RepresentationType_Shaded,
    WriteMode_RepresentationType_Wireframe,
    WriteMode_RepresentationType_Both
  }

  /// <summary>
  /// Explicit values make the int sent by the WriterVersion setter equal the version number; 0 is
  /// not a named member.
  /// </summary>
  public enum WriteMode_WriterVersion {
    WriteMode_WriterVersion_1 = 1,
    WriteMode_WriterVersion_2 = 2
  }

}
}
