// Native entry points of the OCCwrapCSharp library (part C), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// Declares the static P/Invoke bindings that let managed wrappers call the native OCCwrapCSharp
  /// library for the CDF_ and CDM_ types. Each extern binds one C# name to one exported symbol
  /// through EntryPoint, so the export name, not the C# name, decides what runs. Object arguments
  /// are passed as HandleRef, which keeps the owning wrapper reachable until the call returns.
  /// Results come back as IntPtr, int, bool or string, and an IntPtr result is only a bare address
  /// until a caller wraps it. The class holds no state, so the order of calls is governed only by
  /// the native objects.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_CanClose")]
  public static extern int CDF_Application_CanClose(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Overloads are told apart by the numbered __SWIG_n suffix, not by C# overload resolution, so a
  /// wrapper must pick the variant whose parameter list matches exactly. Nothing checks the
  /// declaration against the native signature, and a wrong count or order is not caught when the
  /// library loads. The bool at jarg4 has no MarshalAs, so it crosses as a 4-byte Win32 BOOL: true
  /// is sent as 1 and false as 0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_CanRetrieve__SWIG_0")]
  public static extern int CDF_Application_CanRetrieve__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  /// <summary>
  /// Belongs to the same family as __SWIG_0 but takes one more HandleRef, which moves the bool from
  /// jarg4 to jarg5. Mixing up the two variants would send a handle where the native side reads a
  /// flag.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_CanRetrieve__SWIG_1")]
  public static extern int CDF_Application_CanRetrieve__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  /// <summary>
  /// Returns nothing, so the only visible outcome is what the native call changes in the objects
  /// behind jarg1 and jarg2. Because both are passed as HandleRef, both wrappers stay reachable
  /// until the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Close")]
  public static extern void CDF_Application_Close(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes one handle and returns a bare IntPtr. IntPtr carries no ownership rule through the
  /// marshaller, so whether the result is wrapped, and whether that wrapper owns it, is decided
  /// only by the calling wrapper code. Every DownCast below has the same shape.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_DownCast")]
  public static extern global::System.IntPtr CDF_Application_DownCast(HandleRef jarg1);

  /// <summary>
  /// The bool return has no MarshalAs, so it is read as a 4-byte BOOL. Any nonzero native result,
  /// for example 2, arrives as true, and only 0 arrives as false.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Format")]
  public static extern bool CDF_Application_Format(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The int result passes through unchanged as a 32-bit value; any mapping to an enum or status
  /// type is done by the wrapper that calls it. Each extern is bound lazily: the library is loaded
  /// and the EntryPoint looked up at the first call, so a misspelt export name shows up only then,
  /// as EntryPointNotFoundException.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_GetRetrieveStatus")]
  public static extern int CDF_Application_GetRetrieveStatus(HandleRef jarg1);

  /// <summary>
  /// No CallingConvention is given, so every entry point here uses the platform default (Winapi),
  /// and the native exports must be built to match it. SetLastError is left false, so
  /// Marshal.GetLastWin32Error after these calls says nothing about them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_InitDocument")]
  public static extern void CDF_Application_InitDocument(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the handle at jarg1 and returns a raw address. The marshaller does not tie the
  /// lifetime of that address to the wrapper passed in.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Load")]
  public static extern global::System.IntPtr CDF_Application_Load(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_MetaDataDriver")]
  public static extern global::System.IntPtr CDF_Application_MetaDataDriver(HandleRef jarg1);

  /// <summary>
  /// All three arguments are HandleRef, so each wrapper is kept from collection until the native
  /// call returns, even if the caller holds no other reference to it during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_NewDocument")]
  public static extern void CDF_Application_NewDocument(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Open")]
  public static extern void CDF_Application_Open(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The three Read entry points differ only in how many trailing HandleRef arguments they take:
  /// five, four and three. Each is a separate export, so leaving out an argument means switching to
  /// another EntryPoint, since these declarations carry no default values.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Read__SWIG_0")]
  public static extern void CDF_Application_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Read__SWIG_1")]
  public static extern void CDF_Application_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Read__SWIG_2")]
  public static extern void CDF_Application_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// ReaderFromFormat and WriterFromFormat share the same shape, two handles in and a raw IntPtr
  /// out, which the caller must wrap before it can use the result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_ReaderFromFormat")]
  public static extern global::System.IntPtr CDF_Application_ReaderFromFormat(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Eight Retrieve variants follow one pattern. __SWIG_0 to __SWIG_3 keep the bool at jarg4 and
  /// shrink from six arguments to three, the last one without the bool. __SWIG_4 to __SWIG_7 put
  /// one more handle before the bool, moving it to jarg5, and shrink from seven arguments to four
  /// in the same way.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Retrieve__SWIG_0")]
  public static extern global::System.IntPtr CDF_Application_Retrieve__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Retrieve__SWIG_1")]
  public static extern global::System.IntPtr CDF_Application_Retrieve__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Retrieve__SWIG_2")]
  public static extern global::System.IntPtr CDF_Application_Retrieve__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  /// <summary>
  /// __SWIG_3 takes no bool at all; only the longer variants in this group pass one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Retrieve__SWIG_3")]
  public static extern global::System.IntPtr CDF_Application_Retrieve__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Retrieve__SWIG_4")]
  public static extern global::System.IntPtr CDF_Application_Retrieve__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Retrieve__SWIG_5")]
  public static extern global::System.IntPtr CDF_Application_Retrieve__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Retrieve__SWIG_6")]
  public static extern global::System.IntPtr CDF_Application_Retrieve__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  /// <summary>
  /// __SWIG_7 is the shortest of the second group and, like __SWIG_3, passes no bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_Retrieve__SWIG_7")]
  public static extern global::System.IntPtr CDF_Application_Retrieve__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// TypeOf takes no arguments, so there is no receiver and nothing is kept alive. The IntPtr it
  /// returns is not tied to any wrapper instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_TypeOf")]
  public static extern global::System.IntPtr CDF_Application_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_WriterFromFormat")]
  public static extern global::System.IntPtr CDF_Application_WriterFromFormat(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The string return uses default marshalling. No CharSet is set, so the C# default of Ansi
  /// applies, and the native character pointer is turned into a new managed string at the boundary.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_get_type_name")]
  public static extern string CDF_Application_get_type_name();

  /// <summary>
  /// Each exposed native field has a _get and _set pair. _get returns a raw IntPtr that the
  /// marshaller does not tie to jarg1. _set passes the new value as a HandleRef, which keeps its
  /// wrapper alive only until the set returns, not afterwards.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_myDirectory_get")]
  public static extern global::System.IntPtr CDF_Application_myDirectory_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_myDirectory_set")]
  public static extern void CDF_Application_myDirectory_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The metadata-driver field follows the same _get/_set pattern as myDirectory above, with the
  /// same lifetime rule for the value passed to _set.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_myMetaDataDriver_get")]
  public static extern global::System.IntPtr CDF_Application_myMetaDataDriver_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Application_myMetaDataDriver_set")]
  public static extern void CDF_Application_myMetaDataDriver_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Add and Remove return nothing, so success is not reported through the return value. Contains,
  /// IsEmpty, Last and Length are the calls that read the collection back.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Directory_Add")]
  public static extern void CDF_Directory_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Directory_Contains")]
  public static extern bool CDF_Directory_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Directory_DownCast")]
  public static extern global::System.IntPtr CDF_Directory_DownCast(HandleRef jarg1);

  /// <summary>
  /// IsEmpty and Contains return 4-byte BOOL values, read as true for any nonzero result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Directory_IsEmpty")]
  public static extern bool CDF_Directory_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Directory_Last")]
  public static extern global::System.IntPtr CDF_Directory_Last(HandleRef jarg1);

  /// <summary>
  /// The count comes back as a plain 32-bit int with no widening or checks.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Directory_Length")]
  public static extern int CDF_Directory_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Directory_Remove")]
  public static extern void CDF_Directory_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Directory_TypeOf")]
  public static extern global::System.IntPtr CDF_Directory_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_Directory_get_type_name")]
  public static extern string CDF_Directory_get_type_name();

  /// <summary>
  /// The CDF_FWOSDriver entry points here cover casting, the type descriptor and the type name.
  /// Instances are created through new_CDF_FWOSDriver, which takes one HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_FWOSDriver_DownCast")]
  public static extern global::System.IntPtr CDF_FWOSDriver_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_FWOSDriver_TypeOf")]
  public static extern global::System.IntPtr CDF_FWOSDriver_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_FWOSDriver_get_type_name")]
  public static extern string CDF_FWOSDriver_get_type_name();

  /// <summary>
  /// BuildFileName takes one handle besides jarg1 and returns a raw IntPtr that must be wrapped
  /// before use.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_BuildFileName")]
  public static extern global::System.IntPtr CDF_MetaDataDriver_BuildFileName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// CreateDependsOn returns nothing, so its effect shows only in the objects passed as handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_CreateDependsOn")]
  public static extern void CDF_MetaDataDriver_CreateDependsOn(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_CreateMetaData")]
  public static extern global::System.IntPtr CDF_MetaDataDriver_CreateMetaData(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The two ints at jarg4 and jarg5 cross as plain 32-bit values without checking. They travel by
  /// position only, so swapping them gives no error, just different input to the native function.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_CreateReference")]
  public static extern void CDF_MetaDataDriver_CreateReference(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_DefaultFolder")]
  public static extern global::System.IntPtr CDF_MetaDataDriver_DefaultFolder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_DownCast")]
  public static extern global::System.IntPtr CDF_MetaDataDriver_DownCast(HandleRef jarg1);

  /// <summary>
  /// FindFolder, HasVersion, HasVersionCapability and HasReadPermission all return 4-byte BOOL
  /// values; HasVersionCapability needs only the handle at jarg1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_FindFolder")]
  public static extern bool CDF_MetaDataDriver_FindFolder(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Find__SWIG_0 takes one more HandleRef than Find__SWIG_1, and both return BOOL. The wrapper
  /// chooses the variant by argument count.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_Find__SWIG_0")]
  public static extern bool CDF_MetaDataDriver_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_Find__SWIG_1")]
  public static extern bool CDF_MetaDataDriver_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_HasReadPermission")]
  public static extern bool CDF_MetaDataDriver_HasReadPermission(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_HasVersion")]
  public static extern bool CDF_MetaDataDriver_HasVersion(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_HasVersionCapability")]
  public static extern bool CDF_MetaDataDriver_HasVersionCapability(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_LastVersion")]
  public static extern global::System.IntPtr CDF_MetaDataDriver_LastVersion(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// MetaData__SWIG_0 and __SWIG_1 differ by one trailing HandleRef and both return a raw IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_MetaData__SWIG_0")]
  public static extern global::System.IntPtr CDF_MetaDataDriver_MetaData__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_MetaData__SWIG_1")]
  public static extern global::System.IntPtr CDF_MetaDataDriver_MetaData__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_ReferenceIterator")]
  public static extern global::System.IntPtr CDF_MetaDataDriver_ReferenceIterator(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetName returns an IntPtr rather than nothing, unlike most setters declared here, so the
  /// caller gets a raw address back and must wrap it to use it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_SetName")]
  public static extern global::System.IntPtr CDF_MetaDataDriver_SetName(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_TypeOf")]
  public static extern global::System.IntPtr CDF_MetaDataDriver_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDF_MetaDataDriver_get_type_name")]
  public static extern string CDF_MetaDataDriver_get_type_name();

  /// <summary>
  /// BeginOfUpdate passes two handles and returns nothing. EndOfUpdate, declared below, adds a bool
  /// at jarg3 and a further handle at jarg4.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Application_BeginOfUpdate")]
  public static extern void CDM_Application_BeginOfUpdate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Application_DownCast")]
  public static extern global::System.IntPtr CDM_Application_DownCast(HandleRef jarg1);

  /// <summary>
  /// DumpJson__SWIG_0 passes an int at jarg3 that __SWIG_1 leaves out. They are separate exports,
  /// so the wrapper chooses between them; these declarations supply no default value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Application_DumpJson__SWIG_0")]
  public static extern void CDM_Application_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Application_DumpJson__SWIG_1")]
  public static extern void CDM_Application_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The bool sits between handles at jarg3 and crosses as a 4-byte BOOL. Every argument is
  /// positional, so the handle at jarg4 must follow it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Application_EndOfUpdate")]
  public static extern void CDM_Application_EndOfUpdate(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Application_MetaDataLookUpTable")]
  public static extern global::System.IntPtr CDM_Application_MetaDataLookUpTable(HandleRef jarg1);

  /// <summary>
  /// Name, Resources and Version each take only the handle and return raw addresses that the caller
  /// must wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Application_Name")]
  public static extern global::System.IntPtr CDM_Application_Name(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Application_Resources")]
  public static extern global::System.IntPtr CDM_Application_Resources(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Application_TypeOf")]
  public static extern global::System.IntPtr CDM_Application_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Application_Version")]
  public static extern global::System.IntPtr CDM_Application_Version(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Application_get_type_name")]
  public static extern string CDM_Application_get_type_name();

  /// <summary>
  /// AddComment, SetComment and SetComments pass a second handle and return nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_AddComment")]
  public static extern void CDM_Document_AddComment(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Application")]
  public static extern global::System.IntPtr CDM_Document_Application(HandleRef jarg1);

  /// <summary>
  /// CanClose returns an int, while CanCloseReference below returns a bool, so results from this
  /// family come in two forms: a plain 32-bit int and a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_CanClose")]
  public static extern int CDM_Document_CanClose(HandleRef jarg1);

  /// <summary>
  /// The int at jarg3 crosses unchanged; CloseReference below takes the same handle-then-int
  /// arguments.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_CanCloseReference")]
  public static extern bool CDM_Document_CanCloseReference(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Close")]
  public static extern void CDM_Document_Close(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_CloseReference")]
  public static extern void CDM_Document_CloseReference(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Comments returns nothing and takes a second handle. Apart from changes to jarg1, the object
  /// passed as jarg2 is the only way anything comes back from the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Comments")]
  public static extern void CDM_Document_Comments(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// CopyReference takes an int and returns an int, both plain 32-bit values.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_CopyReference")]
  public static extern int CDM_Document_CopyReference(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// The three CreateReference variants return int, nothing and int. __SWIG_1 mixes handles, two
  /// ints and a bool, so each position must match the native order exactly.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_CreateReference__SWIG_0")]
  public static extern int CDM_Document_CreateReference__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_CreateReference__SWIG_1")]
  public static extern void CDM_Document_CreateReference__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_CreateReference__SWIG_2")]
  public static extern int CDM_Document_CreateReference__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5);

  /// <summary>
  /// DeepReferences and ShallowReferences both take one extra handle and return BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_DeepReferences")]
  public static extern bool CDM_Document_DeepReferences(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Description")]
  public static extern global::System.IntPtr CDM_Document_Description(HandleRef jarg1);

  /// <summary>
  /// Document takes an int at jarg2 and returns a raw IntPtr. The int is passed without any range
  /// check on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Document")]
  public static extern global::System.IntPtr CDM_Document_Document(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_DownCast")]
  public static extern global::System.IntPtr CDM_Document_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_DumpJson__SWIG_0")]
  public static extern void CDM_Document_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_DumpJson__SWIG_1")]
  public static extern void CDM_Document_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Extensions")]
  public static extern void CDM_Document_Extensions(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_FileExtension")]
  public static extern global::System.IntPtr CDM_Document_FileExtension(HandleRef jarg1);

  /// <summary>
  /// FindDescription and FindFileExtension return BOOL from jarg1 alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_FindDescription")]
  public static extern bool CDM_Document_FindDescription(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_FindFileExtension")]
  public static extern bool CDM_Document_FindFileExtension(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Folder")]
  public static extern global::System.IntPtr CDM_Document_Folder(HandleRef jarg1);

  /// <summary>
  /// FromReferencesNumber and ToReferencesNumber return plain ints read directly from the native
  /// call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_FromReferencesNumber")]
  public static extern int CDM_Document_FromReferencesNumber(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_GetAlternativeDocument")]
  public static extern bool CDM_Document_GetAlternativeDocument(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_HasRequestedFolder")]
  public static extern bool CDM_Document_HasRequestedFolder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_HasRequestedPreviousVersion")]
  public static extern bool CDM_Document_HasRequestedPreviousVersion(HandleRef jarg1);

  /// <summary>
  /// IsInSession, IsUpToDate and SetIsUpToDate each pass an int after the handle, unchanged as 32
  /// bits.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_IsInSession")]
  public static extern bool CDM_Document_IsInSession(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_IsModified")]
  public static extern bool CDM_Document_IsModified(HandleRef jarg1);

  /// <summary>
  /// Here __SWIG_0 takes no int and __SWIG_1 takes one; IsReadOnly below follows the same order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_IsOpened__SWIG_0")]
  public static extern bool CDM_Document_IsOpened__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_IsOpened__SWIG_1")]
  public static extern bool CDM_Document_IsOpened__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_IsReadOnly__SWIG_0")]
  public static extern bool CDM_Document_IsReadOnly__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_IsReadOnly__SWIG_1")]
  public static extern bool CDM_Document_IsReadOnly__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The numbering runs the other way from IsOpened and IsReadOnly: IsStored__SWIG_0 takes the int
  /// and __SWIG_1 does not. Suffix numbers therefore say nothing about argument count, and each
  /// call site must be checked against its declaration.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_IsStored__SWIG_0")]
  public static extern bool CDM_Document_IsStored__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_IsStored__SWIG_1")]
  public static extern bool CDM_Document_IsStored__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_IsUpToDate")]
  public static extern bool CDM_Document_IsUpToDate(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_LoadResources")]
  public static extern void CDM_Document_LoadResources(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_MetaData")]
  public static extern global::System.IntPtr CDM_Document_MetaData(HandleRef jarg1);

  /// <summary>
  /// Modifications reads an int, and SetModifications writes one through its jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Modifications")]
  public static extern int CDM_Document_Modifications(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Modify")]
  public static extern void CDM_Document_Modify(HandleRef jarg1);

  /// <summary>
  /// Name takes an int at jarg2 and returns a raw IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Name")]
  public static extern global::System.IntPtr CDM_Document_Name(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Open")]
  public static extern void CDM_Document_Open(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Print passes a second handle and returns a raw IntPtr, which the caller must wrap if it uses
  /// it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Print")]
  public static extern global::System.IntPtr CDM_Document_Print(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ReferenceCounter and SetReferenceCounter read and write a plain int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_ReferenceCounter")]
  public static extern int CDM_Document_ReferenceCounter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_RemoveAllReferences")]
  public static extern void CDM_Document_RemoveAllReferences(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_RemoveReference")]
  public static extern void CDM_Document_RemoveReference(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The Requested getters return raw IntPtr values, and the matching setters below pass HandleRef
  /// values.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_RequestedComment")]
  public static extern global::System.IntPtr CDM_Document_RequestedComment(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_RequestedFolder")]
  public static extern global::System.IntPtr CDM_Document_RequestedFolder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_RequestedName")]
  public static extern global::System.IntPtr CDM_Document_RequestedName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_RequestedPreviousVersion")]
  public static extern global::System.IntPtr CDM_Document_RequestedPreviousVersion(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_SetComment")]
  public static extern void CDM_Document_SetComment(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_SetComments")]
  public static extern void CDM_Document_SetComments(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetIsReadOnly and UnsetIsReadOnly take only the handle and return nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_SetIsReadOnly")]
  public static extern void CDM_Document_SetIsReadOnly(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_SetIsUpToDate")]
  public static extern void CDM_Document_SetIsUpToDate(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_SetMetaData")]
  public static extern void CDM_Document_SetMetaData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_SetModifications")]
  public static extern void CDM_Document_SetModifications(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_SetReferenceCounter")]
  public static extern void CDM_Document_SetReferenceCounter(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_SetRequestedComment")]
  public static extern void CDM_Document_SetRequestedComment(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_SetRequestedFolder")]
  public static extern void CDM_Document_SetRequestedFolder(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_SetRequestedName")]
  public static extern void CDM_Document_SetRequestedName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_SetRequestedPreviousVersion")]
  public static extern void CDM_Document_SetRequestedPreviousVersion(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_ShallowReferences")]
  public static extern bool CDM_Document_ShallowReferences(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_StorageFormat")]
  public static extern global::System.IntPtr CDM_Document_StorageFormat(HandleRef jarg1);

  /// <summary>
  /// StorageVersion returns a plain int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_StorageVersion")]
  public static extern int CDM_Document_StorageVersion(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_ToReferencesNumber")]
  public static extern int CDM_Document_ToReferencesNumber(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_TypeOf")]
  public static extern global::System.IntPtr CDM_Document_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_UnModify")]
  public static extern void CDM_Document_UnModify(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_UnsetIsReadOnly")]
  public static extern void CDM_Document_UnsetIsReadOnly(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_UnsetIsStored")]
  public static extern void CDM_Document_UnsetIsStored(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_UnsetRequestedPreviousVersion")]
  public static extern void CDM_Document_UnsetRequestedPreviousVersion(HandleRef jarg1);

  /// <summary>
  /// Unlike the other entry points, jarg2 here is a bare IntPtr, not a HandleRef. The marshaller
  /// passes the address as it is and does nothing to keep an owning wrapper alive, so the caller
  /// must keep that object reachable until the call returns, for example with GC.KeepAlive after
  /// the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_UpdateFromDocuments")]
  public static extern void CDM_Document_UpdateFromDocuments(HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Update__SWIG_0 also takes a raw IntPtr, at jarg4 after a handle and an int, so the same
  /// lifetime rule applies to that argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Update__SWIG_0")]
  public static extern void CDM_Document_Update__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, global::System.IntPtr jarg4);

  /// <summary>
  /// Update__SWIG_1 returns a bool, while __SWIG_0 and __SWIG_2 return nothing, so only this
  /// variant reports a result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Update__SWIG_1")]
  public static extern bool CDM_Document_Update__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_Update__SWIG_2")]
  public static extern void CDM_Document_Update__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_Document_get_type_name")]
  public static extern string CDM_Document_get_type_name();

  /// <summary>
  /// Assign passes two handles and returns a raw IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Assign")]
  public static extern global::System.IntPtr CDM_MetaDataLookUpTable_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Bind and UnBind return BOOL results, and IsBound does the same.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Bind")]
  public static extern bool CDM_MetaDataLookUpTable_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_ChangeFind")]
  public static extern global::System.IntPtr CDM_MetaDataLookUpTable_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The three Clear variants take a bool, nothing, or a HandleRef after the table. Each is its own
  /// export, so the wrapper chooses by argument type.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Clear__SWIG_0")]
  public static extern void CDM_MetaDataLookUpTable_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Clear__SWIG_1")]
  public static extern void CDM_MetaDataLookUpTable_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Clear__SWIG_2")]
  public static extern void CDM_MetaDataLookUpTable_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Exchange")]
  public static extern void CDM_MetaDataLookUpTable_Exchange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Find__SWIG_0 returns a raw IntPtr, while Find__SWIG_1 takes a third handle and returns a BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Find__SWIG_0")]
  public static extern global::System.IntPtr CDM_MetaDataLookUpTable_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Find__SWIG_1")]
  public static extern bool CDM_MetaDataLookUpTable_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_IsBound")]
  public static extern bool CDM_MetaDataLookUpTable_IsBound(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The iterator entry points take only the iterator handle, so all position state lives in the
  /// native iterator. That iterator is created by new_CDM_MetaDataLookUpTable_Iterator and released
  /// by delete_CDM_MetaDataLookUpTable_Iterator, and every use must fall between those two calls.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Iterator_ChangeValue")]
  public static extern global::System.IntPtr CDM_MetaDataLookUpTable_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Iterator_Key")]
  public static extern global::System.IntPtr CDM_MetaDataLookUpTable_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Iterator_More")]
  public static extern bool CDM_MetaDataLookUpTable_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Iterator_Next")]
  public static extern void CDM_MetaDataLookUpTable_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Iterator_Value")]
  public static extern global::System.IntPtr CDM_MetaDataLookUpTable_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// ReSize passes an int unchanged, and Size returns one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_ReSize")]
  public static extern void CDM_MetaDataLookUpTable_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_Size")]
  public static extern int CDM_MetaDataLookUpTable_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaDataLookUpTable_UnBind")]
  public static extern bool CDM_MetaDataLookUpTable_UnBind(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Document, FileName, Folder, Name, Path and Version each take one handle and return raw
  /// addresses.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_Document")]
  public static extern global::System.IntPtr CDM_MetaData_Document(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_DownCast")]
  public static extern global::System.IntPtr CDM_MetaData_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_DumpJson__SWIG_0")]
  public static extern void CDM_MetaData_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_DumpJson__SWIG_1")]
  public static extern void CDM_MetaData_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_FileName")]
  public static extern global::System.IntPtr CDM_MetaData_FileName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_Folder")]
  public static extern global::System.IntPtr CDM_MetaData_Folder(HandleRef jarg1);

  /// <summary>
  /// HasVersion, IsReadOnly and IsRetrieved return BOOL results from jarg1 alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_HasVersion")]
  public static extern bool CDM_MetaData_HasVersion(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_IsReadOnly")]
  public static extern bool CDM_MetaData_IsReadOnly(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_IsRetrieved")]
  public static extern bool CDM_MetaData_IsRetrieved(HandleRef jarg1);

  /// <summary>
  /// The two LookUp variants take five or six handles followed by a bool. The bool comes last, and
  /// its position moves from jarg6 to jarg7.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_LookUp__SWIG_0")]
  public static extern global::System.IntPtr CDM_MetaData_LookUp__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_LookUp__SWIG_1")]
  public static extern global::System.IntPtr CDM_MetaData_LookUp__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_Name")]
  public static extern global::System.IntPtr CDM_MetaData_Name(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_Path")]
  public static extern global::System.IntPtr CDM_MetaData_Path(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_Print")]
  public static extern global::System.IntPtr CDM_MetaData_Print(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetIsReadOnly, UnsetIsReadOnly and UnsetDocument take only the handle and return nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_SetIsReadOnly")]
  public static extern void CDM_MetaData_SetIsReadOnly(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_TypeOf")]
  public static extern global::System.IntPtr CDM_MetaData_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_UnsetDocument")]
  public static extern void CDM_MetaData_UnsetDocument(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_UnsetIsReadOnly")]
  public static extern void CDM_MetaData_UnsetIsReadOnly(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_Version")]
  public static extern global::System.IntPtr CDM_MetaData_Version(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_CDM_MetaData_get_type_name")]
  public static extern string CDM_MetaData_get_type_name();

  /// <summary>
  /// SWIG's delete_ entry points release the native object behind jarg1. Once one returns, the
  /// address held in that HandleRef must not be passed to any other entry point.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_CDM_MetaDataLookUpTable")]
  public static extern void delete_CDM_MetaDataLookUpTable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_CDM_MetaDataLookUpTable_Iterator")]
  public static extern void delete_CDM_MetaDataLookUpTable_Iterator(HandleRef jarg1);

  /// <summary>
  /// The new_ entry points return the address of a newly created native object as an IntPtr. The
  /// marshaller attaches no ownership to it, so the wrapper that receives it decides whether it
  /// owns the object and must later release it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_CDF_Directory")]
  public static extern global::System.IntPtr new_CDF_Directory();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_CDF_FWOSDriver")]
  public static extern global::System.IntPtr new_CDF_FWOSDriver(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_CDM_MetaDataLookUpTable_Iterator")]
  public static extern global::System.IntPtr new_CDM_MetaDataLookUpTable_Iterator(HandleRef jarg1);

  /// <summary>
  /// The lookup table has four constructors: none, an int plus a handle, an int alone, or a handle
  /// alone. The int crosses as a plain 32-bit value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_CDM_MetaDataLookUpTable__SWIG_0")]
  public static extern global::System.IntPtr new_CDM_MetaDataLookUpTable__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_CDM_MetaDataLookUpTable__SWIG_1")]
  public static extern global::System.IntPtr new_CDM_MetaDataLookUpTable__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_CDM_MetaDataLookUpTable__SWIG_2")]
  public static extern global::System.IntPtr new_CDM_MetaDataLookUpTable__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_CDM_MetaDataLookUpTable__SWIG_3")]
  public static extern global::System.IntPtr new_CDM_MetaDataLookUpTable__SWIG_3(HandleRef jarg1);

}
}
