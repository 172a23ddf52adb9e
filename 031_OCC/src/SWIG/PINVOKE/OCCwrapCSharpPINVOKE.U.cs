// Native entry points of the OCCwrapCSharp library (part U), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// Declares the native entry points of the OCCwrapCSharp library for unit conversion (UnitsAPI,
  /// UnitsMethods), for Units_Dimensions objects, and for the Units_NoSuchType and Units_NoSuchUnit
  /// types. Each static extern binds only through its EntryPoint string, so a C# name can change
  /// but the EntryPoint must stay exactly as the library exports it. The runtime resolves the
  /// symbol on first call, so a missing library or symbol throws DllNotFoundException or
  /// EntryPointNotFoundException at that call, not at load. Plain values cross as double, int, bool
  /// and string. Native objects go in as HandleRef and come back as raw IntPtr. Overloads of one
  /// native function become separate __SWIG_n entry points.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_AnyFromLS")]
  public static extern double UnitsAPI_AnyFromLS(double jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_AnyFromSI")]
  public static extern double UnitsAPI_AnyFromSI(double jarg1, string jarg2);

  /// <summary>
  /// Both unit strings are copied into temporary native buffers using the default DllImport
  /// character set, and those buffers exist only for the duration of the call. The native side
  /// therefore must not keep either pointer after it returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_AnyToAny")]
  public static extern double UnitsAPI_AnyToAny(double jarg1, string jarg2, string jarg3);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 suffixes name two distinct exported symbols for one overloaded
  /// native function. Here the only difference is the trailing HandleRef that __SWIG_1 adds, and
  /// the managed caller chooses the form by which arguments it has.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_AnyToLS__SWIG_0")]
  public static extern double UnitsAPI_AnyToLS__SWIG_0(double jarg1, string jarg2);

  /// <summary>
  /// The HandleRef pairs the native pointer with its managed wrapper, so the wrapper stays
  /// reachable and cannot be finalized, freeing the native object, while this call runs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_AnyToLS__SWIG_1")]
  public static extern double UnitsAPI_AnyToLS__SWIG_1(double jarg1, string jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_AnyToSI__SWIG_0")]
  public static extern double UnitsAPI_AnyToSI__SWIG_0(double jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_AnyToSI__SWIG_1")]
  public static extern double UnitsAPI_AnyToSI__SWIG_1(double jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// With no MarshalAs, the bool return is read as a 4-byte Win32 BOOL: any nonzero value becomes
  /// true, and zero becomes false.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_Check")]
  public static extern bool UnitsAPI_Check(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_CurrentFromAny")]
  public static extern double UnitsAPI_CurrentFromAny(double jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_CurrentFromLS")]
  public static extern double UnitsAPI_CurrentFromLS(double jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_CurrentFromSI")]
  public static extern double UnitsAPI_CurrentFromSI(double jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_CurrentToAny")]
  public static extern double UnitsAPI_CurrentToAny(double jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_CurrentToLS")]
  public static extern double UnitsAPI_CurrentToLS(double jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_CurrentToSI")]
  public static extern double UnitsAPI_CurrentToSI(double jarg1, string jarg2);

  /// <summary>
  /// A string return has no caller buffer: the marshaller builds a new managed string from the
  /// native characters the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_CurrentUnit")]
  public static extern string UnitsAPI_CurrentUnit(string jarg1);

  /// <summary>
  /// The result is a bare IntPtr, so the garbage collector neither tracks nor frees it. Keeping the
  /// native object alive and releasing it later is left to whatever code wraps the pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_DimensionAmountOfSubstance")]
  public static extern global::System.IntPtr UnitsAPI_DimensionAmountOfSubstance();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_DimensionElectricCurrent")]
  public static extern global::System.IntPtr UnitsAPI_DimensionElectricCurrent();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_DimensionLength")]
  public static extern global::System.IntPtr UnitsAPI_DimensionLength();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_DimensionLess")]
  public static extern global::System.IntPtr UnitsAPI_DimensionLess();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_DimensionLuminousIntensity")]
  public static extern global::System.IntPtr UnitsAPI_DimensionLuminousIntensity();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_DimensionMass")]
  public static extern global::System.IntPtr UnitsAPI_DimensionMass();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_DimensionPlaneAngle")]
  public static extern global::System.IntPtr UnitsAPI_DimensionPlaneAngle();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_DimensionSolidAngle")]
  public static extern global::System.IntPtr UnitsAPI_DimensionSolidAngle();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_DimensionThermodynamicTemperature")]
  public static extern global::System.IntPtr UnitsAPI_DimensionThermodynamicTemperature();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_DimensionTime")]
  public static extern global::System.IntPtr UnitsAPI_DimensionTime();

  /// <summary>
  /// Unlike the fixed Dimension getters above, this lookup is driven by a string argument. A null
  /// string is marshalled as a null native pointer, not as an empty one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_Dimensions")]
  public static extern global::System.IntPtr UnitsAPI_Dimensions(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_LSToSI")]
  public static extern double UnitsAPI_LSToSI(double jarg1, string jarg2);

  /// <summary>
  /// The int crosses as a plain 32-bit value with no range check. A managed enum has to be cast to
  /// and from int around these calls.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_LocalSystem")]
  public static extern int UnitsAPI_LocalSystem();

  /// <summary>
  /// Reload and Save take and return nothing. Whatever they change is state held inside the native
  /// library, which later calls then observe.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_Reload")]
  public static extern void UnitsAPI_Reload();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_SIToLS")]
  public static extern double UnitsAPI_SIToLS(double jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_Save")]
  public static extern void UnitsAPI_Save();

  /// <summary>
  /// Neither string is kept by the marshaller after the call. Any unit setting made here is stored
  /// only on the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_SetCurrentUnit")]
  public static extern void UnitsAPI_SetCurrentUnit(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_SetLocalSystem__SWIG_0")]
  public static extern void UnitsAPI_SetLocalSystem__SWIG_0(int jarg1);

  /// <summary>
  /// This zero-argument form is a separate export from the int form above, so the wrapper chooses
  /// it just by calling with no argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsAPI_SetLocalSystem__SWIG_1")]
  public static extern void UnitsAPI_SetLocalSystem__SWIG_1();

  /// <summary>
  /// The three DumpLengthUnit forms take (double, int), (double) and (int). Each has its own
  /// export, and passing the wrong one of the two int parameters still compiles, since the runtime
  /// checks no meaning.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_DumpLengthUnit__SWIG_0")]
  public static extern string UnitsMethods_DumpLengthUnit__SWIG_0(double jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_DumpLengthUnit__SWIG_1")]
  public static extern string UnitsMethods_DumpLengthUnit__SWIG_1(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_DumpLengthUnit__SWIG_2")]
  public static extern string UnitsMethods_DumpLengthUnit__SWIG_2(int jarg1);

  /// <summary>
  /// The __SWIG_1 form drops the int argument. Whatever value the native side uses in its place is
  /// decided inside the library.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_GetCasCadeLengthUnit__SWIG_0")]
  public static extern double UnitsMethods_GetCasCadeLengthUnit__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_GetCasCadeLengthUnit__SWIG_1")]
  public static extern double UnitsMethods_GetCasCadeLengthUnit__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_GetLengthFactorValue")]
  public static extern double UnitsMethods_GetLengthFactorValue(int jarg1);

  /// <summary>
  /// Returns an int the wrapper casts to its own type. Values are passed through unchecked in both
  /// directions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_GetLengthUnitByFactorValue__SWIG_0")]
  public static extern int UnitsMethods_GetLengthUnitByFactorValue__SWIG_0(double jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_GetLengthUnitByFactorValue__SWIG_1")]
  public static extern int UnitsMethods_GetLengthUnitByFactorValue__SWIG_1(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_GetLengthUnitScale")]
  public static extern double UnitsMethods_GetLengthUnitScale(int jarg1, int jarg2);

  /// <summary>
  /// The bool argument is marshalled as a 4-byte BOOL, with true sent as 1 and false as 0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_LengthUnitFromString")]
  public static extern int UnitsMethods_LengthUnitFromString(string jarg1, bool jarg2);

  /// <summary>
  /// Three exports cover the (double, int), (double) and (int) argument lists. Only the argument
  /// types tell them apart on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_SetCasCadeLengthUnit__SWIG_0")]
  public static extern void UnitsMethods_SetCasCadeLengthUnit__SWIG_0(double jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_SetCasCadeLengthUnit__SWIG_1")]
  public static extern void UnitsMethods_SetCasCadeLengthUnit__SWIG_1(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_UnitsMethods_SetCasCadeLengthUnit__SWIG_2")]
  public static extern void UnitsMethods_SetCasCadeLengthUnit__SWIG_2(int jarg1);

  /// <summary>
  /// These ten getters take no object and return a fresh IntPtr each time. Each pointer is raw and
  /// not owned by the runtime.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_AAmountOfSubstance")]
  public static extern global::System.IntPtr Units_Dimensions_AAmountOfSubstance();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_AElectricCurrent")]
  public static extern global::System.IntPtr Units_Dimensions_AElectricCurrent();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_ALength")]
  public static extern global::System.IntPtr Units_Dimensions_ALength();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_ALess")]
  public static extern global::System.IntPtr Units_Dimensions_ALess();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_ALuminousIntensity")]
  public static extern global::System.IntPtr Units_Dimensions_ALuminousIntensity();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_AMass")]
  public static extern global::System.IntPtr Units_Dimensions_AMass();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_APlaneAngle")]
  public static extern global::System.IntPtr Units_Dimensions_APlaneAngle();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_ASolidAngle")]
  public static extern global::System.IntPtr Units_Dimensions_ASolidAngle();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_AThermodynamicTemperature")]
  public static extern global::System.IntPtr Units_Dimensions_AThermodynamicTemperature();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_ATime")]
  public static extern global::System.IntPtr Units_Dimensions_ATime();

  /// <summary>
  /// Reads one of the nine per-dimension doubles from an existing object. The HandleRef keeps its
  /// wrapper alive until the value is returned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_AmountOfSubstance")]
  public static extern double Units_Dimensions_AmountOfSubstance(HandleRef jarg1);

  /// <summary>
  /// Both operands go in as HandleRef and the result comes back as a new raw IntPtr. The operands
  /// themselves are not consumed, so their wrappers still own them afterwards.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_Divide")]
  public static extern global::System.IntPtr Units_Dimensions_Divide(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The argument is a HandleRef and the result a separate IntPtr. If the native side returns a
  /// null pointer, it arrives as IntPtr.Zero, which the caller must test before wrapping.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_DownCast")]
  public static extern global::System.IntPtr Units_Dimensions_DownCast(HandleRef jarg1);

  /// <summary>
  /// Returns void, so anything this call produces is written on the native side and nothing comes
  /// back to managed code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_Dump")]
  public static extern void Units_Dimensions_Dump(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_ElectricCurrent")]
  public static extern double Units_Dimensions_ElectricCurrent(HandleRef jarg1);

  /// <summary>
  /// IsEqual and IsNotEqual are separate exports. Each bool return is decoded as BOOL, so nonzero
  /// means true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_IsEqual")]
  public static extern bool Units_Dimensions_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_IsNotEqual")]
  public static extern bool Units_Dimensions_IsNotEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_Length")]
  public static extern double Units_Dimensions_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_LuminousIntensity")]
  public static extern double Units_Dimensions_LuminousIntensity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_Mass")]
  public static extern double Units_Dimensions_Mass(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_Multiply")]
  public static extern global::System.IntPtr Units_Dimensions_Multiply(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_PlaneAngle")]
  public static extern double Units_Dimensions_PlaneAngle(HandleRef jarg1);

  /// <summary>
  /// The exponent is a double, not an int, so a fractional power such as 0.5 is passed straight
  /// through to the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_Power")]
  public static extern global::System.IntPtr Units_Dimensions_Power(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The returned text is copied into a new managed string during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_Quantity")]
  public static extern string Units_Dimensions_Quantity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_SolidAngle")]
  public static extern double Units_Dimensions_SolidAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_ThermodynamicTemperature")]
  public static extern double Units_Dimensions_ThermodynamicTemperature(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_Time")]
  public static extern double Units_Dimensions_Time(HandleRef jarg1);

  /// <summary>
  /// Takes no object, so the result depends only on the type and not on any instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_TypeOf")]
  public static extern global::System.IntPtr Units_Dimensions_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_Dimensions_get_type_name")]
  public static extern string Units_Dimensions_get_type_name();

  /// <summary>
  /// Takes a raw IntPtr rather than a HandleRef, so nothing keeps an owning wrapper alive during
  /// the call. The returned pointer addresses the same native object and does not own it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_NoSuchType_SWIGUpcast")]
  public static extern global::System.IntPtr Units_NoSuchType_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_NoSuchType_get_type_name")]
  public static extern string Units_NoSuchType_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_NoSuchUnit_SWIGUpcast")]
  public static extern global::System.IntPtr Units_NoSuchUnit_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Units_NoSuchUnit_get_type_name")]
  public static extern string Units_NoSuchUnit_get_type_name();

  /// <summary>
  /// Each delete_ entry receives the object through a HandleRef, which keeps the wrapper reachable
  /// until the native release has finished. Calling it twice on one pointer passes the same address
  /// again, because nothing here clears it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_UnitsAPI")]
  public static extern void delete_UnitsAPI(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_UnitsMethods")]
  public static extern void delete_UnitsMethods(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Units_NoSuchType")]
  public static extern void delete_Units_NoSuchType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Units_NoSuchUnit")]
  public static extern void delete_Units_NoSuchUnit(HandleRef jarg1);

  /// <summary>
  /// Each new_ entry returns a raw pointer to a newly created native object, and the matching
  /// delete_ entry above releases it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_UnitsAPI")]
  public static extern global::System.IntPtr new_UnitsAPI();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_UnitsMethods")]
  public static extern global::System.IntPtr new_UnitsMethods();

  /// <summary>
  /// The nine doubles arrive positionally and the runtime checks neither their names nor their
  /// order. Swapping two arguments still compiles and runs, but it changes which per-dimension
  /// getter later returns which value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Units_Dimensions")]
  public static extern global::System.IntPtr new_Units_Dimensions(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9);

  /// <summary>
  /// The overloads take zero, one and two strings, one export each. A null string argument reaches
  /// native code as a null pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Units_NoSuchType__SWIG_0")]
  public static extern global::System.IntPtr new_Units_NoSuchType__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Units_NoSuchType__SWIG_1")]
  public static extern global::System.IntPtr new_Units_NoSuchType__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Units_NoSuchType__SWIG_2")]
  public static extern global::System.IntPtr new_Units_NoSuchType__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Same three-way overload as NoSuchType, with one export for each argument count.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Units_NoSuchUnit__SWIG_0")]
  public static extern global::System.IntPtr new_Units_NoSuchUnit__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Units_NoSuchUnit__SWIG_1")]
  public static extern global::System.IntPtr new_Units_NoSuchUnit__SWIG_1(string jarg1);

  /// <summary>
  /// Both strings are copied for the duration of the call only, and the new object is returned as a
  /// raw IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Units_NoSuchUnit__SWIG_2")]
  public static extern global::System.IntPtr new_Units_NoSuchUnit__SWIG_2(string jarg1, string jarg2);

}
}
