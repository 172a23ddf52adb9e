// Native entry points of the OCCwrapCSharp library (part O), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// Every declaration in this class names the same library, "OCCwrapCSharp", which the runtime
  /// resolves to the platform's file name (for example a .dll on Windows or a lib-prefixed .so on
  /// Linux) when the first of these methods is called. A missing library therefore surfaces as
  /// DllNotFoundException at that first call, not when the class loads. A misspelled EntryPoint
  /// surfaces as EntryPointNotFoundException only when that one method is first called. This getter
  /// takes no handle, and the marshaller copies the returned native character pointer into a new
  /// managed string on each call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OCC_VERSION_COMPLETE_get")]
  public static extern string OCC_VERSION_COMPLETE_get();

  /// <summary>
  /// The result crosses the boundary as a plain 32-bit signed integer by value, with no conversion.
  /// Like the other version getters it takes no handle, so it reads one library-wide value rather
  /// than anything tied to a wrapper object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OCC_VERSION_HEX_get")]
  public static extern int OCC_VERSION_HEX_get();

  /// <summary>
  /// Passes no arguments and returns a 32-bit signed integer by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OCC_VERSION_MAINTENANCE_get")]
  public static extern int OCC_VERSION_MAINTENANCE_get();

  /// <summary>
  /// Major, minor and maintenance numbers come from three separate exported functions. A caller
  /// that combines them into one value makes three native calls.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OCC_VERSION_MAJOR_get")]
  public static extern int OCC_VERSION_MAJOR_get();

  /// <summary>
  /// Passes no arguments and returns a 32-bit signed integer by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OCC_VERSION_MINOR_get")]
  public static extern int OCC_VERSION_MINOR_get();

  /// <summary>
  /// Unlike the numeric getters around it, this returns a string. The marshaller builds a fresh
  /// managed string from the native characters, so two calls return equal but distinct string
  /// objects.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OCC_VERSION_STRING_EXT_get")]
  public static extern string OCC_VERSION_STRING_EXT_get();

  /// <summary>
  /// Shares the shape of the extended string getter above: no arguments and a marshalled string
  /// result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OCC_VERSION_STRING_get")]
  public static extern string OCC_VERSION_STRING_get();

  /// <summary>
  /// The only version getter that returns a double. Callers comparing it numerically get a
  /// floating-point value, not the packed integer that the hex getter returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OCC_VERSION_get")]
  public static extern double OCC_VERSION_get();

  /// <summary>
  /// The text goes in as a string converted to the platform's narrow encoding: the active code page
  /// on Windows, UTF-8 elsewhere. The number comes back through jarg2, which is passed as a pointer
  /// to the caller's variable. If the native side does not write to it, the variable keeps whatever
  /// it held before the call, so initialise it when the bool result is ignored.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_CStringToReal")]
  public static extern bool OSD_CStringToReal(string jarg1, ref double jarg2);

  /// <summary>
  /// Takes no object handle, so the figures it reports are not tied to any wrapper instance. Both
  /// results are written through the two ref doubles, which the marshaller passes as pointers to
  /// the caller's variables.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_GetProcessCPU")]
  public static extern void OSD_Chronometer_GetProcessCPU(ref double jarg1, ref double jarg2);

  /// <summary>
  /// Same two-ref-double shape as the process variant above. Both values come back through pointers
  /// rather than a return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_GetThreadCPU")]
  public static extern void OSD_Chronometer_GetThreadCPU(ref double jarg1, ref double jarg2);

  /// <summary>
  /// The first parameter is a HandleRef, as in most instance calls below. It bundles the native
  /// pointer with the managed wrapper that owns it and keeps that wrapper reachable until the call
  /// returns, so the wrapper's finalizer cannot free the native object in the middle of the call.
  /// The bool result uses the default 4-byte marshalling, where any nonzero value becomes true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_IsStarted")]
  public static extern bool OSD_Chronometer_IsStarted(HandleRef jarg1);

  /// <summary>
  /// Reads a single flag from the object behind jarg1. The bool result uses the default 4-byte
  /// marshalling, where any nonzero value becomes true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_IsThisThreadOnly")]
  public static extern bool OSD_Chronometer_IsThisThreadOnly(HandleRef jarg1);

  /// <summary>
  /// Returns a bare IntPtr, not a wrapper. Nothing in this declaration ties the returned address to
  /// a managed object, so whoever receives it must wrap it before the address can be passed as a
  /// HandleRef to the other entry points.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_MakeCopy")]
  public static extern global::System.IntPtr OSD_Chronometer_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Takes only the object handle and returns nothing, so the caller learns about any change solely
  /// by calling the other queries on the same handle afterwards.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_Reset")]
  public static extern void OSD_Chronometer_Reset(HandleRef jarg1);

  /// <summary>
  /// Same shape as Reset above: object handle in, no result out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_Restart")]
  public static extern void OSD_Chronometer_Restart(HandleRef jarg1);

  /// <summary>
  /// The bool argument is marshalled by default as a 4-byte value, with true sent as 1 and false as
  /// 0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_SetThisThreadOnly")]
  public static extern void OSD_Chronometer_SetThisThreadOnly(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The four Show entry points share one base name, and the __SWIG_n suffix tells them apart. The
  /// bare form takes only the object handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_Show__SWIG_0")]
  public static extern void OSD_Chronometer_Show__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Overload of Show whose second HandleRef keeps a second wrapped object alive for the duration
  /// of the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_Show__SWIG_1")]
  public static extern void OSD_Chronometer_Show__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Overload of Show that writes one double back through jarg2, passed by pointer to the caller's
  /// variable.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_Show__SWIG_2")]
  public static extern void OSD_Chronometer_Show__SWIG_2(HandleRef jarg1, ref double jarg2);

  /// <summary>
  /// Overload of Show that writes two doubles back through jarg2 and jarg3. The order of the two
  /// ref arguments must match the native parameter order, because the compiler cannot check that
  /// across the boundary.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_Show__SWIG_3")]
  public static extern void OSD_Chronometer_Show__SWIG_3(HandleRef jarg1, ref double jarg2, ref double jarg3);

  /// <summary>
  /// Start and Stop each take only the handle. They act on the same native object that UserTimeCPU
  /// and SystemTimeCPU later read, so every call in the sequence must pass the same wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_Start")]
  public static extern void OSD_Chronometer_Start(HandleRef jarg1);

  /// <summary>
  /// Takes only the object handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_Stop")]
  public static extern void OSD_Chronometer_Stop(HandleRef jarg1);

  /// <summary>
  /// Returns a double by value, read from the object behind jarg1 at the moment of the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_SystemTimeCPU")]
  public static extern double OSD_Chronometer_SystemTimeCPU(HandleRef jarg1);

  /// <summary>
  /// Counterpart of SystemTimeCPU, with the same handle-in, double-out shape.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Chronometer_UserTimeCPU")]
  public static extern double OSD_Chronometer_UserTimeCPU(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns nothing. It touches no wrapper object, so it can be called
  /// without creating one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_ControlBreak")]
  public static extern void OSD_ControlBreak();

  /// <summary>
  /// This call and the others on the same iterator handle all operate on one native object. A
  /// wrapper disposed between them leaves later calls with a handle whose object may already be
  /// freed.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_DirectoryIterator_Destroy")]
  public static extern void OSD_DirectoryIterator_Destroy(HandleRef jarg1);

  /// <summary>
  /// The error code is returned as a 32-bit signed integer. The Error, Failed, Perror and Reset
  /// quartet recurs with identical signatures for Disk, Environment, Error, FileIterator, FileNode
  /// and Process below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_DirectoryIterator_Error")]
  public static extern int OSD_DirectoryIterator_Error(HandleRef jarg1);

  /// <summary>
  /// Boolean counterpart of Error on the same handle. The default 4-byte marshalling turns any
  /// nonzero value into true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_DirectoryIterator_Failed")]
  public static extern bool OSD_DirectoryIterator_Failed(HandleRef jarg1);

  /// <summary>
  /// Passes three HandleRefs, so all three wrappers stay reachable until the native call returns,
  /// even if the caller holds no other reference to the second and third arguments.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_DirectoryIterator_Initialize")]
  public static extern void OSD_DirectoryIterator_Initialize(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns a bare address that still has to be wrapped before the other iterator calls can use
  /// it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_DirectoryIterator_MakeCopy")]
  public static extern global::System.IntPtr OSD_DirectoryIterator_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Returns a bool through the default 4-byte marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_DirectoryIterator_More")]
  public static extern bool OSD_DirectoryIterator_More(HandleRef jarg1);

  /// <summary>
  /// Takes the handle and returns nothing. Any advance it makes is visible only through later calls
  /// on the same handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_DirectoryIterator_Next")]
  public static extern void OSD_DirectoryIterator_Next(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_DirectoryIterator_Perror")]
  public static extern void OSD_DirectoryIterator_Perror(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_DirectoryIterator_Reset")]
  public static extern void OSD_DirectoryIterator_Reset(HandleRef jarg1);

  /// <summary>
  /// Returns a bare IntPtr to a native object instead of a marshalled value. The caller must wrap
  /// it to use it with the Directory entry points.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_DirectoryIterator_Values")]
  public static extern global::System.IntPtr OSD_DirectoryIterator_Values(HandleRef jarg1);

  /// <summary>
  /// Takes two handles and returns nothing. The second wrapper is kept alive only for the length of
  /// this call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Directory_Build")]
  public static extern void OSD_Directory_Build(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes no instance handle and returns a new bare pointer. Compare the OSD_File entry point of
  /// the same name below, which instead takes a handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Directory_BuildTemporary")]
  public static extern global::System.IntPtr OSD_Directory_BuildTemporary();

  /// <summary>
  /// Returns a bare pointer that the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Directory_MakeCopy")]
  public static extern global::System.IntPtr OSD_Directory_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Takes and returns bare IntPtr values, not HandleRef. No wrapper is kept reachable during the
  /// call, so the object behind jarg1 must stay alive until the call returns. Every other
  /// SWIGUpcast in this class has the same shape.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Directory_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Directory_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// The result is read as a 32-bit signed integer, so whatever the native side computes arrives
  /// unchanged only if it fits between int.MinValue and int.MaxValue.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Disk_DiskFree")]
  public static extern int OSD_Disk_DiskFree(HandleRef jarg1);

  /// <summary>
  /// Same int-return shape as DiskFree. A caller dividing one by the other should convert to double
  /// first, or integer division truncates: 3 / 4 gives 0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Disk_DiskSize")]
  public static extern int OSD_Disk_DiskSize(HandleRef jarg1);

  /// <summary>
  /// Error code returned as a 32-bit signed integer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Disk_Error")]
  public static extern int OSD_Disk_Error(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Disk_Failed")]
  public static extern bool OSD_Disk_Failed(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer that the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Disk_MakeCopy")]
  public static extern global::System.IntPtr OSD_Disk_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Unlike the get_type_name entry points, this returns an IntPtr, not a string. The caller
  /// receives a pointer to a native object and must wrap it rather than reading characters from it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Disk_Name")]
  public static extern global::System.IntPtr OSD_Disk_Name(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Disk_Perror")]
  public static extern void OSD_Disk_Perror(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Disk_Reset")]
  public static extern void OSD_Disk_Reset(HandleRef jarg1);

  /// <summary>
  /// The new name is passed as a wrapped native object through jarg2, not as a C# string, so the
  /// caller must first have that object built on the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Disk_SetName")]
  public static extern void OSD_Disk_SetName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The Environment entry points all take the handle first. This one takes nothing else and
  /// returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Environment_Build")]
  public static extern void OSD_Environment_Build(HandleRef jarg1);

  /// <summary>
  /// Error code returned as a 32-bit signed integer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Environment_Error")]
  public static extern int OSD_Environment_Error(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Environment_Failed")]
  public static extern bool OSD_Environment_Failed(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer that the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Environment_MakeCopy")]
  public static extern global::System.IntPtr OSD_Environment_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Returns a native object pointer, like Disk_Name, which the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Environment_Name")]
  public static extern global::System.IntPtr OSD_Environment_Name(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Environment_Perror")]
  public static extern void OSD_Environment_Perror(HandleRef jarg1);

  /// <summary>
  /// Handle only, no result. The wrapper passed in is kept reachable until the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Environment_Remove")]
  public static extern void OSD_Environment_Remove(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Environment_Reset")]
  public static extern void OSD_Environment_Reset(HandleRef jarg1);

  /// <summary>
  /// SetName and SetValue both take their argument as a second HandleRef. The objects they pass
  /// must be valid native wrappers at the time of the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Environment_SetName")]
  public static extern void OSD_Environment_SetName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same two-handle shape as SetName.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Environment_SetValue")]
  public static extern void OSD_Environment_SetValue(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to a native object, not a string. It is read back separately from the value
  /// given to SetValue.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Environment_Value")]
  public static extern global::System.IntPtr OSD_Environment_Value(HandleRef jarg1);

  /// <summary>
  /// Error code returned as a 32-bit signed integer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Error_Error")]
  public static extern int OSD_Error_Error(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Error_Failed")]
  public static extern bool OSD_Error_Failed(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer that the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Error_MakeCopy")]
  public static extern global::System.IntPtr OSD_Error_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Error_Perror")]
  public static extern void OSD_Error_Perror(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Error_Reset")]
  public static extern void OSD_Error_Reset(HandleRef jarg1);

  /// <summary>
  /// Mixes value and handle arguments: jarg2 and jarg3 travel as plain 32-bit integers by value,
  /// while jarg4 is a wrapped object kept alive for the call. Swapping the two ints still compiles,
  /// so their order is checked only at the call site.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Error_SetValue")]
  public static extern void OSD_Error_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// Each exception class from here on has a SWIGUpcast taking and returning a bare pointer, and a
  /// get_type_name taking no arguments. The pointer passed in must be valid for the whole call,
  /// because no wrapper is held for it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_ACCESS_VIOLATION_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Exception_ACCESS_VIOLATION_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// The type name is fetched without any instance and marshalled into a new managed string on each
  /// call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_ACCESS_VIOLATION_get_type_name")]
  public static extern string OSD_Exception_ACCESS_VIOLATION_get_type_name();

  /// <summary>
  /// Bare pointer in, bare pointer out. No wrapper is held during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_ARRAY_BOUNDS_EXCEEDED_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Exception_ARRAY_BOUNDS_EXCEEDED_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// No instance is needed, and each call returns a freshly marshalled string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_ARRAY_BOUNDS_EXCEEDED_get_type_name")]
  public static extern string OSD_Exception_ARRAY_BOUNDS_EXCEEDED_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_CTRL_BREAK_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Exception_CTRL_BREAK_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_CTRL_BREAK_get_type_name")]
  public static extern string OSD_Exception_CTRL_BREAK_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_ILLEGAL_INSTRUCTION_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Exception_ILLEGAL_INSTRUCTION_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_ILLEGAL_INSTRUCTION_get_type_name")]
  public static extern string OSD_Exception_ILLEGAL_INSTRUCTION_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_INT_OVERFLOW_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Exception_INT_OVERFLOW_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_INT_OVERFLOW_get_type_name")]
  public static extern string OSD_Exception_INT_OVERFLOW_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_INVALID_DISPOSITION_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Exception_INVALID_DISPOSITION_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_INVALID_DISPOSITION_get_type_name")]
  public static extern string OSD_Exception_INVALID_DISPOSITION_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_IN_PAGE_ERROR_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Exception_IN_PAGE_ERROR_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_IN_PAGE_ERROR_get_type_name")]
  public static extern string OSD_Exception_IN_PAGE_ERROR_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_NONCONTINUABLE_EXCEPTION_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Exception_NONCONTINUABLE_EXCEPTION_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_NONCONTINUABLE_EXCEPTION_get_type_name")]
  public static extern string OSD_Exception_NONCONTINUABLE_EXCEPTION_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_PRIV_INSTRUCTION_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Exception_PRIV_INSTRUCTION_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_PRIV_INSTRUCTION_get_type_name")]
  public static extern string OSD_Exception_PRIV_INSTRUCTION_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_STACK_OVERFLOW_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Exception_STACK_OVERFLOW_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_STACK_OVERFLOW_get_type_name")]
  public static extern string OSD_Exception_STACK_OVERFLOW_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_STATUS_NO_MEMORY_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Exception_STATUS_NO_MEMORY_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_STATUS_NO_MEMORY_get_type_name")]
  public static extern string OSD_Exception_STATUS_NO_MEMORY_get_type_name();

  /// <summary>
  /// Same upcast shape as the specific exception classes above it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Exception_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Returns the type name with no instance, through the same string marshalling as the specific
  /// exception classes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Exception_get_type_name")]
  public static extern string OSD_Exception_get_type_name();

  /// <summary>
  /// The FileIterator entry points match the DirectoryIterator ones signature for signature, so
  /// code that drives one can drive the other by swapping the entry points.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileIterator_Destroy")]
  public static extern void OSD_FileIterator_Destroy(HandleRef jarg1);

  /// <summary>
  /// Error code returned as a 32-bit signed integer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileIterator_Error")]
  public static extern int OSD_FileIterator_Error(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileIterator_Failed")]
  public static extern bool OSD_FileIterator_Failed(HandleRef jarg1);

  /// <summary>
  /// Three HandleRefs, so all three wrappers stay reachable until the native call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileIterator_Initialize")]
  public static extern void OSD_FileIterator_Initialize(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns a bare pointer that the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileIterator_MakeCopy")]
  public static extern global::System.IntPtr OSD_FileIterator_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Returns a bool through the default 4-byte marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileIterator_More")]
  public static extern bool OSD_FileIterator_More(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileIterator_Next")]
  public static extern void OSD_FileIterator_Next(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileIterator_Perror")]
  public static extern void OSD_FileIterator_Perror(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileIterator_Reset")]
  public static extern void OSD_FileIterator_Reset(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer to a native object, which the caller must wrap to use.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileIterator_Values")]
  public static extern global::System.IntPtr OSD_FileIterator_Values(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer to a separate native object, not a number or a string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_AccessMoment")]
  public static extern global::System.IntPtr OSD_FileNode_AccessMoment(HandleRef jarg1);

  /// <summary>
  /// Copy and Move both take a second handle as their argument. Neither returns a status, so
  /// success has to be checked afterwards through Failed or Error on the same handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_Copy")]
  public static extern void OSD_FileNode_Copy(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same shape as AccessMoment: handle in, bare object pointer out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_CreationMoment")]
  public static extern global::System.IntPtr OSD_FileNode_CreationMoment(HandleRef jarg1);

  /// <summary>
  /// Error code returned as a 32-bit signed integer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_Error")]
  public static extern int OSD_FileNode_Error(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_Exists")]
  public static extern bool OSD_FileNode_Exists(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_Failed")]
  public static extern bool OSD_FileNode_Failed(HandleRef jarg1);

  /// <summary>
  /// Two handles and no return value. The outcome is visible only through later queries on the same
  /// handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_Move")]
  public static extern void OSD_FileNode_Move(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns nothing. The second handle is the only argument it can fill.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_Path")]
  public static extern void OSD_FileNode_Path(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_Perror")]
  public static extern void OSD_FileNode_Perror(HandleRef jarg1);

  /// <summary>
  /// The getter returns a bare pointer, while the setter below takes a HandleRef. A value read here
  /// must be wrapped before it can be handed back to SetProtection.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_Protection")]
  public static extern global::System.IntPtr OSD_FileNode_Protection(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_Remove")]
  public static extern void OSD_FileNode_Remove(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_Reset")]
  public static extern void OSD_FileNode_Reset(HandleRef jarg1);

  /// <summary>
  /// The path is passed as a wrapped native object, not a C# string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_SetPath")]
  public static extern void OSD_FileNode_SetPath(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the protection as a wrapped native object through jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_FileNode_SetProtection")]
  public static extern void OSD_FileNode_SetProtection(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Append, Build and Open share one shape: the file handle, a 32-bit integer by value, and a
  /// second wrapped object. A value for the int that the native side does not accept is not caught
  /// by the type system here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_Append")]
  public static extern void OSD_File_Append(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Same handle, int, handle shape as Append and Open.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_Build")]
  public static extern void OSD_File_Build(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes an existing handle and returns nothing. OSD_Directory_BuildTemporary above takes no
  /// arguments and returns a new pointer, so the two are not used the same way.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_BuildTemporary")]
  public static extern void OSD_File_BuildTemporary(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_Close")]
  public static extern void OSD_File_Close(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_Edit")]
  public static extern bool OSD_File_Edit(HandleRef jarg1);

  /// <summary>
  /// GetLock returns a 32-bit integer, SetLock takes one, UnLock takes none and IsLocked returns a
  /// bool. All act on the same file handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_GetLock")]
  public static extern int OSD_File_GetLock(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_IsAtEnd")]
  public static extern bool OSD_File_IsAtEnd(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_IsExecutable")]
  public static extern bool OSD_File_IsExecutable(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_IsLocked")]
  public static extern bool OSD_File_IsLocked(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_IsOpen")]
  public static extern bool OSD_File_IsOpen(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_IsReadable")]
  public static extern bool OSD_File_IsReadable(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_IsWriteable")]
  public static extern bool OSD_File_IsWriteable(HandleRef jarg1);

  /// <summary>
  /// Returns a plain 32-bit integer that the caller interprets.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_KindOfFile")]
  public static extern int OSD_File_KindOfFile(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer that the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_MakeCopy")]
  public static extern global::System.IntPtr OSD_File_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Same shape as Append and Build.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_Open")]
  public static extern void OSD_File_Open(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes a second handle and two 32-bit integers by value, and returns a bool through the default
  /// 4-byte marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_ReadLastLine")]
  public static extern bool OSD_File_ReadLastLine(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// This ReadLine overload reports a count through jarg4, passed as a pointer to the caller's int.
  /// The other overload below returns the count instead. If the native side leaves jarg4 untouched,
  /// the caller's variable keeps its earlier value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_ReadLine__SWIG_0")]
  public static extern void OSD_File_ReadLine__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, ref int jarg4);

  /// <summary>
  /// Returns its int result instead of writing it through a ref argument, and is otherwise shaped
  /// like the first ReadLine overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_ReadLine__SWIG_1")]
  public static extern int OSD_File_ReadLine__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Reads into the object wrapped by jarg2, which the HandleRef keeps alive for the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_Read__SWIG_0")]
  public static extern void OSD_File_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Reads into a raw address. jarg2 is passed as is, with no pinning or copying, so the memory
  /// must stay at a fixed location for the whole call. Pin a managed array first (fixed or
  /// GCHandle) or use unmanaged memory. The result count comes back through jarg4.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_Read__SWIG_1")]
  public static extern void OSD_File_Read__SWIG_1(HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, ref int jarg4);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_Rewind")]
  public static extern void OSD_File_Rewind(HandleRef jarg1);

  /// <summary>
  /// Bare pointer in, bare pointer out. No wrapper is held during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_File_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Passes the handle plus two 32-bit integers by value. Their order is fixed by the native side,
  /// and swapping them still compiles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_Seek")]
  public static extern void OSD_File_Seek(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Takes the handle and one 32-bit integer by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_SetLock")]
  public static extern void OSD_File_SetLock(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The size arrives as a 32-bit unsigned integer. A caller casting it to int unchecked turns
  /// values above int.MaxValue negative: 3000000000 becomes -1294967296.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_Size")]
  public static extern uint OSD_File_Size(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_UnLock")]
  public static extern void OSD_File_UnLock(HandleRef jarg1);

  /// <summary>
  /// Writes from the object wrapped by jarg2, with jarg3 passed as a 32-bit integer by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_Write__SWIG_0")]
  public static extern void OSD_File_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Writes from a raw address. As with Read__SWIG_1, the buffer is not pinned by the marshaller
  /// and must stay fixed and readable until the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_File_Write__SWIG_1")]
  public static extern void OSD_File_Write__SWIG_1(HandleRef jarg1, global::System.IntPtr jarg2, int jarg3);

  /// <summary>
  /// Most MemInfo calls below take an int as their second argument. Each call passes it
  /// independently, with nothing tying it to earlier calls.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_MemInfo_Clear")]
  public static extern void OSD_MemInfo_Clear(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer to a native object, not a marshalled string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_MemInfo_CountersToString")]
  public static extern global::System.IntPtr OSD_MemInfo_CountersToString(HandleRef jarg1);

  /// <summary>
  /// The int selects which entry is queried, and the result uses the default 4-byte bool
  /// marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_MemInfo_IsActive")]
  public static extern bool OSD_MemInfo_IsActive(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a bare pointer that the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_MemInfo_MakeCopy")]
  public static extern global::System.IntPtr OSD_MemInfo_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Takes no handle, so it works without a MemInfo wrapper, and returns a bare pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_MemInfo_PrintInfo")]
  public static extern global::System.IntPtr OSD_MemInfo_PrintInfo();

  /// <summary>
  /// Overload of SetActive with one bool that applies to the object as a whole.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_MemInfo_SetActive__SWIG_0")]
  public static extern void OSD_MemInfo_SetActive__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Overload of SetActive that also takes an int, like IsActive, passed before the bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_MemInfo_SetActive__SWIG_1")]
  public static extern void OSD_MemInfo_SetActive__SWIG_1(HandleRef jarg1, int jarg2, bool jarg3);

  /// <summary>
  /// Takes only the handle and returns nothing. The Value calls below read from the same native
  /// object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_MemInfo_Update")]
  public static extern void OSD_MemInfo_Update(HandleRef jarg1);

  /// <summary>
  /// Returns a 32-bit unsigned integer. The largest value that fits is 4294967295, so anything
  /// larger cannot come back unchanged through this signature.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_MemInfo_Value")]
  public static extern uint OSD_MemInfo_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Same uint shape as Value, so the result carries no fractional part.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_MemInfo_ValueMiB")]
  public static extern uint OSD_MemInfo_ValueMiB(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a double, so the fractional part kept by the native side survives. 1.5 stays 1.5 here,
  /// while the uint variant cannot hold it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_MemInfo_ValuePreciseMiB")]
  public static extern double OSD_MemInfo_ValuePreciseMiB(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The duration is a 32-bit integer by value, and the calling thread stays inside the native call
  /// until it returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_MilliSecSleep")]
  public static extern void OSD_MilliSecSleep(int jarg1);

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_OSDError_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_OSDError_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Type name as a new managed string, with no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_OSDError_get_type_name")]
  public static extern string OSD_OSDError_get_type_name();

  /// <summary>
  /// Takes two handles and returns a bare pointer to a new or existing native object, which the
  /// caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_AbsolutePath")]
  public static extern global::System.IntPtr OSD_Path_AbsolutePath(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a bare object pointer, not a string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_Disk")]
  public static extern global::System.IntPtr OSD_Path_Disk(HandleRef jarg1);

  /// <summary>
  /// Takes a second handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_DownTrek")]
  public static extern void OSD_Path_DownTrek(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns nothing. The second handle is the only argument it can fill.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_ExpandedName")]
  public static extern void OSD_Path_ExpandedName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a bare object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_Extension")]
  public static extern global::System.IntPtr OSD_Path_Extension(HandleRef jarg1);

  /// <summary>
  /// Returns nothing and takes two extra handles. jarg2 and jarg3 are the only arguments it can
  /// fill.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_FileNameAndExtension")]
  public static extern void OSD_Path_FileNameAndExtension(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Same three-handle, no-return shape as FileNameAndExtension.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_FolderAndFileFromPath")]
  public static extern void OSD_Path_FolderAndFileFromPath(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Passes a second handle and a 32-bit integer by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_InsertATrek")]
  public static extern void OSD_Path_InsertATrek(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// The Is...Path checks take a C# string and no handle, so they need no wrapper object. A null
  /// string is passed as a null pointer. Text is converted to the platform's narrow encoding (the
  /// active code page on Windows, UTF-8 elsewhere), so characters outside the Windows code page may
  /// not arrive intact.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_IsAbsolutePath")]
  public static extern bool OSD_Path_IsAbsolutePath(string jarg1);

  /// <summary>
  /// String in, 4-byte bool out, no instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_IsContentProtocolPath")]
  public static extern bool OSD_Path_IsContentProtocolPath(string jarg1);

  /// <summary>
  /// String in, 4-byte bool out, no instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_IsDosPath")]
  public static extern bool OSD_Path_IsDosPath(string jarg1);

  /// <summary>
  /// String in, 4-byte bool out, no instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_IsNtExtendedPath")]
  public static extern bool OSD_Path_IsNtExtendedPath(string jarg1);

  /// <summary>
  /// String in, 4-byte bool out, no instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_IsRelativePath")]
  public static extern bool OSD_Path_IsRelativePath(string jarg1);

  /// <summary>
  /// String in, 4-byte bool out, no instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_IsRemoteProtocolPath")]
  public static extern bool OSD_Path_IsRemoteProtocolPath(string jarg1);

  /// <summary>
  /// String in, 4-byte bool out, no instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_IsUncExtendedPath")]
  public static extern bool OSD_Path_IsUncExtendedPath(string jarg1);

  /// <summary>
  /// String in, 4-byte bool out, no instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_IsUncPath")]
  public static extern bool OSD_Path_IsUncPath(string jarg1);

  /// <summary>
  /// String in, 4-byte bool out, no instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_IsUnixPath")]
  public static extern bool OSD_Path_IsUnixPath(string jarg1);

  /// <summary>
  /// This IsValid overload takes an extra 32-bit integer. The overload below takes only the handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_IsValid__SWIG_0")]
  public static extern bool OSD_Path_IsValid__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes only the handle and returns a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_IsValid__SWIG_1")]
  public static extern bool OSD_Path_IsValid__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer that the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_MakeCopy")]
  public static extern global::System.IntPtr OSD_Path_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Name, Node, Password, Trek and UserName all return bare object pointers, each to be wrapped
  /// before use.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_Name")]
  public static extern global::System.IntPtr OSD_Path_Name(HandleRef jarg1);

  /// <summary>
  /// Returns a bare object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_Node")]
  public static extern global::System.IntPtr OSD_Path_Node(HandleRef jarg1);

  /// <summary>
  /// Returns a bare object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_Password")]
  public static extern global::System.IntPtr OSD_Path_Password(HandleRef jarg1);

  /// <summary>
  /// Same two-handle, pointer-return shape as AbsolutePath.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_RelativePath")]
  public static extern global::System.IntPtr OSD_Path_RelativePath(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Selects by a 32-bit integer. The overload below selects by a wrapped object instead.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_RemoveATrek__SWIG_0")]
  public static extern void OSD_Path_RemoveATrek__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Selects by the object wrapped in jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_RemoveATrek__SWIG_1")]
  public static extern void OSD_Path_RemoveATrek__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each SetX here takes its value as a second HandleRef, not a C# string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_SetDisk")]
  public static extern void OSD_Path_SetDisk(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a second handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_SetExtension")]
  public static extern void OSD_Path_SetExtension(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a second handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_SetName")]
  public static extern void OSD_Path_SetName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a second handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_SetNode")]
  public static extern void OSD_Path_SetNode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a second handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_SetPassword")]
  public static extern void OSD_Path_SetPassword(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a second handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_SetTrek")]
  public static extern void OSD_Path_SetTrek(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a second handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_SetUserName")]
  public static extern void OSD_Path_SetUserName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Eight handles: the path object plus seven values. That is the same count new_OSD_Path__SWIG_3
  /// takes, and the same arity as Values below, so argument order must line up in all three.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_SetValues")]
  public static extern void OSD_Path_SetValues(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8);

  /// <summary>
  /// SystemName overload with an extra 32-bit integer after the output handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_SystemName__SWIG_0")]
  public static extern void OSD_Path_SystemName__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// SystemName overload without the int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_SystemName__SWIG_1")]
  public static extern void OSD_Path_SystemName__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a bare object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_Trek")]
  public static extern global::System.IntPtr OSD_Path_Trek(HandleRef jarg1);

  /// <summary>
  /// Returns a 32-bit signed integer, which the caller can use as the bound for the index given to
  /// TrekValue.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_TrekLength")]
  public static extern int OSD_Path_TrekLength(HandleRef jarg1);

  /// <summary>
  /// Takes a 32-bit integer index by value and returns a bare pointer. An index the native side
  /// rejects is not checked on this side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_TrekValue")]
  public static extern global::System.IntPtr OSD_Path_TrekValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_UpTrek")]
  public static extern void OSD_Path_UpTrek(HandleRef jarg1);

  /// <summary>
  /// Returns a bare object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_UserName")]
  public static extern global::System.IntPtr OSD_Path_UserName(HandleRef jarg1);

  /// <summary>
  /// Eight handles and no return value. The seven after the first are the only arguments it can
  /// fill.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Path_Values")]
  public static extern void OSD_Path_Values(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8);

  /// <summary>
  /// Takes the process handle and returns a bare object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_CurrentDirectory")]
  public static extern global::System.IntPtr OSD_Process_CurrentDirectory(HandleRef jarg1);

  /// <summary>
  /// Error code returned as a 32-bit signed integer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_Error")]
  public static extern int OSD_Process_Error(HandleRef jarg1);

  /// <summary>
  /// ExecutableFolder and ExecutablePath take no handle, so they are called without a Process
  /// wrapper, and each returns a bare pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_ExecutableFolder")]
  public static extern global::System.IntPtr OSD_Process_ExecutableFolder();

  /// <summary>
  /// No arguments, bare pointer result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_ExecutablePath")]
  public static extern global::System.IntPtr OSD_Process_ExecutablePath();

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_Failed")]
  public static extern bool OSD_Process_Failed(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_IsSuperUser")]
  public static extern bool OSD_Process_IsSuperUser(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer that the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_MakeCopy")]
  public static extern global::System.IntPtr OSD_Process_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_Perror")]
  public static extern void OSD_Process_Perror(HandleRef jarg1);

  /// <summary>
  /// The id comes back as a 32-bit signed integer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_ProcessId")]
  public static extern int OSD_Process_ProcessId(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_Reset")]
  public static extern void OSD_Process_Reset(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer to a separate native object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_SystemDate")]
  public static extern global::System.IntPtr OSD_Process_SystemDate(HandleRef jarg1);

  /// <summary>
  /// Returns nothing. The second handle is the only argument it can fill.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_TerminalType")]
  public static extern void OSD_Process_TerminalType(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a bare object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Process_UserName")]
  public static extern global::System.IntPtr OSD_Process_UserName(HandleRef jarg1);

  /// <summary>
  /// jarg2 is passed by reference as a pointer to the caller's variable, so its managed layout must
  /// match what the native side expects, and the native side may write back into it. jarg3 is a
  /// plain 32-bit integer by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_Add")]
  public static extern void OSD_Protection_Add(HandleRef jarg1, ref global::OCC.OSD.OSD_SingleProtection jarg2, int jarg3);

  /// <summary>
  /// Group, System, User and World each return a 32-bit integer read from the same protection
  /// object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_Group")]
  public static extern int OSD_Protection_Group(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer that the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_MakeCopy")]
  public static extern global::System.IntPtr OSD_Protection_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Takes the handle and one 32-bit integer by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_SetGroup")]
  public static extern void OSD_Protection_SetGroup(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes the handle and one 32-bit integer by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_SetSystem")]
  public static extern void OSD_Protection_SetSystem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes the handle and one 32-bit integer by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_SetUser")]
  public static extern void OSD_Protection_SetUser(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Four integers after the handle, the same count new_OSD_Protection__SWIG_1 takes. Swapping two
  /// of them still compiles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_SetValues")]
  public static extern void OSD_Protection_SetValues(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// Takes the handle and one 32-bit integer by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_SetWorld")]
  public static extern void OSD_Protection_SetWorld(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Same ref-plus-int shape as Add. jarg2 may be written back.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_Sub")]
  public static extern void OSD_Protection_Sub(HandleRef jarg1, ref global::OCC.OSD.OSD_SingleProtection jarg2, int jarg3);

  /// <summary>
  /// Returns a 32-bit integer read from the protection object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_System")]
  public static extern int OSD_Protection_System(HandleRef jarg1);

  /// <summary>
  /// Returns a 32-bit integer read from the protection object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_User")]
  public static extern int OSD_Protection_User(HandleRef jarg1);

  /// <summary>
  /// All four results come back through ref parameters, passed as pointers to the caller's
  /// variables. Each variable must be assigned before the call, because C# requires ref arguments
  /// to be definitely assigned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_Values")]
  public static extern void OSD_Protection_Values(HandleRef jarg1, ref global::OCC.OSD.OSD_SingleProtection jarg2, ref global::OCC.OSD.OSD_SingleProtection jarg3, ref global::OCC.OSD.OSD_SingleProtection jarg4, ref global::OCC.OSD.OSD_SingleProtection jarg5);

  /// <summary>
  /// Returns a 32-bit integer read from the protection object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Protection_World")]
  public static extern int OSD_Protection_World(HandleRef jarg1);

  /// <summary>
  /// Each signal class from here on has the same upcast and type-name pair as the exception
  /// classes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGBUS_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_SIGBUS_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGBUS_get_type_name")]
  public static extern string OSD_SIGBUS_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGHUP_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_SIGHUP_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGHUP_get_type_name")]
  public static extern string OSD_SIGHUP_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGILL_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_SIGILL_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGILL_get_type_name")]
  public static extern string OSD_SIGILL_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGINT_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_SIGINT_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGINT_get_type_name")]
  public static extern string OSD_SIGINT_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGKILL_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_SIGKILL_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGKILL_get_type_name")]
  public static extern string OSD_SIGKILL_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGQUIT_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_SIGQUIT_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGQUIT_get_type_name")]
  public static extern string OSD_SIGQUIT_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGSEGV_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_SIGSEGV_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGSEGV_get_type_name")]
  public static extern string OSD_SIGSEGV_get_type_name();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGSYS_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_SIGSYS_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SIGSYS_get_type_name")]
  public static extern string OSD_SIGSYS_get_type_name();

  /// <summary>
  /// Takes a 32-bit integer by value and blocks the calling thread until the native call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SecSleep")]
  public static extern void OSD_SecSleep(int jarg1);

  /// <summary>
  /// Takes no handle, so the setting it passes is not tied to any wrapper object. The bool travels
  /// as a 4-byte value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SetFloatingSignal")]
  public static extern void OSD_SetFloatingSignal(bool jarg1);

  /// <summary>
  /// The setter takes an int, and SignalStackTraceLength below returns one. Both are global calls
  /// with no handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SetSignalStackTraceLength")]
  public static extern void OSD_SetSignalStackTraceLength(int jarg1);

  /// <summary>
  /// SetSignal comes in three overloads with two, one and zero arguments. This one passes a 32-bit
  /// integer followed by a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SetSignal__SWIG_0")]
  public static extern void OSD_SetSignal__SWIG_0(int jarg1, bool jarg2);

  /// <summary>
  /// One-bool overload of SetSignal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SetSignal__SWIG_1")]
  public static extern void OSD_SetSignal__SWIG_1(bool jarg1);

  /// <summary>
  /// No-argument overload of SetSignal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SetSignal__SWIG_2")]
  public static extern void OSD_SetSignal__SWIG_2();

  /// <summary>
  /// Same int-then-bool shape as the two-argument SetSignal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SetThreadLocalSignal")]
  public static extern void OSD_SetThreadLocalSignal(int jarg1, bool jarg2);

  /// <summary>
  /// Returns a 32-bit integer with no handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SignalMode")]
  public static extern int OSD_SignalMode();

  /// <summary>
  /// Reads back a 32-bit integer with no handle, the same type the setter above takes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_SignalStackTraceLength")]
  public static extern int OSD_SignalStackTraceLength();

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Signal_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Signal_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Signal_get_type_name")]
  public static extern string OSD_Signal_get_type_name();

  /// <summary>
  /// Returns a double read from the timer object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Timer_ElapsedTime")]
  public static extern double OSD_Timer_ElapsedTime(HandleRef jarg1);

  /// <summary>
  /// Takes no handle and returns a double, so it can be called without a timer wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Timer_GetWallClockTime")]
  public static extern double OSD_Timer_GetWallClockTime();

  /// <summary>
  /// Returns a bare pointer that the caller must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Timer_MakeCopy")]
  public static extern global::System.IntPtr OSD_Timer_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Reset overload taking a double by value after the handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Timer_Reset__SWIG_0")]
  public static extern void OSD_Timer_Reset__SWIG_0(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reset overload taking only the handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Timer_Reset__SWIG_1")]
  public static extern void OSD_Timer_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Bare pointer in and out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Timer_SWIGUpcast")]
  public static extern global::System.IntPtr OSD_Timer_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Show overload taking only the handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Timer_Show__SWIG_0")]
  public static extern void OSD_Timer_Show__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Show overload taking a second wrapped object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Timer_Show__SWIG_1")]
  public static extern void OSD_Timer_Show__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Writes four values through pointers in the order double, int, int, double. Each ref type must
  /// match exactly, so passing a double variable where an int is expected fails to compile.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_Timer_Show__SWIG_2")]
  public static extern void OSD_Timer_Show__SWIG_2(HandleRef jarg1, ref double jarg2, ref int jarg3, ref int jarg4, ref double jarg5);

  /// <summary>
  /// Takes no arguments and returns a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OSD_ToCatchFloatingSignals")]
  public static extern bool OSD_ToCatchFloatingSignals();

  /// <summary>
  /// Returns a bare address. IntPtr.Zero equals a null pointer, so a caller can test for it before
  /// wrapping the result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_DownCast")]
  public static extern global::System.IntPtr OpenGl_Caps_DownCast(HandleRef jarg1);

  /// <summary>
  /// No arguments, bare pointer result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_TypeOf")]
  public static extern global::System.IntPtr OpenGl_Caps_TypeOf();

  /// <summary>
  /// Each Caps field from here on has its own get and set entry point. Every read goes back to
  /// native memory, so a value set here is seen by the next get with no managed copy in between.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_buffersDeepColor_get")]
  public static extern bool OpenGl_Caps_buffersDeepColor_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field through the handle, passing the bool as a 4-byte value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_buffersDeepColor_set")]
  public static extern void OpenGl_Caps_buffersDeepColor_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_buffersNoSwap_get")]
  public static extern bool OpenGl_Caps_buffersNoSwap_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_buffersNoSwap_set")]
  public static extern void OpenGl_Caps_buffersNoSwap_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_buffersOpaqueAlpha_get")]
  public static extern bool OpenGl_Caps_buffersOpaqueAlpha_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_buffersOpaqueAlpha_set")]
  public static extern void OpenGl_Caps_buffersOpaqueAlpha_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_compressedTexturesDisable_get")]
  public static extern bool OpenGl_Caps_compressedTexturesDisable_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_compressedTexturesDisable_set")]
  public static extern void OpenGl_Caps_compressedTexturesDisable_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextCompatible_get")]
  public static extern bool OpenGl_Caps_contextCompatible_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextCompatible_set")]
  public static extern void OpenGl_Caps_contextCompatible_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextDebug_get")]
  public static extern bool OpenGl_Caps_contextDebug_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextDebug_set")]
  public static extern void OpenGl_Caps_contextDebug_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Unlike the bool fields around it, this pair reads and writes a 32-bit integer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextMajorVersionUpper_get")]
  public static extern int OpenGl_Caps_contextMajorVersionUpper_get(HandleRef jarg1);

  /// <summary>
  /// Writes the integer field by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextMajorVersionUpper_set")]
  public static extern void OpenGl_Caps_contextMajorVersionUpper_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Integer field, like the major-version pair above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextMinorVersionUpper_get")]
  public static extern int OpenGl_Caps_contextMinorVersionUpper_get(HandleRef jarg1);

  /// <summary>
  /// Writes the integer field by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextMinorVersionUpper_set")]
  public static extern void OpenGl_Caps_contextMinorVersionUpper_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextNoAccel_get")]
  public static extern bool OpenGl_Caps_contextNoAccel_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextNoAccel_set")]
  public static extern void OpenGl_Caps_contextNoAccel_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextNoExtensions_get")]
  public static extern bool OpenGl_Caps_contextNoExtensions_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextNoExtensions_set")]
  public static extern void OpenGl_Caps_contextNoExtensions_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextStereo_get")]
  public static extern bool OpenGl_Caps_contextStereo_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextStereo_set")]
  public static extern void OpenGl_Caps_contextStereo_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextSyncDebug_get")]
  public static extern bool OpenGl_Caps_contextSyncDebug_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_contextSyncDebug_set")]
  public static extern void OpenGl_Caps_contextSyncDebug_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_ffpEnable_get")]
  public static extern bool OpenGl_Caps_ffpEnable_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_ffpEnable_set")]
  public static extern void OpenGl_Caps_ffpEnable_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_get_type_name")]
  public static extern string OpenGl_Caps_get_type_name();

  /// <summary>
  /// Integer-valued field, read and written by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_glslDumpLevel_get")]
  public static extern int OpenGl_Caps_glslDumpLevel_get(HandleRef jarg1);

  /// <summary>
  /// Writes the integer field by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_glslDumpLevel_set")]
  public static extern void OpenGl_Caps_glslDumpLevel_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_glslWarnings_get")]
  public static extern bool OpenGl_Caps_glslWarnings_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_glslWarnings_set")]
  public static extern void OpenGl_Caps_glslWarnings_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_isTopDownTextureUV_get")]
  public static extern bool OpenGl_Caps_isTopDownTextureUV_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_isTopDownTextureUV_set")]
  public static extern void OpenGl_Caps_isTopDownTextureUV_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_keepArrayData_get")]
  public static extern bool OpenGl_Caps_keepArrayData_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_keepArrayData_set")]
  public static extern void OpenGl_Caps_keepArrayData_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_pntSpritesDisable_get")]
  public static extern bool OpenGl_Caps_pntSpritesDisable_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_pntSpritesDisable_set")]
  public static extern void OpenGl_Caps_pntSpritesDisable_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_sRGBDisable_get")]
  public static extern bool OpenGl_Caps_sRGBDisable_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_sRGBDisable_set")]
  public static extern void OpenGl_Caps_sRGBDisable_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_suppressExtraMsg_get")]
  public static extern bool OpenGl_Caps_suppressExtraMsg_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_suppressExtraMsg_set")]
  public static extern void OpenGl_Caps_suppressExtraMsg_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Integer-valued field. Compare OpenGl_Context_SetSwapInterval, which takes an int and returns a
  /// bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_swapInterval_get")]
  public static extern int OpenGl_Caps_swapInterval_get(HandleRef jarg1);

  /// <summary>
  /// Writes the integer field by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_swapInterval_set")]
  public static extern void OpenGl_Caps_swapInterval_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_usePolygonMode_get")]
  public static extern bool OpenGl_Caps_usePolygonMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_usePolygonMode_set")]
  public static extern void OpenGl_Caps_usePolygonMode_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_useSystemBuffer_get")]
  public static extern bool OpenGl_Caps_useSystemBuffer_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_useSystemBuffer_set")]
  public static extern void OpenGl_Caps_useSystemBuffer_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_useZeroToOneDepth_get")]
  public static extern bool OpenGl_Caps_useZeroToOneDepth_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_useZeroToOneDepth_set")]
  public static extern void OpenGl_Caps_useZeroToOneDepth_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_vboDisable_get")]
  public static extern bool OpenGl_Caps_vboDisable_get(HandleRef jarg1);

  /// <summary>
  /// Writes one field as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Caps_vboDisable_set")]
  public static extern void OpenGl_Caps_vboDisable_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns a 32-bit unsigned integer. As with OSD_File_Size, an unchecked cast to int turns
  /// values above int.MaxValue negative.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_AvailableMemory")]
  public static extern uint OpenGl_Context_AvailableMemory(HandleRef jarg1);

  /// <summary>
  /// CheckExtension overload that works on a context handle and a string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_CheckExtension__SWIG_0")]
  public static extern bool OpenGl_Context_CheckExtension__SWIG_0(HandleRef jarg1, string jarg2);

  /// <summary>
  /// CheckExtension overload with two strings and no handle, so no context wrapper is needed. Both
  /// strings are converted to the platform's narrow encoding.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_CheckExtension__SWIG_1")]
  public static extern bool OpenGl_Context_CheckExtension__SWIG_1(string jarg1, string jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_DisableFeatures")]
  public static extern void OpenGl_Context_DisableFeatures(HandleRef jarg1);

  /// <summary>
  /// Returns a bare address that the caller should compare with IntPtr.Zero before wrapping.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_DownCast")]
  public static extern global::System.IntPtr OpenGl_Context_DownCast(HandleRef jarg1);

  /// <summary>
  /// Counterpart of DisableFeatures, with the same handle-only shape.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_EnableFeatures")]
  public static extern void OpenGl_Context_EnableFeatures(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_HasStereoBuffers")]
  public static extern bool OpenGl_Context_HasStereoBuffers(HandleRef jarg1);

  /// <summary>
  /// Init overload with a bool after the handle. Both overloads report through a 4-byte bool
  /// result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_Init__SWIG_0")]
  public static extern bool OpenGl_Context_Init__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Init overload taking only the handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_Init__SWIG_1")]
  public static extern bool OpenGl_Context_Init__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_IsCurrent")]
  public static extern bool OpenGl_Context_IsCurrent(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_IsDebugContext")]
  public static extern bool OpenGl_Context_IsDebugContext(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_IsFeedback")]
  public static extern bool OpenGl_Context_IsFeedback(HandleRef jarg1);

  /// <summary>
  /// Takes two 32-bit integers by value after the handle, and their order matters. For example, (3,
  /// 2) and (2, 3) are different requests.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_IsGlGreaterEqual")]
  public static extern bool OpenGl_Context_IsGlGreaterEqual(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_IsRender")]
  public static extern bool OpenGl_Context_IsRender(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_IsValid")]
  public static extern bool OpenGl_Context_IsValid(HandleRef jarg1);

  /// <summary>
  /// Returns a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_MakeCurrent")]
  public static extern bool OpenGl_Context_MakeCurrent(HandleRef jarg1);

  /// <summary>
  /// Returns a 32-bit integer read from the context.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_MaxClipPlanes")]
  public static extern int OpenGl_Context_MaxClipPlanes(HandleRef jarg1);

  /// <summary>
  /// Returns a 32-bit integer read from the context.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_MaxDegreeOfAnisotropy")]
  public static extern int OpenGl_Context_MaxDegreeOfAnisotropy(HandleRef jarg1);

  /// <summary>
  /// Returns a 32-bit integer read from the context.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_MaxTextureSize")]
  public static extern int OpenGl_Context_MaxTextureSize(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer to a native object, not a string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_MemoryInfo")]
  public static extern global::System.IntPtr OpenGl_Context_MemoryInfo(HandleRef jarg1);

  /// <summary>
  /// Takes no handle, and both integers come back through pointers to the caller's variables.
  /// Initialise them first, because C# requires ref arguments to be assigned before the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_ReadGlVersion")]
  public static extern void OpenGl_Context_ReadGlVersion(ref int jarg1, ref int jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_ResetErrors")]
  public static extern void OpenGl_Context_ResetErrors(HandleRef jarg1);

  /// <summary>
  /// Takes an int and returns a bool. OpenGl_Window_SetSwapInterval below takes a bool and returns
  /// nothing, so the two cannot be swapped for one another.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_SetSwapInterval")]
  public static extern bool OpenGl_Context_SetSwapInterval(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes two context handles, keeping both wrappers alive until the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_Share")]
  public static extern void OpenGl_Context_Share(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_SwapBuffers")]
  public static extern void OpenGl_Context_SwapBuffers(HandleRef jarg1);

  /// <summary>
  /// Returns a 32-bit integer read from the context.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_TextureWrapClamp")]
  public static extern int OpenGl_Context_TextureWrapClamp(HandleRef jarg1);

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_ToUseVbo")]
  public static extern bool OpenGl_Context_ToUseVbo(HandleRef jarg1);

  /// <summary>
  /// No arguments, bare pointer result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_TypeOf")]
  public static extern global::System.IntPtr OpenGl_Context_TypeOf();

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Context_forcedRelease")]
  public static extern void OpenGl_Context_forcedRelease(HandleRef jarg1);

  /// <summary>
  /// Both ChangeOptions and Options return a bare pointer, which the caller must wrap before
  /// passing it to the Caps entry points above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_ChangeOptions")]
  public static extern global::System.IntPtr OpenGl_GraphicDriver_ChangeOptions(HandleRef jarg1);

  /// <summary>
  /// Mixes three HandleRefs with a bare IntPtr in jarg4. That last address is passed through
  /// unchanged, with no wrapper held for it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_CreateRenderWindow")]
  public static extern global::System.IntPtr OpenGl_GraphicDriver_CreateRenderWindow(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, global::System.IntPtr jarg4);

  /// <summary>
  /// Returns a bare address that the caller should compare with IntPtr.Zero before wrapping.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_DownCast")]
  public static extern global::System.IntPtr OpenGl_GraphicDriver_DownCast(HandleRef jarg1);

  /// <summary>
  /// Returns a 32-bit unsigned integer. Wrap-around past 4294967295 is possible only if the native
  /// value is that wide.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_GetNextPrimitiveArrayUID")]
  public static extern uint OpenGl_GraphicDriver_GetNextPrimitiveArrayUID(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer, which the caller must wrap to call OpenGl_StateCounter_Increment on
  /// it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_GetStateCounter")]
  public static extern global::System.IntPtr OpenGl_GraphicDriver_GetStateCounter(HandleRef jarg1);

  /// <summary>
  /// Returns a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_InitContext")]
  public static extern bool OpenGl_GraphicDriver_InitContext(HandleRef jarg1);

  /// <summary>
  /// Three bare IntPtr arguments after the handle. They are passed through untouched, and the
  /// caller keeps them valid for the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_InitEglContext")]
  public static extern bool OpenGl_GraphicDriver_InitEglContext(HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4);

  /// <summary>
  /// Returns a bare pointer to the driver's options.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_Options")]
  public static extern global::System.IntPtr OpenGl_GraphicDriver_Options(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_ReleaseContext")]
  public static extern void OpenGl_GraphicDriver_ReleaseContext(HandleRef jarg1);

  /// <summary>
  /// Passes one 4-byte bool after the handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_SetBuffersNoSwap")]
  public static extern void OpenGl_GraphicDriver_SetBuffersNoSwap(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// No arguments, bare pointer result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_TypeOf")]
  public static extern global::System.IntPtr OpenGl_GraphicDriver_TypeOf();

  /// <summary>
  /// The three getRaw getters return bare addresses that this layer does not wrap or interpret.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_getRawGlConfig")]
  public static extern global::System.IntPtr OpenGl_GraphicDriver_getRawGlConfig(HandleRef jarg1);

  /// <summary>
  /// Returns a bare address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_getRawGlContext")]
  public static extern global::System.IntPtr OpenGl_GraphicDriver_getRawGlContext(HandleRef jarg1);

  /// <summary>
  /// Returns a bare address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_getRawGlDisplay")]
  public static extern global::System.IntPtr OpenGl_GraphicDriver_getRawGlDisplay(HandleRef jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_get_type_name")]
  public static extern string OpenGl_GraphicDriver_get_type_name();

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_GraphicDriver_setDeviceLost")]
  public static extern void OpenGl_GraphicDriver_setDeviceLost(HandleRef jarg1);

  /// <summary>
  /// Returns the counter value as a 32-bit unsigned integer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_StateCounter_Increment")]
  public static extern uint OpenGl_StateCounter_Increment(HandleRef jarg1);

  /// <summary>
  /// Returns a bare address that the caller should compare with IntPtr.Zero before wrapping.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_View_DownCast")]
  public static extern global::System.IntPtr OpenGl_View_DownCast(HandleRef jarg1);

  /// <summary>
  /// No arguments, bare pointer result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_View_TypeOf")]
  public static extern global::System.IntPtr OpenGl_View_TypeOf();

  /// <summary>
  /// Uses the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Window_Activate")]
  public static extern bool OpenGl_Window_Activate(HandleRef jarg1);

  /// <summary>
  /// Returns a bare address that the caller should compare with IntPtr.Zero before wrapping.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Window_DownCast")]
  public static extern global::System.IntPtr OpenGl_Window_DownCast(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer that the caller must wrap to use with the Context entry points.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Window_GetGlContext")]
  public static extern global::System.IntPtr OpenGl_Window_GetGlContext(HandleRef jarg1);

  /// <summary>
  /// Height and Width each return a 32-bit signed integer. A caller computing an aspect ratio
  /// should convert to double first: 1920 / 1080 in int gives 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Window_Height")]
  public static extern int OpenGl_Window_Height(HandleRef jarg1);

  /// <summary>
  /// Seven arguments, six wrapped and jarg5 a bare IntPtr. The HandleRefs keep their wrappers alive
  /// during the call, but nothing does that for jarg5.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Window_Init")]
  public static extern void OpenGl_Window_Init(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, global::System.IntPtr jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// Returns a bare object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Window_PlatformWindow")]
  public static extern global::System.IntPtr OpenGl_Window_PlatformWindow(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Window_Resize")]
  public static extern void OpenGl_Window_Resize(HandleRef jarg1);

  /// <summary>
  /// Takes a bool and returns nothing. Compare the Context variant above, which takes an int and
  /// returns a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Window_SetSwapInterval")]
  public static extern void OpenGl_Window_SetSwapInterval(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns a bare object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Window_SizeWindow")]
  public static extern global::System.IntPtr OpenGl_Window_SizeWindow(HandleRef jarg1);

  /// <summary>
  /// No arguments, bare pointer result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Window_TypeOf")]
  public static extern global::System.IntPtr OpenGl_Window_TypeOf();

  /// <summary>
  /// Returns a 32-bit signed integer, like Height.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Window_Width")]
  public static extern int OpenGl_Window_Width(HandleRef jarg1);

  /// <summary>
  /// String result, no instance argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_OpenGl_Window_get_type_name")]
  public static extern string OpenGl_Window_get_type_name();

  /// <summary>
  /// The delete_ entry points each take the wrapper as a HandleRef and return nothing, so no
  /// failure is reported back. The HandleRef keeps the wrapper reachable until the call ends.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD")]
  public static extern void delete_OSD(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Chronometer")]
  public static extern void delete_OSD_Chronometer(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Directory")]
  public static extern void delete_OSD_Directory(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_DirectoryIterator")]
  public static extern void delete_OSD_DirectoryIterator(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Disk")]
  public static extern void delete_OSD_Disk(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Environment")]
  public static extern void delete_OSD_Environment(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Error")]
  public static extern void delete_OSD_Error(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Exception")]
  public static extern void delete_OSD_Exception(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Exception_ACCESS_VIOLATION")]
  public static extern void delete_OSD_Exception_ACCESS_VIOLATION(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Exception_ARRAY_BOUNDS_EXCEEDED")]
  public static extern void delete_OSD_Exception_ARRAY_BOUNDS_EXCEEDED(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Exception_CTRL_BREAK")]
  public static extern void delete_OSD_Exception_CTRL_BREAK(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Exception_ILLEGAL_INSTRUCTION")]
  public static extern void delete_OSD_Exception_ILLEGAL_INSTRUCTION(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Exception_INT_OVERFLOW")]
  public static extern void delete_OSD_Exception_INT_OVERFLOW(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Exception_INVALID_DISPOSITION")]
  public static extern void delete_OSD_Exception_INVALID_DISPOSITION(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Exception_IN_PAGE_ERROR")]
  public static extern void delete_OSD_Exception_IN_PAGE_ERROR(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Exception_NONCONTINUABLE_EXCEPTION")]
  public static extern void delete_OSD_Exception_NONCONTINUABLE_EXCEPTION(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Exception_PRIV_INSTRUCTION")]
  public static extern void delete_OSD_Exception_PRIV_INSTRUCTION(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Exception_STACK_OVERFLOW")]
  public static extern void delete_OSD_Exception_STACK_OVERFLOW(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Exception_STATUS_NO_MEMORY")]
  public static extern void delete_OSD_Exception_STATUS_NO_MEMORY(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_File")]
  public static extern void delete_OSD_File(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_FileIterator")]
  public static extern void delete_OSD_FileIterator(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_MemInfo")]
  public static extern void delete_OSD_MemInfo(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_OSDError")]
  public static extern void delete_OSD_OSDError(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Path")]
  public static extern void delete_OSD_Path(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Process")]
  public static extern void delete_OSD_Process(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Protection")]
  public static extern void delete_OSD_Protection(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_SIGBUS")]
  public static extern void delete_OSD_SIGBUS(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_SIGHUP")]
  public static extern void delete_OSD_SIGHUP(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_SIGILL")]
  public static extern void delete_OSD_SIGILL(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_SIGINT")]
  public static extern void delete_OSD_SIGINT(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_SIGKILL")]
  public static extern void delete_OSD_SIGKILL(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_SIGQUIT")]
  public static extern void delete_OSD_SIGQUIT(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_SIGSEGV")]
  public static extern void delete_OSD_SIGSEGV(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_SIGSYS")]
  public static extern void delete_OSD_SIGSYS(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Signal")]
  public static extern void delete_OSD_Signal(HandleRef jarg1);

  /// <summary>
  /// HandleRef in, no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OSD_Timer")]
  public static extern void delete_OSD_Timer(HandleRef jarg1);

  /// <summary>
  /// Same shape as the OSD deletes: HandleRef in, no result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_OpenGl_StateCounter")]
  public static extern void delete_OpenGl_StateCounter(HandleRef jarg1);

  /// <summary>
  /// The new_ entry points return a bare IntPtr with no owner attached. The caller must wrap it
  /// before any HandleRef-taking call can use the object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD")]
  public static extern global::System.IntPtr new_OSD();

  /// <summary>
  /// Constructor overload taking a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Chronometer__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Chronometer__SWIG_0(bool jarg1);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Chronometer__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Chronometer__SWIG_1();

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_DirectoryIterator__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_DirectoryIterator__SWIG_0();

  /// <summary>
  /// Constructor overload taking two wrapped objects, kept alive only for the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_DirectoryIterator__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_DirectoryIterator__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Directory__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Directory__SWIG_0();

  /// <summary>
  /// Constructor overload taking one wrapped object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Directory__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Directory__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Disk__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Disk__SWIG_0();

  /// <summary>
  /// Constructor overload taking one wrapped object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Disk__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Disk__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The only Disk constructor taking a C# string. A null string is passed as a null pointer, and
  /// the text is converted to the platform's narrow encoding.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Disk__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Disk__SWIG_2(string jarg1);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Environment__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Environment__SWIG_0();

  /// <summary>
  /// Constructor overload taking one wrapped object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Environment__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Environment__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Constructor overload taking two wrapped objects.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Environment__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Environment__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes no arguments and returns a bare pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Error")]
  public static extern global::System.IntPtr new_OSD_Error();

  /// <summary>
  /// Each exception and signal class below has three constructors: none, one string, and two
  /// strings. The string forms pass C# text, converted to the platform's narrow encoding.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_ACCESS_VIOLATION__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Exception_ACCESS_VIOLATION__SWIG_0();

  /// <summary>
  /// One-string overload, where null becomes a null pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_ACCESS_VIOLATION__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Exception_ACCESS_VIOLATION__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload, where each null becomes a null pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_ACCESS_VIOLATION__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Exception_ACCESS_VIOLATION__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_ARRAY_BOUNDS_EXCEEDED__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Exception_ARRAY_BOUNDS_EXCEEDED__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_ARRAY_BOUNDS_EXCEEDED__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Exception_ARRAY_BOUNDS_EXCEEDED__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_ARRAY_BOUNDS_EXCEEDED__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Exception_ARRAY_BOUNDS_EXCEEDED__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_CTRL_BREAK__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Exception_CTRL_BREAK__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_CTRL_BREAK__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Exception_CTRL_BREAK__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_CTRL_BREAK__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Exception_CTRL_BREAK__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_ILLEGAL_INSTRUCTION__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Exception_ILLEGAL_INSTRUCTION__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_ILLEGAL_INSTRUCTION__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Exception_ILLEGAL_INSTRUCTION__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_ILLEGAL_INSTRUCTION__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Exception_ILLEGAL_INSTRUCTION__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_INT_OVERFLOW__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Exception_INT_OVERFLOW__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_INT_OVERFLOW__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Exception_INT_OVERFLOW__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_INT_OVERFLOW__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Exception_INT_OVERFLOW__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_INVALID_DISPOSITION__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Exception_INVALID_DISPOSITION__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_INVALID_DISPOSITION__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Exception_INVALID_DISPOSITION__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_INVALID_DISPOSITION__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Exception_INVALID_DISPOSITION__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_IN_PAGE_ERROR__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Exception_IN_PAGE_ERROR__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_IN_PAGE_ERROR__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Exception_IN_PAGE_ERROR__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_IN_PAGE_ERROR__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Exception_IN_PAGE_ERROR__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_NONCONTINUABLE_EXCEPTION__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Exception_NONCONTINUABLE_EXCEPTION__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_NONCONTINUABLE_EXCEPTION__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Exception_NONCONTINUABLE_EXCEPTION__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_NONCONTINUABLE_EXCEPTION__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Exception_NONCONTINUABLE_EXCEPTION__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_PRIV_INSTRUCTION__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Exception_PRIV_INSTRUCTION__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_PRIV_INSTRUCTION__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Exception_PRIV_INSTRUCTION__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_PRIV_INSTRUCTION__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Exception_PRIV_INSTRUCTION__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_STACK_OVERFLOW__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Exception_STACK_OVERFLOW__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_STACK_OVERFLOW__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Exception_STACK_OVERFLOW__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_STACK_OVERFLOW__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Exception_STACK_OVERFLOW__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_STATUS_NO_MEMORY__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Exception_STATUS_NO_MEMORY__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_STATUS_NO_MEMORY__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Exception_STATUS_NO_MEMORY__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception_STATUS_NO_MEMORY__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Exception_STATUS_NO_MEMORY__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// The base exception class has the same three constructor overloads as its subclasses above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Exception__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Exception__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Exception__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Exception__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_FileIterator__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_FileIterator__SWIG_0();

  /// <summary>
  /// Constructor overload taking two wrapped objects, matching the DirectoryIterator one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_FileIterator__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_FileIterator__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_File__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_File__SWIG_0();

  /// <summary>
  /// Constructor overload taking one wrapped object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_File__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_File__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Constructor overload taking a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_MemInfo__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_MemInfo__SWIG_0(bool jarg1);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_MemInfo__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_MemInfo__SWIG_1();

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_OSDError__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_OSDError__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_OSDError__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_OSDError__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_OSDError__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_OSDError__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Path__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Path__SWIG_0();

  /// <summary>
  /// Constructor overload taking a wrapped object followed by a 32-bit integer by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Path__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Path__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Constructor overload taking one wrapped object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Path__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Path__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Seven wrapped values, the same count that SetValues and Values take after the path handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Path__SWIG_3")]
  public static extern global::System.IntPtr new_OSD_Path__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// Takes no arguments and returns a bare pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Process")]
  public static extern global::System.IntPtr new_OSD_Process();

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Protection__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Protection__SWIG_0();

  /// <summary>
  /// Four 32-bit integers, the same count that Protection_SetValues takes after its handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Protection__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Protection__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGBUS__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_SIGBUS__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGBUS__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_SIGBUS__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGBUS__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_SIGBUS__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGHUP__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_SIGHUP__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGHUP__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_SIGHUP__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGHUP__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_SIGHUP__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGILL__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_SIGILL__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGILL__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_SIGILL__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGILL__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_SIGILL__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGINT__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_SIGINT__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGINT__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_SIGINT__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGINT__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_SIGINT__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGKILL__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_SIGKILL__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGKILL__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_SIGKILL__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGKILL__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_SIGKILL__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGQUIT__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_SIGQUIT__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGQUIT__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_SIGQUIT__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGQUIT__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_SIGQUIT__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGSEGV__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_SIGSEGV__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGSEGV__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_SIGSEGV__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGSEGV__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_SIGSEGV__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGSYS__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_SIGSYS__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGSYS__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_SIGSYS__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_SIGSYS__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_SIGSYS__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Signal__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Signal__SWIG_0();

  /// <summary>
  /// One-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Signal__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Signal__SWIG_1(string jarg1);

  /// <summary>
  /// Two-string overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Signal__SWIG_2")]
  public static extern global::System.IntPtr new_OSD_Signal__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Constructor overload taking a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Timer__SWIG_0")]
  public static extern global::System.IntPtr new_OSD_Timer__SWIG_0(bool jarg1);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OSD_Timer__SWIG_1")]
  public static extern global::System.IntPtr new_OSD_Timer__SWIG_1();

  /// <summary>
  /// Takes no arguments and returns a bare pointer, whose fields are then read and written through
  /// the Caps get and set entry points above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OpenGl_Caps")]
  public static extern global::System.IntPtr new_OpenGl_Caps();

  /// <summary>
  /// Constructor overload taking one wrapped object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OpenGl_Context__SWIG_0")]
  public static extern global::System.IntPtr new_OpenGl_Context__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Argument-free constructor overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OpenGl_Context__SWIG_1")]
  public static extern global::System.IntPtr new_OpenGl_Context__SWIG_1();

  /// <summary>
  /// Constructor overload taking a wrapped object followed by a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OpenGl_GraphicDriver__SWIG_0")]
  public static extern global::System.IntPtr new_OpenGl_GraphicDriver__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Constructor overload taking only the wrapped object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OpenGl_GraphicDriver__SWIG_1")]
  public static extern global::System.IntPtr new_OpenGl_GraphicDriver__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a bare pointer. The object it points to is the one
  /// delete_OpenGl_StateCounter is declared for.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OpenGl_StateCounter")]
  public static extern global::System.IntPtr new_OpenGl_StateCounter();

  /// <summary>
  /// Four wrapped arguments, all kept reachable until construction returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OpenGl_View")]
  public static extern global::System.IntPtr new_OpenGl_View(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Takes no arguments. The window's own arguments are supplied afterwards through
  /// OpenGl_Window_Init on the wrapped result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_OpenGl_Window")]
  public static extern global::System.IntPtr new_OpenGl_Window();

}
}
