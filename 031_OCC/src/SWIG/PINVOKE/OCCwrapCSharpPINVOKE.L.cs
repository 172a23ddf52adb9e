// Native entry points of the OCCwrapCSharp library (part L), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_LProp_BadContinuity_SWIGUpcast")]
  public static extern global::System.IntPtr LProp_BadContinuity_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Static: no handle argument is taken, so the call is per type rather than per object. By
  /// default the marshaller reads the returned pointer as an ANSI string, copies it into a managed
  /// string and then frees the native buffer with CoTaskMemFree. The native side therefore has to
  /// return memory that can be released that way. The other get_type_name entry points below follow
  /// the same rule.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_LProp_BadContinuity_get_type_name")]
  public static extern string LProp_BadContinuity_get_type_name();

  /// <summary>
  /// Every instance entry point takes the wrapper's HandleRef first. Only its IntPtr crosses to
  /// native code, and the HandleRef keeps the wrapper object reachable until the call returns, so a
  /// finalizer cannot release the native object while it is still in use. The bool is marshalled by
  /// default as a 4-byte value, not a single byte, and the native signature has to match that
  /// width.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_LProp_CurAndInf_AddExtCur")]
  public static extern void LProp_CurAndInf_AddExtCur(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_LProp_CurAndInf_AddInflection")]
  public static extern void LProp_CurAndInf_AddInflection(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Takes only the instance handle and returns nothing, so its only effect is on the native object
  /// itself.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_LProp_CurAndInf_Clear")]
  public static extern void LProp_CurAndInf_Clear(HandleRef jarg1);

  /// <summary>
  /// A bool return is also read as a 4-byte value: any nonzero result becomes true and zero becomes
  /// false.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_LProp_CurAndInf_IsEmpty")]
  public static extern bool LProp_CurAndInf_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_LProp_CurAndInf_NbPoints")]
  public static extern int LProp_CurAndInf_NbPoints(HandleRef jarg1);

  /// <summary>
  /// The int index is passed through unchanged. Nothing in this declaration checks it against
  /// NbPoints, so an out-of-range index reaches native code as is.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_LProp_CurAndInf_Parameter")]
  public static extern double LProp_CurAndInf_Parameter(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The result is returned as a plain 32-bit int. This declaration attaches no enum type to it, so
  /// any mapping to named values happens in the calling wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_LProp_CurAndInf_Type")]
  public static extern int LProp_CurAndInf_Type(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Like the other SWIGUpcast entry point, this takes and returns a raw IntPtr rather than a
  /// HandleRef. It therefore works on a bare pointer value and does nothing to keep any managed
  /// wrapper alive during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_LProp_NotDefined_SWIGUpcast")]
  public static extern global::System.IntPtr LProp_NotDefined_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_LProp_NotDefined_get_type_name")]
  public static extern string LProp_NotDefined_get_type_name();

  /// <summary>
  /// Returns a raw pointer, not a managed object. Turning it into a wrapper, and deciding whether
  /// that wrapper owns the native object, is left to the code that calls this.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpFunc_Curve")]
  public static extern global::System.IntPtr Law_BSpFunc_Curve(HandleRef jarg1);

  /// <summary>
  /// The argument can wrap any object, and the result is a bare IntPtr. This declaration does no
  /// type checking of its own.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpFunc_DownCast")]
  public static extern global::System.IntPtr Law_BSpFunc_DownCast(HandleRef jarg1);

  /// <summary>
  /// Both HandleRefs are kept reachable until the call returns, so neither wrapper can be finalized
  /// mid-call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpFunc_SetCurve")]
  public static extern void Law_BSpFunc_SetCurve(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpFunc_TypeOf")]
  public static extern global::System.IntPtr Law_BSpFunc_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpFunc_get_type_name")]
  public static extern string Law_BSpFunc_get_type_name();

  /// <summary>
  /// The continuity level is returned as an int, with no enum type applied at this layer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Continuity")]
  public static extern int Law_BSpline_Continuity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Copy")]
  public static extern global::System.IntPtr Law_BSpline_Copy(HandleRef jarg1);

  /// <summary>
  /// Each ref double passes the address of the caller's variable, and native code writes the result
  /// through it. C# requires that variable to be assigned before the call. The number of outputs
  /// grows with the derivative order: D0 has one ref, D1 two, D2 three and D3 four, always after
  /// the double parameter.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_D0")]
  public static extern void Law_BSpline_D0(HandleRef jarg1, double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_D1")]
  public static extern void Law_BSpline_D1(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_D2")]
  public static extern void Law_BSpline_D2(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_D3")]
  public static extern void Law_BSpline_D3(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4, ref double jarg5, ref double jarg6);

  /// <summary>
  /// Unlike D0 to D3, this returns its single value directly. The int after the parameter selects
  /// the order, and it is passed through without any range check on this side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_DN")]
  public static extern double Law_BSpline_DN(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Degree")]
  public static extern int Law_BSpline_Degree(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_DownCast")]
  public static extern global::System.IntPtr Law_BSpline_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_EndPoint")]
  public static extern double Law_BSpline_EndPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_FirstParameter")]
  public static extern double Law_BSpline_FirstParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_FirstUKnotIndex")]
  public static extern int Law_BSpline_FirstUKnotIndex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_IncreaseDegree")]
  public static extern void Law_BSpline_IncreaseDegree(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The two overloads are separate native exports. SWIG_0 takes two ints and SWIG_1 takes three.
  /// Each binds through its own EntryPoint, so renaming the C# method does not change which native
  /// symbol is called.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_IncreaseMultiplicity__SWIG_0")]
  public static extern void Law_BSpline_IncreaseMultiplicity__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_IncreaseMultiplicity__SWIG_1")]
  public static extern void Law_BSpline_IncreaseMultiplicity__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_IncrementMultiplicity")]
  public static extern void Law_BSpline_IncrementMultiplicity(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// The InsertKnot overloads form a ladder of trailing arguments. SWIG_0 takes a double, an int, a
  /// second double and a bool. SWIG_1 drops the bool, SWIG_2 also drops the second double, and
  /// SWIG_3 keeps only the first double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_InsertKnot__SWIG_0")]
  public static extern void Law_BSpline_InsertKnot__SWIG_0(HandleRef jarg1, double jarg2, int jarg3, double jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_InsertKnot__SWIG_1")]
  public static extern void Law_BSpline_InsertKnot__SWIG_1(HandleRef jarg1, double jarg2, int jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_InsertKnot__SWIG_2")]
  public static extern void Law_BSpline_InsertKnot__SWIG_2(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_InsertKnot__SWIG_3")]
  public static extern void Law_BSpline_InsertKnot__SWIG_3(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Only pointers to the two further objects cross the boundary, so the marshaller copies none of
  /// their contents. SWIG_1 drops the trailing bool, and SWIG_2 also drops the double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_InsertKnots__SWIG_0")]
  public static extern void Law_BSpline_InsertKnots__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_InsertKnots__SWIG_1")]
  public static extern void Law_BSpline_InsertKnots__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_InsertKnots__SWIG_2")]
  public static extern void Law_BSpline_InsertKnots__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The int argument is passed by value. The answer comes back as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_IsCN")]
  public static extern bool Law_BSpline_IsCN(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_IsClosed")]
  public static extern bool Law_BSpline_IsClosed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_IsPeriodic")]
  public static extern bool Law_BSpline_IsPeriodic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_IsRational")]
  public static extern bool Law_BSpline_IsRational(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Knot")]
  public static extern double Law_BSpline_Knot(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_KnotDistribution")]
  public static extern int Law_BSpline_KnotDistribution(HandleRef jarg1);

  /// <summary>
  /// This has the same parameter list as Knots, Multiplicities, Poles, Weights and SetKnots. The
  /// exports are told apart only by EntryPoint, so pointing one declaration at the wrong symbol
  /// would still compile.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_KnotSequence")]
  public static extern void Law_BSpline_KnotSequence(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Knots")]
  public static extern void Law_BSpline_Knots(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_LastParameter")]
  public static extern double Law_BSpline_LastParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_LastUKnotIndex")]
  public static extern int Law_BSpline_LastUKnotIndex(HandleRef jarg1);

  /// <summary>
  /// Mirrors D0 with two extra ints inserted between the parameter and the output. The Local
  /// variants keep that order all the way up to LocalD3, which has four ref outputs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_LocalD0")]
  public static extern void Law_BSpline_LocalD0(HandleRef jarg1, double jarg2, int jarg3, int jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_LocalD1")]
  public static extern void Law_BSpline_LocalD1(HandleRef jarg1, double jarg2, int jarg3, int jarg4, ref double jarg5, ref double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_LocalD2")]
  public static extern void Law_BSpline_LocalD2(HandleRef jarg1, double jarg2, int jarg3, int jarg4, ref double jarg5, ref double jarg6, ref double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_LocalD3")]
  public static extern void Law_BSpline_LocalD3(HandleRef jarg1, double jarg2, int jarg3, int jarg4, ref double jarg5, ref double jarg6, ref double jarg7, ref double jarg8);

  /// <summary>
  /// Takes three ints after the parameter: the same two as the other Local entry points, followed
  /// by the order. Like DN, it returns its value directly.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_LocalDN")]
  public static extern double Law_BSpline_LocalDN(HandleRef jarg1, double jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_LocalValue")]
  public static extern double Law_BSpline_LocalValue(HandleRef jarg1, double jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Two doubles go in, and two ref ints come back through the caller's variables, which must be
  /// assigned before the call. SWIG_0 adds a trailing bool that SWIG_1 omits.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_LocateU__SWIG_0")]
  public static extern void Law_BSpline_LocateU__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, ref int jarg4, ref int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_LocateU__SWIG_1")]
  public static extern void Law_BSpline_LocateU__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, ref int jarg4, ref int jarg5);

  /// <summary>
  /// Static and argument-free, so it does not depend on any particular object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_MaxDegree")]
  public static extern int Law_BSpline_MaxDegree();

  /// <summary>
  /// The return type is void, so apart from changes to the object, the trailing ref int is the only
  /// value this call can hand back. It follows four doubles and two ints, all passed by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_MovePointAndTangent")]
  public static extern void Law_BSpline_MovePointAndTangent(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, int jarg6, int jarg7, ref int jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Multiplicities")]
  public static extern void Law_BSpline_Multiplicities(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Multiplicity")]
  public static extern int Law_BSpline_Multiplicity(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_NbKnots")]
  public static extern int Law_BSpline_NbKnots(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_NbPoles")]
  public static extern int Law_BSpline_NbPoles(HandleRef jarg1);

  /// <summary>
  /// The ref double works both ways. The caller's value is passed in, and whatever native code
  /// writes to it is seen by the caller after the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_PeriodicNormalization")]
  public static extern void Law_BSpline_PeriodicNormalization(HandleRef jarg1, ref double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Pole")]
  public static extern double Law_BSpline_Pole(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Poles")]
  public static extern void Law_BSpline_Poles(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The result comes back as a 4-byte bool. The two ints and the double are passed by value in the
  /// order shown.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_RemoveKnot")]
  public static extern bool Law_BSpline_RemoveKnot(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  /// <summary>
  /// The first double is input only. The result is written through the ref double into the caller's
  /// variable.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Resolution")]
  public static extern void Law_BSpline_Resolution(HandleRef jarg1, double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Reverse")]
  public static extern void Law_BSpline_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_ReversedParameter")]
  public static extern double Law_BSpline_ReversedParameter(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Segment")]
  public static extern void Law_BSpline_Segment(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// SWIG_1 adds one trailing int to SWIG_0's index and value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_SetKnot__SWIG_0")]
  public static extern void Law_BSpline_SetKnot__SWIG_0(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_SetKnot__SWIG_1")]
  public static extern void Law_BSpline_SetKnot__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_SetKnots")]
  public static extern void Law_BSpline_SetKnots(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_SetNotPeriodic")]
  public static extern void Law_BSpline_SetNotPeriodic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_SetOrigin")]
  public static extern void Law_BSpline_SetOrigin(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_SetPeriodic")]
  public static extern void Law_BSpline_SetPeriodic(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 takes an index and one double. SWIG_1 adds a second double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_SetPole__SWIG_0")]
  public static extern void Law_BSpline_SetPole__SWIG_0(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_SetPole__SWIG_1")]
  public static extern void Law_BSpline_SetPole__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_SetWeight")]
  public static extern void Law_BSpline_SetWeight(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_StartPoint")]
  public static extern double Law_BSpline_StartPoint(HandleRef jarg1);

  /// <summary>
  /// Static, and returns a raw pointer that the caller wraps.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_TypeOf")]
  public static extern global::System.IntPtr Law_BSpline_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Value")]
  public static extern double Law_BSpline_Value(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Weight")]
  public static extern double Law_BSpline_Weight(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_Weights")]
  public static extern void Law_BSpline_Weights(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_BSpline_get_type_name")]
  public static extern string Law_BSpline_get_type_name();

  /// <summary>
  /// Takes a double and returns a raw pointer. Ownership of whatever it points to is decided by the
  /// caller's wrapping.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Composite_ChangeElementaryLaw")]
  public static extern global::System.IntPtr Law_Composite_ChangeElementaryLaw(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Returns a bare IntPtr for the caller to wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Composite_ChangeLaws")]
  public static extern global::System.IntPtr Law_Composite_ChangeLaws(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Composite_DownCast")]
  public static extern global::System.IntPtr Law_Composite_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Composite_IsPeriodic")]
  public static extern bool Law_Composite_IsPeriodic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Composite_SetPeriodic")]
  public static extern void Law_Composite_SetPeriodic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Composite_TypeOf")]
  public static extern global::System.IntPtr Law_Composite_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Composite_get_type_name")]
  public static extern string Law_Composite_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Constant_DownCast")]
  public static extern global::System.IntPtr Law_Constant_DownCast(HandleRef jarg1);

  /// <summary>
  /// The three doubles are positional and carry no names across the boundary, so reordering them at
  /// a call site compiles silently.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Constant_Set")]
  public static extern void Law_Constant_Set(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Constant_TypeOf")]
  public static extern global::System.IntPtr Law_Constant_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Constant_get_type_name")]
  public static extern string Law_Constant_get_type_name();

  /// <summary>
  /// Both bounds are written through ref doubles, in the order shown, into variables the caller has
  /// already assigned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Function_Bounds")]
  public static extern void Law_Function_Bounds(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Function_Continuity")]
  public static extern int Law_Function_Continuity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Function_D1")]
  public static extern void Law_Function_D1(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Function_D2")]
  public static extern void Law_Function_D2(HandleRef jarg1, double jarg2, ref double jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Function_DownCast")]
  public static extern global::System.IntPtr Law_Function_DownCast(HandleRef jarg1);

  /// <summary>
  /// Takes the same int argument as NbIntervals, plus a second object that is passed by HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Function_Intervals")]
  public static extern void Law_Function_Intervals(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Function_NbIntervals")]
  public static extern int Law_Function_NbIntervals(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Three doubles are passed by value. The result is a raw pointer that the caller wraps.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Function_Trim")]
  public static extern global::System.IntPtr Law_Function_Trim(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Function_TypeOf")]
  public static extern global::System.IntPtr Law_Function_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Function_Value")]
  public static extern double Law_Function_Value(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Function_get_type_name")]
  public static extern string Law_Function_get_type_name();

  /// <summary>
  /// SWIG_0 and SWIG_2 have identical parameter lists and differ only in their return type. SWIG_1
  /// takes a third handle. Each is bound by its own EntryPoint.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Append__SWIG_0")]
  public static extern global::System.IntPtr Law_Laws_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Append__SWIG_1")]
  public static extern void Law_Laws_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Append__SWIG_2")]
  public static extern void Law_Laws_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Assign")]
  public static extern global::System.IntPtr Law_Laws_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SWIG_0 takes a second object handle; SWIG_1 takes only the list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Clear__SWIG_0")]
  public static extern void Law_Laws_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Clear__SWIG_1")]
  public static extern void Law_Laws_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_First")]
  public static extern global::System.IntPtr Law_Laws_First(HandleRef jarg1);

  /// <summary>
  /// The SWIG_0 form returns a raw pointer, while the SWIG_1 form, with the same three handles,
  /// returns nothing. The InsertBefore pair below follows the same split.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr Law_Laws_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_InsertAfter__SWIG_1")]
  public static extern void Law_Laws_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr Law_Laws_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_InsertBefore__SWIG_1")]
  public static extern void Law_Laws_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The iterator entry points take the iterator's own HandleRef. The only other object they
  /// receive is the one passed once to new_Law_Laws_Iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Law_Laws_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// The answer comes back as a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Iterator_More")]
  public static extern bool Law_Laws_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Iterator_Next")]
  public static extern void Law_Laws_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Iterator_Value")]
  public static extern global::System.IntPtr Law_Laws_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Last")]
  public static extern global::System.IntPtr Law_Laws_Last(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 returns a raw pointer; SWIG_1, with the same two handles, returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Prepend__SWIG_0")]
  public static extern global::System.IntPtr Law_Laws_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Prepend__SWIG_1")]
  public static extern void Law_Laws_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Remove")]
  public static extern void Law_Laws_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_RemoveFirst")]
  public static extern void Law_Laws_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Reverse")]
  public static extern void Law_Laws_Reverse(HandleRef jarg1);

  /// <summary>
  /// The count is returned as a 32-bit int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Laws_Size")]
  public static extern int Law_Laws_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Linear_DownCast")]
  public static extern global::System.IntPtr Law_Linear_DownCast(HandleRef jarg1);

  /// <summary>
  /// The four doubles are positional. Swapping any of them at a call site compiles without error.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Linear_Set")]
  public static extern void Law_Linear_Set(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Linear_TypeOf")]
  public static extern global::System.IntPtr Law_Linear_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_Linear_get_type_name")]
  public static extern string Law_Linear_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_S_DownCast")]
  public static extern global::System.IntPtr Law_S_DownCast(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 takes four doubles and SWIG_1 takes six, and each binds to its own export.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_S_Set__SWIG_0")]
  public static extern void Law_S_Set__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_S_Set__SWIG_1")]
  public static extern void Law_S_Set__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_S_TypeOf")]
  public static extern global::System.IntPtr Law_S_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Law_S_get_type_name")]
  public static extern string Law_S_get_type_name();

  /// <summary>
  /// Each delete_ entry point receives the wrapper's HandleRef, which keeps that wrapper reachable
  /// until the release call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_LProp_BadContinuity")]
  public static extern void delete_LProp_BadContinuity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_LProp_CurAndInf")]
  public static extern void delete_LProp_CurAndInf(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_LProp_NotDefined")]
  public static extern void delete_LProp_NotDefined(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Law_Laws")]
  public static extern void delete_Law_Laws(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Law_Laws_Iterator")]
  public static extern void delete_Law_Laws_Iterator(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns a raw pointer that the caller wraps.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_LProp_BadContinuity__SWIG_0")]
  public static extern global::System.IntPtr new_LProp_BadContinuity__SWIG_0();

  /// <summary>
  /// By default the managed string is marshalled into a temporary ANSI buffer that is freed when
  /// the call returns. Native code therefore has to copy the text if it needs it later. A null
  /// string is passed as a null pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_LProp_BadContinuity__SWIG_1")]
  public static extern global::System.IntPtr new_LProp_BadContinuity__SWIG_1(string jarg1);

  /// <summary>
  /// Two strings, each marshalled the same way as the single string in SWIG_1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_LProp_BadContinuity__SWIG_2")]
  public static extern global::System.IntPtr new_LProp_BadContinuity__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_LProp_CurAndInf")]
  public static extern global::System.IntPtr new_LProp_CurAndInf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_LProp_NotDefined__SWIG_0")]
  public static extern global::System.IntPtr new_LProp_NotDefined__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_LProp_NotDefined__SWIG_1")]
  public static extern global::System.IntPtr new_LProp_NotDefined__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_LProp_NotDefined__SWIG_2")]
  public static extern global::System.IntPtr new_LProp_NotDefined__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_BSpFunc__SWIG_0")]
  public static extern global::System.IntPtr new_Law_BSpFunc__SWIG_0();

  /// <summary>
  /// A handle followed by two doubles, all in the order shown. SWIG_0 takes nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_BSpFunc__SWIG_1")]
  public static extern global::System.IntPtr new_Law_BSpFunc__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// The constructor ladder: SWIG_0 takes three handles, an int and a bool, and SWIG_1 drops the
  /// bool. SWIG_2 and SWIG_3 repeat that pattern with four handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_BSpline__SWIG_0")]
  public static extern global::System.IntPtr new_Law_BSpline__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_BSpline__SWIG_1")]
  public static extern global::System.IntPtr new_Law_BSpline__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_BSpline__SWIG_2")]
  public static extern global::System.IntPtr new_Law_BSpline__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_BSpline__SWIG_3")]
  public static extern global::System.IntPtr new_Law_BSpline__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_Composite__SWIG_0")]
  public static extern global::System.IntPtr new_Law_Composite__SWIG_0();

  /// <summary>
  /// Three doubles are passed by value; SWIG_0 takes none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_Composite__SWIG_1")]
  public static extern global::System.IntPtr new_Law_Composite__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_Constant")]
  public static extern global::System.IntPtr new_Law_Constant();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_Laws_Iterator")]
  public static extern global::System.IntPtr new_Law_Laws_Iterator(HandleRef jarg1);

  /// <summary>
  /// SWIG_1 and SWIG_2 have identical signatures, each taking one HandleRef. Only their EntryPoint
  /// names separate them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_Laws__SWIG_0")]
  public static extern global::System.IntPtr new_Law_Laws__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_Laws__SWIG_1")]
  public static extern global::System.IntPtr new_Law_Laws__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_Laws__SWIG_2")]
  public static extern global::System.IntPtr new_Law_Laws__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_Linear")]
  public static extern global::System.IntPtr new_Law_Linear();

  /// <summary>
  /// Takes no arguments and returns a raw pointer that the caller wraps.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Law_S")]
  public static extern global::System.IntPtr new_Law_S();

}
}
