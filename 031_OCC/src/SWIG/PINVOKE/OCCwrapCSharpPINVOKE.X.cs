// Native entry points of the OCCwrapCSharp library (part X), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// Binds the native calls behind the XCAFApp application, the XCAFDoc tools, assembly item id and
  /// reference, shape-to-label map and its iterator, the XCAFPrs explorer, node and style, and the
  /// XSControl controller, reader, writer, transfer reader and session, each to its exact
  /// EntryPoint name in OCCwrapCSharp. Wrapped objects go in as HandleRef, which keeps their
  /// managed owners reachable only for the call, and new or found objects return as IntPtr
  /// addresses that the calling wrapper must adopt or leave unowned. Strings, Booleans and ref
  /// scalars use the runtime's default marshalling, and __SWIG_n suffixes separate overloads whose
  /// managed signatures would otherwise clash.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFApp_Application_DownCast")]
  public static extern global::System.IntPtr XCAFApp_Application_DownCast(HandleRef jarg1);

  /// <summary>
  /// DumpJson comes in two entry points: __SWIG_0 passes a trailing int by value and __SWIG_1 omits
  /// it, so the managed wrapper chooses the entry by whether it has that int to give. The same
  /// split recurs for every DumpJson in this file.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFApp_Application_DumpJson__SWIG_0")]
  public static extern void XCAFApp_Application_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFApp_Application_DumpJson__SWIG_1")]
  public static extern void XCAFApp_Application_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetApplication takes no arguments, so the address it returns is chosen entirely by native
  /// code, and nothing here stops two calls from returning the same address. If two wrappers each
  /// adopted that address as owner, both would try to release one object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFApp_Application_GetApplication")]
  public static extern global::System.IntPtr XCAFApp_Application_GetApplication();

  /// <summary>
  /// TypeOf needs no instance, so the descriptor it returns cannot depend on any object the caller
  /// holds and can be fetched before anything has been created.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFApp_Application_TypeOf")]
  public static extern global::System.IntPtr XCAFApp_Application_TypeOf();

  /// <summary>
  /// Unlike CountersToString just below, the type name is marshalled straight into a managed
  /// string: the runtime copies the ANSI text and frees the native buffer with CoTaskMemFree.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFApp_Application_get_type_name")]
  public static extern string XCAFApp_Application_get_type_name();

  /// <summary>
  /// The counter text comes back as an IntPtr rather than a marshalled string, so the runtime makes
  /// no copy here and the text can only be read through whatever wrapper adopts the address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemId_CountersToString")]
  public static extern global::System.IntPtr XCAFDoc_AssemblyItemId_CountersToString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemId_DumpJson__SWIG_0")]
  public static extern void XCAFDoc_AssemblyItemId_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemId_DumpJson__SWIG_1")]
  public static extern void XCAFDoc_AssemblyItemId_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetPath returns a bare address with no managed reference back to the item, so nothing in this
  /// declaration keeps the item's wrapper alive while the returned path is in use.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemId_GetPath")]
  public static extern global::System.IntPtr XCAFDoc_AssemblyItemId_GetPath(HandleRef jarg1);

  /// <summary>
  /// The two Init entries have identical managed signatures because every object argument flattens
  /// to HandleRef. Only the entry-point name selects the native overload, so the wrapper must pair
  /// the right suffix with the argument type it actually holds.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemId_Init__SWIG_0")]
  public static extern void XCAFDoc_AssemblyItemId_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemId_Init__SWIG_1")]
  public static extern void XCAFDoc_AssemblyItemId_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IsChild and IsDirectChild both take two item handles. Argument order is positional and
  /// unchecked here, so swapping the handles compiles and runs but hands the two items to native
  /// code the other way round.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemId_IsChild")]
  public static extern bool XCAFDoc_AssemblyItemId_IsChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemId_IsDirectChild")]
  public static extern bool XCAFDoc_AssemblyItemId_IsDirectChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemId_IsEqual")]
  public static extern bool XCAFDoc_AssemblyItemId_IsEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IsNull and Nullify take only the item's handle. The null state lives natively, not in a
  /// managed flag, so after Nullify the wrapper learns the new state only by calling IsNull.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemId_IsNull")]
  public static extern bool XCAFDoc_AssemblyItemId_IsNull(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemId_Nullify")]
  public static extern void XCAFDoc_AssemblyItemId_Nullify(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_ClearExtraRef")]
  public static extern void XCAFDoc_AssemblyItemRef_ClearExtraRef(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_AssemblyItemRef_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_DumpJson__SWIG_0")]
  public static extern void XCAFDoc_AssemblyItemRef_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_DumpJson__SWIG_1")]
  public static extern void XCAFDoc_AssemblyItemRef_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Get returns an address with no managed link to the handle passed, so the argument's wrapper
  /// may be collected as soon as the call ends even while the result is in use.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_Get")]
  public static extern global::System.IntPtr XCAFDoc_AssemblyItemRef_Get(HandleRef jarg1);

  /// <summary>
  /// GetGUID and GetItem return addresses rather than values, so each result needs its own wrapper,
  /// and neither keeps the reference wrapper alive once the call has returned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_GetGUID")]
  public static extern global::System.IntPtr XCAFDoc_AssemblyItemRef_GetGUID(HandleRef jarg1);

  /// <summary>
  /// GetID takes no instance, so the identifier it returns cannot depend on any particular
  /// reference the caller holds.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_GetID")]
  public static extern global::System.IntPtr XCAFDoc_AssemblyItemRef_GetID();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_GetItem")]
  public static extern global::System.IntPtr XCAFDoc_AssemblyItemRef_GetItem(HandleRef jarg1);

  /// <summary>
  /// The subshape index crosses as a 32-bit int in both GetSubshapeIndex and SetSubshapeIndex. No
  /// range check happens on the managed side, so a negative value such as -1 reaches native code
  /// unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_GetSubshapeIndex")]
  public static extern int XCAFDoc_AssemblyItemRef_GetSubshapeIndex(HandleRef jarg1);

  /// <summary>
  /// HasExtraRef, IsGUID, IsOrphan and IsSubshapeIndex are single-handle Boolean queries using
  /// four-byte BOOL marshalling, so any nonzero native value reads as true and only zero reads as
  /// false.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_HasExtraRef")]
  public static extern bool XCAFDoc_AssemblyItemRef_HasExtraRef(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_IsGUID")]
  public static extern bool XCAFDoc_AssemblyItemRef_IsGUID(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_IsOrphan")]
  public static extern bool XCAFDoc_AssemblyItemRef_IsOrphan(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_IsSubshapeIndex")]
  public static extern bool XCAFDoc_AssemblyItemRef_IsSubshapeIndex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_SetGUID")]
  public static extern void XCAFDoc_AssemblyItemRef_SetGUID(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The three SetItem entries share one managed signature, (HandleRef, HandleRef). A caller that
  /// picks the wrong suffix still compiles and marshals correctly; only the native overload reached
  /// differs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_SetItem__SWIG_0")]
  public static extern void XCAFDoc_AssemblyItemRef_SetItem__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_SetItem__SWIG_1")]
  public static extern void XCAFDoc_AssemblyItemRef_SetItem__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_SetItem__SWIG_2")]
  public static extern void XCAFDoc_AssemblyItemRef_SetItem__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_SetSubshapeIndex")]
  public static extern void XCAFDoc_AssemblyItemRef_SetSubshapeIndex(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Set comes in three shapes: two handles, three handles, or two handles plus an int. Each
  /// returns an IntPtr that the caller must adopt before it can be used from managed code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_Set__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_AssemblyItemRef_Set__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_Set__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_AssemblyItemRef_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_Set__SWIG_2")]
  public static extern global::System.IntPtr XCAFDoc_AssemblyItemRef_Set__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_AssemblyItemRef_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_AssemblyItemRef_get_type_name")]
  public static extern string XCAFDoc_AssemblyItemRef_get_type_name();

  /// <summary>
  /// AddClippingPlane __SWIG_0 and __SWIG_1 share (HandleRef, HandleRef, HandleRef, bool), and
  /// __SWIG_2 and __SWIG_3 share the same list without the bool. Within each pair only the suffix
  /// tells the native overloads apart.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_AddClippingPlane__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_ClippingPlaneTool_AddClippingPlane__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_AddClippingPlane__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_ClippingPlaneTool_AddClippingPlane__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_AddClippingPlane__SWIG_2")]
  public static extern global::System.IntPtr XCAFDoc_ClippingPlaneTool_AddClippingPlane__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_AddClippingPlane__SWIG_3")]
  public static extern global::System.IntPtr XCAFDoc_ClippingPlaneTool_AddClippingPlane__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// BaseLabel returns an address rather than a copy made by the marshaller, so the label's
  /// lifetime is governed natively and no managed reference ties it to the tool wrapper passed in.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_BaseLabel")]
  public static extern global::System.IntPtr XCAFDoc_ClippingPlaneTool_BaseLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_ClippingPlaneTool_DownCast(HandleRef jarg1);

  /// <summary>
  /// GetCapping __SWIG_0 reports through its return value alone, while __SWIG_1 also takes a ref
  /// bool. The caller's flag goes in as a four-byte temporary, may be overwritten natively and is
  /// copied back on return; with bool cap = false, cap stays false unless native code stores a
  /// nonzero value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_GetCapping__SWIG_0")]
  public static extern bool XCAFDoc_ClippingPlaneTool_GetCapping__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_GetCapping__SWIG_1")]
  public static extern bool XCAFDoc_ClippingPlaneTool_GetCapping__SWIG_1(HandleRef jarg1, HandleRef jarg2, ref bool jarg3);

  /// <summary>
  /// Both GetClippingPlane entries take four handles and a ref bool. The returned Boolean and the
  /// ref flag are separate values, so a caller that reads only one of them ignores whatever the
  /// other carries.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_GetClippingPlane__SWIG_0")]
  public static extern bool XCAFDoc_ClippingPlaneTool_GetClippingPlane__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, ref bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_GetClippingPlane__SWIG_1")]
  public static extern bool XCAFDoc_ClippingPlaneTool_GetClippingPlane__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, ref bool jarg5);

  /// <summary>
  /// GetClippingPlanes returns nothing and declares no ref parameter, so the only way it can
  /// deliver results is by filling the object behind the second handle. That object's wrapper is
  /// guaranteed alive only for the call, so the caller must keep holding it to read the result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_GetClippingPlanes")]
  public static extern void XCAFDoc_ClippingPlaneTool_GetClippingPlanes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_GetID")]
  public static extern global::System.IntPtr XCAFDoc_ClippingPlaneTool_GetID();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_IsClippingPlane")]
  public static extern bool XCAFDoc_ClippingPlaneTool_IsClippingPlane(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RemoveClippingPlane's Boolean is the only outcome this declaration reports; nothing else
  /// returns from the call to tell the caller what happened.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_RemoveClippingPlane")]
  public static extern bool XCAFDoc_ClippingPlaneTool_RemoveClippingPlane(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_Set")]
  public static extern global::System.IntPtr XCAFDoc_ClippingPlaneTool_Set(HandleRef jarg1);

  /// <summary>
  /// The capping flag is passed by value as a four-byte BOOL, so true arrives as 1 and false as 0
  /// on the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_SetCapping")]
  public static extern void XCAFDoc_ClippingPlaneTool_SetCapping(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_ClippingPlaneTool_TypeOf();

  /// <summary>
  /// UpdateClippingPlane takes four handles and returns nothing, so none of its effects can be
  /// observed through this call itself; only later queries can show them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_UpdateClippingPlane")]
  public static extern void XCAFDoc_ClippingPlaneTool_UpdateClippingPlane(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ClippingPlaneTool_get_type_name")]
  public static extern string XCAFDoc_ClippingPlaneTool_get_type_name();

  /// <summary>
  /// The two AddColor entries share (HandleRef, HandleRef), so it is the type of the second
  /// argument's wrapper that decides which suffix the calling wrapper has to use.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_AddColor__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_ColorTool_AddColor__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_AddColor__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_ColorTool_AddColor__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// AutoNaming and SetAutoNaming take no tool handle, so the flag they read and write is not tied
  /// to any tool wrapper; a change made through one caller is what every later read sees.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_AutoNaming")]
  public static extern bool XCAFDoc_ColorTool_AutoNaming();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_BaseLabel")]
  public static extern global::System.IntPtr XCAFDoc_ColorTool_BaseLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_ColorTool_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_DumpJson__SWIG_0")]
  public static extern void XCAFDoc_ColorTool_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_DumpJson__SWIG_1")]
  public static extern void XCAFDoc_ColorTool_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FindColor splits into two Boolean forms with three handles, where anything found must come
  /// back through an object behind a handle, and two address forms with two handles, which return
  /// the result directly as an IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_FindColor__SWIG_0")]
  public static extern bool XCAFDoc_ColorTool_FindColor__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_FindColor__SWIG_1")]
  public static extern bool XCAFDoc_ColorTool_FindColor__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_FindColor__SWIG_2")]
  public static extern global::System.IntPtr XCAFDoc_ColorTool_FindColor__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_FindColor__SWIG_3")]
  public static extern global::System.IntPtr XCAFDoc_ColorTool_FindColor__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetColor has eight entries in three shapes: two handles; a handle, an int and a handle; and
  /// two handles, an int and a handle. Within each shape the managed signatures coincide, so the
  /// suffix alone picks the native overload, and the int goes by value with no range check here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_GetColor__SWIG_0")]
  public static extern bool XCAFDoc_ColorTool_GetColor__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_GetColor__SWIG_1")]
  public static extern bool XCAFDoc_ColorTool_GetColor__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_GetColor__SWIG_2")]
  public static extern bool XCAFDoc_ColorTool_GetColor__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_GetColor__SWIG_3")]
  public static extern bool XCAFDoc_ColorTool_GetColor__SWIG_3(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_GetColor__SWIG_4")]
  public static extern bool XCAFDoc_ColorTool_GetColor__SWIG_4(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_GetColor__SWIG_5")]
  public static extern bool XCAFDoc_ColorTool_GetColor__SWIG_5(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_GetColor__SWIG_6")]
  public static extern bool XCAFDoc_ColorTool_GetColor__SWIG_6(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_GetColor__SWIG_7")]
  public static extern bool XCAFDoc_ColorTool_GetColor__SWIG_7(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// GetColors has no return value and no ref parameter, so its output can only arrive in the
  /// object behind the second handle, which the caller must keep alive to read it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_GetColors")]
  public static extern void XCAFDoc_ColorTool_GetColors(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_GetID")]
  public static extern global::System.IntPtr XCAFDoc_ColorTool_GetID();

  /// <summary>
  /// Both GetInstanceColor entries place an int between two handles. The marshaller passes it
  /// positionally as 32 bits, so a managed enum value has to be cast to int before the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_GetInstanceColor__SWIG_0")]
  public static extern bool XCAFDoc_ColorTool_GetInstanceColor__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_GetInstanceColor__SWIG_1")]
  public static extern bool XCAFDoc_ColorTool_GetInstanceColor__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_IsColor")]
  public static extern bool XCAFDoc_ColorTool_IsColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_IsColorByLayer")]
  public static extern bool XCAFDoc_ColorTool_IsColorByLayer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_IsInstanceVisible")]
  public static extern bool XCAFDoc_ColorTool_IsInstanceVisible(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The two IsSet entries share (HandleRef, HandleRef, int), so they too differ only in suffix;
  /// the int crosses by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_IsSet__SWIG_0")]
  public static extern bool XCAFDoc_ColorTool_IsSet__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_IsSet__SWIG_1")]
  public static extern bool XCAFDoc_ColorTool_IsSet__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_IsVisible")]
  public static extern bool XCAFDoc_ColorTool_IsVisible(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_RemoveColor")]
  public static extern void XCAFDoc_ColorTool_RemoveColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_ReverseChainsOfTreeNodes")]
  public static extern bool XCAFDoc_ColorTool_ReverseChainsOfTreeNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_Set")]
  public static extern global::System.IntPtr XCAFDoc_ColorTool_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetAutoNaming")]
  public static extern void XCAFDoc_ColorTool_SetAutoNaming(bool jarg1);

  /// <summary>
  /// SetColorByLayer __SWIG_0 passes an explicit four-byte flag after the two handles, and __SWIG_1
  /// drops it entirely, so any value used for that flag in the short form is chosen natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetColorByLayer__SWIG_0")]
  public static extern void XCAFDoc_ColorTool_SetColorByLayer__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetColorByLayer__SWIG_1")]
  public static extern void XCAFDoc_ColorTool_SetColorByLayer__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetColor has six entries over one managed parameter list, three handles plus an int. __SWIG_0
  /// to __SWIG_2 return nothing and __SWIG_3 to __SWIG_5 return a Boolean; since C# cannot overload
  /// on return type alone, the suffix keeps them apart, and only the Boolean forms report an
  /// outcome.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetColor__SWIG_0")]
  public static extern void XCAFDoc_ColorTool_SetColor__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetColor__SWIG_1")]
  public static extern void XCAFDoc_ColorTool_SetColor__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetColor__SWIG_2")]
  public static extern void XCAFDoc_ColorTool_SetColor__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetColor__SWIG_3")]
  public static extern bool XCAFDoc_ColorTool_SetColor__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetColor__SWIG_4")]
  public static extern bool XCAFDoc_ColorTool_SetColor__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetColor__SWIG_5")]
  public static extern bool XCAFDoc_ColorTool_SetColor__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  /// <summary>
  /// SetInstanceColor alternates between forms with a trailing bool (__SWIG_0, __SWIG_2) and
  /// without (__SWIG_1, __SWIG_3). The int sits by value between the second handle and the third in
  /// all four.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetInstanceColor__SWIG_0")]
  public static extern bool XCAFDoc_ColorTool_SetInstanceColor__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetInstanceColor__SWIG_1")]
  public static extern bool XCAFDoc_ColorTool_SetInstanceColor__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetInstanceColor__SWIG_2")]
  public static extern bool XCAFDoc_ColorTool_SetInstanceColor__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetInstanceColor__SWIG_3")]
  public static extern bool XCAFDoc_ColorTool_SetInstanceColor__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// SetVisibility mirrors the SetColorByLayer split: __SWIG_0 sends an explicit flag after the two
  /// handles and __SWIG_1 omits it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetVisibility__SWIG_0")]
  public static extern void XCAFDoc_ColorTool_SetVisibility__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_SetVisibility__SWIG_1")]
  public static extern void XCAFDoc_ColorTool_SetVisibility__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// As with every IntPtr result here, the returned address holds no reference to the wrapper
  /// passed in, so that wrapper can be collected while the result is still in use.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_ShapeTool")]
  public static extern global::System.IntPtr XCAFDoc_ColorTool_ShapeTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_ColorTool_TypeOf();

  /// <summary>
  /// UnSetColor __SWIG_0 returns nothing and __SWIG_1 returns a Boolean over the same (HandleRef,
  /// HandleRef, int) list; a caller that needs an outcome must use __SWIG_1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_UnSetColor__SWIG_0")]
  public static extern void XCAFDoc_ColorTool_UnSetColor__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_UnSetColor__SWIG_1")]
  public static extern bool XCAFDoc_ColorTool_UnSetColor__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ColorTool_get_type_name")]
  public static extern string XCAFDoc_ColorTool_get_type_name();

  /// <summary>
  /// Assign returns an IntPtr rather than nothing. Whether that address equals the map behind jarg1
  /// is decided natively, and if it does, adopting it as a second owner would release the map
  /// twice.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Assign")]
  public static extern global::System.IntPtr XCAFDoc_DataMapOfShapeLabel_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Bind takes the map, a key handle and a value handle and returns a four-byte BOOL. The key and
  /// value wrappers are kept alive only until Bind returns, so anything the map keeps has to be
  /// held natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Bind")]
  public static extern bool XCAFDoc_DataMapOfShapeLabel_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The result is a bare address with no managed reference back to the map, so nothing here keeps
  /// the map's wrapper alive while the result is in use.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_ChangeFind")]
  public static extern global::System.IntPtr XCAFDoc_DataMapOfShapeLabel_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clear has three forms: the map handle with a bool, the map handle alone, and the map handle
  /// with a second handle. All share the name, so the suffix encodes which native overload runs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Clear__SWIG_0")]
  public static extern void XCAFDoc_DataMapOfShapeLabel_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Clear__SWIG_1")]
  public static extern void XCAFDoc_DataMapOfShapeLabel_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Clear__SWIG_2")]
  public static extern void XCAFDoc_DataMapOfShapeLabel_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Exchange takes two map handles and returns nothing. Both wrappers are held only during the
  /// call and keep their own addresses afterwards, so any swap of contents happens entirely behind
  /// those addresses.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Exchange")]
  public static extern void XCAFDoc_DataMapOfShapeLabel_Exchange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Find __SWIG_0 returns the found value's address, while __SWIG_1 takes a third handle and
  /// returns a Boolean, so its result, if any, can only land in the object behind that third
  /// handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Find__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_DataMapOfShapeLabel_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Find__SWIG_1")]
  public static extern bool XCAFDoc_DataMapOfShapeLabel_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_IsBound")]
  public static extern bool XCAFDoc_DataMapOfShapeLabel_IsBound(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The iterator calls take only the iterator handle: More returns a Boolean, Next returns
  /// nothing, and Key, Value and ChangeValue return addresses. None of those addresses keeps the
  /// iterator or map wrapper alive, so both must be held while the results are used.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Iterator_ChangeValue")]
  public static extern global::System.IntPtr XCAFDoc_DataMapOfShapeLabel_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Iterator_Key")]
  public static extern global::System.IntPtr XCAFDoc_DataMapOfShapeLabel_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Iterator_More")]
  public static extern bool XCAFDoc_DataMapOfShapeLabel_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Iterator_Next")]
  public static extern void XCAFDoc_DataMapOfShapeLabel_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Iterator_Value")]
  public static extern global::System.IntPtr XCAFDoc_DataMapOfShapeLabel_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// ReSize and Size exchange plain 32-bit ints; no size above int.MaxValue can be expressed, and a
  /// negative request reaches native code unchanged since nothing here checks it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_ReSize")]
  public static extern void XCAFDoc_DataMapOfShapeLabel_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_Size")]
  public static extern int XCAFDoc_DataMapOfShapeLabel_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DataMapOfShapeLabel_UnBind")]
  public static extern bool XCAFDoc_DataMapOfShapeLabel_UnBind(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// AddDatum __SWIG_0 takes four handles and __SWIG_1 only one; both return an IntPtr that the
  /// caller must wrap before using it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_AddDatum__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_AddDatum__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_AddDatum__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_AddDatum__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// AddDimTol sends an int by value between the first and second handles, followed by three more
  /// handles; each of those wrappers is kept alive only until the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_AddDimTol")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_AddDimTol(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_AddDimension")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_AddDimension(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_AddGeomTolerance")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_AddGeomTolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_BaseLabel")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_BaseLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_DumpJson__SWIG_0")]
  public static extern void XCAFDoc_DimTolTool_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_DumpJson__SWIG_1")]
  public static extern void XCAFDoc_DimTolTool_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FindDatum takes five handles and returns only a Boolean, so anything it finds can reach the
  /// caller only through objects behind the later handles, whose wrappers the caller must keep
  /// after the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_FindDatum")]
  public static extern bool XCAFDoc_DimTolTool_FindDatum(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// FindDimTol __SWIG_0 passes an int and four further handles and answers with a Boolean;
  /// __SWIG_1 drops the last handle and returns its result as an IntPtr instead.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_FindDimTol__SWIG_0")]
  public static extern bool XCAFDoc_DimTolTool_FindDimTol__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_FindDimTol__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_FindDimTol__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// GetDatum follows the FindDatum shape: five handles in, a Boolean out, and no ref parameter, so
  /// any data must come back through the handle arguments.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetDatum")]
  public static extern bool XCAFDoc_DimTolTool_GetDatum(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// The label-list getters here (GetDatumLabels, GetDimTolLabels, GetDimensionLabels,
  /// GetGDTPresentations, GetGeomToleranceLabels) all return void with two handles, so their whole
  /// output is written into the object behind the second handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetDatumLabels")]
  public static extern void XCAFDoc_DimTolTool_GetDatumLabels(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetDatumOfTolerLabels and GetDatumWithObjectOfTolerLabels take two handles but return a
  /// Boolean, so unlike the void getters above they can also report an outcome.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetDatumOfTolerLabels")]
  public static extern bool XCAFDoc_DimTolTool_GetDatumOfTolerLabels(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetDatumWithObjectOfTolerLabels")]
  public static extern bool XCAFDoc_DimTolTool_GetDatumWithObjectOfTolerLabels(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetDimTol mixes handles with a ref int in third place. The caller's int is pinned and its
  /// address passed, so native code writes straight into the variable; with int v = -1, v still
  /// reads -1 after the call if nothing was stored.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetDimTol")]
  public static extern bool XCAFDoc_DimTolTool_GetDimTol(HandleRef jarg1, HandleRef jarg2, ref int jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetDimTolLabels")]
  public static extern void XCAFDoc_DimTolTool_GetDimTolLabels(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetDimensionLabels")]
  public static extern void XCAFDoc_DimTolTool_GetDimensionLabels(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetGDTPresentations")]
  public static extern void XCAFDoc_DimTolTool_GetGDTPresentations(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetGeomToleranceLabels")]
  public static extern void XCAFDoc_DimTolTool_GetGeomToleranceLabels(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetID")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_GetID();

  /// <summary>
  /// The GetRef... queries each take three handles and return a Boolean. Any label they produce can
  /// only reach the caller through an object behind one of the handles, so that wrapper must point
  /// at a real object if the result is wanted.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetRefDatumLabel")]
  public static extern bool XCAFDoc_DimTolTool_GetRefDatumLabel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetRefDimensionLabels")]
  public static extern bool XCAFDoc_DimTolTool_GetRefDimensionLabels(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetRefGeomToleranceLabels")]
  public static extern bool XCAFDoc_DimTolTool_GetRefGeomToleranceLabels(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetRefShapeLabel")]
  public static extern bool XCAFDoc_DimTolTool_GetRefShapeLabel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_GetTolerOfDatumLabels")]
  public static extern bool XCAFDoc_DimTolTool_GetTolerOfDatumLabels(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_IsDatum")]
  public static extern bool XCAFDoc_DimTolTool_IsDatum(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_IsDimTol")]
  public static extern bool XCAFDoc_DimTolTool_IsDimTol(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_IsDimension")]
  public static extern bool XCAFDoc_DimTolTool_IsDimension(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_IsGeomTolerance")]
  public static extern bool XCAFDoc_DimTolTool_IsGeomTolerance(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IsLocked, Lock and Unlock each take two handles. The lock state is held natively and nothing
  /// managed caches it, so a caller sees the current state only by calling IsLocked again.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_IsLocked")]
  public static extern bool XCAFDoc_DimTolTool_IsLocked(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_Lock")]
  public static extern void XCAFDoc_DimTolTool_Lock(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_Set")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_SetDatumToGeomTol")]
  public static extern void XCAFDoc_DimTolTool_SetDatumToGeomTol(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// SetDatum __SWIG_0 takes three handles and __SWIG_1 six. The longer form passes every extra
  /// object by handle, and each of those wrappers is kept alive only for the duration of the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_SetDatum__SWIG_0")]
  public static extern void XCAFDoc_DimTolTool_SetDatum__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_SetDatum__SWIG_1")]
  public static extern void XCAFDoc_DimTolTool_SetDatum__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_SetDimTol__SWIG_0")]
  public static extern void XCAFDoc_DimTolTool_SetDimTol__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// SetDimTol __SWIG_0 returns nothing, whereas __SWIG_1 adds an int and two more handles and
  /// returns an IntPtr, so only the second form hands back an address the caller must adopt.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_SetDimTol__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_SetDimTol__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  /// <summary>
  /// SetDimension __SWIG_0 and __SWIG_1 share four handles and __SWIG_2 drops one; the two
  /// four-handle forms are told apart only by the suffix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_SetDimension__SWIG_0")]
  public static extern void XCAFDoc_DimTolTool_SetDimension__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_SetDimension__SWIG_1")]
  public static extern void XCAFDoc_DimTolTool_SetDimension__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_SetDimension__SWIG_2")]
  public static extern void XCAFDoc_DimTolTool_SetDimension__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_SetGDTPresentations")]
  public static extern void XCAFDoc_DimTolTool_SetGDTPresentations(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both SetGeomTolerance entries take three handles; as with SetDimension, matching managed
  /// signatures leave the suffix as the only selector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_SetGeomTolerance__SWIG_0")]
  public static extern void XCAFDoc_DimTolTool_SetGeomTolerance__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_SetGeomTolerance__SWIG_1")]
  public static extern void XCAFDoc_DimTolTool_SetGeomTolerance__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_ShapeTool")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_ShapeTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_DimTolTool_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_Unlock")]
  public static extern void XCAFDoc_DimTolTool_Unlock(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DimTolTool_get_type_name")]
  public static extern string XCAFDoc_DimTolTool_get_type_name();

  /// <summary>
  /// AfterRetrieval passes its flag explicitly in __SWIG_0 and omits it in __SWIG_1; both return a
  /// four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_AfterRetrieval__SWIG_0")]
  public static extern bool XCAFDoc_DocumentTool_AfterRetrieval__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_AfterRetrieval__SWIG_1")]
  public static extern bool XCAFDoc_DocumentTool_AfterRetrieval__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The Check...Tool queries each take one handle and return only a Boolean, whereas the ...Tool
  /// and ...Label accessors further down return addresses that need wrapping.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_CheckClippingPlaneTool")]
  public static extern bool XCAFDoc_DocumentTool_CheckClippingPlaneTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_CheckColorTool")]
  public static extern bool XCAFDoc_DocumentTool_CheckColorTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_CheckDimTolTool")]
  public static extern bool XCAFDoc_DocumentTool_CheckDimTolTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_CheckLayerTool")]
  public static extern bool XCAFDoc_DocumentTool_CheckLayerTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_CheckMaterialTool")]
  public static extern bool XCAFDoc_DocumentTool_CheckMaterialTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_CheckNotesTool")]
  public static extern bool XCAFDoc_DocumentTool_CheckNotesTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_CheckShapeTool")]
  public static extern bool XCAFDoc_DocumentTool_CheckShapeTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_CheckViewTool")]
  public static extern bool XCAFDoc_DocumentTool_CheckViewTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_CheckVisMaterialTool")]
  public static extern bool XCAFDoc_DocumentTool_CheckVisMaterialTool(HandleRef jarg1);

  /// <summary>
  /// Each accessor from ClippingPlaneTool to VisMaterialTool takes one handle and returns an
  /// IntPtr. The result holds no managed reference to the argument's wrapper, so that wrapper can
  /// be collected while the returned object is still being used.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_ClippingPlaneTool")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_ClippingPlaneTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_ClippingPlanesLabel")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_ClippingPlanesLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_ColorTool")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_ColorTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_ColorsLabel")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_ColorsLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_DGTsLabel")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_DGTsLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_DimTolTool")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_DimTolTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_DocLabel")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_DocLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_GetID")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_GetID();

  /// <summary>
  /// GetLengthUnit writes through a ref double: the caller's variable is pinned and its address
  /// passed. If native code leaves it untouched the starting value remains, so with double unit =
  /// 0, a zero afterwards means either nothing or zero was stored; __SWIG_0 adds a trailing int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_GetLengthUnit__SWIG_0")]
  public static extern bool XCAFDoc_DocumentTool_GetLengthUnit__SWIG_0(HandleRef jarg1, ref double jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_GetLengthUnit__SWIG_1")]
  public static extern bool XCAFDoc_DocumentTool_GetLengthUnit__SWIG_1(HandleRef jarg1, ref double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_Init")]
  public static extern void XCAFDoc_DocumentTool_Init(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_IsXCAFDocument")]
  public static extern bool XCAFDoc_DocumentTool_IsXCAFDocument(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_LayerTool")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_LayerTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_LayersLabel")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_LayersLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_MaterialTool")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_MaterialTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_MaterialsLabel")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_MaterialsLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_NotesLabel")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_NotesLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_NotesTool")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_NotesTool(HandleRef jarg1);

  /// <summary>
  /// SetLengthUnit __SWIG_0 sends the unit as a 64-bit double, which crosses exactly with no
  /// rounding; __SWIG_1 adds a trailing int after it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_SetLengthUnit__SWIG_0")]
  public static extern void XCAFDoc_DocumentTool_SetLengthUnit__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_SetLengthUnit__SWIG_1")]
  public static extern void XCAFDoc_DocumentTool_SetLengthUnit__SWIG_1(HandleRef jarg1, double jarg2, int jarg3);

  /// <summary>
  /// Set __SWIG_0 passes an explicit flag and __SWIG_1 does not; both return an address that the
  /// caller must adopt.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_Set__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_Set__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_Set__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_Set__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_ShapeTool")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_ShapeTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_ShapesLabel")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_ShapesLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_ViewTool")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_ViewTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_ViewsLabel")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_ViewsLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_VisMaterialLabel")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_VisMaterialLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_VisMaterialTool")]
  public static extern global::System.IntPtr XCAFDoc_DocumentTool_VisMaterialTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_DocumentTool_get_type_name")]
  public static extern string XCAFDoc_DocumentTool_get_type_name();

  /// <summary>
  /// ChildIndex and FatherIndex return a bare int with no separate success flag, so any not-found
  /// case has to be encoded in the value itself by native code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_ChildIndex")]
  public static extern int XCAFDoc_GraphNode_ChildIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_GraphNode_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_DumpJson__SWIG_0")]
  public static extern void XCAFDoc_GraphNode_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_DumpJson__SWIG_1")]
  public static extern void XCAFDoc_GraphNode_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_FatherIndex")]
  public static extern int XCAFDoc_GraphNode_FatherIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_Find")]
  public static extern bool XCAFDoc_GraphNode_Find(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetChild and GetFather select by a 32-bit index passed by value. Nothing here checks it
  /// against NbChildren or NbFathers, so any range check happens natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_GetChild")]
  public static extern global::System.IntPtr XCAFDoc_GraphNode_GetChild(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_GetDefaultGraphID")]
  public static extern global::System.IntPtr XCAFDoc_GraphNode_GetDefaultGraphID();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_GetFather")]
  public static extern global::System.IntPtr XCAFDoc_GraphNode_GetFather(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_IsChild")]
  public static extern bool XCAFDoc_GraphNode_IsChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_IsFather")]
  public static extern bool XCAFDoc_GraphNode_IsFather(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_NbChildren")]
  public static extern int XCAFDoc_GraphNode_NbChildren(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_NbFathers")]
  public static extern int XCAFDoc_GraphNode_NbFathers(HandleRef jarg1);

  /// <summary>
  /// SetChild and SetFather return an int rather than nothing, and the managed side passes that
  /// value through unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_SetChild")]
  public static extern int XCAFDoc_GraphNode_SetChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_SetFather")]
  public static extern int XCAFDoc_GraphNode_SetFather(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_SetGraphID")]
  public static extern void XCAFDoc_GraphNode_SetGraphID(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Set __SWIG_0 takes one handle and __SWIG_1 two; each returns an address that a wrapper must
  /// adopt before the node can be used from managed code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_Set__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_GraphNode_Set__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_Set__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_GraphNode_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_GraphNode_TypeOf();

  /// <summary>
  /// UnSetChild and UnSetFather each come in a by-handle form and a by-index form. The index form
  /// passes a plain int, so it needs no wrapper for the other node.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_UnSetChild__SWIG_0")]
  public static extern void XCAFDoc_GraphNode_UnSetChild__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_UnSetChild__SWIG_1")]
  public static extern void XCAFDoc_GraphNode_UnSetChild__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_UnSetFather__SWIG_0")]
  public static extern void XCAFDoc_GraphNode_UnSetFather__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_UnSetFather__SWIG_1")]
  public static extern void XCAFDoc_GraphNode_UnSetFather__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_GraphNode_get_type_name")]
  public static extern string XCAFDoc_GraphNode_get_type_name();

  /// <summary>
  /// AddLayer __SWIG_1 adds a trailing bool to __SWIG_0's two handles; both return an address for
  /// the caller to wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_AddLayer__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_AddLayer__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_AddLayer__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_AddLayer__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_BaseLabel")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_BaseLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_DumpJson__SWIG_0")]
  public static extern void XCAFDoc_LayerTool_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_DumpJson__SWIG_1")]
  public static extern void XCAFDoc_LayerTool_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FindLayer __SWIG_0 returns a Boolean with three handles, while __SWIG_1 to __SWIG_3 return an
  /// IntPtr and take two, one or no trailing bools after the same two handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_FindLayer__SWIG_0")]
  public static extern bool XCAFDoc_LayerTool_FindLayer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_FindLayer__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_FindLayer__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_FindLayer__SWIG_2")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_FindLayer__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_FindLayer__SWIG_3")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_FindLayer__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_GetID")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_GetID();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_GetLayer")]
  public static extern bool XCAFDoc_LayerTool_GetLayer(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_GetLayerLabels")]
  public static extern void XCAFDoc_LayerTool_GetLayerLabels(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetLayers has six entries: four Boolean forms with three handles, forming two identical
  /// managed pairs, and two address forms with two handles. The Boolean forms can only deliver
  /// their list through an object behind a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_GetLayers__SWIG_0")]
  public static extern bool XCAFDoc_LayerTool_GetLayers__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_GetLayers__SWIG_1")]
  public static extern bool XCAFDoc_LayerTool_GetLayers__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_GetLayers__SWIG_2")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_GetLayers__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_GetLayers__SWIG_3")]
  public static extern bool XCAFDoc_LayerTool_GetLayers__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_GetLayers__SWIG_4")]
  public static extern bool XCAFDoc_LayerTool_GetLayers__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_GetLayers__SWIG_5")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_GetLayers__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_GetShapesOfLayer")]
  public static extern void XCAFDoc_LayerTool_GetShapesOfLayer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_IsLayer")]
  public static extern bool XCAFDoc_LayerTool_IsLayer(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The four IsSet entries all take three handles and return a Boolean, so only the suffix
  /// distinguishes them; the calling wrapper must match it to the argument types it was given.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_IsSet__SWIG_0")]
  public static extern bool XCAFDoc_LayerTool_IsSet__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_IsSet__SWIG_1")]
  public static extern bool XCAFDoc_LayerTool_IsSet__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_IsSet__SWIG_2")]
  public static extern bool XCAFDoc_LayerTool_IsSet__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_IsSet__SWIG_3")]
  public static extern bool XCAFDoc_LayerTool_IsSet__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_IsVisible")]
  public static extern bool XCAFDoc_LayerTool_IsVisible(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_RemoveLayer")]
  public static extern void XCAFDoc_LayerTool_RemoveLayer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_Set")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_Set(HandleRef jarg1);

  /// <summary>
  /// SetLayer spans eight entries over three handles: __SWIG_0 to __SWIG_3 return nothing and
  /// __SWIG_4 to __SWIG_7 return a Boolean, and in each half the even suffixes add a trailing bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_SetLayer__SWIG_0")]
  public static extern void XCAFDoc_LayerTool_SetLayer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_SetLayer__SWIG_1")]
  public static extern void XCAFDoc_LayerTool_SetLayer__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_SetLayer__SWIG_2")]
  public static extern void XCAFDoc_LayerTool_SetLayer__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_SetLayer__SWIG_3")]
  public static extern void XCAFDoc_LayerTool_SetLayer__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_SetLayer__SWIG_4")]
  public static extern bool XCAFDoc_LayerTool_SetLayer__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_SetLayer__SWIG_5")]
  public static extern bool XCAFDoc_LayerTool_SetLayer__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_SetLayer__SWIG_6")]
  public static extern bool XCAFDoc_LayerTool_SetLayer__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_SetLayer__SWIG_7")]
  public static extern bool XCAFDoc_LayerTool_SetLayer__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_SetVisibility__SWIG_0")]
  public static extern void XCAFDoc_LayerTool_SetVisibility__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_SetVisibility__SWIG_1")]
  public static extern void XCAFDoc_LayerTool_SetVisibility__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_ShapeTool")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_ShapeTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_LayerTool_TypeOf();

  /// <summary>
  /// UnSetLayers __SWIG_0 returns nothing and __SWIG_1 a Boolean over the same two handles. C#
  /// cannot overload on return type alone, so the suffix is what resolves the pair.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_UnSetLayers__SWIG_0")]
  public static extern void XCAFDoc_LayerTool_UnSetLayers__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_UnSetLayers__SWIG_1")]
  public static extern bool XCAFDoc_LayerTool_UnSetLayers__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// All four UnSetOneLayer entries take three handles and return a Boolean; with identical managed
  /// signatures the suffix alone names the native overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_UnSetOneLayer__SWIG_0")]
  public static extern bool XCAFDoc_LayerTool_UnSetOneLayer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_UnSetOneLayer__SWIG_1")]
  public static extern bool XCAFDoc_LayerTool_UnSetOneLayer__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_UnSetOneLayer__SWIG_2")]
  public static extern bool XCAFDoc_LayerTool_UnSetOneLayer__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_UnSetOneLayer__SWIG_3")]
  public static extern bool XCAFDoc_LayerTool_UnSetOneLayer__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_LayerTool_get_type_name")]
  public static extern string XCAFDoc_LayerTool_get_type_name();

  /// <summary>
  /// AddMaterial passes a double by value in fourth place among five handles. It crosses as an
  /// exact 64-bit IEEE value, so no precision is lost between the two sides.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_AddMaterial")]
  public static extern global::System.IntPtr XCAFDoc_MaterialTool_AddMaterial(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_BaseLabel")]
  public static extern global::System.IntPtr XCAFDoc_MaterialTool_BaseLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_MaterialTool_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_DumpJson__SWIG_0")]
  public static extern void XCAFDoc_MaterialTool_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_DumpJson__SWIG_1")]
  public static extern void XCAFDoc_MaterialTool_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetDensityForShape takes a single handle and returns a double directly, with no Boolean beside
  /// it, so any failure case can only show up in the value returned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_GetDensityForShape")]
  public static extern double XCAFDoc_MaterialTool_GetDensityForShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_GetID")]
  public static extern global::System.IntPtr XCAFDoc_MaterialTool_GetID();

  /// <summary>
  /// GetMaterial returns a Boolean and also writes through a ref double in fourth place. The
  /// caller's double is passed by address, so with double d = -1, d still reads -1 if nothing was
  /// stored.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_GetMaterial")]
  public static extern bool XCAFDoc_MaterialTool_GetMaterial(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_GetMaterialLabels")]
  public static extern void XCAFDoc_MaterialTool_GetMaterialLabels(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_IsMaterial")]
  public static extern bool XCAFDoc_MaterialTool_IsMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_Set")]
  public static extern global::System.IntPtr XCAFDoc_MaterialTool_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_SetMaterial__SWIG_0")]
  public static extern void XCAFDoc_MaterialTool_SetMaterial__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// SetMaterial __SWIG_1 carries four handles, a double and two more handles, while __SWIG_0 takes
  /// only three handles; the double in __SWIG_1 goes by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_SetMaterial__SWIG_1")]
  public static extern void XCAFDoc_MaterialTool_SetMaterial__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_ShapeTool")]
  public static extern global::System.IntPtr XCAFDoc_MaterialTool_ShapeTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_MaterialTool_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_MaterialTool_get_type_name")]
  public static extern string XCAFDoc_MaterialTool_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_Note_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_DumpJson__SWIG_0")]
  public static extern void XCAFDoc_Note_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_DumpJson__SWIG_1")]
  public static extern void XCAFDoc_Note_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_Get")]
  public static extern global::System.IntPtr XCAFDoc_Note_Get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_GetObject")]
  public static extern global::System.IntPtr XCAFDoc_Note_GetObject(HandleRef jarg1);

  /// <summary>
  /// IsMine and IsOrphan are single-handle Boolean queries; nothing on the managed side caches
  /// their answers, so each call asks native code afresh.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_IsMine")]
  public static extern bool XCAFDoc_Note_IsMine(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_IsOrphan")]
  public static extern bool XCAFDoc_Note_IsOrphan(HandleRef jarg1);

  /// <summary>
  /// Set takes three handles and returns nothing, so this call reports no outcome to the caller
  /// itself.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_Set")]
  public static extern void XCAFDoc_Note_Set(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_SetObject")]
  public static extern void XCAFDoc_Note_SetObject(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// TimeStamp and UserName return addresses rather than marshalled strings or values, so the
  /// runtime makes no copy and reading either result requires wrapping it first.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_TimeStamp")]
  public static extern global::System.IntPtr XCAFDoc_Note_TimeStamp(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_Note_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_UserName")]
  public static extern global::System.IntPtr XCAFDoc_Note_UserName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_Note_get_type_name")]
  public static extern string XCAFDoc_Note_get_type_name();

  /// <summary>
  /// AddNoteToAttr's two entries share four handles and AddNoteToSubshape's two share three handles
  /// plus an int; AddNote's two likewise share three handles. Each pair is separated only by its
  /// suffix, and all return an address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_AddNoteToAttr__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_AddNoteToAttr__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_AddNoteToAttr__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_AddNoteToAttr__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_AddNoteToSubshape__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_AddNoteToSubshape__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_AddNoteToSubshape__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_AddNoteToSubshape__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_AddNote__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_AddNote__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_AddNote__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_AddNote__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// CreateBalloon and CreateComment take four handles each and CreateBinData six, and all return
  /// an address. The argument wrappers stay alive only until the call returns, so anything the
  /// result depends on afterwards must be held natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_CreateBalloon")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_CreateBalloon(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_CreateBinData__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_CreateBinData__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_CreateBinData__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_CreateBinData__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_CreateComment")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_CreateComment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// DeleteAllNotes, DeleteNotes and DeleteOrphanNotes return an int that the managed side passes
  /// through unchanged, while DeleteNote returns a Boolean for a single handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_DeleteAllNotes")]
  public static extern int XCAFDoc_NotesTool_DeleteAllNotes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_DeleteNote")]
  public static extern bool XCAFDoc_NotesTool_DeleteNote(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_DeleteNotes")]
  public static extern int XCAFDoc_NotesTool_DeleteNotes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_DeleteOrphanNotes")]
  public static extern int XCAFDoc_NotesTool_DeleteOrphanNotes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_DownCast(HandleRef jarg1);

  /// <summary>
  /// FindAnnotatedItemAttr, FindAnnotatedItemSubshape and FindAnnotatedItem each come as a pair
  /// with identical managed signatures. The Subshape pair adds an int after the handles, and every
  /// form returns an address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_FindAnnotatedItemAttr__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_FindAnnotatedItemAttr__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_FindAnnotatedItemAttr__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_FindAnnotatedItemAttr__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_FindAnnotatedItemSubshape__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_FindAnnotatedItemSubshape__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_FindAnnotatedItemSubshape__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_FindAnnotatedItemSubshape__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_FindAnnotatedItem__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_FindAnnotatedItem__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_FindAnnotatedItem__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_FindAnnotatedItem__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_GetAnnotatedItems")]
  public static extern void XCAFDoc_NotesTool_GetAnnotatedItems(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_GetAnnotatedItemsLabel")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_GetAnnotatedItemsLabel(HandleRef jarg1);

  /// <summary>
  /// GetAttrNotes and GetSubshapeNotes return an int, and any list they produce can only reach the
  /// caller through the object behind their last handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_GetAttrNotes__SWIG_0")]
  public static extern int XCAFDoc_NotesTool_GetAttrNotes__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_GetAttrNotes__SWIG_1")]
  public static extern int XCAFDoc_NotesTool_GetAttrNotes__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_GetID")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_GetID();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_GetNotesLabel")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_GetNotesLabel(HandleRef jarg1);

  /// <summary>
  /// GetNotes __SWIG_0 returns nothing with two handles, while __SWIG_1 and __SWIG_2 take three and
  /// return an int; in all three the list can only land in an object behind a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_GetNotes__SWIG_0")]
  public static extern void XCAFDoc_NotesTool_GetNotes__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_GetNotes__SWIG_1")]
  public static extern int XCAFDoc_NotesTool_GetNotes__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_GetNotes__SWIG_2")]
  public static extern int XCAFDoc_NotesTool_GetNotes__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_GetOrphanNotes")]
  public static extern void XCAFDoc_NotesTool_GetOrphanNotes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_GetSubshapeNotes")]
  public static extern int XCAFDoc_NotesTool_GetSubshapeNotes(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_IsAnnotatedItem__SWIG_0")]
  public static extern bool XCAFDoc_NotesTool_IsAnnotatedItem__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_IsAnnotatedItem__SWIG_1")]
  public static extern bool XCAFDoc_NotesTool_IsAnnotatedItem__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// NbAnnotatedItems, NbNotes and NbOrphanNotes each take one handle and return a 32-bit int, so
  /// no count above int.MaxValue can be represented.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_NbAnnotatedItems")]
  public static extern int XCAFDoc_NotesTool_NbAnnotatedItems(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_NbNotes")]
  public static extern int XCAFDoc_NotesTool_NbNotes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_NbOrphanNotes")]
  public static extern int XCAFDoc_NotesTool_NbOrphanNotes(HandleRef jarg1);

  /// <summary>
  /// RemoveAllAttrNotes, RemoveAllNotes, RemoveAttrNote, RemoveNote and RemoveSubshapeNote each
  /// have four entries, two with a trailing bool and two without, and RemoveAllSubshapeNotes has
  /// one of each. Every form returns a Boolean and sends its bool as a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAllAttrNotes__SWIG_0")]
  public static extern bool XCAFDoc_NotesTool_RemoveAllAttrNotes__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAllAttrNotes__SWIG_1")]
  public static extern bool XCAFDoc_NotesTool_RemoveAllAttrNotes__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAllAttrNotes__SWIG_2")]
  public static extern bool XCAFDoc_NotesTool_RemoveAllAttrNotes__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAllAttrNotes__SWIG_3")]
  public static extern bool XCAFDoc_NotesTool_RemoveAllAttrNotes__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAllNotes__SWIG_0")]
  public static extern bool XCAFDoc_NotesTool_RemoveAllNotes__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAllNotes__SWIG_1")]
  public static extern bool XCAFDoc_NotesTool_RemoveAllNotes__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAllNotes__SWIG_2")]
  public static extern bool XCAFDoc_NotesTool_RemoveAllNotes__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAllNotes__SWIG_3")]
  public static extern bool XCAFDoc_NotesTool_RemoveAllNotes__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAllSubshapeNotes__SWIG_0")]
  public static extern bool XCAFDoc_NotesTool_RemoveAllSubshapeNotes__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAllSubshapeNotes__SWIG_1")]
  public static extern bool XCAFDoc_NotesTool_RemoveAllSubshapeNotes__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAttrNote__SWIG_0")]
  public static extern bool XCAFDoc_NotesTool_RemoveAttrNote__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAttrNote__SWIG_1")]
  public static extern bool XCAFDoc_NotesTool_RemoveAttrNote__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAttrNote__SWIG_2")]
  public static extern bool XCAFDoc_NotesTool_RemoveAttrNote__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveAttrNote__SWIG_3")]
  public static extern bool XCAFDoc_NotesTool_RemoveAttrNote__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveNote__SWIG_0")]
  public static extern bool XCAFDoc_NotesTool_RemoveNote__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveNote__SWIG_1")]
  public static extern bool XCAFDoc_NotesTool_RemoveNote__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveNote__SWIG_2")]
  public static extern bool XCAFDoc_NotesTool_RemoveNote__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveNote__SWIG_3")]
  public static extern bool XCAFDoc_NotesTool_RemoveNote__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveSubshapeNote__SWIG_0")]
  public static extern bool XCAFDoc_NotesTool_RemoveSubshapeNote__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveSubshapeNote__SWIG_1")]
  public static extern bool XCAFDoc_NotesTool_RemoveSubshapeNote__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveSubshapeNote__SWIG_2")]
  public static extern bool XCAFDoc_NotesTool_RemoveSubshapeNote__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_RemoveSubshapeNote__SWIG_3")]
  public static extern bool XCAFDoc_NotesTool_RemoveSubshapeNote__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_Set")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_NotesTool_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_NotesTool_get_type_name")]
  public static extern string XCAFDoc_NotesTool_get_type_name();

  /// <summary>
  /// AddComponent __SWIG_0 takes four handles, __SWIG_1 three handles and a bool, and __SWIG_2
  /// three handles; each returns an address for the caller to wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_AddComponent__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_AddComponent__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_AddComponent__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_AddComponent__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_AddComponent__SWIG_2")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_AddComponent__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// AddShape takes two handles followed by two, one or no bools; each bool is sent as a four-byte
  /// BOOL, so true arrives as 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_AddShape__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_AddShape__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_AddShape__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_AddShape__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_AddShape__SWIG_2")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_AddShape__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// AddSubShape __SWIG_0 returns an address from three handles, while __SWIG_1 takes a fourth
  /// handle and returns only a Boolean, so its result can only come back through an object behind a
  /// handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_AddSubShape__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_AddSubShape__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_AddSubShape__SWIG_1")]
  public static extern bool XCAFDoc_ShapeTool_AddSubShape__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// As with the colour tool, AutoNaming and SetAutoNaming here take no instance, so the flag is
  /// not held by any one shape-tool wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_AutoNaming")]
  public static extern bool XCAFDoc_ShapeTool_AutoNaming();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_BaseLabel")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_BaseLabel(HandleRef jarg1);

  /// <summary>
  /// ComputeShapes and ComputeSimpleShapes return nothing, so their effect can only be seen through
  /// later calls.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_ComputeShapes")]
  public static extern void XCAFDoc_ShapeTool_ComputeShapes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_ComputeSimpleShapes")]
  public static extern void XCAFDoc_ShapeTool_ComputeSimpleShapes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_DumpJson__SWIG_0")]
  public static extern void XCAFDoc_ShapeTool_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_DumpJson__SWIG_1")]
  public static extern void XCAFDoc_ShapeTool_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// DumpShape passes an int and, in __SWIG_0, a bool after the two handles; __SWIG_1 drops the
  /// bool and __SWIG_2 drops both.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_DumpShape__SWIG_0")]
  public static extern void XCAFDoc_ShapeTool_DumpShape__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_DumpShape__SWIG_1")]
  public static extern void XCAFDoc_ShapeTool_DumpShape__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_DumpShape__SWIG_2")]
  public static extern void XCAFDoc_ShapeTool_DumpShape__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Dump returns an IntPtr whether or not the bool is passed, so whatever it produces comes back
  /// as an address to adopt rather than as marshalled text.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_Dump__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_Dump__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_Dump__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_Dump__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_Expand")]
  public static extern bool XCAFDoc_ShapeTool_Expand(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_FindComponent")]
  public static extern bool XCAFDoc_ShapeTool_FindComponent(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// FindMainShape and FindMainShapeUsingMap share the same two-handle signature and both return an
  /// address; they are distinct native names, not overloads, so no suffix is involved.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_FindMainShape")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_FindMainShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_FindMainShapeUsingMap")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_FindMainShapeUsingMap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_FindSHUO")]
  public static extern bool XCAFDoc_ShapeTool_FindSHUO(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FindShape splits like FindColor: __SWIG_0 and __SWIG_1 return a Boolean with three handles,
  /// with or without a trailing bool, and __SWIG_2 and __SWIG_3 return an address with two handles,
  /// with or without that bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_FindShape__SWIG_0")]
  public static extern bool XCAFDoc_ShapeTool_FindShape__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_FindShape__SWIG_1")]
  public static extern bool XCAFDoc_ShapeTool_FindShape__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_FindShape__SWIG_2")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_FindShape__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_FindShape__SWIG_3")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_FindShape__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_FindSubShape")]
  public static extern bool XCAFDoc_ShapeTool_FindSubShape(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetAllSHUOInstances")]
  public static extern bool XCAFDoc_ShapeTool_GetAllSHUOInstances(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// GetComponents passes an explicit bool in __SWIG_0 and none in __SWIG_1; both return a Boolean
  /// and can only deliver the components through the object behind the second handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetComponents__SWIG_0")]
  public static extern bool XCAFDoc_ShapeTool_GetComponents__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetComponents__SWIG_1")]
  public static extern bool XCAFDoc_ShapeTool_GetComponents__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetExternRefs")]
  public static extern void XCAFDoc_ShapeTool_GetExternRefs(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetFreeShapes")]
  public static extern void XCAFDoc_ShapeTool_GetFreeShapes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetID")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_GetID();

  /// <summary>
  /// GetLocation takes one handle and returns an address with no managed reference to the argument,
  /// so the argument's wrapper is free to be collected afterwards.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetLocation")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_GetLocation(HandleRef jarg1);

  /// <summary>
  /// GetNamedProperties __SWIG_0 and __SWIG_2 both take two handles and a bool, and __SWIG_1 and
  /// __SWIG_3 two handles alone; within each pair only the suffix differs, and all four return an
  /// address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetNamedProperties__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_GetNamedProperties__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetNamedProperties__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_GetNamedProperties__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetNamedProperties__SWIG_2")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_GetNamedProperties__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetNamedProperties__SWIG_3")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_GetNamedProperties__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The two GetOneShape entries both take a single handle, so choosing between them rests entirely
  /// on the suffix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetOneShape__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_GetOneShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetOneShape__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_GetOneShape__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetReferredShape")]
  public static extern bool XCAFDoc_ShapeTool_GetReferredShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetSHUO")]
  public static extern bool XCAFDoc_ShapeTool_GetSHUO(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetSHUOInstance")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_GetSHUOInstance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetSHUONextUsage")]
  public static extern bool XCAFDoc_ShapeTool_GetSHUONextUsage(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetSHUOUpperUsage")]
  public static extern bool XCAFDoc_ShapeTool_GetSHUOUpperUsage(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetShape __SWIG_0 returns a Boolean with two handles, while __SWIG_1 takes one handle and
  /// returns an address directly.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetShape__SWIG_0")]
  public static extern bool XCAFDoc_ShapeTool_GetShape__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetShape__SWIG_1")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_GetShape__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetShapes")]
  public static extern void XCAFDoc_ShapeTool_GetShapes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetSubShapes")]
  public static extern bool XCAFDoc_ShapeTool_GetSubShapes(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetUsers returns an int; __SWIG_0 passes an explicit bool after the two handles and __SWIG_1
  /// omits it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetUsers__SWIG_0")]
  public static extern int XCAFDoc_ShapeTool_GetUsers__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_GetUsers__SWIG_1")]
  public static extern int XCAFDoc_ShapeTool_GetUsers__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_Init")]
  public static extern void XCAFDoc_ShapeTool_Init(HandleRef jarg1);

  /// <summary>
  /// The queries from IsAssembly to IsTopLevel return four-byte BOOL values; most take a single
  /// handle, while IsSubShape__SWIG_1 takes three and IsTopLevel two.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_IsAssembly")]
  public static extern bool XCAFDoc_ShapeTool_IsAssembly(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_IsComponent")]
  public static extern bool XCAFDoc_ShapeTool_IsComponent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_IsCompound")]
  public static extern bool XCAFDoc_ShapeTool_IsCompound(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_IsExternRef")]
  public static extern bool XCAFDoc_ShapeTool_IsExternRef(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_IsFree")]
  public static extern bool XCAFDoc_ShapeTool_IsFree(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_IsReference")]
  public static extern bool XCAFDoc_ShapeTool_IsReference(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_IsShape")]
  public static extern bool XCAFDoc_ShapeTool_IsShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_IsSimpleShape")]
  public static extern bool XCAFDoc_ShapeTool_IsSimpleShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_IsSubShape__SWIG_0")]
  public static extern bool XCAFDoc_ShapeTool_IsSubShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_IsSubShape__SWIG_1")]
  public static extern bool XCAFDoc_ShapeTool_IsSubShape__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_IsTopLevel")]
  public static extern bool XCAFDoc_ShapeTool_IsTopLevel(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// NbComponents passes an explicit bool in __SWIG_0 and omits it in __SWIG_1; the count arrives
  /// as a 32-bit int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_NbComponents__SWIG_0")]
  public static extern int XCAFDoc_ShapeTool_NbComponents__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_NbComponents__SWIG_1")]
  public static extern int XCAFDoc_ShapeTool_NbComponents__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_NewShape")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_NewShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_RemoveComponent")]
  public static extern void XCAFDoc_ShapeTool_RemoveComponent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_RemoveSHUO")]
  public static extern bool XCAFDoc_ShapeTool_RemoveSHUO(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RemoveShape sends a trailing bool in __SWIG_0 and none in __SWIG_1; both return a four-byte
  /// BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_RemoveShape__SWIG_0")]
  public static extern bool XCAFDoc_ShapeTool_RemoveShape__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_RemoveShape__SWIG_1")]
  public static extern bool XCAFDoc_ShapeTool_RemoveShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SearchUsingMap takes three handles and two bools; Search takes the same three handles with
  /// three, two, one or no bools; every form returns only a Boolean.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_SearchUsingMap")]
  public static extern bool XCAFDoc_ShapeTool_SearchUsingMap(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_Search__SWIG_0")]
  public static extern bool XCAFDoc_ShapeTool_Search__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_Search__SWIG_1")]
  public static extern bool XCAFDoc_ShapeTool_Search__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_Search__SWIG_2")]
  public static extern bool XCAFDoc_ShapeTool_Search__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_Search__SWIG_3")]
  public static extern bool XCAFDoc_ShapeTool_Search__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_Set")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_SetAutoNaming")]
  public static extern void XCAFDoc_ShapeTool_SetAutoNaming(bool jarg1);

  /// <summary>
  /// SetExternRefs __SWIG_0 returns an address from two handles, while __SWIG_1 takes a third
  /// handle and returns nothing, so only the first form gives the caller something to adopt.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_SetExternRefs__SWIG_0")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_SetExternRefs__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_SetExternRefs__SWIG_1")]
  public static extern void XCAFDoc_ShapeTool_SetExternRefs__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_SetInstanceSHUO")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_SetInstanceSHUO(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetLocation and SetSHUO return Booleans, unlike SetShape, which returns nothing; only the
  /// former can report an outcome to the caller.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_SetLocation")]
  public static extern bool XCAFDoc_ShapeTool_SetLocation(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_SetSHUO")]
  public static extern bool XCAFDoc_ShapeTool_SetSHUO(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_SetShape")]
  public static extern void XCAFDoc_ShapeTool_SetShape(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_ShapeTool_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_UpdateAssemblies")]
  public static extern void XCAFDoc_ShapeTool_UpdateAssemblies(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ShapeTool_get_type_name")]
  public static extern string XCAFDoc_ShapeTool_get_type_name();

  /// <summary>
  /// AddView takes one handle and returns an address that is not wrapped here, so the caller must
  /// adopt it before using it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_AddView")]
  public static extern global::System.IntPtr XCAFDoc_ViewTool_AddView(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_BaseLabel")]
  public static extern global::System.IntPtr XCAFDoc_ViewTool_BaseLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_ViewTool_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_GetID")]
  public static extern global::System.IntPtr XCAFDoc_ViewTool_GetID();

  /// <summary>
  /// Each GetRef...Label and GetViewLabelsFor... query takes three handles and returns a Boolean,
  /// so any labels it produces can only land in an object behind one of the handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_GetRefAnnotationLabel")]
  public static extern bool XCAFDoc_ViewTool_GetRefAnnotationLabel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_GetRefClippingPlaneLabel")]
  public static extern bool XCAFDoc_ViewTool_GetRefClippingPlaneLabel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_GetRefGDTLabel")]
  public static extern bool XCAFDoc_ViewTool_GetRefGDTLabel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_GetRefNoteLabel")]
  public static extern bool XCAFDoc_ViewTool_GetRefNoteLabel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_GetRefShapeLabel")]
  public static extern bool XCAFDoc_ViewTool_GetRefShapeLabel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_GetViewLabels")]
  public static extern void XCAFDoc_ViewTool_GetViewLabels(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_GetViewLabelsForAnnotation")]
  public static extern bool XCAFDoc_ViewTool_GetViewLabelsForAnnotation(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_GetViewLabelsForClippingPlane")]
  public static extern bool XCAFDoc_ViewTool_GetViewLabelsForClippingPlane(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_GetViewLabelsForGDT")]
  public static extern bool XCAFDoc_ViewTool_GetViewLabelsForGDT(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_GetViewLabelsForNote")]
  public static extern bool XCAFDoc_ViewTool_GetViewLabelsForNote(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_GetViewLabelsForShape")]
  public static extern bool XCAFDoc_ViewTool_GetViewLabelsForShape(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// IsLocked, Lock and Unlock mirror the dimension tool's entries: two handles each, with the lock
  /// state held natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_IsLocked")]
  public static extern bool XCAFDoc_ViewTool_IsLocked(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_IsView")]
  public static extern bool XCAFDoc_ViewTool_IsView(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_Lock")]
  public static extern void XCAFDoc_ViewTool_Lock(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_RemoveView")]
  public static extern void XCAFDoc_ViewTool_RemoveView(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_Set")]
  public static extern global::System.IntPtr XCAFDoc_ViewTool_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_SetClippingPlanes")]
  public static extern void XCAFDoc_ViewTool_SetClippingPlanes(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// SetView has seven, five or four handle arguments in __SWIG_0 to __SWIG_2. Every handle keeps
  /// its wrapper alive only for the call, so anything the view depends on afterwards must be held
  /// natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_SetView__SWIG_0")]
  public static extern void XCAFDoc_ViewTool_SetView__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_SetView__SWIG_1")]
  public static extern void XCAFDoc_ViewTool_SetView__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_SetView__SWIG_2")]
  public static extern void XCAFDoc_ViewTool_SetView__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_ViewTool_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_Unlock")]
  public static extern void XCAFDoc_ViewTool_Unlock(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_ViewTool_get_type_name")]
  public static extern string XCAFDoc_ViewTool_get_type_name();

  /// <summary>
  /// AlphaCutOff returns a 32-bit float, so its precision is that of float, about seven significant
  /// digits, even when the caller stores it in a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_AlphaCutOff")]
  public static extern float XCAFDoc_VisMaterial_AlphaCutOff(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_AlphaMode")]
  public static extern int XCAFDoc_VisMaterial_AlphaMode(HandleRef jarg1);

  /// <summary>
  /// BaseColor, CommonMaterial, PbrMaterial and RawName return addresses rather than values, so
  /// each must be wrapped before use, and none keeps the material wrapper alive.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_BaseColor")]
  public static extern global::System.IntPtr XCAFDoc_VisMaterial_BaseColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_CommonMaterial")]
  public static extern global::System.IntPtr XCAFDoc_VisMaterial_CommonMaterial(HandleRef jarg1);

  /// <summary>
  /// ConvertToCommonMaterial and ConvertToPbrMaterial take only the material handle and return an
  /// address, so the result needs its own wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_ConvertToCommonMaterial")]
  public static extern global::System.IntPtr XCAFDoc_VisMaterial_ConvertToCommonMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_ConvertToPbrMaterial")]
  public static extern global::System.IntPtr XCAFDoc_VisMaterial_ConvertToPbrMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_DownCast")]
  public static extern global::System.IntPtr XCAFDoc_VisMaterial_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_DumpJson__SWIG_0")]
  public static extern void XCAFDoc_VisMaterial_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_DumpJson__SWIG_1")]
  public static extern void XCAFDoc_VisMaterial_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FaceCulling and SetFaceCulling exchange the setting as a plain int; a managed enum value has
  /// to be cast, and the number is not validated here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_FaceCulling")]
  public static extern int XCAFDoc_VisMaterial_FaceCulling(HandleRef jarg1);

  /// <summary>
  /// FillAspect and FillMaterialAspect return nothing, so their output can only go into the object
  /// behind the second handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_FillAspect")]
  public static extern void XCAFDoc_VisMaterial_FillAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_FillMaterialAspect")]
  public static extern void XCAFDoc_VisMaterial_FillMaterialAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_GetID")]
  public static extern global::System.IntPtr XCAFDoc_VisMaterial_GetID();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_HasCommonMaterial")]
  public static extern bool XCAFDoc_VisMaterial_HasCommonMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_HasPbrMaterial")]
  public static extern bool XCAFDoc_VisMaterial_HasPbrMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_IsDoubleSided")]
  public static extern bool XCAFDoc_VisMaterial_IsDoubleSided(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_IsEmpty")]
  public static extern bool XCAFDoc_VisMaterial_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_IsEqual")]
  public static extern bool XCAFDoc_VisMaterial_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_PbrMaterial")]
  public static extern global::System.IntPtr XCAFDoc_VisMaterial_PbrMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_RawName")]
  public static extern global::System.IntPtr XCAFDoc_VisMaterial_RawName(HandleRef jarg1);

  /// <summary>
  /// SetAlphaMode __SWIG_0 sends the int and then a float, __SWIG_1 the int alone. A double passed
  /// for the float must be narrowed, so 0.1 arrives as the nearest float, 0.100000001490116.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_SetAlphaMode__SWIG_0")]
  public static extern void XCAFDoc_VisMaterial_SetAlphaMode__SWIG_0(HandleRef jarg1, int jarg2, float jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_SetAlphaMode__SWIG_1")]
  public static extern void XCAFDoc_VisMaterial_SetAlphaMode__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetCommonMaterial, SetPbrMaterial and SetRawName pass their value by handle; the value's
  /// wrapper is kept alive only until the call returns, so whatever the material keeps must be held
  /// natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_SetCommonMaterial")]
  public static extern void XCAFDoc_VisMaterial_SetCommonMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_SetDoubleSided")]
  public static extern void XCAFDoc_VisMaterial_SetDoubleSided(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_SetFaceCulling")]
  public static extern void XCAFDoc_VisMaterial_SetFaceCulling(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_SetPbrMaterial")]
  public static extern void XCAFDoc_VisMaterial_SetPbrMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_SetRawName")]
  public static extern void XCAFDoc_VisMaterial_SetRawName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_TypeOf")]
  public static extern global::System.IntPtr XCAFDoc_VisMaterial_TypeOf();

  /// <summary>
  /// UnsetCommonMaterial and UnsetPbrMaterial take only the material handle; HasCommonMaterial and
  /// HasPbrMaterial must be queried again afterwards, since nothing managed caches those answers.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_UnsetCommonMaterial")]
  public static extern void XCAFDoc_VisMaterial_UnsetCommonMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_UnsetPbrMaterial")]
  public static extern void XCAFDoc_VisMaterial_UnsetPbrMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFDoc_VisMaterial_get_type_name")]
  public static extern string XCAFDoc_VisMaterial_get_type_name();

  /// <summary>
  /// DispatchStyles passes an explicit flag in __SWIG_0 and none in __SWIG_1; both return nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_AISObject_DispatchStyles__SWIG_0")]
  public static extern void XCAFPrs_AISObject_DispatchStyles__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_AISObject_DispatchStyles__SWIG_1")]
  public static extern void XCAFPrs_AISObject_DispatchStyles__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_AISObject_DownCast")]
  public static extern global::System.IntPtr XCAFPrs_AISObject_DownCast(HandleRef jarg1);

  /// <summary>
  /// GetLabel returns an address and SetLabel takes a handle; the label passed to SetLabel is kept
  /// alive only during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_AISObject_GetLabel")]
  public static extern global::System.IntPtr XCAFPrs_AISObject_GetLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_AISObject_SetLabel")]
  public static extern void XCAFPrs_AISObject_SetLabel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_AISObject_TypeOf")]
  public static extern global::System.IntPtr XCAFPrs_AISObject_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_AISObject_get_type_name")]
  public static extern string XCAFPrs_AISObject_get_type_name();

  /// <summary>
  /// These three getters read their flag values from the library on every call, so callers take the
  /// numbers from here rather than hard-coding them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorerFlags_NoStyle_get")]
  public static extern int XCAFPrs_DocumentExplorerFlags_NoStyle_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorerFlags_None_get")]
  public static extern int XCAFPrs_DocumentExplorerFlags_None_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorerFlags_OnlyLeafNodes_get")]
  public static extern int XCAFPrs_DocumentExplorerFlags_OnlyLeafNodes_get();

  /// <summary>
  /// ChangeCurrent and both Current forms return addresses; Current__SWIG_1 adds an int by value,
  /// and none of these results holds the explorer wrapper alive.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_ChangeCurrent")]
  public static extern global::System.IntPtr XCAFPrs_DocumentExplorer_ChangeCurrent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_ColorTool")]
  public static extern global::System.IntPtr XCAFPrs_DocumentExplorer_ColorTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_CurrentDepth")]
  public static extern int XCAFPrs_DocumentExplorer_CurrentDepth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_Current__SWIG_0")]
  public static extern global::System.IntPtr XCAFPrs_DocumentExplorer_Current__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_Current__SWIG_1")]
  public static extern global::System.IntPtr XCAFPrs_DocumentExplorer_Current__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// DefineChildId takes two handles and returns an address, so the identifier comes back as an
  /// object to wrap, not as a marshalled string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_DefineChildId")]
  public static extern global::System.IntPtr XCAFPrs_DocumentExplorer_DefineChildId(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FindLabelFromPathId __SWIG_0 takes four handles and __SWIG_1 three, and FindShapeFromPathId
  /// takes two; all three return an address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_FindLabelFromPathId__SWIG_0")]
  public static extern global::System.IntPtr XCAFPrs_DocumentExplorer_FindLabelFromPathId__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_FindLabelFromPathId__SWIG_1")]
  public static extern global::System.IntPtr XCAFPrs_DocumentExplorer_FindLabelFromPathId__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_FindShapeFromPathId")]
  public static extern global::System.IntPtr XCAFPrs_DocumentExplorer_FindShapeFromPathId(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Init __SWIG_0 and __SWIG_2 share three handles, an int and a fourth handle, and __SWIG_1 and
  /// __SWIG_3 the same without the last handle, so each pair differs only by suffix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_Init__SWIG_0")]
  public static extern void XCAFPrs_DocumentExplorer_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_Init__SWIG_1")]
  public static extern void XCAFPrs_DocumentExplorer_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_Init__SWIG_2")]
  public static extern void XCAFPrs_DocumentExplorer_Init__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_Init__SWIG_3")]
  public static extern void XCAFPrs_DocumentExplorer_Init__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  /// <summary>
  /// More returns a four-byte BOOL and Next returns nothing, so the explorer's position lives only
  /// in native state that the managed side observes through More, Current and CurrentDepth.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_More")]
  public static extern bool XCAFPrs_DocumentExplorer_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_Next")]
  public static extern void XCAFPrs_DocumentExplorer_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentExplorer_VisMaterialTool")]
  public static extern global::System.IntPtr XCAFPrs_DocumentExplorer_VisMaterialTool(HandleRef jarg1);

  /// <summary>
  /// Each DocumentNode field has a _get that returns an address, or a four-byte BOOL for
  /// IsAssembly, and a _set taking the node handle and the new value; the value's wrapper is kept
  /// alive only for the set call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_ChildIter_get")]
  public static extern global::System.IntPtr XCAFPrs_DocumentNode_ChildIter_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_ChildIter_set")]
  public static extern void XCAFPrs_DocumentNode_ChildIter_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_Id_get")]
  public static extern global::System.IntPtr XCAFPrs_DocumentNode_Id_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_Id_set")]
  public static extern void XCAFPrs_DocumentNode_Id_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_IsAssembly_get")]
  public static extern bool XCAFPrs_DocumentNode_IsAssembly_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_IsAssembly_set")]
  public static extern void XCAFPrs_DocumentNode_IsAssembly_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_Label_get")]
  public static extern global::System.IntPtr XCAFPrs_DocumentNode_Label_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_Label_set")]
  public static extern void XCAFPrs_DocumentNode_Label_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_LocalTrsf_get")]
  public static extern global::System.IntPtr XCAFPrs_DocumentNode_LocalTrsf_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_LocalTrsf_set")]
  public static extern void XCAFPrs_DocumentNode_LocalTrsf_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_Location_get")]
  public static extern global::System.IntPtr XCAFPrs_DocumentNode_Location_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_Location_set")]
  public static extern void XCAFPrs_DocumentNode_Location_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// MakeCopy returns the copy's address unwrapped; calling delete_XCAFPrs_DocumentNode on it
  /// exactly once is the adopting wrapper's job.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_MakeCopy")]
  public static extern global::System.IntPtr XCAFPrs_DocumentNode_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_RefLabel_get")]
  public static extern global::System.IntPtr XCAFPrs_DocumentNode_RefLabel_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_RefLabel_set")]
  public static extern void XCAFPrs_DocumentNode_RefLabel_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_Style_get")]
  public static extern global::System.IntPtr XCAFPrs_DocumentNode_Style_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_DocumentNode_Style_set")]
  public static extern void XCAFPrs_DocumentNode_Style_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// BaseColorTexture, GetColorCurv, GetColorSurf, GetColorSurfRGBA and Material each take the
  /// style handle and return an address, so none of their results is a managed copy.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_BaseColorTexture")]
  public static extern global::System.IntPtr XCAFPrs_Style_BaseColorTexture(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_DumpJson__SWIG_0")]
  public static extern void XCAFPrs_Style_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_DumpJson__SWIG_1")]
  public static extern void XCAFPrs_Style_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_GetColorCurv")]
  public static extern global::System.IntPtr XCAFPrs_Style_GetColorCurv(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_GetColorSurf")]
  public static extern global::System.IntPtr XCAFPrs_Style_GetColorSurf(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_GetColorSurfRGBA")]
  public static extern global::System.IntPtr XCAFPrs_Style_GetColorSurfRGBA(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_IsEmpty")]
  public static extern bool XCAFPrs_Style_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// IsEqual passes two style handles positionally and returns a four-byte BOOL; both wrappers are
  /// held only for the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_IsEqual")]
  public static extern bool XCAFPrs_Style_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_IsSetColorCurv")]
  public static extern bool XCAFPrs_Style_IsSetColorCurv(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_IsSetColorSurf")]
  public static extern bool XCAFPrs_Style_IsSetColorSurf(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_IsVisible")]
  public static extern bool XCAFPrs_Style_IsVisible(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_Material")]
  public static extern global::System.IntPtr XCAFPrs_Style_Material(HandleRef jarg1);

  /// <summary>
  /// The colour setters take the colour by handle. SetColorSurf has two entries with the same
  /// (HandleRef, HandleRef) signature, so only the suffix picks the native overload for the colour
  /// wrapper held.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_SetColorCurv")]
  public static extern void XCAFPrs_Style_SetColorCurv(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_SetColorSurf__SWIG_0")]
  public static extern void XCAFPrs_Style_SetColorSurf__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_SetColorSurf__SWIG_1")]
  public static extern void XCAFPrs_Style_SetColorSurf__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_SetMaterial")]
  public static extern void XCAFPrs_Style_SetMaterial(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_SetVisibility")]
  public static extern void XCAFPrs_Style_SetVisibility(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_UnSetColorCurv")]
  public static extern void XCAFPrs_Style_UnSetColorCurv(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XCAFPrs_Style_UnSetColorSurf")]
  public static extern void XCAFPrs_Style_UnSetColorSurf(HandleRef jarg1);

  /// <summary>
  /// AddSessionItem passes an ANSI copy of its string that exists only during the call, so any text
  /// the native side keeps must be copied before it returns; __SWIG_0 adds a trailing bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_AddSessionItem__SWIG_0")]
  public static extern void XSControl_Controller_AddSessionItem__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_AddSessionItem__SWIG_1")]
  public static extern void XSControl_Controller_AddSessionItem__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_AutoRecord")]
  public static extern void XSControl_Controller_AutoRecord(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_Customise")]
  public static extern void XSControl_Controller_Customise(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_DownCast")]
  public static extern global::System.IntPtr XSControl_Controller_DownCast(HandleRef jarg1);

  /// <summary>
  /// IsModeWrite passes an int and, in __SWIG_0, a bool after the handle; both forms return a
  /// four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_IsModeWrite__SWIG_0")]
  public static extern bool XSControl_Controller_IsModeWrite__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_IsModeWrite__SWIG_1")]
  public static extern bool XSControl_Controller_IsModeWrite__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ModeWriteBounds writes two ints through pinned references: with int a = 0, b = 0 passed by
  /// address, both hold whatever native code stored once the call returns, or still 0 if nothing
  /// was stored. __SWIG_0 adds a trailing bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_ModeWriteBounds__SWIG_0")]
  public static extern bool XSControl_Controller_ModeWriteBounds__SWIG_0(HandleRef jarg1, ref int jarg2, ref int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_ModeWriteBounds__SWIG_1")]
  public static extern bool XSControl_Controller_ModeWriteBounds__SWIG_1(HandleRef jarg1, ref int jarg2, ref int jarg3);

  /// <summary>
  /// ModeWriteHelp returns marshalled text: the runtime copies it and frees the native buffer with
  /// CoTaskMemFree, and a null native pointer becomes a null managed string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_ModeWriteHelp__SWIG_0")]
  public static extern string XSControl_Controller_ModeWriteHelp__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_ModeWriteHelp__SWIG_1")]
  public static extern string XSControl_Controller_ModeWriteHelp__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Name returns a marshalled string with or without a bool argument; as with ModeWriteHelp, the
  /// caller only gets a managed copy.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_Name__SWIG_0")]
  public static extern string XSControl_Controller_Name__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_Name__SWIG_1")]
  public static extern string XSControl_Controller_Name__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_NewModel")]
  public static extern global::System.IntPtr XSControl_Controller_NewModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_RecognizeWriteShape__SWIG_0")]
  public static extern bool XSControl_Controller_RecognizeWriteShape__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_RecognizeWriteShape__SWIG_1")]
  public static extern bool XSControl_Controller_RecognizeWriteShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_RecognizeWriteTransient__SWIG_0")]
  public static extern bool XSControl_Controller_RecognizeWriteTransient__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_RecognizeWriteTransient__SWIG_1")]
  public static extern bool XSControl_Controller_RecognizeWriteTransient__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Record passes the controller handle and a name string, while Recorded takes only a string and
  /// no controller, so its result cannot depend on any controller instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_Record")]
  public static extern void XSControl_Controller_Record(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_Recorded")]
  public static extern global::System.IntPtr XSControl_Controller_Recorded(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_SessionItem")]
  public static extern global::System.IntPtr XSControl_Controller_SessionItem(HandleRef jarg1, string jarg2);

  /// <summary>
  /// SetModeWriteHelp passes an int and an ANSI string, plus a trailing bool in __SWIG_0;
  /// characters the ANSI code page cannot hold are replaced during conversion, by best-fit
  /// substitutes or '?'.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_SetModeWriteHelp__SWIG_0")]
  public static extern void XSControl_Controller_SetModeWriteHelp__SWIG_0(HandleRef jarg1, int jarg2, string jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_SetModeWriteHelp__SWIG_1")]
  public static extern void XSControl_Controller_SetModeWriteHelp__SWIG_1(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_SetModeWrite__SWIG_0")]
  public static extern void XSControl_Controller_SetModeWrite__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_SetModeWrite__SWIG_1")]
  public static extern void XSControl_Controller_SetModeWrite__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_SetNames")]
  public static extern void XSControl_Controller_SetNames(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_TypeOf")]
  public static extern global::System.IntPtr XSControl_Controller_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Controller_get_type_name")]
  public static extern string XSControl_Controller_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_ClearShapes")]
  public static extern void XSControl_Reader_ClearShapes(HandleRef jarg1);

  /// <summary>
  /// GetShapeFixParameters and GetShapeProcessFlags return addresses, so their results come back as
  /// native objects to wrap rather than as managed copies.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_GetShapeFixParameters")]
  public static extern global::System.IntPtr XSControl_Reader_GetShapeFixParameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_GetShapeProcessFlags")]
  public static extern global::System.IntPtr XSControl_Reader_GetShapeProcessFlags(HandleRef jarg1);

  /// <summary>
  /// GetStatsTransfer reports through three ref ints after two handles. Each is pinned and passed
  /// by address, so with int a = 0, b = 0, c = 0 the caller sees the numbers native code stored
  /// once the call returns, and 0 for any it left alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_GetStatsTransfer")]
  public static extern void XSControl_Reader_GetStatsTransfer(HandleRef jarg1, HandleRef jarg2, ref int jarg3, ref int jarg4, ref int jarg5);

  /// <summary>
  /// GiveList has four forms: two strings, one string, none, or a string followed by a handle. Each
  /// string is a temporary ANSI copy, and a null string arrives as a null pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_GiveList__SWIG_0")]
  public static extern global::System.IntPtr XSControl_Reader_GiveList__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_GiveList__SWIG_1")]
  public static extern global::System.IntPtr XSControl_Reader_GiveList__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_GiveList__SWIG_2")]
  public static extern global::System.IntPtr XSControl_Reader_GiveList__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_GiveList__SWIG_3")]
  public static extern global::System.IntPtr XSControl_Reader_GiveList__SWIG_3(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_Model")]
  public static extern global::System.IntPtr XSControl_Reader_Model(HandleRef jarg1);

  /// <summary>
  /// NbRootsForTransfer and NbShapes return plain ints; the int forms of RootForTransfer and Shape
  /// take an index by value that is not checked against these counts here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_NbRootsForTransfer")]
  public static extern int XSControl_Reader_NbRootsForTransfer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_NbShapes")]
  public static extern int XSControl_Reader_NbShapes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_OneShape")]
  public static extern global::System.IntPtr XSControl_Reader_OneShape(HandleRef jarg1);

  /// <summary>
  /// PrintCheckLoad and PrintCheckTransfer pass a bool then an int, and their __SWIG_1 forms put an
  /// extra handle before them; all return nothing, so their output stays on the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_PrintCheckLoad__SWIG_0")]
  public static extern void XSControl_Reader_PrintCheckLoad__SWIG_0(HandleRef jarg1, bool jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_PrintCheckLoad__SWIG_1")]
  public static extern void XSControl_Reader_PrintCheckLoad__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_PrintCheckTransfer__SWIG_0")]
  public static extern void XSControl_Reader_PrintCheckTransfer__SWIG_0(HandleRef jarg1, bool jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_PrintCheckTransfer__SWIG_1")]
  public static extern void XSControl_Reader_PrintCheckTransfer__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4);

  /// <summary>
  /// PrintStatsTransfer's four entries take two ints, one int, a handle and two ints, or a handle
  /// and one int after the reader handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_PrintStatsTransfer__SWIG_0")]
  public static extern void XSControl_Reader_PrintStatsTransfer__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_PrintStatsTransfer__SWIG_1")]
  public static extern void XSControl_Reader_PrintStatsTransfer__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_PrintStatsTransfer__SWIG_2")]
  public static extern void XSControl_Reader_PrintStatsTransfer__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_PrintStatsTransfer__SWIG_3")]
  public static extern void XSControl_Reader_PrintStatsTransfer__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// ReadFile passes the path as an ANSI string converted with the system code page, so characters
  /// outside it are replaced before native code sees them; the int result is passed through
  /// unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_ReadFile")]
  public static extern int XSControl_Reader_ReadFile(HandleRef jarg1, string jarg2);

  /// <summary>
  /// ReadStream sends a string and the object behind jarg3 by handle; that wrapper is kept alive
  /// only until ReadStream returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_ReadStream")]
  public static extern int XSControl_Reader_ReadStream(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// RootForTransfer and Shape each take an int by value in __SWIG_0 and nothing extra in __SWIG_1,
  /// returning an address either way.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_RootForTransfer__SWIG_0")]
  public static extern global::System.IntPtr XSControl_Reader_RootForTransfer__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_RootForTransfer__SWIG_1")]
  public static extern global::System.IntPtr XSControl_Reader_RootForTransfer__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// SetNorm passes the name as an ANSI string, null becoming a null pointer, and returns a
  /// four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_SetNorm")]
  public static extern bool XSControl_Reader_SetNorm(HandleRef jarg1, string jarg2);

  /// <summary>
  /// SetShapeFixParameters __SWIG_0 and __SWIG_3 share (HandleRef, HandleRef) and are told apart
  /// only by suffix, while __SWIG_2 takes a third handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_SetShapeFixParameters__SWIG_0")]
  public static extern void XSControl_Reader_SetShapeFixParameters__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_SetShapeFixParameters__SWIG_2")]
  public static extern void XSControl_Reader_SetShapeFixParameters__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_SetShapeFixParameters__SWIG_3")]
  public static extern void XSControl_Reader_SetShapeFixParameters__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_SetShapeProcessFlags")]
  public static extern void XSControl_Reader_SetShapeProcessFlags(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetWS passes its argument by handle, with an optional trailing bool; nothing here keeps that
  /// wrapper alive once the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_SetWS__SWIG_0")]
  public static extern void XSControl_Reader_SetWS__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_SetWS__SWIG_1")]
  public static extern void XSControl_Reader_SetWS__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_Shape__SWIG_0")]
  public static extern global::System.IntPtr XSControl_Reader_Shape__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_Shape__SWIG_1")]
  public static extern global::System.IntPtr XSControl_Reader_Shape__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// TransferEntity, TransferOneRoot and TransferOne return Booleans, while TransferList and
  /// TransferRoots return ints; in each family the __SWIG_0 form carries one more trailing argument
  /// than the next.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_TransferEntity__SWIG_0")]
  public static extern bool XSControl_Reader_TransferEntity__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_TransferEntity__SWIG_1")]
  public static extern bool XSControl_Reader_TransferEntity__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_TransferList__SWIG_0")]
  public static extern int XSControl_Reader_TransferList__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_TransferList__SWIG_1")]
  public static extern int XSControl_Reader_TransferList__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_TransferOneRoot__SWIG_0")]
  public static extern bool XSControl_Reader_TransferOneRoot__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_TransferOneRoot__SWIG_1")]
  public static extern bool XSControl_Reader_TransferOneRoot__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_TransferOneRoot__SWIG_2")]
  public static extern bool XSControl_Reader_TransferOneRoot__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_TransferOne__SWIG_0")]
  public static extern bool XSControl_Reader_TransferOne__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_TransferOne__SWIG_1")]
  public static extern bool XSControl_Reader_TransferOne__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_TransferRoots__SWIG_0")]
  public static extern int XSControl_Reader_TransferRoots__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_TransferRoots__SWIG_1")]
  public static extern int XSControl_Reader_TransferRoots__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Reader_WS")]
  public static extern global::System.IntPtr XSControl_Reader_WS(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_Actor")]
  public static extern global::System.IntPtr XSControl_TransferReader_Actor(HandleRef jarg1);

  /// <summary>
  /// BeginTransfer takes only the reader handle and reports a four-byte BOOL, the one outcome this
  /// declaration exposes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_BeginTransfer")]
  public static extern bool XSControl_TransferReader_BeginTransfer(HandleRef jarg1);

  /// <summary>
  /// CheckList takes an int after the handles in __SWIG_0, and CheckedList an int and a bool; each
  /// shorter form drops the trailing value, and all return an address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_CheckList__SWIG_0")]
  public static extern global::System.IntPtr XSControl_TransferReader_CheckList__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_CheckList__SWIG_1")]
  public static extern global::System.IntPtr XSControl_TransferReader_CheckList__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_CheckedList__SWIG_0")]
  public static extern global::System.IntPtr XSControl_TransferReader_CheckedList__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_CheckedList__SWIG_1")]
  public static extern global::System.IntPtr XSControl_TransferReader_CheckedList__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_CheckedList__SWIG_2")]
  public static extern global::System.IntPtr XSControl_TransferReader_CheckedList__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clear passes a single int by value and returns nothing, while ClearResult pairs a handle with
  /// an int and reports a Boolean.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_Clear")]
  public static extern void XSControl_TransferReader_Clear(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_ClearResult")]
  public static extern bool XSControl_TransferReader_ClearResult(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_DownCast")]
  public static extern global::System.IntPtr XSControl_TransferReader_DownCast(HandleRef jarg1);

  /// <summary>
  /// EntitiesFromShapeList, EntityFromResult and EntityFromShapeResult each take an optional
  /// trailing int; every form returns an address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_EntitiesFromShapeList__SWIG_0")]
  public static extern global::System.IntPtr XSControl_TransferReader_EntitiesFromShapeList__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_EntitiesFromShapeList__SWIG_1")]
  public static extern global::System.IntPtr XSControl_TransferReader_EntitiesFromShapeList__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_EntityFromResult__SWIG_0")]
  public static extern global::System.IntPtr XSControl_TransferReader_EntityFromResult__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_EntityFromResult__SWIG_1")]
  public static extern global::System.IntPtr XSControl_TransferReader_EntityFromResult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_EntityFromShapeResult__SWIG_0")]
  public static extern global::System.IntPtr XSControl_TransferReader_EntityFromShapeResult__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_EntityFromShapeResult__SWIG_1")]
  public static extern global::System.IntPtr XSControl_TransferReader_EntityFromShapeResult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FileName and FinalEntityLabel return marshalled strings: the runtime copies the ANSI text and
  /// frees the native buffer with CoTaskMemFree, so native code must not keep using that buffer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_FileName")]
  public static extern string XSControl_TransferReader_FileName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_FinalEntityLabel")]
  public static extern string XSControl_TransferReader_FinalEntityLabel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_FinalEntityNumber")]
  public static extern int XSControl_TransferReader_FinalEntityNumber(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetContext takes a string and two handles and returns a Boolean; the string is a temporary
  /// ANSI copy, and anything found can only reach the caller through an object behind one of the
  /// handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_GetContext")]
  public static extern bool XSControl_TransferReader_GetContext(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// HasChecks takes a bool after the second handle, while HasResult, IsMarked, IsRecorded and
  /// IsSkipped take two handles only; all return four-byte BOOL values.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_HasChecks")]
  public static extern bool XSControl_TransferReader_HasChecks(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_HasResult")]
  public static extern bool XSControl_TransferReader_HasResult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_IsMarked")]
  public static extern bool XSControl_TransferReader_IsMarked(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_IsRecorded")]
  public static extern bool XSControl_TransferReader_IsRecorded(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_IsSkipped")]
  public static extern bool XSControl_TransferReader_IsSkipped(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_LastCheckList")]
  public static extern global::System.IntPtr XSControl_TransferReader_LastCheckList(HandleRef jarg1);

  /// <summary>
  /// LastTransferList and ShapeResultList take a bool and return an address, while LastCheckList
  /// and RecordedList take only the reader handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_LastTransferList")]
  public static extern global::System.IntPtr XSControl_TransferReader_LastTransferList(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_Model")]
  public static extern global::System.IntPtr XSControl_TransferReader_Model(HandleRef jarg1);

  /// <summary>
  /// PrintStatsOnList, PrintStatsProcess and PrintStats each come with and without a trailing int;
  /// all return nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_PrintStatsOnList__SWIG_0")]
  public static extern void XSControl_TransferReader_PrintStatsOnList__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_PrintStatsOnList__SWIG_1")]
  public static extern void XSControl_TransferReader_PrintStatsOnList__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_PrintStatsProcess__SWIG_0")]
  public static extern void XSControl_TransferReader_PrintStatsProcess__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_PrintStatsProcess__SWIG_1")]
  public static extern void XSControl_TransferReader_PrintStatsProcess__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_PrintStats__SWIG_0")]
  public static extern void XSControl_TransferReader_PrintStats__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_PrintStats__SWIG_1")]
  public static extern void XSControl_TransferReader_PrintStats__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_Recognize")]
  public static extern bool XSControl_TransferReader_Recognize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_RecordResult")]
  public static extern bool XSControl_TransferReader_RecordResult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_RecordedList")]
  public static extern global::System.IntPtr XSControl_TransferReader_RecordedList(HandleRef jarg1);

  /// <summary>
  /// The setters from SetActor to SetTransientProcess pass their argument by handle or, for
  /// SetContext's name and SetFileName, as a temporary ANSI string; none of those wrappers or
  /// buffers is kept alive once the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_SetActor")]
  public static extern void XSControl_TransferReader_SetActor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_SetContext")]
  public static extern void XSControl_TransferReader_SetContext(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_SetController")]
  public static extern void XSControl_TransferReader_SetController(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_SetFileName")]
  public static extern void XSControl_TransferReader_SetFileName(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_SetModel")]
  public static extern void XSControl_TransferReader_SetModel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_SetTransientProcess")]
  public static extern void XSControl_TransferReader_SetTransientProcess(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_ShapeResult")]
  public static extern global::System.IntPtr XSControl_TransferReader_ShapeResult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_ShapeResultList")]
  public static extern global::System.IntPtr XSControl_TransferReader_ShapeResultList(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_Skip")]
  public static extern bool XSControl_TransferReader_Skip(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TransferClear__SWIG_0")]
  public static extern void XSControl_TransferReader_TransferClear__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TransferClear__SWIG_1")]
  public static extern void XSControl_TransferReader_TransferClear__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// TransferList and TransferOne return ints and take a handle, a bool and an optional trailing
  /// handle in __SWIG_0 and __SWIG_1, while __SWIG_2 drops the bool as well.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TransferList__SWIG_0")]
  public static extern int XSControl_TransferReader_TransferList__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TransferList__SWIG_1")]
  public static extern int XSControl_TransferReader_TransferList__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TransferList__SWIG_2")]
  public static extern int XSControl_TransferReader_TransferList__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TransferOne__SWIG_0")]
  public static extern int XSControl_TransferReader_TransferOne__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TransferOne__SWIG_1")]
  public static extern int XSControl_TransferReader_TransferOne__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TransferOne__SWIG_2")]
  public static extern int XSControl_TransferReader_TransferOne__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TransferRoots__SWIG_0")]
  public static extern int XSControl_TransferReader_TransferRoots__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TransferRoots__SWIG_1")]
  public static extern int XSControl_TransferReader_TransferRoots__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TransientProcess")]
  public static extern global::System.IntPtr XSControl_TransferReader_TransientProcess(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TransientResult")]
  public static extern global::System.IntPtr XSControl_TransferReader_TransientResult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_TypeOf")]
  public static extern global::System.IntPtr XSControl_TransferReader_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_TransferReader_get_type_name")]
  public static extern string XSControl_TransferReader_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_ClearContext")]
  public static extern void XSControl_WorkSession_ClearContext(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_DownCast")]
  public static extern global::System.IntPtr XSControl_WorkSession_DownCast(HandleRef jarg1);

  /// <summary>
  /// InitTransferReader passes an int by value; no range check is made here, so any number reaches
  /// native code as it is.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_InitTransferReader")]
  public static extern void XSControl_WorkSession_InitTransferReader(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_MapReader")]
  public static extern global::System.IntPtr XSControl_WorkSession_MapReader(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_NewModel")]
  public static extern global::System.IntPtr XSControl_WorkSession_NewModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_NormAdaptor")]
  public static extern global::System.IntPtr XSControl_WorkSession_NormAdaptor(HandleRef jarg1);

  /// <summary>
  /// PrintTransferStatus sends an int, a bool and a handle after the session handle and returns a
  /// four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_PrintTransferStatus")]
  public static extern bool XSControl_WorkSession_PrintTransferStatus(HandleRef jarg1, int jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_Result")]
  public static extern global::System.IntPtr XSControl_WorkSession_Result(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// SelectNorm passes the name as ANSI text and reports a Boolean, while SelectedNorm returns a
  /// marshalled string, copied and then released with CoTaskMemFree, with or without a bool
  /// argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_SelectNorm")]
  public static extern bool XSControl_WorkSession_SelectNorm(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_SelectedNorm__SWIG_0")]
  public static extern string XSControl_WorkSession_SelectedNorm__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_SelectedNorm__SWIG_1")]
  public static extern string XSControl_WorkSession_SelectedNorm__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_SetController")]
  public static extern void XSControl_WorkSession_SetController(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_SetMapReader")]
  public static extern bool XSControl_WorkSession_SetMapReader(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// TransferReadOne and TransferReadRoots return ints, and each __SWIG_0 form carries one more
  /// trailing handle than its __SWIG_1 counterpart.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_TransferReadOne__SWIG_0")]
  public static extern int XSControl_WorkSession_TransferReadOne__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_TransferReadOne__SWIG_1")]
  public static extern int XSControl_WorkSession_TransferReadOne__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_TransferReadRoots__SWIG_0")]
  public static extern int XSControl_WorkSession_TransferReadRoots__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_TransferReadRoots__SWIG_1")]
  public static extern int XSControl_WorkSession_TransferReadRoots__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_TransferReader")]
  public static extern global::System.IntPtr XSControl_WorkSession_TransferReader(HandleRef jarg1);

  /// <summary>
  /// TransferWriteShape takes the shape handle then a bool and an optional handle, or just the two
  /// handles in __SWIG_2; every form returns an int passed through unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_TransferWriteShape__SWIG_0")]
  public static extern int XSControl_WorkSession_TransferWriteShape__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_TransferWriteShape__SWIG_1")]
  public static extern int XSControl_WorkSession_TransferWriteShape__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_TransferWriteShape__SWIG_2")]
  public static extern int XSControl_WorkSession_TransferWriteShape__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_TypeOf")]
  public static extern global::System.IntPtr XSControl_WorkSession_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_WorkSession_get_type_name")]
  public static extern string XSControl_WorkSession_get_type_name();

  /// <summary>
  /// Model passes an explicit bool in __SWIG_0 and none in __SWIG_1; both return an address for the
  /// caller to wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Writer_Model__SWIG_0")]
  public static extern global::System.IntPtr XSControl_Writer_Model__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Writer_Model__SWIG_1")]
  public static extern global::System.IntPtr XSControl_Writer_Model__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Writer_PrintStatsTransfer__SWIG_0")]
  public static extern void XSControl_Writer_PrintStatsTransfer__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Writer_PrintStatsTransfer__SWIG_1")]
  public static extern void XSControl_Writer_PrintStatsTransfer__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetNorm and WriteFile pass ANSI strings whose buffers exist only for the call; WriteFile's int
  /// result is handed back unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Writer_SetNorm")]
  public static extern bool XSControl_Writer_SetNorm(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Writer_SetWS__SWIG_0")]
  public static extern void XSControl_Writer_SetWS__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Writer_SetWS__SWIG_1")]
  public static extern void XSControl_Writer_SetWS__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// TransferShape passes an int after the shape handle and an optional trailing handle in
  /// __SWIG_0, while __SWIG_2 sends only the two handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Writer_TransferShape__SWIG_0")]
  public static extern int XSControl_Writer_TransferShape__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Writer_TransferShape__SWIG_1")]
  public static extern int XSControl_Writer_TransferShape__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Writer_TransferShape__SWIG_2")]
  public static extern int XSControl_Writer_TransferShape__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Writer_WS")]
  public static extern global::System.IntPtr XSControl_Writer_WS(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_XSControl_Writer_WriteFile")]
  public static extern int XSControl_Writer_WriteFile(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Each delete_ entry releases the native object behind its handle; the adopting wrapper must
  /// clear its own pointer afterwards and call it at most once, since a second call with the same
  /// address would release the object again.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_XCAFDoc_AssemblyItemId")]
  public static extern void delete_XCAFDoc_AssemblyItemId(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_XCAFDoc_DataMapOfShapeLabel")]
  public static extern void delete_XCAFDoc_DataMapOfShapeLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_XCAFDoc_DataMapOfShapeLabel_Iterator")]
  public static extern void delete_XCAFDoc_DataMapOfShapeLabel_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_XCAFPrs_DocumentExplorer")]
  public static extern void delete_XCAFPrs_DocumentExplorer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_XCAFPrs_DocumentNode")]
  public static extern void delete_XCAFPrs_DocumentNode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_XCAFPrs_Style")]
  public static extern void delete_XCAFPrs_Style(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_XSControl_Reader")]
  public static extern void delete_XSControl_Reader(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_XSControl_Writer")]
  public static extern void delete_XSControl_Writer(HandleRef jarg1);

  /// <summary>
  /// AssemblyItemId has a no-argument constructor and two single-handle ones with the same managed
  /// signature, so the suffix alone decides which native constructor builds the id.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_AssemblyItemId__SWIG_0")]
  public static extern global::System.IntPtr new_XCAFDoc_AssemblyItemId__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_AssemblyItemId__SWIG_1")]
  public static extern global::System.IntPtr new_XCAFDoc_AssemblyItemId__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_AssemblyItemId__SWIG_2")]
  public static extern global::System.IntPtr new_XCAFDoc_AssemblyItemId__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// The constructors from AssemblyItemRef to VisMaterial take no arguments, and each returns an
  /// address that must be adopted by exactly one owning wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_AssemblyItemRef")]
  public static extern global::System.IntPtr new_XCAFDoc_AssemblyItemRef();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_ClippingPlaneTool")]
  public static extern global::System.IntPtr new_XCAFDoc_ClippingPlaneTool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_ColorTool")]
  public static extern global::System.IntPtr new_XCAFDoc_ColorTool();

  /// <summary>
  /// The iterator constructor takes the map by handle only for the call, so nothing managed keeps
  /// the map alive while the iterator is in use; if the iterator refers back to the map natively,
  /// the caller must hold the map's wrapper for the iterator's whole life.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_DataMapOfShapeLabel_Iterator")]
  public static extern global::System.IntPtr new_XCAFDoc_DataMapOfShapeLabel_Iterator(HandleRef jarg1);

  /// <summary>
  /// The map constructors take nothing, an int and a handle, an int alone, or a handle alone; the
  /// int is passed by value with no check here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_DataMapOfShapeLabel__SWIG_0")]
  public static extern global::System.IntPtr new_XCAFDoc_DataMapOfShapeLabel__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_DataMapOfShapeLabel__SWIG_1")]
  public static extern global::System.IntPtr new_XCAFDoc_DataMapOfShapeLabel__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_DataMapOfShapeLabel__SWIG_2")]
  public static extern global::System.IntPtr new_XCAFDoc_DataMapOfShapeLabel__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_DataMapOfShapeLabel__SWIG_3")]
  public static extern global::System.IntPtr new_XCAFDoc_DataMapOfShapeLabel__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_DimTolTool")]
  public static extern global::System.IntPtr new_XCAFDoc_DimTolTool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_DocumentTool")]
  public static extern global::System.IntPtr new_XCAFDoc_DocumentTool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_GraphNode")]
  public static extern global::System.IntPtr new_XCAFDoc_GraphNode();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_LayerTool")]
  public static extern global::System.IntPtr new_XCAFDoc_LayerTool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_MaterialTool")]
  public static extern global::System.IntPtr new_XCAFDoc_MaterialTool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_NotesTool")]
  public static extern global::System.IntPtr new_XCAFDoc_NotesTool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_ShapeTool")]
  public static extern global::System.IntPtr new_XCAFDoc_ShapeTool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_ViewTool")]
  public static extern global::System.IntPtr new_XCAFDoc_ViewTool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFDoc_VisMaterial")]
  public static extern global::System.IntPtr new_XCAFDoc_VisMaterial();

  /// <summary>
  /// new_XCAFPrs_AISObject takes one handle, and that wrapper is held only until the constructor
  /// returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFPrs_AISObject")]
  public static extern global::System.IntPtr new_XCAFPrs_AISObject(HandleRef jarg1);

  /// <summary>
  /// The DocumentExplorer constructors take nothing; a handle, an int and a handle; a handle and an
  /// int; two handles, an int and a handle; or two handles and an int; the int is always the only
  /// by-value argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFPrs_DocumentExplorer__SWIG_0")]
  public static extern global::System.IntPtr new_XCAFPrs_DocumentExplorer__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFPrs_DocumentExplorer__SWIG_1")]
  public static extern global::System.IntPtr new_XCAFPrs_DocumentExplorer__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFPrs_DocumentExplorer__SWIG_2")]
  public static extern global::System.IntPtr new_XCAFPrs_DocumentExplorer__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFPrs_DocumentExplorer__SWIG_3")]
  public static extern global::System.IntPtr new_XCAFPrs_DocumentExplorer__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFPrs_DocumentExplorer__SWIG_4")]
  public static extern global::System.IntPtr new_XCAFPrs_DocumentExplorer__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFPrs_DocumentNode")]
  public static extern global::System.IntPtr new_XCAFPrs_DocumentNode();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XCAFPrs_Style")]
  public static extern global::System.IntPtr new_XCAFPrs_Style();

  /// <summary>
  /// The reader constructors take nothing, a string, a handle with a bool, or a handle alone; the
  /// string is a temporary ANSI copy, so native code must copy any text it keeps.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XSControl_Reader__SWIG_0")]
  public static extern global::System.IntPtr new_XSControl_Reader__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XSControl_Reader__SWIG_1")]
  public static extern global::System.IntPtr new_XSControl_Reader__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XSControl_Reader__SWIG_2")]
  public static extern global::System.IntPtr new_XSControl_Reader__SWIG_2(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XSControl_Reader__SWIG_3")]
  public static extern global::System.IntPtr new_XSControl_Reader__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XSControl_TransferReader")]
  public static extern global::System.IntPtr new_XSControl_TransferReader();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XSControl_WorkSession")]
  public static extern global::System.IntPtr new_XSControl_WorkSession();

  /// <summary>
  /// The writer constructors mirror the reader's four forms, with the same temporary-string and
  /// handle-lifetime rules.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XSControl_Writer__SWIG_0")]
  public static extern global::System.IntPtr new_XSControl_Writer__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XSControl_Writer__SWIG_1")]
  public static extern global::System.IntPtr new_XSControl_Writer__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XSControl_Writer__SWIG_2")]
  public static extern global::System.IntPtr new_XSControl_Writer__SWIG_2(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_XSControl_Writer__SWIG_3")]
  public static extern global::System.IntPtr new_XSControl_Writer__SWIG_3(HandleRef jarg1);

}
}
