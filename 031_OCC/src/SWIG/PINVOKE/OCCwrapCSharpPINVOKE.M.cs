// Native entry points of the OCCwrapCSharp library (part M), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// Each declaration binds to the native export named in EntryPoint, not to the C# method name.
  /// The OCCwrapCSharp library is loaded on the first call to any of them. A library that can't be
  /// found throws DllNotFoundException, and a misspelled export throws EntryPointNotFoundException,
  /// both at that first call rather than at startup. HandleRef passes the wrapped native pointer
  /// and keeps its wrapper object reachable until the call returns, so a finalizer can't run on it
  /// mid-call. The IntPtr result carries neither type nor ownership, and a null native result
  /// arrives as IntPtr.Zero unchecked.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Media_Timer_DownCast")]
  public static extern global::System.IntPtr Media_Timer_DownCast(HandleRef jarg1);

  /// <summary>
  /// double results come back by value. HandleRef and double are both blittable, so the marshaller
  /// copies nothing beyond reading the pointer out of the HandleRef. The same holds for every other
  /// double or int return and parameter below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Media_Timer_ElapsedTime")]
  public static extern double Media_Timer_ElapsedTime(HandleRef jarg1);

  /// <summary>
  /// With no MarshalAs attribute, a bool return is read as a 4-byte Win32 BOOL: any nonzero value
  /// becomes true and only zero becomes false. The native export therefore has to return a full
  /// 32-bit value, because a narrower result is not read reliably. Every bool return and bool
  /// parameter in these declarations follows this rule.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Media_Timer_IsStarted")]
  public static extern bool Media_Timer_IsStarted(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Media_Timer_Pause")]
  public static extern void Media_Timer_Pause(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Media_Timer_PlaybackSpeed")]
  public static extern double Media_Timer_PlaybackSpeed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Media_Timer_Seek")]
  public static extern void Media_Timer_Seek(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The double travels by value with no range check on this side. Negative values, infinities or
  /// NaN reach the native timer unchanged, so any validation has to happen in the calling wrapper
  /// or natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Media_Timer_SetPlaybackSpeed")]
  public static extern void Media_Timer_SetPlaybackSpeed(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Media_Timer_Start")]
  public static extern void Media_Timer_Start(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Media_Timer_Stop")]
  public static extern void Media_Timer_Stop(HandleRef jarg1);

  /// <summary>
  /// Takes no object handle, so it can be called before any Media_Timer wrapper exists. Every
  /// TypeOf and get_type_name entry point below has the same receiver-less shape.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Media_Timer_TypeOf")]
  public static extern global::System.IntPtr Media_Timer_TypeOf();

  /// <summary>
  /// A string return uses default marshalling: the runtime copies the native characters into a new
  /// managed string and then frees the native buffer with CoTaskMemFree (free on Unix). The native
  /// export therefore has to return a buffer allocated in a way that release accepts. Every
  /// string-returning entry point in these declarations relies on this, and each call yields a new
  /// managed string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Media_Timer_get_type_name")]
  public static extern string Media_Timer_get_type_name();

  /// <summary>
  /// The int jarg3 is how an enum crosses the boundary here. The calling wrapper casts its enum
  /// value to int, and nothing on this side checks that the number names a defined member, so an
  /// out-of-range cast reaches native code as is. The second HandleRef is a separate object whose
  /// wrapper is also kept alive for the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_AlertExtended_AddAlert")]
  public static extern global::System.IntPtr Message_AlertExtended_AddAlert(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_AlertExtended_Attribute")]
  public static extern global::System.IntPtr Message_AlertExtended_Attribute(HandleRef jarg1);

  /// <summary>
  /// The __SWIG_n suffixes split one overloaded member into separate exports, because an exported
  /// symbol carries no parameter list. SWIG_0 here takes a trailing bool and SWIG_1 omits it,
  /// leaving whatever stands in for that argument to the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_AlertExtended_CompositeAlerts__SWIG_0")]
  public static extern global::System.IntPtr Message_AlertExtended_CompositeAlerts__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_AlertExtended_CompositeAlerts__SWIG_1")]
  public static extern global::System.IntPtr Message_AlertExtended_CompositeAlerts__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_AlertExtended_DownCast")]
  public static extern global::System.IntPtr Message_AlertExtended_DownCast(HandleRef jarg1);

  /// <summary>
  /// DumpJson follows the same split: SWIG_0 carries the trailing int and SWIG_1 drops it. Both
  /// pass the second handle, so its wrapper stays alive for the whole call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_AlertExtended_DumpJson__SWIG_0")]
  public static extern void Message_AlertExtended_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_AlertExtended_DumpJson__SWIG_1")]
  public static extern void Message_AlertExtended_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both pointers are passed for the duration of the call only. HandleRef keeps the two wrappers
  /// reachable until return, but whether the native object keeps jarg2 afterwards is not visible
  /// here. Releasing the jarg2 wrapper later is therefore a decision for the calling code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_AlertExtended_SetAttribute")]
  public static extern void Message_AlertExtended_SetAttribute(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_AlertExtended_TypeOf")]
  public static extern global::System.IntPtr Message_AlertExtended_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_AlertExtended_get_type_name")]
  public static extern string Message_AlertExtended_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Alert_DownCast")]
  public static extern global::System.IntPtr Message_Alert_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Alert_DumpJson__SWIG_0")]
  public static extern void Message_Alert_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Alert_DumpJson__SWIG_1")]
  public static extern void Message_Alert_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each call builds a new managed string through the default return rule. Callers that compare
  /// keys therefore compare text contents, never native pointer identity.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Alert_GetMessageKey")]
  public static extern string Message_Alert_GetMessageKey(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Alert_Merge")]
  public static extern bool Message_Alert_Merge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Alert_SupportsMerge")]
  public static extern bool Message_Alert_SupportsMerge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Alert_TypeOf")]
  public static extern global::System.IntPtr Message_Alert_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Alert_get_type_name")]
  public static extern string Message_Alert_get_type_name();

  /// <summary>
  /// AddStatus comes as a two-handle and a three-handle export. Because the handles are untyped
  /// HandleRef values, passing the wrong kind of wrapper to either one compiles and fails, if at
  /// all, only in native code. The calling wrapper's typed parameters are the only check.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_AddStatus__SWIG_0")]
  public static extern void Message_Algorithm_AddStatus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_AddStatus__SWIG_1")]
  public static extern void Message_Algorithm_AddStatus__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The returned IntPtr is not tied to jarg1's lifetime by anything in this declaration. If a
  /// wrapper built from it outlives the algorithm object, nothing on the managed side notices. The
  /// same holds for GetMessenger and GetStatus below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_ChangeStatus")]
  public static extern global::System.IntPtr Message_Algorithm_ChangeStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_ClearStatus")]
  public static extern void Message_Algorithm_ClearStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_DownCast")]
  public static extern global::System.IntPtr Message_Algorithm_DownCast(HandleRef jarg1);

  /// <summary>
  /// ref Message_Status passes the address of the caller's variable. The enum is blittable, so the
  /// runtime can pin that location and hand it over directly, and any write the native side makes
  /// is visible in the variable once the call returns. A caller has to supply an assignable
  /// variable, because a constant or property can't be passed by ref.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_GetMessageNumbers")]
  public static extern global::System.IntPtr Message_Algorithm_GetMessageNumbers(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_GetMessageStrings")]
  public static extern global::System.IntPtr Message_Algorithm_GetMessageStrings(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_GetMessenger")]
  public static extern global::System.IntPtr Message_Algorithm_GetMessenger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_GetStatus")]
  public static extern global::System.IntPtr Message_Algorithm_GetStatus(HandleRef jarg1);

  /// <summary>
  /// PrepareReport__SWIG_0 and __SWIG_1 have identical managed parameter lists, (HandleRef, int),
  /// and the same IntPtr return. Only the export name chooses between the two native overloads, and
  /// C# overload resolution can't help. The calling wrapper must pick the name of the native
  /// overload it means.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_PrepareReport__SWIG_0")]
  public static extern global::System.IntPtr Message_Algorithm_PrepareReport__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_PrepareReport__SWIG_1")]
  public static extern global::System.IntPtr Message_Algorithm_PrepareReport__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SendMessages shows the trailing-argument pattern in three steps: SWIG_0 passes two ints,
  /// SWIG_1 passes one and SWIG_2 passes none. For example, a caller that wants to give only the
  /// first value uses SWIG_1 with that one int, and the second value is then left to the native
  /// side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SendMessages__SWIG_0")]
  public static extern void Message_Algorithm_SendMessages__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SendMessages__SWIG_1")]
  public static extern void Message_Algorithm_SendMessages__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SendMessages__SWIG_2")]
  public static extern void Message_Algorithm_SendMessages__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// SendStatusMessages repeats the pattern with a handle in front. SWIG_0 takes jarg2 plus two
  /// ints, SWIG_1 takes jarg2 plus one int, and SWIG_2 takes jarg2 alone. jarg2 is a separate
  /// native object passed by HandleRef, so its wrapper stays alive through the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SendStatusMessages__SWIG_0")]
  public static extern void Message_Algorithm_SendStatusMessages__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SendStatusMessages__SWIG_1")]
  public static extern void Message_Algorithm_SendStatusMessages__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SendStatusMessages__SWIG_2")]
  public static extern void Message_Algorithm_SendStatusMessages__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetMessenger")]
  public static extern void Message_Algorithm_SetMessenger(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Even this setter takes the status by ref, so the caller's variable is exposed to native writes
  /// for the length of the call. Callers that need the value unchanged afterwards pass a copy.
  /// SWIG_1 adds an int after the status.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_0")]
  public static extern void Message_Algorithm_SetStatus__SWIG_0(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_1")]
  public static extern void Message_Algorithm_SetStatus__SWIG_1(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2, int jarg3);

  /// <summary>
  /// Declarations are sorted by export name as text, which is why __SWIG_10 and __SWIG_11 sit ahead
  /// of __SWIG_2. Binding is by the EntryPoint string, so a declaration's position in the class has
  /// no effect on which native function runs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_10")]
  public static extern void Message_Algorithm_SetStatus__SWIG_10(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_11")]
  public static extern void Message_Algorithm_SetStatus__SWIG_11(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2, HandleRef jarg3);

  /// <summary>
  /// SWIG_11 and SWIG_12 share one managed signature, (HandleRef, ref Message_Status, HandleRef).
  /// Only the export name tells them apart, and the wrapper passed as jarg3 must be of the native
  /// type the chosen export expects.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_12")]
  public static extern void Message_Algorithm_SetStatus__SWIG_12(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2, HandleRef jarg3);

  /// <summary>
  /// With no CharSet given, the string is copied to a null-terminated buffer that exists only for
  /// the duration of the call. On Windows the buffer uses the system ANSI code page; elsewhere on
  /// .NET Core and later it uses UTF-8. A null string passes a null pointer, characters the code
  /// page can't represent are replaced by a substitute, and an embedded null character cuts the
  /// native text short. The managed string itself is never changed.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_2")]
  public static extern void Message_Algorithm_SetStatus__SWIG_2(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2, string jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_3")]
  public static extern void Message_Algorithm_SetStatus__SWIG_3(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2, string jarg3);

  /// <summary>
  /// SWIG_4, SWIG_6, SWIG_8 and SWIG_10 all have the managed shape (HandleRef, ref Message_Status,
  /// HandleRef, bool). SWIG_5, 7, 9, 11 and 12 have the same shape without the bool. Nine native
  /// overloads thus collapse into two managed shapes, and only the export name the wrapper picks
  /// keeps a call on the right one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_4")]
  public static extern void Message_Algorithm_SetStatus__SWIG_4(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_5")]
  public static extern void Message_Algorithm_SetStatus__SWIG_5(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_6")]
  public static extern void Message_Algorithm_SetStatus__SWIG_6(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_7")]
  public static extern void Message_Algorithm_SetStatus__SWIG_7(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_8")]
  public static extern void Message_Algorithm_SetStatus__SWIG_8(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_SetStatus__SWIG_9")]
  public static extern void Message_Algorithm_SetStatus__SWIG_9(HandleRef jarg1, ref global::OCC.Message.Message_Status jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_TypeOf")]
  public static extern global::System.IntPtr Message_Algorithm_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Algorithm_get_type_name")]
  public static extern string Message_Algorithm_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Attribute_DownCast")]
  public static extern global::System.IntPtr Message_Attribute_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Attribute_DumpJson__SWIG_0")]
  public static extern void Message_Attribute_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Attribute_DumpJson__SWIG_1")]
  public static extern void Message_Attribute_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Attribute_GetMessageKey")]
  public static extern string Message_Attribute_GetMessageKey(HandleRef jarg1);

  /// <summary>
  /// GetName hands back a raw IntPtr, while SetName below takes a HandleRef. Reading and writing
  /// the name therefore use different conventions: the caller must wrap the getter's result,
  /// whereas the setter needs an existing wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Attribute_GetName")]
  public static extern global::System.IntPtr Message_Attribute_GetName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Attribute_SetName")]
  public static extern void Message_Attribute_SetName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Attribute_TypeOf")]
  public static extern global::System.IntPtr Message_Attribute_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Attribute_get_type_name")]
  public static extern string Message_Attribute_get_type_name();

  /// <summary>
  /// Argument order differs from Message_AlertExtended_AddAlert. Here the int comes second, before
  /// the alert handle, while that export takes both handles first and the int last. The differing
  /// C# types stop the int from being swapped with a handle, but jarg1 and jarg3 in the wrong order
  /// would still compile.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_AddAlert")]
  public static extern bool Message_CompositeAlerts_AddAlert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Alerts selects by an int, following the enum-as-int convention. The returned pointer is raw,
  /// and nothing here records how long it stays valid.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_Alerts")]
  public static extern global::System.IntPtr Message_CompositeAlerts_Alerts(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Clear is split three ways: SWIG_0 takes only the receiver, SWIG_1 takes an int and SWIG_2
  /// takes a handle. SWIG_1 and SWIG_2 have the same arity, so here the suffix distinguishes
  /// parameter type rather than count.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_Clear__SWIG_0")]
  public static extern void Message_CompositeAlerts_Clear__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_Clear__SWIG_1")]
  public static extern void Message_CompositeAlerts_Clear__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_Clear__SWIG_2")]
  public static extern void Message_CompositeAlerts_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_DownCast")]
  public static extern global::System.IntPtr Message_CompositeAlerts_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_DumpJson__SWIG_0")]
  public static extern void Message_CompositeAlerts_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_DumpJson__SWIG_1")]
  public static extern void Message_CompositeAlerts_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// HasAlert__SWIG_1 adds an int to the two handles of SWIG_0. Both results come back through the
  /// BOOL-width bool return.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_HasAlert__SWIG_0")]
  public static extern bool Message_CompositeAlerts_HasAlert__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_HasAlert__SWIG_1")]
  public static extern bool Message_CompositeAlerts_HasAlert__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// RemoveAlert keeps the (receiver, int, alert) order of AddAlert above, so code that builds both
  /// calls can share one argument order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_RemoveAlert")]
  public static extern bool Message_CompositeAlerts_RemoveAlert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_TypeOf")]
  public static extern global::System.IntPtr Message_CompositeAlerts_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_CompositeAlerts_get_type_name")]
  public static extern string Message_CompositeAlerts_get_type_name();

  /// <summary>
  /// DefaultMessenger is a receiver-less call returning a raw pointer. Because no wrapper goes in,
  /// nothing here keeps any managed object alive. The calling code has to wrap the pointer itself
  /// and decide whether that wrapper owns it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_DefaultMessenger")]
  public static extern global::System.IntPtr Message_DefaultMessenger();

  /// <summary>
  /// DefaultReport__SWIG_0 passes one bool as a 4-byte BOOL. SWIG_1 passes nothing and leaves that
  /// flag to the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_DefaultReport__SWIG_0")]
  public static extern global::System.IntPtr Message_DefaultReport__SWIG_0(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_DefaultReport__SWIG_1")]
  public static extern global::System.IntPtr Message_DefaultReport__SWIG_1();

  /// <summary>
  /// Add and And take two ExecStatus handles and return nothing. Any result can therefore show up
  /// only through state on the native objects; the call itself reports no outcome to managed code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_Add")]
  public static extern void Message_ExecStatus_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_And")]
  public static extern void Message_ExecStatus_And(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The four ClearAll and four SetAll entry points each take only the receiver and return nothing.
  /// Their outcome is observable only through later calls on the same handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_ClearAllAlarm")]
  public static extern void Message_ExecStatus_ClearAllAlarm(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_ClearAllDone")]
  public static extern void Message_ExecStatus_ClearAllDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_ClearAllFail")]
  public static extern void Message_ExecStatus_ClearAllFail(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_ClearAllWarn")]
  public static extern void Message_ExecStatus_ClearAllWarn(HandleRef jarg1);

  /// <summary>
  /// Clear__SWIG_0 adds an int that Clear__SWIG_1 omits; both act on the receiver alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_Clear__SWIG_0")]
  public static extern void Message_ExecStatus_Clear__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_Clear__SWIG_1")]
  public static extern void Message_ExecStatus_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_IsAlarm")]
  public static extern bool Message_ExecStatus_IsAlarm(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_IsDone")]
  public static extern bool Message_ExecStatus_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_IsFail")]
  public static extern bool Message_ExecStatus_IsFail(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_IsSet")]
  public static extern bool Message_ExecStatus_IsSet(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_IsWarn")]
  public static extern bool Message_ExecStatus_IsWarn(HandleRef jarg1);

  /// <summary>
  /// LocalStatusIndex, StatusByIndex, StatusIndex and TypeOfStatus each take one int and return one
  /// int with no object handle. No wrapper lifetime is involved, and any range checking of the
  /// argument happens natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_LocalStatusIndex")]
  public static extern int Message_ExecStatus_LocalStatusIndex(int jarg1);

  /// <summary>
  /// MakeCopy returns a raw pointer, and nothing in the declaration says whether it names a new
  /// native object. The calling wrapper decides whether to own the pointer and later release it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_MakeCopy")]
  public static extern global::System.IntPtr Message_ExecStatus_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_Set")]
  public static extern void Message_ExecStatus_Set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_SetAllAlarm")]
  public static extern void Message_ExecStatus_SetAllAlarm(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_SetAllDone")]
  public static extern void Message_ExecStatus_SetAllDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_SetAllFail")]
  public static extern void Message_ExecStatus_SetAllFail(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_SetAllWarn")]
  public static extern void Message_ExecStatus_SetAllWarn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_StatusByIndex")]
  public static extern int Message_ExecStatus_StatusByIndex(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_StatusIndex")]
  public static extern int Message_ExecStatus_StatusIndex(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ExecStatus_TypeOfStatus")]
  public static extern int Message_ExecStatus_TypeOfStatus(int jarg1);

  /// <summary>
  /// Message_FillTime is receiver-less. It takes two ints and a double by value, all blittable, and
  /// returns a raw pointer for the caller to wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_FillTime")]
  public static extern global::System.IntPtr Message_FillTime(int jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Level_AddAlert")]
  public static extern bool Message_Level_AddAlert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Level_MakeCopy")]
  public static extern global::System.IntPtr Message_Level_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Level_RootAlert")]
  public static extern global::System.IntPtr Message_Level_RootAlert(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Level_SetRootAlert")]
  public static extern void Message_Level_SetRootAlert(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Append__SWIG_0 and __SWIG_2 have identical parameter lists and differ only in return type,
  /// IntPtr versus void. C# can't overload on return type, so distinct names are the only way to
  /// expose both. SWIG_1 takes a third handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Append__SWIG_0")]
  public static extern global::System.IntPtr Message_ListOfAlert_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Append__SWIG_1")]
  public static extern void Message_ListOfAlert_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Append__SWIG_2")]
  public static extern void Message_ListOfAlert_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Assign returns an IntPtr rather than void, so the caller receives a pointer back that it may
  /// wrap or ignore. Ignoring it creates no managed object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Assign")]
  public static extern global::System.IntPtr Message_ListOfAlert_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clear__SWIG_0 passes a second handle and SWIG_1 passes none. As elsewhere, only the export
  /// name tells the native side which form it got.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Clear__SWIG_0")]
  public static extern void Message_ListOfAlert_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Clear__SWIG_1")]
  public static extern void Message_ListOfAlert_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_First")]
  public static extern global::System.IntPtr Message_ListOfAlert_First(HandleRef jarg1);

  /// <summary>
  /// InsertAfter and InsertBefore each come as an IntPtr-returning SWIG_0 and a void SWIG_1 with
  /// the same three handles. This is the same return-type split as Append.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr Message_ListOfAlert_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_InsertAfter__SWIG_1")]
  public static extern void Message_ListOfAlert_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr Message_ListOfAlert_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_InsertBefore__SWIG_1")]
  public static extern void Message_ListOfAlert_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The iterator is driven through separate exports, one native transition per step. If a loop
  /// calls More, Value and Next for each element and More once more at the end, a list of n
  /// elements costs 3n + 1 calls. For 10 alerts that is 31 transitions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Message_ListOfAlert_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Iterator_More")]
  public static extern bool Message_ListOfAlert_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Iterator_Next")]
  public static extern void Message_ListOfAlert_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Iterator_Value")]
  public static extern global::System.IntPtr Message_ListOfAlert_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Last")]
  public static extern global::System.IntPtr Message_ListOfAlert_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Prepend__SWIG_0")]
  public static extern global::System.IntPtr Message_ListOfAlert_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Prepend__SWIG_1")]
  public static extern void Message_ListOfAlert_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Remove")]
  public static extern void Message_ListOfAlert_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_RemoveFirst")]
  public static extern void Message_ListOfAlert_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Reverse")]
  public static extern void Message_ListOfAlert_Reverse(HandleRef jarg1);

  /// <summary>
  /// Size comes back as a 32-bit signed int with no conversion on this side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfAlert_Size")]
  public static extern int Message_ListOfAlert_Size(HandleRef jarg1);

  /// <summary>
  /// ListOfMsg mirrors ListOfAlert entry for entry, with identical managed shapes. A ListOfAlert
  /// wrapper passed to a ListOfMsg entry point compiles, so only the typed wrapper classes keep the
  /// two apart.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Append__SWIG_0")]
  public static extern global::System.IntPtr Message_ListOfMsg_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Append__SWIG_1")]
  public static extern void Message_ListOfMsg_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Append__SWIG_2")]
  public static extern void Message_ListOfMsg_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Assign")]
  public static extern global::System.IntPtr Message_ListOfMsg_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Clear__SWIG_0")]
  public static extern void Message_ListOfMsg_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Clear__SWIG_1")]
  public static extern void Message_ListOfMsg_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_First")]
  public static extern global::System.IntPtr Message_ListOfMsg_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr Message_ListOfMsg_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_InsertAfter__SWIG_1")]
  public static extern void Message_ListOfMsg_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr Message_ListOfMsg_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_InsertBefore__SWIG_1")]
  public static extern void Message_ListOfMsg_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Message_ListOfMsg_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Iterator_More")]
  public static extern bool Message_ListOfMsg_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Iterator_Next")]
  public static extern void Message_ListOfMsg_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Iterator_Value")]
  public static extern global::System.IntPtr Message_ListOfMsg_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Last")]
  public static extern global::System.IntPtr Message_ListOfMsg_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Prepend__SWIG_0")]
  public static extern global::System.IntPtr Message_ListOfMsg_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Prepend__SWIG_1")]
  public static extern void Message_ListOfMsg_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Remove")]
  public static extern void Message_ListOfMsg_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_RemoveFirst")]
  public static extern void Message_ListOfMsg_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Reverse")]
  public static extern void Message_ListOfMsg_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ListOfMsg_Size")]
  public static extern int Message_ListOfMsg_Size(HandleRef jarg1);

  /// <summary>
  /// AddPrinter and RemovePrinter return a BOOL-width bool, while RemovePrinters below returns an
  /// int. The printer wrapper passed as jarg2 is kept alive only for the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_AddPrinter")]
  public static extern bool Message_Messenger_AddPrinter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ChangePrinters and Printers both take only the receiver and return a raw pointer. Their
  /// managed signatures are identical, so the export name is what distinguishes them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_ChangePrinters")]
  public static extern global::System.IntPtr Message_Messenger_ChangePrinters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_DownCast")]
  public static extern global::System.IntPtr Message_Messenger_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_DumpJson__SWIG_0")]
  public static extern void Message_Messenger_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_DumpJson__SWIG_1")]
  public static extern void Message_Messenger_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_Printers")]
  public static extern global::System.IntPtr Message_Messenger_Printers(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_RemovePrinter")]
  public static extern bool Message_Messenger_RemovePrinter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RemovePrinters returns an int instead of a bool, so its result is a number rather than a yes
  /// or no. It comes back unconverted.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_RemovePrinters")]
  public static extern int Message_Messenger_RemovePrinters(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SendAlarm, SendFail, SendInfo, SendTrace and SendWarning share the shape (HandleRef,
  /// HandleRef) and return nothing. Only the export name selects among them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_SendAlarm")]
  public static extern void Message_Messenger_SendAlarm(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_SendFail")]
  public static extern void Message_Messenger_SendFail(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_SendInfo")]
  public static extern void Message_Messenger_SendInfo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_SendTrace")]
  public static extern void Message_Messenger_SendTrace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_SendWarning")]
  public static extern void Message_Messenger_SendWarning(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Send__SWIG_0 and SWIG_1 take the message text as a string, copied to a temporary native buffer
  /// that exists only during the call; SWIG_1 drops the trailing int. SWIG_2 through SWIG_9 replace
  /// the string with a handle and come in pairs with and without the int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_Send__SWIG_0")]
  public static extern void Message_Messenger_Send__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_Send__SWIG_1")]
  public static extern void Message_Messenger_Send__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// SWIG_2, 4, 6 and 8 all share (HandleRef, HandleRef, int), and SWIG_3, 5, 7 and 9 all share
  /// (HandleRef, HandleRef). Eight native overloads collapse into two managed shapes, so the
  /// wrapper must pair each export with the native type of the object it passes as jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_Send__SWIG_2")]
  public static extern void Message_Messenger_Send__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_Send__SWIG_3")]
  public static extern void Message_Messenger_Send__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_Send__SWIG_4")]
  public static extern void Message_Messenger_Send__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_Send__SWIG_5")]
  public static extern void Message_Messenger_Send__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_Send__SWIG_6")]
  public static extern void Message_Messenger_Send__SWIG_6(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_Send__SWIG_7")]
  public static extern void Message_Messenger_Send__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_Send__SWIG_8")]
  public static extern void Message_Messenger_Send__SWIG_8(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_Send__SWIG_9")]
  public static extern void Message_Messenger_Send__SWIG_9(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_TypeOf")]
  public static extern global::System.IntPtr Message_Messenger_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Messenger_get_type_name")]
  public static extern string Message_Messenger_get_type_name();

  /// <summary>
  /// MetricFromString comes in two forms. SWIG_0 writes the parsed value through a ref enum and
  /// returns a bool, while SWIG_1 returns the value directly as an int. The declaration doesn't tie
  /// SWIG_0's ref value to its bool, so whether the variable is written on a false result is up to
  /// the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_MetricFromString__SWIG_0")]
  public static extern bool Message_MetricFromString__SWIG_0(string jarg1, ref global::OCC.Message.Message_MetricType jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_MetricFromString__SWIG_1")]
  public static extern int Message_MetricFromString__SWIG_1(string jarg1);

  /// <summary>
  /// MetricToString is receiver-less. It takes the metric as an int and returns a newly built
  /// managed string by the default return rule.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_MetricToString")]
  public static extern string Message_MetricToString(int jarg1);

  /// <summary>
  /// Msg_Arg has seven forms that differ only in the second argument. SWIG_0 takes a string; SWIG_1
  /// to SWIG_4 each take a handle, all with the same managed shape; SWIG_5 takes an int; and SWIG_6
  /// takes a double. Every form returns a raw pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_Arg__SWIG_0")]
  public static extern global::System.IntPtr Message_Msg_Arg__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_Arg__SWIG_1")]
  public static extern global::System.IntPtr Message_Msg_Arg__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_Arg__SWIG_2")]
  public static extern global::System.IntPtr Message_Msg_Arg__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_Arg__SWIG_3")]
  public static extern global::System.IntPtr Message_Msg_Arg__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_Arg__SWIG_4")]
  public static extern global::System.IntPtr Message_Msg_Arg__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_Arg__SWIG_5")]
  public static extern global::System.IntPtr Message_Msg_Arg__SWIG_5(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_Arg__SWIG_6")]
  public static extern global::System.IntPtr Message_Msg_Arg__SWIG_6(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_Get")]
  public static extern global::System.IntPtr Message_Msg_Get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_IsEdited")]
  public static extern bool Message_Msg_IsEdited(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_Original")]
  public static extern global::System.IntPtr Message_Msg_Original(HandleRef jarg1);

  /// <summary>
  /// Set accepts the text either as a string, marshalled to a temporary native copy, or as a handle
  /// to an existing native object. In the string form the native copy lasts only until the call
  /// returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_Set__SWIG_0")]
  public static extern void Message_Msg_Set__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_Set__SWIG_1")]
  public static extern void Message_Msg_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Msg_Value")]
  public static extern global::System.IntPtr Message_Msg_Value(HandleRef jarg1);

  /// <summary>
  /// Close takes only the receiver and returns nothing. Later PrinterOStream calls still pass the
  /// same pointer, since nothing here invalidates the handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_PrinterOStream_Close")]
  public static extern void Message_PrinterOStream_Close(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_PrinterOStream_DownCast")]
  public static extern global::System.IntPtr Message_PrinterOStream_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_PrinterOStream_GetStream")]
  public static extern global::System.IntPtr Message_PrinterOStream_GetStream(HandleRef jarg1);

  /// <summary>
  /// SetConsoleTextColor passes a color as an int and, in SWIG_0, a trailing bool; SWIG_1 leaves
  /// the bool to the native side. No check on this side limits the int to defined colors.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_PrinterOStream_SetConsoleTextColor__SWIG_0")]
  public static extern void Message_PrinterOStream_SetConsoleTextColor__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_PrinterOStream_SetConsoleTextColor__SWIG_1")]
  public static extern void Message_PrinterOStream_SetConsoleTextColor__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_PrinterOStream_SetToColorize")]
  public static extern void Message_PrinterOStream_SetToColorize(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_PrinterOStream_ToColorize")]
  public static extern bool Message_PrinterOStream_ToColorize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_PrinterOStream_TypeOf")]
  public static extern global::System.IntPtr Message_PrinterOStream_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_PrinterOStream_get_type_name")]
  public static extern string Message_PrinterOStream_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_DownCast")]
  public static extern global::System.IntPtr Message_Printer_DownCast(HandleRef jarg1);

  /// <summary>
  /// GetTraceLevel returns the level as an int, and SetTraceLevel below takes it as an int. A value
  /// read here can be passed back unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_GetTraceLevel")]
  public static extern int Message_Printer_GetTraceLevel(HandleRef jarg1);

  /// <summary>
  /// SendStringStream and SendStringStreamSwigExplicitMessage_Printer share the signature
  /// (HandleRef, HandleRef, int) and differ only in export name. Two exports with one signature let
  /// the wrapper choose between two native paths for the same operation, and the choice is made
  /// entirely by which name it calls.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_SendStringStream")]
  public static extern void Message_Printer_SendStringStream(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_SendStringStreamSwigExplicitMessage_Printer")]
  public static extern void Message_Printer_SendStringStreamSwigExplicitMessage_Printer(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// The three SendSwigExplicitMessage_Printer forms mirror Send__SWIG_0 to __SWIG_2 below,
  /// argument for argument. SWIG_1 takes a string that is copied to a temporary native buffer for
  /// the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_SendSwigExplicitMessage_Printer__SWIG_0")]
  public static extern void Message_Printer_SendSwigExplicitMessage_Printer__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_SendSwigExplicitMessage_Printer__SWIG_1")]
  public static extern void Message_Printer_SendSwigExplicitMessage_Printer__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_SendSwigExplicitMessage_Printer__SWIG_2")]
  public static extern void Message_Printer_SendSwigExplicitMessage_Printer__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Send__SWIG_0 and __SWIG_2 share (HandleRef, HandleRef, int), so only their names separate
  /// them. SWIG_1 takes a string in the middle slot.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_Send__SWIG_0")]
  public static extern void Message_Printer_Send__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_Send__SWIG_1")]
  public static extern void Message_Printer_Send__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_Send__SWIG_2")]
  public static extern void Message_Printer_Send__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_SetTraceLevel")]
  public static extern void Message_Printer_SetTraceLevel(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_TypeOf")]
  public static extern global::System.IntPtr Message_Printer_TypeOf();

  /// <summary>
  /// director_connect hands five delegates to native code, which receives them as function
  /// pointers. The runtime does not track those native references, so the caller has to keep each
  /// delegate object reachable for as long as the native side may call through it; if one is
  /// collected, a later callback goes through a dangling pointer. Each delegate type fixes the
  /// signature of one callback, and the order of jarg2 to jarg6 has to match the order the native
  /// export expects.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_director_connect")]
  public static extern void Message_Printer_director_connect(HandleRef jarg1, global::OCC.Message.Message_Printer.SwigDelegateMessage_Printer_0 jarg2, global::OCC.Message.Message_Printer.SwigDelegateMessage_Printer_1 jarg3, global::OCC.Message.Message_Printer.SwigDelegateMessage_Printer_2 jarg4, global::OCC.Message.Message_Printer.SwigDelegateMessage_Printer_3 jarg5, global::OCC.Message.Message_Printer.SwigDelegateMessage_Printer_4 jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_get_type_name")]
  public static extern string Message_Printer_get_type_name();

  /// <summary>
  /// Message_Printer_send differs from the Send exports only by the case of one letter. Export
  /// lookup is case-sensitive, so the two names bind to distinct exports even though this managed
  /// signature matches Send__SWIG_0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Printer_send")]
  public static extern void Message_Printer_send(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressIndicator_DownCast")]
  public static extern global::System.IntPtr Message_ProgressIndicator_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressIndicator_GetPosition")]
  public static extern double Message_ProgressIndicator_GetPosition(HandleRef jarg1);

  /// <summary>
  /// Reset and ResetSwigExplicitMessage_ProgressIndicator share one signature, the same two-name
  /// pairing seen on Message_Printer. UserBreak below has the same pair.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressIndicator_Reset")]
  public static extern void Message_ProgressIndicator_Reset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressIndicator_ResetSwigExplicitMessage_ProgressIndicator")]
  public static extern void Message_ProgressIndicator_ResetSwigExplicitMessage_ProgressIndicator(HandleRef jarg1);

  /// <summary>
  /// Show passes a second handle and a bool. The bool travels as a 4-byte BOOL, and the second
  /// wrapper is kept alive until return.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressIndicator_Show")]
  public static extern void Message_ProgressIndicator_Show(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Start__SWIG_0 and __SWIG_1 are identical in managed form: one handle in and a raw pointer out.
  /// Only the export name tells them apart.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressIndicator_Start__SWIG_0")]
  public static extern global::System.IntPtr Message_ProgressIndicator_Start__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressIndicator_Start__SWIG_1")]
  public static extern global::System.IntPtr Message_ProgressIndicator_Start__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressIndicator_TypeOf")]
  public static extern global::System.IntPtr Message_ProgressIndicator_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressIndicator_UserBreak")]
  public static extern bool Message_ProgressIndicator_UserBreak(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressIndicator_UserBreakSwigExplicitMessage_ProgressIndicator")]
  public static extern bool Message_ProgressIndicator_UserBreakSwigExplicitMessage_ProgressIndicator(HandleRef jarg1);

  /// <summary>
  /// The three ProgressIndicator delegates follow the same lifetime rule as the five on
  /// Message_Printer: each must stay referenced while native code can still call it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressIndicator_director_connect")]
  public static extern void Message_ProgressIndicator_director_connect(HandleRef jarg1, global::OCC.Message.Message_ProgressIndicator.SwigDelegateMessage_ProgressIndicator_0 jarg2, global::OCC.Message.Message_ProgressIndicator.SwigDelegateMessage_ProgressIndicator_1 jarg3, global::OCC.Message.Message_ProgressIndicator.SwigDelegateMessage_ProgressIndicator_2 jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressIndicator_get_type_name")]
  public static extern string Message_ProgressIndicator_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressRange_Close")]
  public static extern void Message_ProgressRange_Close(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressRange_IsActive")]
  public static extern bool Message_ProgressRange_IsActive(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressRange_More")]
  public static extern bool Message_ProgressRange_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressRange_UserBreak")]
  public static extern bool Message_ProgressRange_UserBreak(HandleRef jarg1);

  /// <summary>
  /// ProgressScope mixes double results returned by value (GetPortion, MaxValue, Value) with BOOL
  /// queries and a string Name. The doubles come back exactly as computed natively, including any
  /// infinity or NaN.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_Close")]
  public static extern void Message_ProgressScope_Close(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_GetPortion")]
  public static extern double Message_ProgressScope_GetPortion(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_IsActive")]
  public static extern bool Message_ProgressScope_IsActive(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_IsInfinite")]
  public static extern bool Message_ProgressScope_IsInfinite(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_MaxValue")]
  public static extern double Message_ProgressScope_MaxValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_More")]
  public static extern bool Message_ProgressScope_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_Name")]
  public static extern string Message_ProgressScope_Name(HandleRef jarg1);

  /// <summary>
  /// Next__SWIG_0 passes a double and SWIG_1 passes none, leaving that value to the native side.
  /// Both return a raw pointer that the caller wraps.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_Next__SWIG_0")]
  public static extern global::System.IntPtr Message_ProgressScope_Next__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_Next__SWIG_1")]
  public static extern global::System.IntPtr Message_ProgressScope_Next__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_Parent")]
  public static extern global::System.IntPtr Message_ProgressScope_Parent(HandleRef jarg1);

  /// <summary>
  /// SetName__SWIG_0 takes a handle and SWIG_2 takes a string. The string form's native copy lives
  /// only for the call, so if the native scope keeps the name, it must copy it before returning.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_SetName__SWIG_0")]
  public static extern void Message_ProgressScope_SetName__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_SetName__SWIG_2")]
  public static extern void Message_ProgressScope_SetName__SWIG_2(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_Show")]
  public static extern void Message_ProgressScope_Show(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_UserBreak")]
  public static extern bool Message_ProgressScope_UserBreak(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ProgressScope_Value")]
  public static extern double Message_ProgressScope_Value(HandleRef jarg1);

  /// <summary>
  /// ActivateInMessenger__SWIG_0 passes a bool and a second handle. SWIG_1 drops the handle and
  /// passes only the bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_ActivateInMessenger__SWIG_0")]
  public static extern void Message_Report_ActivateInMessenger__SWIG_0(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_ActivateInMessenger__SWIG_1")]
  public static extern void Message_Report_ActivateInMessenger__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_ActiveMetrics")]
  public static extern global::System.IntPtr Message_Report_ActiveMetrics(HandleRef jarg1);

  /// <summary>
  /// Report_AddAlert uses the (receiver, int, alert) order but returns nothing, unlike the
  /// bool-returning CompositeAlerts and Level variants.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_AddAlert")]
  public static extern void Message_Report_AddAlert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// AddLevel passes two handles after the receiver, three HandleRef arguments in all, and all
  /// three wrappers stay reachable until return.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_AddLevel")]
  public static extern void Message_Report_AddLevel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_ClearMetrics")]
  public static extern void Message_Report_ClearMetrics(HandleRef jarg1);

  /// <summary>
  /// Report's Clear overloads have the same three shapes as CompositeAlerts_Clear: receiver only,
  /// receiver and int, and receiver and handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_Clear__SWIG_0")]
  public static extern void Message_Report_Clear__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_Clear__SWIG_1")]
  public static extern void Message_Report_Clear__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_Clear__SWIG_2")]
  public static extern void Message_Report_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_DownCast")]
  public static extern global::System.IntPtr Message_Report_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_DumpJson__SWIG_0")]
  public static extern void Message_Report_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_DumpJson__SWIG_1")]
  public static extern void Message_Report_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// For Dump the suffix order is the reverse of DumpJson: SWIG_0 has no int and SWIG_1 adds it.
  /// Merge, SendMessages and HasAlert below follow Dump's order, so suffix numbers carry no rule
  /// about arity and each must be matched to its parameter list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_Dump__SWIG_0")]
  public static extern void Message_Report_Dump__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_Dump__SWIG_1")]
  public static extern void Message_Report_Dump__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_GetAlerts")]
  public static extern global::System.IntPtr Message_Report_GetAlerts(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_HasAlert__SWIG_0")]
  public static extern bool Message_Report_HasAlert__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_HasAlert__SWIG_1")]
  public static extern bool Message_Report_HasAlert__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// IsActiveInMessenger__SWIG_0 passes a second handle and SWIG_1 passes only the receiver.
  /// UpdateActiveInMessenger below is split the same way.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_IsActiveInMessenger__SWIG_0")]
  public static extern bool Message_Report_IsActiveInMessenger__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_IsActiveInMessenger__SWIG_1")]
  public static extern bool Message_Report_IsActiveInMessenger__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Limit returns an int and SetLimit takes one. Nothing on this side rejects zero or negative
  /// values passed to SetLimit.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_Limit")]
  public static extern int Message_Report_Limit(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_Merge__SWIG_0")]
  public static extern void Message_Report_Merge__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_Merge__SWIG_1")]
  public static extern void Message_Report_Merge__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_RemoveLevel")]
  public static extern void Message_Report_RemoveLevel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_SendMessages__SWIG_0")]
  public static extern void Message_Report_SendMessages__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_SendMessages__SWIG_1")]
  public static extern void Message_Report_SendMessages__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_SetActiveMetric")]
  public static extern void Message_Report_SetActiveMetric(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_SetLimit")]
  public static extern void Message_Report_SetLimit(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_TypeOf")]
  public static extern global::System.IntPtr Message_Report_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_UpdateActiveInMessenger__SWIG_0")]
  public static extern void Message_Report_UpdateActiveInMessenger__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_UpdateActiveInMessenger__SWIG_1")]
  public static extern void Message_Report_UpdateActiveInMessenger__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Report_get_type_name")]
  public static extern string Message_Report_get_type_name();

  /// <summary>
  /// Unlike the Message_Messenger sends, these take no messenger handle: the single HandleRef is
  /// the only object passed. Message_Send also passes an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_Send")]
  public static extern void Message_Send(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SendAlarm")]
  public static extern void Message_SendAlarm(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SendFail")]
  public static extern void Message_SendFail(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SendInfo")]
  public static extern void Message_SendInfo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SendTrace")]
  public static extern void Message_SendTrace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SendWarning")]
  public static extern void Message_SendWarning(HandleRef jarg1);

  /// <summary>
  /// Append__SWIG_0 and __SWIG_1 are identical in managed form, (HandleRef, HandleRef) with no
  /// result. Only the export name chooses the native overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Append__SWIG_0")]
  public static extern void Message_SequenceOfPrinters_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Append__SWIG_1")]
  public static extern void Message_SequenceOfPrinters_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Assign")]
  public static extern global::System.IntPtr Message_SequenceOfPrinters_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ChangeFirst, ChangeLast and ChangeValue return raw pointers. ChangeValue and Value take the
  /// position as a plain int that is forwarded unchanged, with no shift from C# zero-based
  /// indexing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_ChangeFirst")]
  public static extern global::System.IntPtr Message_SequenceOfPrinters_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_ChangeLast")]
  public static extern global::System.IntPtr Message_SequenceOfPrinters_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_ChangeValue")]
  public static extern global::System.IntPtr Message_SequenceOfPrinters_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Clear__SWIG_0")]
  public static extern void Message_SequenceOfPrinters_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Clear__SWIG_1")]
  public static extern void Message_SequenceOfPrinters_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Exchange passes two positions as ints. Equal positions, or values outside what Lower and Upper
  /// report, are forwarded as they are, and any checking is done natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Exchange")]
  public static extern void Message_SequenceOfPrinters_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// InsertAfter__SWIG_0 takes three handles, while SWIG_1 and SWIG_2 take (handle, int, handle)
  /// and are identical in managed form. InsertBefore's two forms are also identical to each other.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_InsertAfter__SWIG_0")]
  public static extern void Message_SequenceOfPrinters_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_InsertAfter__SWIG_1")]
  public static extern void Message_SequenceOfPrinters_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_InsertAfter__SWIG_2")]
  public static extern void Message_SequenceOfPrinters_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_InsertBefore__SWIG_0")]
  public static extern void Message_SequenceOfPrinters_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_InsertBefore__SWIG_1")]
  public static extern void Message_SequenceOfPrinters_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_IsEmpty")]
  public static extern bool Message_SequenceOfPrinters_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Message_SequenceOfPrinters_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Iterator_More")]
  public static extern bool Message_SequenceOfPrinters_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Iterator_Next")]
  public static extern void Message_SequenceOfPrinters_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Iterator_Value")]
  public static extern global::System.IntPtr Message_SequenceOfPrinters_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Length and Size both return the count as an int with identical signatures, and Lower and Upper
  /// give the bounds. For example, if Lower returns 1 and Upper returns 3, a caller addressing
  /// positions between those bounds passes 1, 2 and 3 to Value, SetValue or Remove. Nothing here
  /// converts from zero-based C# indices.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Length")]
  public static extern int Message_SequenceOfPrinters_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Lower")]
  public static extern int Message_SequenceOfPrinters_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Prepend__SWIG_0")]
  public static extern void Message_SequenceOfPrinters_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Prepend__SWIG_1")]
  public static extern void Message_SequenceOfPrinters_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Remove comes in three forms: by handle in SWIG_0, by one int in SWIG_1, and by two ints in
  /// SWIG_2. The two ints travel in the order given.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Remove__SWIG_0")]
  public static extern void Message_SequenceOfPrinters_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Remove__SWIG_1")]
  public static extern void Message_SequenceOfPrinters_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Remove__SWIG_2")]
  public static extern void Message_SequenceOfPrinters_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Reverse")]
  public static extern void Message_SequenceOfPrinters_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_SetValue")]
  public static extern void Message_SequenceOfPrinters_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Size")]
  public static extern int Message_SequenceOfPrinters_Size(HandleRef jarg1);

  /// <summary>
  /// Split passes a position and a second sequence handle. That second wrapper must exist before
  /// the call, since a HandleRef passed by value cannot carry a new pointer back out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Split")]
  public static extern void Message_SequenceOfPrinters_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Upper")]
  public static extern int Message_SequenceOfPrinters_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_SequenceOfPrinters_Value")]
  public static extern global::System.IntPtr Message_SequenceOfPrinters_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ToMessageMetric writes through a ref enum and returns a bool, the same two-channel result as
  /// MetricFromString__SWIG_0. ToOSDMetric instead passes a handle to an existing object as its
  /// second argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ToMessageMetric")]
  public static extern bool Message_ToMessageMetric(int jarg1, ref global::OCC.Message.Message_MetricType jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Message_ToOSDMetric")]
  public static extern bool Message_ToOSDMetric(int jarg1, HandleRef jarg2);

  /// <summary>
  /// AddDef returns a BOOL-width bool alongside its string argument. A null string passes a null
  /// pointer, which nothing on this side rejects.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddDef")]
  public static extern bool MoniTool_TypedValue_AddDef(HandleRef jarg1, string jarg2);

  /// <summary>
  /// AddEnumValue pairs a string with an int. The int is forwarded unchecked, so duplicate or
  /// negative numbers reach native code as given.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddEnumValue")]
  public static extern void MoniTool_TypedValue_AddEnumValue(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// AddEnum is split by the number of string arguments: the suffix n carries 10 − n strings after
  /// the receiver. SWIG_0 passes ten, SWIG_5 passes five and SWIG_10 passes none. To add three
  /// values a caller uses SWIG_7, since 10 − 7 = 3, and the remaining positions are left to the
  /// native side rather than passed as null.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddEnum__SWIG_0")]
  public static extern void MoniTool_TypedValue_AddEnum__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, string jarg8, string jarg9, string jarg10, string jarg11);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddEnum__SWIG_1")]
  public static extern void MoniTool_TypedValue_AddEnum__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, string jarg8, string jarg9, string jarg10);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddEnum__SWIG_10")]
  public static extern void MoniTool_TypedValue_AddEnum__SWIG_10(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddEnum__SWIG_2")]
  public static extern void MoniTool_TypedValue_AddEnum__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, string jarg8, string jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddEnum__SWIG_3")]
  public static extern void MoniTool_TypedValue_AddEnum__SWIG_3(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, string jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddEnum__SWIG_4")]
  public static extern void MoniTool_TypedValue_AddEnum__SWIG_4(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddEnum__SWIG_5")]
  public static extern void MoniTool_TypedValue_AddEnum__SWIG_5(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddEnum__SWIG_6")]
  public static extern void MoniTool_TypedValue_AddEnum__SWIG_6(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddEnum__SWIG_7")]
  public static extern void MoniTool_TypedValue_AddEnum__SWIG_7(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddEnum__SWIG_8")]
  public static extern void MoniTool_TypedValue_AddEnum__SWIG_8(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddEnum__SWIG_9")]
  public static extern void MoniTool_TypedValue_AddEnum__SWIG_9(HandleRef jarg1, string jarg2);

  /// <summary>
  /// AddLib__SWIG_0 passes a string and SWIG_1 passes only the receiver. Both return a BOOL-width
  /// bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddLib__SWIG_0")]
  public static extern bool MoniTool_TypedValue_AddLib__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_AddLib__SWIG_1")]
  public static extern bool MoniTool_TypedValue_AddLib__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Text is read two ways. CStringValue returns a copied managed string, while HStringValue below
  /// returns a raw pointer that the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_CStringValue")]
  public static extern string MoniTool_TypedValue_CStringValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_ClearValue")]
  public static extern void MoniTool_TypedValue_ClearValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_Definition")]
  public static extern global::System.IntPtr MoniTool_TypedValue_Definition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_DownCast")]
  public static extern global::System.IntPtr MoniTool_TypedValue_DownCast(HandleRef jarg1);

  /// <summary>
  /// EnumCase takes a string and returns an int. EnumVal below goes the other way, returning a new
  /// managed string on each call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_EnumCase")]
  public static extern int MoniTool_TypedValue_EnumCase(HandleRef jarg1, string jarg2);

  /// <summary>
  /// EnumDef returns three values through refs. The two ints are blittable and can be written
  /// directly into the caller's variables, but bool isn't: the marshaller copies jarg4 into a
  /// temporary 4-byte BOOL, passes its address and copies it back after the call. All three
  /// arguments need assignable variables.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_EnumDef")]
  public static extern bool MoniTool_TypedValue_EnumDef(HandleRef jarg1, ref int jarg2, ref int jarg3, ref bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_EnumVal")]
  public static extern string MoniTool_TypedValue_EnumVal(HandleRef jarg1, int jarg2);

  /// <summary>
  /// FromLib, Lib and StaticValue take only a string and no receiver, and they return a raw
  /// pointer. The native copy of the string is released after the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_FromLib")]
  public static extern global::System.IntPtr MoniTool_TypedValue_FromLib(string jarg1);

  /// <summary>
  /// GetObjectValue returns nothing and takes a second handle, so any result can land only in the
  /// native object behind jarg2. That wrapper has to exist before the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_GetObjectValue")]
  public static extern void MoniTool_TypedValue_GetObjectValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_HStringValue")]
  public static extern global::System.IntPtr MoniTool_TypedValue_HStringValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_HasInterpret")]
  public static extern bool MoniTool_TypedValue_HasInterpret(HandleRef jarg1);

  /// <summary>
  /// IntegerLimit passes a bool in, writes an int out through a ref, and returns a BOOL-width bool.
  /// RealLimit below has the same shape with a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_IntegerLimit")]
  public static extern bool MoniTool_TypedValue_IntegerLimit(HandleRef jarg1, bool jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_IntegerValue")]
  public static extern int MoniTool_TypedValue_IntegerValue(HandleRef jarg1);

  /// <summary>
  /// Interpret takes a second handle and a bool flag and returns a raw pointer for the caller to
  /// wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_Interpret")]
  public static extern global::System.IntPtr MoniTool_TypedValue_Interpret(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_IsSetValue")]
  public static extern bool MoniTool_TypedValue_IsSetValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_Label")]
  public static extern string MoniTool_TypedValue_Label(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_Lib")]
  public static extern global::System.IntPtr MoniTool_TypedValue_Lib(string jarg1);

  /// <summary>
  /// MaxLength returns and SetMaxLength takes a plain int. A zero or negative length passes through
  /// unchecked.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_MaxLength")]
  public static extern int MoniTool_TypedValue_MaxLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_Name")]
  public static extern string MoniTool_TypedValue_Name(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_ObjectType")]
  public static extern global::System.IntPtr MoniTool_TypedValue_ObjectType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_ObjectTypeName")]
  public static extern string MoniTool_TypedValue_ObjectTypeName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_ObjectValue")]
  public static extern global::System.IntPtr MoniTool_TypedValue_ObjectValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_Print")]
  public static extern void MoniTool_TypedValue_Print(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_PrintValue")]
  public static extern void MoniTool_TypedValue_PrintValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_RealLimit")]
  public static extern bool MoniTool_TypedValue_RealLimit(HandleRef jarg1, bool jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_RealValue")]
  public static extern double MoniTool_TypedValue_RealValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_Satisfies")]
  public static extern bool MoniTool_TypedValue_Satisfies(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SatisfiesName")]
  public static extern string MoniTool_TypedValue_SatisfiesName(HandleRef jarg1);

  /// <summary>
  /// SetCStringValue, SetHStringValue, SetIntegerValue, SetObjectValue and SetRealValue all return
  /// a bool, unlike SetLabel or SetDefinition, which return nothing. A caller that ignores the bool
  /// discards the only outcome these setters report.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SetCStringValue")]
  public static extern bool MoniTool_TypedValue_SetCStringValue(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SetDefinition")]
  public static extern void MoniTool_TypedValue_SetDefinition(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SetHStringValue")]
  public static extern bool MoniTool_TypedValue_SetHStringValue(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetIntegerLimit and SetRealLimit pass a bool followed by the limit value. This matches the
  /// argument order of IntegerLimit and RealLimit.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SetIntegerLimit")]
  public static extern void MoniTool_TypedValue_SetIntegerLimit(HandleRef jarg1, bool jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SetIntegerValue")]
  public static extern bool MoniTool_TypedValue_SetIntegerValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SetLabel")]
  public static extern void MoniTool_TypedValue_SetLabel(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SetMaxLength")]
  public static extern void MoniTool_TypedValue_SetMaxLength(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SetObjectType")]
  public static extern void MoniTool_TypedValue_SetObjectType(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SetObjectValue")]
  public static extern bool MoniTool_TypedValue_SetObjectValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SetRealLimit")]
  public static extern void MoniTool_TypedValue_SetRealLimit(HandleRef jarg1, bool jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SetRealValue")]
  public static extern bool MoniTool_TypedValue_SetRealValue(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_SetUnitDef")]
  public static extern void MoniTool_TypedValue_SetUnitDef(HandleRef jarg1, string jarg2);

  /// <summary>
  /// StartEnum drops trailing arguments in two steps: SWIG_0 passes an int and a bool, SWIG_1 only
  /// the int, and SWIG_2 neither.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_StartEnum__SWIG_0")]
  public static extern void MoniTool_TypedValue_StartEnum__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_StartEnum__SWIG_1")]
  public static extern void MoniTool_TypedValue_StartEnum__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_StartEnum__SWIG_2")]
  public static extern void MoniTool_TypedValue_StartEnum__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_StaticValue")]
  public static extern global::System.IntPtr MoniTool_TypedValue_StaticValue(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_TypeOf")]
  public static extern global::System.IntPtr MoniTool_TypedValue_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_UnitDef")]
  public static extern string MoniTool_TypedValue_UnitDef(HandleRef jarg1);

  /// <summary>
  /// ValueType returns the type as a plain int, which the calling wrapper has to cast to its enum.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_ValueType")]
  public static extern int MoniTool_TypedValue_ValueType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_MoniTool_TypedValue_get_type_name")]
  public static extern string MoniTool_TypedValue_get_type_name();

  /// <summary>
  /// The delete_ entry points take the same HandleRef as member calls, so nothing in the
  /// marshalling stops a later call from passing the same pointer again. Any guard against use
  /// after this call has to live in the calling wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Message")]
  public static extern void delete_Message(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Message_ExecStatus")]
  public static extern void delete_Message_ExecStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Message_Level")]
  public static extern void delete_Message_Level(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Message_ListOfAlert")]
  public static extern void delete_Message_ListOfAlert(HandleRef jarg1);

  /// <summary>
  /// Iterators have their own delete_ exports, separate from their lists. An iterator wrapper and
  /// its list wrapper are therefore released by two independent calls, and nothing here orders
  /// them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Message_ListOfAlert_Iterator")]
  public static extern void delete_Message_ListOfAlert_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Message_ListOfMsg")]
  public static extern void delete_Message_ListOfMsg(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Message_ListOfMsg_Iterator")]
  public static extern void delete_Message_ListOfMsg_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Message_Msg")]
  public static extern void delete_Message_Msg(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Message_ProgressRange")]
  public static extern void delete_Message_ProgressRange(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Message_ProgressScope")]
  public static extern void delete_Message_ProgressScope(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Message_SequenceOfPrinters")]
  public static extern void delete_Message_SequenceOfPrinters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Message_SequenceOfPrinters_Iterator")]
  public static extern void delete_Message_SequenceOfPrinters_Iterator(HandleRef jarg1);

  /// <summary>
  /// The math_ delete_ exports follow the same pattern, one per wrapped class. math_NotSquare and
  /// math_SingularMatrix get their own even though they also have SWIGUpcast exports below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_math_Function")]
  public static extern void delete_math_Function(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_math_Matrix")]
  public static extern void delete_math_Matrix(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_math_MultipleVarFunction")]
  public static extern void delete_math_MultipleVarFunction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_math_NotSquare")]
  public static extern void delete_math_NotSquare(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_math_SingularMatrix")]
  public static extern void delete_math_SingularMatrix(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_math_Vector")]
  public static extern void delete_math_Vector(HandleRef jarg1);

  /// <summary>
  /// GetStateNumber takes only the receiver and returns an int. math_MultipleVarFunction has an
  /// export of the same shape under its own name.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Function_GetStateNumber")]
  public static extern int math_Function_GetStateNumber(HandleRef jarg1);

  /// <summary>
  /// Value passes its input double by value and writes its result through a ref double directly
  /// into the caller's variable. The bool result travels separately and the declaration does not
  /// link the two, so whether jarg3 is written on a false result is decided natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Function_Value")]
  public static extern bool math_Function_Value(HandleRef jarg1, double jarg2, ref double jarg3);

  /// <summary>
  /// Add__SWIG_0 passes one other matrix handle and SWIG_1 passes two. Added returns a raw pointer,
  /// whereas both Add forms return nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Add__SWIG_0")]
  public static extern void math_Matrix_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Add__SWIG_1")]
  public static extern void math_Matrix_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Added")]
  public static extern global::System.IntPtr math_Matrix_Added(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Col and Row take an index as a plain int and return a raw pointer. Out-of-range indices go to
  /// native code without any check here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Col")]
  public static extern global::System.IntPtr math_Matrix_Col(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_ColNumber")]
  public static extern int math_Matrix_ColNumber(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Determinant")]
  public static extern double math_Matrix_Determinant(HandleRef jarg1);

  /// <summary>
  /// Divide and Divided pass the divisor as a double by value. Zero is not rejected on this side,
  /// so what happens with a zero divisor is decided by the native code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Divide")]
  public static extern void math_Matrix_Divide(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Divided")]
  public static extern global::System.IntPtr math_Matrix_Divided(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Dump")]
  public static extern void math_Matrix_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Init")]
  public static extern void math_Matrix_Init(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Initialized")]
  public static extern global::System.IntPtr math_Matrix_Initialized(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Inverse")]
  public static extern global::System.IntPtr math_Matrix_Inverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Invert")]
  public static extern void math_Matrix_Invert(HandleRef jarg1);

  /// <summary>
  /// LowerCol, LowerRow, UpperCol and UpperRow return the bounds as plain ints. For example, if
  /// LowerRow returns 1 and UpperRow returns 3, a caller that means the last row passes 3 to Row,
  /// since nothing here converts from zero-based indexing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_LowerCol")]
  public static extern int math_Matrix_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_LowerRow")]
  public static extern int math_Matrix_LowerRow(HandleRef jarg1);

  /// <summary>
  /// Multiplied__SWIG_0 takes a double, while SWIG_1 and SWIG_2 each take a handle and are
  /// identical in managed form. All three return a raw pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Multiplied__SWIG_0")]
  public static extern global::System.IntPtr math_Matrix_Multiplied__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Multiplied__SWIG_1")]
  public static extern global::System.IntPtr math_Matrix_Multiplied__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Multiplied__SWIG_2")]
  public static extern global::System.IntPtr math_Matrix_Multiplied__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Multiply has four forms: SWIG_0 takes a double, SWIG_1 and SWIG_2 take two handles each with
  /// identical managed shape, and SWIG_3 takes one handle. All four return nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Multiply__SWIG_0")]
  public static extern void math_Matrix_Multiply__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Multiply__SWIG_1")]
  public static extern void math_Matrix_Multiply__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Multiply__SWIG_2")]
  public static extern void math_Matrix_Multiply__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Multiply__SWIG_3")]
  public static extern void math_Matrix_Multiply__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Opposite")]
  public static extern global::System.IntPtr math_Matrix_Opposite(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Row")]
  public static extern global::System.IntPtr math_Matrix_Row(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_RowNumber")]
  public static extern int math_Matrix_RowNumber(HandleRef jarg1);

  /// <summary>
  /// Set passes four ints before a handle, all by value. The declaration gives them no meaningful
  /// names, so their order has to match the native parameter order exactly, and swapping two ints
  /// compiles without complaint.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Set")]
  public static extern void math_Matrix_Set(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_SetCol")]
  public static extern void math_Matrix_SetCol(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_SetDiag")]
  public static extern void math_Matrix_SetDiag(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_SetRow")]
  public static extern void math_Matrix_SetRow(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Subtract__SWIG_0")]
  public static extern void math_Matrix_Subtract__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Subtract__SWIG_1")]
  public static extern void math_Matrix_Subtract__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Subtracted")]
  public static extern global::System.IntPtr math_Matrix_Subtracted(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SwapCol and SwapRow pass two ints. The same value twice, or a value outside the bounds, is
  /// forwarded as is.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_SwapCol")]
  public static extern void math_Matrix_SwapCol(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_SwapRow")]
  public static extern void math_Matrix_SwapRow(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// TMultiplied takes a double and returns a raw pointer. TMultiply__SWIG_0 also returns a raw
  /// pointer but takes a handle, while SWIG_1 takes two handles and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_TMultiplied")]
  public static extern global::System.IntPtr math_Matrix_TMultiplied(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_TMultiply__SWIG_0")]
  public static extern global::System.IntPtr math_Matrix_TMultiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_TMultiply__SWIG_1")]
  public static extern void math_Matrix_TMultiply__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Transpose")]
  public static extern void math_Matrix_Transpose(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Transposed")]
  public static extern global::System.IntPtr math_Matrix_Transposed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_UpperCol")]
  public static extern int math_Matrix_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_UpperRow")]
  public static extern int math_Matrix_UpperRow(HandleRef jarg1);

  /// <summary>
  /// Value takes two ints and returns the element as a double by value, one native call per
  /// element. Reading all elements of an r-by-c matrix this way costs r × c transitions, so a 10 ×
  /// 10 matrix takes 100 calls.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Matrix_Value")]
  public static extern double math_Matrix_Value(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// NbVariables returns an int. Value below takes a second handle, writes its double result
  /// through a ref and returns a separate bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_MultipleVarFunction_GetStateNumber")]
  public static extern int math_MultipleVarFunction_GetStateNumber(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_MultipleVarFunction_NbVariables")]
  public static extern int math_MultipleVarFunction_NbVariables(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_MultipleVarFunction_Value")]
  public static extern bool math_MultipleVarFunction_Value(HandleRef jarg1, HandleRef jarg2, ref double jarg3);

  /// <summary>
  /// SWIGUpcast takes and returns a bare IntPtr rather than a HandleRef, so no managed wrapper is
  /// kept alive during the call. The caller has to make sure the native object stays valid until
  /// the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_NotSquare_SWIGUpcast")]
  public static extern global::System.IntPtr math_NotSquare_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_NotSquare_get_type_name")]
  public static extern string math_NotSquare_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_SingularMatrix_SWIGUpcast")]
  public static extern global::System.IntPtr math_SingularMatrix_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_SingularMatrix_get_type_name")]
  public static extern string math_SingularMatrix_get_type_name();

  /// <summary>
  /// math_Vector's Add mirrors math_Matrix_Add: SWIG_0 takes one other handle and SWIG_1 takes two.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Add__SWIG_0")]
  public static extern void math_Vector_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Add__SWIG_1")]
  public static extern void math_Vector_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Added")]
  public static extern global::System.IntPtr math_Vector_Added(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Divide")]
  public static extern void math_Vector_Divide(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Divided")]
  public static extern global::System.IntPtr math_Vector_Divided(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Dump")]
  public static extern void math_Vector_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Init")]
  public static extern void math_Vector_Init(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Initialized")]
  public static extern global::System.IntPtr math_Vector_Initialized(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Inverse")]
  public static extern global::System.IntPtr math_Vector_Inverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Invert")]
  public static extern void math_Vector_Invert(HandleRef jarg1);

  /// <summary>
  /// Length, Lower and Upper come back as plain ints. Positions later passed to Value__SWIG_0, Set
  /// or Slice are forwarded without any conversion from C# zero-based indexing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Length")]
  public static extern int math_Vector_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Lower")]
  public static extern int math_Vector_Lower(HandleRef jarg1);

  /// <summary>
  /// Max and Min return an int, not a double like Value__SWIG_0, so their result cannot be an
  /// element value with a fractional part. It is forwarded without change.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Max")]
  public static extern int math_Vector_Max(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Min")]
  public static extern int math_Vector_Min(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Multiplied__SWIG_0")]
  public static extern global::System.IntPtr math_Vector_Multiplied__SWIG_0(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Multiplied__SWIG_1 is the only form that returns a double directly instead of a pointer, so
  /// its result needs no wrapping and has no lifetime to manage. SWIG_0 and SWIG_2 both return raw
  /// pointers.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Multiplied__SWIG_1")]
  public static extern double math_Vector_Multiplied__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Multiplied__SWIG_2")]
  public static extern global::System.IntPtr math_Vector_Multiplied__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Vector Multiply has four forms: SWIG_0 takes a double, SWIG_1 and SWIG_2 take two handles with
  /// identical managed types, and SWIG_3 takes a double followed by a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Multiply__SWIG_0")]
  public static extern void math_Vector_Multiply__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Multiply__SWIG_1")]
  public static extern void math_Vector_Multiply__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Multiply__SWIG_2")]
  public static extern void math_Vector_Multiply__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Multiply__SWIG_3")]
  public static extern void math_Vector_Multiply__SWIG_3(HandleRef jarg1, double jarg2, HandleRef jarg3);

  /// <summary>
  /// Norm and Norm2 return doubles, and Normalize returns nothing. Nothing on this side stops
  /// Normalize on a vector whose Norm is zero; any handling of that case is native.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Norm")]
  public static extern double math_Vector_Norm(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Norm2")]
  public static extern double math_Vector_Norm2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Normalize")]
  public static extern void math_Vector_Normalize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Normalized")]
  public static extern global::System.IntPtr math_Vector_Normalized(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Opposite")]
  public static extern global::System.IntPtr math_Vector_Opposite(HandleRef jarg1);

  /// <summary>
  /// Set passes two ints and a handle, and Slice passes two ints and returns a raw pointer. Both
  /// forward the ints unchanged and in order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Set")]
  public static extern void math_Vector_Set(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Slice")]
  public static extern global::System.IntPtr math_Vector_Slice(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Subtract reverses the numbering used by Add: SWIG_0 takes two other handles and SWIG_1 takes
  /// one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Subtract__SWIG_0")]
  public static extern void math_Vector_Subtract__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Subtract__SWIG_1")]
  public static extern void math_Vector_Subtract__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Subtracted")]
  public static extern global::System.IntPtr math_Vector_Subtracted(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// TMultiplied takes a double and returns a pointer. Both TMultiply forms take two handles,
  /// return nothing and are identical in managed form.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_TMultiplied")]
  public static extern global::System.IntPtr math_Vector_TMultiplied(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_TMultiply__SWIG_0")]
  public static extern void math_Vector_TMultiply__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_TMultiply__SWIG_1")]
  public static extern void math_Vector_TMultiply__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Upper")]
  public static extern int math_Vector_Upper(HandleRef jarg1);

  /// <summary>
  /// Value__SWIG_0 reads one element as a double by value per call. A caller reading all n elements
  /// this way makes n native transitions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_math_Vector_Value__SWIG_0")]
  public static extern double math_Vector_Value__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The new_ entry points return a raw pointer to whatever the native export creates. The
  /// declaration records no ownership, so the calling wrapper decides whether it owns the object
  /// and later passes it to the matching delete_ entry point. Argument-less constructors like this
  /// one keep no managed object alive during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Media_Timer")]
  public static extern global::System.IntPtr new_Media_Timer();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message")]
  public static extern global::System.IntPtr new_Message();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Alert")]
  public static extern global::System.IntPtr new_Message_Alert();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_AlertExtended")]
  public static extern global::System.IntPtr new_Message_AlertExtended();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Algorithm")]
  public static extern global::System.IntPtr new_Message_Algorithm();

  /// <summary>
  /// new_Message_Attribute__SWIG_0 takes a handle argument and SWIG_1 takes none. The handle's
  /// wrapper is kept alive only until the constructor returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Attribute__SWIG_0")]
  public static extern global::System.IntPtr new_Message_Attribute__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Attribute__SWIG_1")]
  public static extern global::System.IntPtr new_Message_Attribute__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_CompositeAlerts")]
  public static extern global::System.IntPtr new_Message_CompositeAlerts();

  /// <summary>
  /// new_Message_ExecStatus__SWIG_1 passes one int by value, and SWIG_0 passes nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ExecStatus__SWIG_0")]
  public static extern global::System.IntPtr new_Message_ExecStatus__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ExecStatus__SWIG_1")]
  public static extern global::System.IntPtr new_Message_ExecStatus__SWIG_1(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Level__SWIG_0")]
  public static extern global::System.IntPtr new_Message_Level__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Level__SWIG_1")]
  public static extern global::System.IntPtr new_Message_Level__SWIG_1();

  /// <summary>
  /// Iterator constructors take the container's handle, and the container wrapper is kept alive
  /// only for this call. If an iterator wrapper outlives its container, nothing on the managed side
  /// holds the container.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ListOfAlert_Iterator")]
  public static extern global::System.IntPtr new_Message_ListOfAlert_Iterator(HandleRef jarg1);

  /// <summary>
  /// new_Message_ListOfAlert__SWIG_1 and __SWIG_2 share the managed shape of one handle in and a
  /// pointer out. Only the export name picks between the two native constructors.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ListOfAlert__SWIG_0")]
  public static extern global::System.IntPtr new_Message_ListOfAlert__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ListOfAlert__SWIG_1")]
  public static extern global::System.IntPtr new_Message_ListOfAlert__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ListOfAlert__SWIG_2")]
  public static extern global::System.IntPtr new_Message_ListOfAlert__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ListOfMsg_Iterator")]
  public static extern global::System.IntPtr new_Message_ListOfMsg_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ListOfMsg__SWIG_0")]
  public static extern global::System.IntPtr new_Message_ListOfMsg__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ListOfMsg__SWIG_1")]
  public static extern global::System.IntPtr new_Message_ListOfMsg__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ListOfMsg__SWIG_2")]
  public static extern global::System.IntPtr new_Message_ListOfMsg__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Messenger__SWIG_0")]
  public static extern global::System.IntPtr new_Message_Messenger__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Messenger__SWIG_1")]
  public static extern global::System.IntPtr new_Message_Messenger__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// new_Message_Msg has four forms. SWIG_0 takes nothing, SWIG_1 and SWIG_3 take a handle with
  /// identical managed shape, and SWIG_2 takes a string whose native copy is released after the
  /// call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Msg__SWIG_0")]
  public static extern global::System.IntPtr new_Message_Msg__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Msg__SWIG_1")]
  public static extern global::System.IntPtr new_Message_Msg__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Msg__SWIG_2")]
  public static extern global::System.IntPtr new_Message_Msg__SWIG_2(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Msg__SWIG_3")]
  public static extern global::System.IntPtr new_Message_Msg__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Printer")]
  public static extern global::System.IntPtr new_Message_Printer();

  /// <summary>
  /// new_Message_PrinterOStream__SWIG_0 takes an int and SWIG_1 takes nothing. SWIG_2 and SWIG_3
  /// take a string and a bool, and SWIG_2 also adds an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_PrinterOStream__SWIG_0")]
  public static extern global::System.IntPtr new_Message_PrinterOStream__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_PrinterOStream__SWIG_1")]
  public static extern global::System.IntPtr new_Message_PrinterOStream__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_PrinterOStream__SWIG_2")]
  public static extern global::System.IntPtr new_Message_PrinterOStream__SWIG_2(string jarg1, bool jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_PrinterOStream__SWIG_3")]
  public static extern global::System.IntPtr new_Message_PrinterOStream__SWIG_3(string jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ProgressIndicator")]
  public static extern global::System.IntPtr new_Message_ProgressIndicator();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ProgressRange__SWIG_0")]
  public static extern global::System.IntPtr new_Message_ProgressRange__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ProgressRange__SWIG_1")]
  public static extern global::System.IntPtr new_Message_ProgressRange__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// In new_Message_ProgressScope, SWIG_1, SWIG_2, SWIG_5 and SWIG_6 take two handles and a double,
  /// and SWIG_1 and SWIG_5 add a bool. SWIG_1 and SWIG_5 are therefore identical in managed form,
  /// as are SWIG_2 and SWIG_6. SWIG_7 and SWIG_8 take a string in the second slot instead. Any
  /// double, including zero or a negative value, is forwarded unchecked.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ProgressScope__SWIG_0")]
  public static extern global::System.IntPtr new_Message_ProgressScope__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ProgressScope__SWIG_1")]
  public static extern global::System.IntPtr new_Message_ProgressScope__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ProgressScope__SWIG_2")]
  public static extern global::System.IntPtr new_Message_ProgressScope__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ProgressScope__SWIG_5")]
  public static extern global::System.IntPtr new_Message_ProgressScope__SWIG_5(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ProgressScope__SWIG_6")]
  public static extern global::System.IntPtr new_Message_ProgressScope__SWIG_6(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ProgressScope__SWIG_7")]
  public static extern global::System.IntPtr new_Message_ProgressScope__SWIG_7(HandleRef jarg1, string jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_ProgressScope__SWIG_8")]
  public static extern global::System.IntPtr new_Message_ProgressScope__SWIG_8(HandleRef jarg1, string jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_Report")]
  public static extern global::System.IntPtr new_Message_Report();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_SequenceOfPrinters_Iterator")]
  public static extern global::System.IntPtr new_Message_SequenceOfPrinters_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_SequenceOfPrinters__SWIG_0")]
  public static extern global::System.IntPtr new_Message_SequenceOfPrinters__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_SequenceOfPrinters__SWIG_1")]
  public static extern global::System.IntPtr new_Message_SequenceOfPrinters__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Message_SequenceOfPrinters__SWIG_2")]
  public static extern global::System.IntPtr new_Message_SequenceOfPrinters__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// new_MoniTool_TypedValue drops trailing arguments in three steps: SWIG_0 passes a string, an
  /// int and a second string, SWIG_1 the first two, and SWIG_2 only the first string. SWIG_3 takes
  /// a handle instead.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_MoniTool_TypedValue__SWIG_0")]
  public static extern global::System.IntPtr new_MoniTool_TypedValue__SWIG_0(string jarg1, int jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_MoniTool_TypedValue__SWIG_1")]
  public static extern global::System.IntPtr new_MoniTool_TypedValue__SWIG_1(string jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_MoniTool_TypedValue__SWIG_2")]
  public static extern global::System.IntPtr new_MoniTool_TypedValue__SWIG_2(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_MoniTool_TypedValue__SWIG_3")]
  public static extern global::System.IntPtr new_MoniTool_TypedValue__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// new_math_Matrix__SWIG_0 passes four ints by value and SWIG_1 adds a double. Their order has to
  /// follow the native constructor exactly, since unnamed ints can be swapped without a compile
  /// error. SWIG_2 takes a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_Matrix__SWIG_0")]
  public static extern global::System.IntPtr new_math_Matrix__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_Matrix__SWIG_1")]
  public static extern global::System.IntPtr new_math_Matrix__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_Matrix__SWIG_2")]
  public static extern global::System.IntPtr new_math_Matrix__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// The math_NotSquare and math_SingularMatrix constructors accept zero, one or two strings. Each
  /// string is copied for the call, and a null string passes a null pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_NotSquare__SWIG_0")]
  public static extern global::System.IntPtr new_math_NotSquare__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_NotSquare__SWIG_1")]
  public static extern global::System.IntPtr new_math_NotSquare__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_NotSquare__SWIG_2")]
  public static extern global::System.IntPtr new_math_NotSquare__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_SingularMatrix__SWIG_0")]
  public static extern global::System.IntPtr new_math_SingularMatrix__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_SingularMatrix__SWIG_1")]
  public static extern global::System.IntPtr new_math_SingularMatrix__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_SingularMatrix__SWIG_2")]
  public static extern global::System.IntPtr new_math_SingularMatrix__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// new_math_Vector__SWIG_0 passes two ints and SWIG_1 adds a double. SWIG_2, SWIG_3 and SWIG_4
  /// each take one handle and are identical in managed form, so only the export name chooses among
  /// three native constructors.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_Vector__SWIG_0")]
  public static extern global::System.IntPtr new_math_Vector__SWIG_0(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_Vector__SWIG_1")]
  public static extern global::System.IntPtr new_math_Vector__SWIG_1(int jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_Vector__SWIG_2")]
  public static extern global::System.IntPtr new_math_Vector__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_Vector__SWIG_3")]
  public static extern global::System.IntPtr new_math_Vector__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_math_Vector__SWIG_4")]
  public static extern global::System.IntPtr new_math_Vector__SWIG_4(HandleRef jarg1);

}
}
