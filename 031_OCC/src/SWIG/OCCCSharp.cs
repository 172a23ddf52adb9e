/*
 * Wraps raw native addresses in small opaque C# classes, one class per kind of native pointer, so
 * the compiler can tell one kind from another even though each holds only an IntPtr. Each class
 * stores a single HandleRef, set once by a constructor and read back only through the static
 * internal getCPtr, which turns a wrapper into a value a P/Invoke call can take. The internal
 * constructor binds the address to the wrapper object, and the protected one leaves both empty.
 * getCPtr maps a null wrapper to a zero pointer, so a null reference and a wrapper around
 * IntPtr.Zero reach native code the same way. The classes share no state, expose no public member
 * that yields the address, and contain no code that frees the memory they point to.
 */
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque holder for one native address: it has no members that read, write or copy the memory
/// behind it, so any work on that object must go through native calls that take the handle returned
/// by getCPtr.
/// </summary>
public class SWIGTYPE_p_XCAFDoc_VisMaterialCommon {
  /// <summary>
  /// The HandleRef pairs this wrapper with the address; while a native call that receives it runs,
  /// the interop marshaler keeps the wrapper reachable, so the garbage collector cannot collect it
  /// partway through the call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// No check is made on cPtr, so IntPtr.Zero or a stale address is stored exactly as given; being
  /// internal, only code in this assembly can turn a raw address into a wrapper.
  /// </summary>
  internal SWIGTYPE_p_XCAFDoc_VisMaterialCommon(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Leaves both the wrapper slot and the address empty; because swigCPtr is private and assigned
  /// only in constructors, a derived class that starts from here can never replace that zero
  /// handle.
  /// </summary>
  protected SWIGTYPE_p_XCAFDoc_VisMaterialCommon() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Static, so it also works on a null argument: getCPtr(null) returns a handle holding
  /// IntPtr.Zero instead of throwing, and native code then receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_XCAFDoc_VisMaterialCommon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Its only base is object, so a wrapper of this class and one of the class above cannot be passed
/// for each other, although both hold nothing but an IntPtr.
/// </summary>
public class SWIGTYPE_p_XCAFDoc_VisMaterialPBR {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_XCAFDoc_VisMaterialPBR(IntPtr cPtr, bool futureUse) {
    // Example: passing new IntPtr(4096) stores a handle whose Handle is 4096 and whose Wrapper is
    // this object; nothing at that address is read or copied.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_XCAFDoc_VisMaterialPBR() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// HandleRef is a struct, so the caller gets a copy and cannot change the field held inside the
  /// wrapper through the returned value.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_XCAFDoc_VisMaterialPBR obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Equals and GetHashCode are not overridden, so two wrappers built from the same address compare
/// unequal; compare the Handle values from getCPtr to see whether they name the same native object.
/// </summary>
public class SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_XSAlgo_ShapeProcessor__ParameterMap obj) {
    // For a non-null obj the stored handle is returned with its Wrapper, so passing the result to
    // a native call keeps obj alive for that call; the null branch has no wrapper to keep alive.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class has no finalizer and no Dispose, so when the wrapper is collected the native object at
/// its address is left untouched.
/// </summary>
public class SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags(IntPtr cPtr, bool futureUse) {
    // Several wrappers may be built over one address; none of them tracks the others, and each
    // address is meaningful only while the native object behind it still exists.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_XSAlgo_ShapeProcessor__ProcessingFlags obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds only an address; nothing in the class reads, converts or measures what lies at it.
/// </summary>
public class SWIGTYPE_p_char16_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_char16_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_char16_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns the HandleRef rather than a bare IntPtr, so the wrapper's reachability travels with
  /// the address into the interop call.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_char16_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One private field and three members, as in the classes above; outside code can reach the address
/// only through getCPtr, which is internal.
/// </summary>
public class SWIGTYPE_p_char32_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_char32_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_char32_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Reading swigCPtr takes no lock; the field is written only during construction, so repeated
  /// calls on one wrapper return the same handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_char32_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Code outside this assembly can hold, pass and subclass these objects but cannot build one from
/// an address or get the address back, since both paths are internal.
/// </summary>
public class SWIGTYPE_p_float {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_float(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_float() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Example: for a wrapper built over address 8192 this returns Handle 8192; for a null reference
  /// it returns Handle 0 and Wrapper null.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_float obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The address is not checked for alignment, liveness or type; any IntPtr is accepted, so
/// correctness rests on the code that builds the wrapper.
/// </summary>
public class SWIGTYPE_p_math_VectorBaseT_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_math_VectorBaseT_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_math_VectorBaseT_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The ternary tests only the managed reference, not the stored address, so a non-null wrapper
  /// over zero takes the second branch and still yields zero.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_math_VectorBaseT_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a plain address and does no reference counting of its own; nothing here increments or
/// decrements any count on the native side.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_AIS_ManipulatorObjectSequence_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_AIS_ManipulatorObjectSequence_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Each instance made here carries a handle with a null Wrapper, so marshaling it keeps no
  /// managed object alive.
  /// </summary>
  protected SWIGTYPE_p_opencascade__handleT_AIS_ManipulatorObjectSequence_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_AIS_ManipulatorObjectSequence_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Creating the HandleRef allocates nothing native; it is a managed struct stored inline in the
/// wrapper object.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_BVH_Builder3d_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_BVH_Builder3d_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_BVH_Builder3d_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_BVH_Builder3d_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The handle refers back to this object through Wrapper; the garbage collector treats that cycle
/// normally, so the self-reference alone does not keep the wrapper alive.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_BVH_TreeT_double_3_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_BVH_TreeT_double_3_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_BVH_TreeT_double_3_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_BVH_TreeT_double_3_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// No conversion operators or ToString override exist, so printing a wrapper shows the type name,
/// not the address.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_BinMDF_ADriverTable_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Identical in shape to every other class here; a change to one, such as adding ownership or
/// disposal, does not carry over to the rest.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_CDF_Directory_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_CDF_Directory_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_CDF_Directory_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_CDF_Directory_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Nothing validates that the same address is not wrapped twice, so two distinct wrappers can refer
/// to one native object at the same time.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_CDF_MetaDataDriver_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_CDF_MetaDataDriver_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_CDF_MetaDataDriver_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_CDF_MetaDataDriver_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Serialization is not supported in any form here, and the stored address is meaningful only
/// inside the current process.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_Graphic3d_AspectText3d_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_Graphic3d_AspectText3d_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_Graphic3d_AspectText3d_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_Graphic3d_AspectText3d_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// getCPtr reads the field directly rather than through a property, so it is the single point where
/// a wrapper's address leaves the object.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_Graphic3d_NMapOfTransient_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_Graphic3d_NMapOfTransient_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_Graphic3d_NMapOfTransient_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_Graphic3d_NMapOfTransient_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Constructing with IntPtr.Zero succeeds, and later calls through getCPtr then send a null pointer
/// to native code rather than failing in managed code.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_Graphic3d_TransformPers_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_Graphic3d_TransformPers_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_Graphic3d_TransformPers_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_Graphic3d_TransformPers_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The wrapper has no mutable state after construction: with no setter and a private field, the
/// address it carries is fixed for the object's life.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_IMeshData_Model_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_IMeshData_Model_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_IMeshData_Model_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_IMeshData_Model_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Type identity is the only thing that separates this class from its neighbours; the stored data
/// is the same single HandleRef.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelAlgo_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A null argument and a default-constructed subclass both yield IntPtr.Zero from getCPtr, so
/// callers needing to detect absence must test the returned Handle.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelBuilder_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelBuilder_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelBuilder_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_IMeshTools_ModelBuilder_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class adds no bounds or length information; any count of elements behind the address must
/// come from native calls.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_Interface_HArray1OfHAsciiString_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Nothing here opens, reads or closes anything; the object is only a carrier for an address.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Because constructors are internal or protected, `new` on this type from outside the assembly is
/// possible only through a derived class, which starts with a zero handle.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_StepVisual_AnnotationFillAreaOccurrence_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_StepVisual_AnnotationFillAreaOccurrence_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_StepVisual_AnnotationFillAreaOccurrence_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_StepVisual_AnnotationFillAreaOccurrence_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds no copy of any coordinate data; reading values requires native calls that receive the
/// handle.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_StepVisual_CoordinatesList_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_StepVisual_CoordinatesList_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_StepVisual_CoordinatesList_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_StepVisual_CoordinatesList_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A wrapper over any address, including zero, is a valid object here; emptiness is shown only by
/// the Handle value.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_StepVisual_NullStyleMember_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_StepVisual_NullStyleMember_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_StepVisual_NullStyleMember_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_StepVisual_NullStyleMember_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// No interface is implemented, so these wrappers cannot be used through IDisposable or any common
/// abstraction.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_StepVisual_SurfaceStyleRendering_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_StepVisual_SurfaceStyleRendering_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_StepVisual_SurfaceStyleRendering_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_StepVisual_SurfaceStyleRendering_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The second constructor argument has no effect on the handle stored, which depends only on this
/// and cPtr.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_StepVisual_TessellatedVertex_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_StepVisual_TessellatedVertex_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_StepVisual_TessellatedVertex_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_StepVisual_TessellatedVertex_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Garbage collection of this wrapper has no effect on native memory, so keeping or dropping it
/// changes nothing on the native side.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_Storage_Data_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_Storage_Data_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_Storage_Data_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_Storage_Data_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class offers no lookup or enumeration; all access to the native data goes through calls that
/// take the HandleRef.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_TDataStd_NamedData_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_TDataStd_NamedData_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_TDataStd_NamedData_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_TDataStd_NamedData_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Calls that receive this handle keep the wrapper alive only for their duration; keeping it alive
/// between calls is up to whoever holds the reference.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_XCAFDoc_ColorTool_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_XCAFDoc_ColorTool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_XCAFDoc_ColorTool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_XCAFDoc_ColorTool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A wrapper built here and one built from the same address later are separate objects with
/// separate handles carrying the same Handle value.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_XCAFDoc_ShapeTool_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_XCAFDoc_ShapeTool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_XCAFDoc_ShapeTool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_XCAFDoc_ShapeTool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Like the other classes, this one has no static state; getCPtr depends only on its argument.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// No type test is done on the address, so nothing stops a wrapper of this class from being built
/// over memory of another kind.
/// </summary>
public class SWIGTYPE_p_opencascade__handleT_XCAFNoteObjects_NoteObject_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_opencascade__handleT_XCAFNoteObjects_NoteObject_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_opencascade__handleT_XCAFNoteObjects_NoteObject_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_opencascade__handleT_XCAFNoteObjects_NoteObject_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds one address like the others; the class gives no way to read what is stored at it, so any
/// dereferencing happens in native code.
/// </summary>
public class SWIGTYPE_p_p_Graphic3d_CStructure {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_Graphic3d_CStructure(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_Graphic3d_CStructure() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns the stored handle unchanged, so repeated calls on one wrapper always give the same
  /// address and the same Wrapper.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_p_Graphic3d_CStructure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace OCC.SWIG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same shape as the class above; the two stay distinct types, so neither can stand in for the
/// other in a method signature.
/// </summary>
public class SWIGTYPE_p_p_Graphic3d_Structure {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_Graphic3d_Structure(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_Graphic3d_Structure() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// With a null argument no object is reachable from the result, so the returned handle keeps
  /// nothing alive during the native call.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_p_Graphic3d_Structure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
