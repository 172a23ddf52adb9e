/*
 * Exposes a native collection of lights to .NET. Each member calls one native entry point with
 * swigCPtr, checks SWIGPendingException.Pending, and rethrows before returning anything. Lights
 * pass in and out as Graphic3d_CLight wrappers. Value returns an owning wrapper, while
 * AmbientColor returns a non-owning vector that is also given the set itself. The nested
 * IterationFilter enum is a bit set whose combined members are built by OR-ing its single flags.
 */
namespace OCC {
namespace Graphic3d {
using System;

public class Graphic3d_LightSet : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn decides whether this wrapper releases it.
    /// </summary>
    public Graphic3d_LightSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
	}


	private void ensureTransientInheritance() {
		checkTransientInheritance();
	}
	public static String get_type_name() {
    string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_get_type_name();
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native set and chains to the pointer constructor with ownership true. A
  /// native failure therefore throws from this constructor.
  /// </summary>
  public Graphic3d_LightSet() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_LightSet(), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lower, Upper, IsEmpty and Extent are each queried from native code on every call. This wrapper
  /// stores none of them.
  /// </summary>
  public int Lower()
{
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_Lower(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper()
{
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_Upper(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty()
{
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_IsEmpty(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Extent()
{
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_Extent(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is sent to native code without any managed range check. The light comes back wrapped
  /// with ownership true.
  /// </summary>
  public Graphic3d_CLight Value(int theIndex)
{
    Graphic3d_CLight ret = new Graphic3d_CLight(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_Value(swigCPtr, theIndex), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the light as a raw pointer through the Standard_Transient getCPtr. The answer is the
  /// native bool, unchanged.
  /// </summary>
  public bool Contains(Graphic3d_CLight theLight)
{
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_Contains(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLight));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Add and Remove both return the native bool directly, and no managed copy of the collection is
  /// updated.
  /// </summary>
  public bool Add(Graphic3d_CLight theLight)
{
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_Add(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLight));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Graphic3d_CLight theLight)
{
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_Remove(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theLight));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The light-type enum is cast to int for the native call.
  /// </summary>
  public int NbLightsOfType(Graphic3d_TypeOfLightSource theType)
{
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_NbLightsOfType(swigCPtr, (int)theType);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// UpdateRevision and Revision call separate native entry points. Both return an unsigned 32-bit
  /// value, so compare revisions as uint. Casting one to int would turn any value above 2147483647
  /// negative, for example 2147483648 becomes -2147483648.
  /// </summary>
  public uint UpdateRevision()
{
    uint ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_UpdateRevision(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Revision()
{
    uint ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_Revision(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbEnabled()
{
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_NbEnabled(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with NbLightsOfType, the enum is passed as int. This query calls a separate native entry
  /// point.
  /// </summary>
  public int NbEnabledLightsOfType(Graphic3d_TypeOfLightSource theType)
{
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_NbEnabledLightsOfType(swigCPtr, (int)theType);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbCastShadows()
{
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_NbCastShadows(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector is wrapped with ownership false, and the set itself is handed to the Graphic3d_Vec4
  /// constructor as a third argument.
  /// </summary>
  public Graphic3d_Vec4 AmbientColor()
{
    Graphic3d_Vec4 ret = new Graphic3d_Vec4(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_AmbientColor(swigCPtr), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// KeyEnabledLong and KeyEnabledShort each return a string wrapped with ownership true, so every
  /// call produces a wrapper that frees its own native string.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString KeyEnabledLong()
{
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_KeyEnabledLong(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString KeyEnabledShort()
{
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_KeyEnabledShort(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result of T with ownership true, as a new managed object separate from
  /// T.
  /// </summary>
  public static Graphic3d_LightSet DownCast(OCC.Standard.Standard_Transient T)
{
    Graphic3d_LightSet ret = new Graphic3d_LightSet(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf()
{
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_LightSet_TypeOf(), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single flags are ExcludeAmbient = 2, ExcludeDisabled = 4 and ExcludeNoShadow = 8, and None
  /// is 0. ExcludeDisabledAndAmbient is 2|4 = 6, and ActiveShadowCasters is 2|4|8 = 14. There is no
  /// [Flags] attribute, so ToString on 14 prints the combined member's name, while 10 (2|8) has no
  /// member and prints as the number.
  /// </summary>
  public enum IterationFilter {
    IterationFilter_None = 0x00,
    IterationFilter_ExcludeAmbient = 1 << 1,
    IterationFilter_ExcludeDisabled = 1 << 2,
    IterationFilter_ExcludeNoShadow = 1 << 3,
    IterationFilter_ExcludeDisabledAndAmbient = IterationFilter_ExcludeAmbient | IterationFilter_ExcludeDisabled,
    IterationFilter_ActiveShadowCasters = IterationFilter_ExcludeAmbient | IterationFilter_ExcludeDisabled | IterationFilter_ExcludeNoShadow
  }
}
}
}
