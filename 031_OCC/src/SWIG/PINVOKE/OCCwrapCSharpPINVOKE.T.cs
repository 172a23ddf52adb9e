// Native entry points of the OCCwrapCSharp library (part T), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Assign")]
  public static extern global::System.IntPtr TColGeom2d_Array1OfCurve_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_ChangeFirst")]
  public static extern global::System.IntPtr TColGeom2d_Array1OfCurve_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_ChangeLast")]
  public static extern global::System.IntPtr TColGeom2d_Array1OfCurve_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_ChangeValue")]
  public static extern global::System.IntPtr TColGeom2d_Array1OfCurve_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Init")]
  public static extern void TColGeom2d_Array1OfCurve_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_IsDeletable")]
  public static extern bool TColGeom2d_Array1OfCurve_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_IsEmpty")]
  public static extern bool TColGeom2d_Array1OfCurve_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColGeom2d_Array1OfCurve_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Iterator_More")]
  public static extern bool TColGeom2d_Array1OfCurve_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Iterator_Next")]
  public static extern void TColGeom2d_Array1OfCurve_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Iterator_Value")]
  public static extern global::System.IntPtr TColGeom2d_Array1OfCurve_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Length")]
  public static extern int TColGeom2d_Array1OfCurve_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Lower")]
  public static extern int TColGeom2d_Array1OfCurve_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Move__SWIG_0")]
  public static extern global::System.IntPtr TColGeom2d_Array1OfCurve_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Resize")]
  public static extern void TColGeom2d_Array1OfCurve_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_SetValue")]
  public static extern void TColGeom2d_Array1OfCurve_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Size")]
  public static extern int TColGeom2d_Array1OfCurve_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_UpdateLowerBound")]
  public static extern void TColGeom2d_Array1OfCurve_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_UpdateUpperBound")]
  public static extern void TColGeom2d_Array1OfCurve_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Upper")]
  public static extern int TColGeom2d_Array1OfCurve_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_Array1OfCurve_Value")]
  public static extern global::System.IntPtr TColGeom2d_Array1OfCurve_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_HArray1OfCurve_Array1")]
  public static extern global::System.IntPtr TColGeom2d_HArray1OfCurve_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_HArray1OfCurve_ChangeArray1")]
  public static extern global::System.IntPtr TColGeom2d_HArray1OfCurve_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_HArray1OfCurve_ChangeValue")]
  public static extern global::System.IntPtr TColGeom2d_HArray1OfCurve_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_HArray1OfCurve_DownCast")]
  public static extern global::System.IntPtr TColGeom2d_HArray1OfCurve_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_HArray1OfCurve_Length")]
  public static extern int TColGeom2d_HArray1OfCurve_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_HArray1OfCurve_Lower")]
  public static extern int TColGeom2d_HArray1OfCurve_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_HArray1OfCurve_SetValue")]
  public static extern void TColGeom2d_HArray1OfCurve_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_HArray1OfCurve_Size")]
  public static extern int TColGeom2d_HArray1OfCurve_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_HArray1OfCurve_TypeOf")]
  public static extern global::System.IntPtr TColGeom2d_HArray1OfCurve_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_HArray1OfCurve_Upper")]
  public static extern int TColGeom2d_HArray1OfCurve_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom2d_HArray1OfCurve_Value")]
  public static extern global::System.IntPtr TColGeom2d_HArray1OfCurve_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Assign")]
  public static extern global::System.IntPtr TColGeom_Array1OfBSplineCurve_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_ChangeFirst")]
  public static extern global::System.IntPtr TColGeom_Array1OfBSplineCurve_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_ChangeLast")]
  public static extern global::System.IntPtr TColGeom_Array1OfBSplineCurve_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_Array1OfBSplineCurve_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Init")]
  public static extern void TColGeom_Array1OfBSplineCurve_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_IsDeletable")]
  public static extern bool TColGeom_Array1OfBSplineCurve_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_IsEmpty")]
  public static extern bool TColGeom_Array1OfBSplineCurve_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_Array1OfBSplineCurve_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Iterator_More")]
  public static extern bool TColGeom_Array1OfBSplineCurve_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Iterator_Next")]
  public static extern void TColGeom_Array1OfBSplineCurve_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Iterator_Value")]
  public static extern global::System.IntPtr TColGeom_Array1OfBSplineCurve_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Length")]
  public static extern int TColGeom_Array1OfBSplineCurve_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Lower")]
  public static extern int TColGeom_Array1OfBSplineCurve_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Move__SWIG_0")]
  public static extern global::System.IntPtr TColGeom_Array1OfBSplineCurve_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Resize")]
  public static extern void TColGeom_Array1OfBSplineCurve_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_SetValue")]
  public static extern void TColGeom_Array1OfBSplineCurve_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Size")]
  public static extern int TColGeom_Array1OfBSplineCurve_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_UpdateLowerBound")]
  public static extern void TColGeom_Array1OfBSplineCurve_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_UpdateUpperBound")]
  public static extern void TColGeom_Array1OfBSplineCurve_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Upper")]
  public static extern int TColGeom_Array1OfBSplineCurve_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBSplineCurve_Value")]
  public static extern global::System.IntPtr TColGeom_Array1OfBSplineCurve_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Assign")]
  public static extern global::System.IntPtr TColGeom_Array1OfBezierSurface_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_ChangeFirst")]
  public static extern global::System.IntPtr TColGeom_Array1OfBezierSurface_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_ChangeLast")]
  public static extern global::System.IntPtr TColGeom_Array1OfBezierSurface_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_Array1OfBezierSurface_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Init")]
  public static extern void TColGeom_Array1OfBezierSurface_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_IsDeletable")]
  public static extern bool TColGeom_Array1OfBezierSurface_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_IsEmpty")]
  public static extern bool TColGeom_Array1OfBezierSurface_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_Array1OfBezierSurface_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Iterator_More")]
  public static extern bool TColGeom_Array1OfBezierSurface_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Iterator_Next")]
  public static extern void TColGeom_Array1OfBezierSurface_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Iterator_Value")]
  public static extern global::System.IntPtr TColGeom_Array1OfBezierSurface_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Length")]
  public static extern int TColGeom_Array1OfBezierSurface_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Lower")]
  public static extern int TColGeom_Array1OfBezierSurface_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Move__SWIG_0")]
  public static extern global::System.IntPtr TColGeom_Array1OfBezierSurface_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Resize")]
  public static extern void TColGeom_Array1OfBezierSurface_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_SetValue")]
  public static extern void TColGeom_Array1OfBezierSurface_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Size")]
  public static extern int TColGeom_Array1OfBezierSurface_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_UpdateLowerBound")]
  public static extern void TColGeom_Array1OfBezierSurface_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_UpdateUpperBound")]
  public static extern void TColGeom_Array1OfBezierSurface_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Upper")]
  public static extern int TColGeom_Array1OfBezierSurface_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfBezierSurface_Value")]
  public static extern global::System.IntPtr TColGeom_Array1OfBezierSurface_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Assign")]
  public static extern global::System.IntPtr TColGeom_Array1OfCurve_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_ChangeFirst")]
  public static extern global::System.IntPtr TColGeom_Array1OfCurve_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_ChangeLast")]
  public static extern global::System.IntPtr TColGeom_Array1OfCurve_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_Array1OfCurve_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Init")]
  public static extern void TColGeom_Array1OfCurve_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_IsDeletable")]
  public static extern bool TColGeom_Array1OfCurve_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_IsEmpty")]
  public static extern bool TColGeom_Array1OfCurve_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_Array1OfCurve_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Iterator_More")]
  public static extern bool TColGeom_Array1OfCurve_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Iterator_Next")]
  public static extern void TColGeom_Array1OfCurve_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Iterator_Value")]
  public static extern global::System.IntPtr TColGeom_Array1OfCurve_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Length")]
  public static extern int TColGeom_Array1OfCurve_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Lower")]
  public static extern int TColGeom_Array1OfCurve_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Move__SWIG_0")]
  public static extern global::System.IntPtr TColGeom_Array1OfCurve_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Resize")]
  public static extern void TColGeom_Array1OfCurve_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_SetValue")]
  public static extern void TColGeom_Array1OfCurve_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Size")]
  public static extern int TColGeom_Array1OfCurve_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_UpdateLowerBound")]
  public static extern void TColGeom_Array1OfCurve_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_UpdateUpperBound")]
  public static extern void TColGeom_Array1OfCurve_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Upper")]
  public static extern int TColGeom_Array1OfCurve_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfCurve_Value")]
  public static extern global::System.IntPtr TColGeom_Array1OfCurve_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Assign")]
  public static extern global::System.IntPtr TColGeom_Array1OfSurface_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_ChangeFirst")]
  public static extern global::System.IntPtr TColGeom_Array1OfSurface_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_ChangeLast")]
  public static extern global::System.IntPtr TColGeom_Array1OfSurface_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_Array1OfSurface_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Init")]
  public static extern void TColGeom_Array1OfSurface_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_IsDeletable")]
  public static extern bool TColGeom_Array1OfSurface_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_IsEmpty")]
  public static extern bool TColGeom_Array1OfSurface_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_Array1OfSurface_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Iterator_More")]
  public static extern bool TColGeom_Array1OfSurface_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Iterator_Next")]
  public static extern void TColGeom_Array1OfSurface_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Iterator_Value")]
  public static extern global::System.IntPtr TColGeom_Array1OfSurface_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Length")]
  public static extern int TColGeom_Array1OfSurface_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Lower")]
  public static extern int TColGeom_Array1OfSurface_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Move__SWIG_0")]
  public static extern global::System.IntPtr TColGeom_Array1OfSurface_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Resize")]
  public static extern void TColGeom_Array1OfSurface_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_SetValue")]
  public static extern void TColGeom_Array1OfSurface_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Size")]
  public static extern int TColGeom_Array1OfSurface_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_UpdateLowerBound")]
  public static extern void TColGeom_Array1OfSurface_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_UpdateUpperBound")]
  public static extern void TColGeom_Array1OfSurface_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Upper")]
  public static extern int TColGeom_Array1OfSurface_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array1OfSurface_Value")]
  public static extern global::System.IntPtr TColGeom_Array1OfSurface_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_Assign")]
  public static extern global::System.IntPtr TColGeom_Array2OfBezierSurface_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_BeginPosition")]
  public static extern int TColGeom_Array2OfBezierSurface_BeginPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_Array2OfBezierSurface_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_ColLength")]
  public static extern int TColGeom_Array2OfBezierSurface_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_LastPosition")]
  public static extern int TColGeom_Array2OfBezierSurface_LastPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_Length")]
  public static extern int TColGeom_Array2OfBezierSurface_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_LowerCol")]
  public static extern int TColGeom_Array2OfBezierSurface_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_LowerRow")]
  public static extern int TColGeom_Array2OfBezierSurface_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_Move__SWIG_0")]
  public static extern global::System.IntPtr TColGeom_Array2OfBezierSurface_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_NbColumns")]
  public static extern int TColGeom_Array2OfBezierSurface_NbColumns(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_NbRows")]
  public static extern int TColGeom_Array2OfBezierSurface_NbRows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_Resize")]
  public static extern void TColGeom_Array2OfBezierSurface_Resize(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_RowLength")]
  public static extern int TColGeom_Array2OfBezierSurface_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_SWIGUpcast")]
  public static extern global::System.IntPtr TColGeom_Array2OfBezierSurface_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_SetValue")]
  public static extern void TColGeom_Array2OfBezierSurface_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_Size")]
  public static extern int TColGeom_Array2OfBezierSurface_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_UpperCol")]
  public static extern int TColGeom_Array2OfBezierSurface_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_UpperRow")]
  public static extern int TColGeom_Array2OfBezierSurface_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfBezierSurface_Value")]
  public static extern global::System.IntPtr TColGeom_Array2OfBezierSurface_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_Assign")]
  public static extern global::System.IntPtr TColGeom_Array2OfSurface_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_BeginPosition")]
  public static extern int TColGeom_Array2OfSurface_BeginPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_Array2OfSurface_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_ColLength")]
  public static extern int TColGeom_Array2OfSurface_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_LastPosition")]
  public static extern int TColGeom_Array2OfSurface_LastPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_Length")]
  public static extern int TColGeom_Array2OfSurface_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_LowerCol")]
  public static extern int TColGeom_Array2OfSurface_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_LowerRow")]
  public static extern int TColGeom_Array2OfSurface_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_Move__SWIG_0")]
  public static extern global::System.IntPtr TColGeom_Array2OfSurface_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_NbColumns")]
  public static extern int TColGeom_Array2OfSurface_NbColumns(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_NbRows")]
  public static extern int TColGeom_Array2OfSurface_NbRows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_Resize")]
  public static extern void TColGeom_Array2OfSurface_Resize(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_RowLength")]
  public static extern int TColGeom_Array2OfSurface_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_SWIGUpcast")]
  public static extern global::System.IntPtr TColGeom_Array2OfSurface_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_SetValue")]
  public static extern void TColGeom_Array2OfSurface_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_Size")]
  public static extern int TColGeom_Array2OfSurface_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_UpperCol")]
  public static extern int TColGeom_Array2OfSurface_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_UpperRow")]
  public static extern int TColGeom_Array2OfSurface_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_Array2OfSurface_Value")]
  public static extern global::System.IntPtr TColGeom_Array2OfSurface_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfBSplineCurve_Array1")]
  public static extern global::System.IntPtr TColGeom_HArray1OfBSplineCurve_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfBSplineCurve_ChangeArray1")]
  public static extern global::System.IntPtr TColGeom_HArray1OfBSplineCurve_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfBSplineCurve_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_HArray1OfBSplineCurve_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfBSplineCurve_DownCast")]
  public static extern global::System.IntPtr TColGeom_HArray1OfBSplineCurve_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfBSplineCurve_Length")]
  public static extern int TColGeom_HArray1OfBSplineCurve_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfBSplineCurve_Lower")]
  public static extern int TColGeom_HArray1OfBSplineCurve_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfBSplineCurve_SetValue")]
  public static extern void TColGeom_HArray1OfBSplineCurve_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfBSplineCurve_Size")]
  public static extern int TColGeom_HArray1OfBSplineCurve_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfBSplineCurve_TypeOf")]
  public static extern global::System.IntPtr TColGeom_HArray1OfBSplineCurve_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfBSplineCurve_Upper")]
  public static extern int TColGeom_HArray1OfBSplineCurve_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfBSplineCurve_Value")]
  public static extern global::System.IntPtr TColGeom_HArray1OfBSplineCurve_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfCurve_Array1")]
  public static extern global::System.IntPtr TColGeom_HArray1OfCurve_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfCurve_ChangeArray1")]
  public static extern global::System.IntPtr TColGeom_HArray1OfCurve_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfCurve_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_HArray1OfCurve_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfCurve_DownCast")]
  public static extern global::System.IntPtr TColGeom_HArray1OfCurve_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfCurve_Length")]
  public static extern int TColGeom_HArray1OfCurve_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfCurve_Lower")]
  public static extern int TColGeom_HArray1OfCurve_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfCurve_SetValue")]
  public static extern void TColGeom_HArray1OfCurve_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfCurve_Size")]
  public static extern int TColGeom_HArray1OfCurve_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfCurve_TypeOf")]
  public static extern global::System.IntPtr TColGeom_HArray1OfCurve_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfCurve_Upper")]
  public static extern int TColGeom_HArray1OfCurve_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfCurve_Value")]
  public static extern global::System.IntPtr TColGeom_HArray1OfCurve_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfSurface_Array1")]
  public static extern global::System.IntPtr TColGeom_HArray1OfSurface_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfSurface_ChangeArray1")]
  public static extern global::System.IntPtr TColGeom_HArray1OfSurface_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfSurface_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_HArray1OfSurface_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfSurface_DownCast")]
  public static extern global::System.IntPtr TColGeom_HArray1OfSurface_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfSurface_Length")]
  public static extern int TColGeom_HArray1OfSurface_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfSurface_Lower")]
  public static extern int TColGeom_HArray1OfSurface_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfSurface_SetValue")]
  public static extern void TColGeom_HArray1OfSurface_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfSurface_Size")]
  public static extern int TColGeom_HArray1OfSurface_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfSurface_TypeOf")]
  public static extern global::System.IntPtr TColGeom_HArray1OfSurface_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfSurface_Upper")]
  public static extern int TColGeom_HArray1OfSurface_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray1OfSurface_Value")]
  public static extern global::System.IntPtr TColGeom_HArray1OfSurface_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_Array2")]
  public static extern global::System.IntPtr TColGeom_HArray2OfSurface_Array2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_ChangeArray2")]
  public static extern global::System.IntPtr TColGeom_HArray2OfSurface_ChangeArray2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_ChangeValue")]
  public static extern global::System.IntPtr TColGeom_HArray2OfSurface_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_ColLength")]
  public static extern int TColGeom_HArray2OfSurface_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_DownCast")]
  public static extern global::System.IntPtr TColGeom_HArray2OfSurface_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_Length")]
  public static extern int TColGeom_HArray2OfSurface_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_LowerCol")]
  public static extern int TColGeom_HArray2OfSurface_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_LowerRow")]
  public static extern int TColGeom_HArray2OfSurface_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_RowLength")]
  public static extern int TColGeom_HArray2OfSurface_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_SetValue")]
  public static extern void TColGeom_HArray2OfSurface_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_Size")]
  public static extern int TColGeom_HArray2OfSurface_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_TypeOf")]
  public static extern global::System.IntPtr TColGeom_HArray2OfSurface_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_UpperCol")]
  public static extern int TColGeom_HArray2OfSurface_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_UpperRow")]
  public static extern int TColGeom_HArray2OfSurface_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColGeom_HArray2OfSurface_Value")]
  public static extern global::System.IntPtr TColGeom_HArray2OfSurface_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Assign")]
  public static extern global::System.IntPtr TColStd_Array1OfAsciiString_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_ChangeFirst")]
  public static extern global::System.IntPtr TColStd_Array1OfAsciiString_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_ChangeLast")]
  public static extern global::System.IntPtr TColStd_Array1OfAsciiString_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_ChangeValue")]
  public static extern global::System.IntPtr TColStd_Array1OfAsciiString_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Init")]
  public static extern void TColStd_Array1OfAsciiString_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_IsDeletable")]
  public static extern bool TColStd_Array1OfAsciiString_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_IsEmpty")]
  public static extern bool TColStd_Array1OfAsciiString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_Array1OfAsciiString_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Iterator_More")]
  public static extern bool TColStd_Array1OfAsciiString_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Iterator_Next")]
  public static extern void TColStd_Array1OfAsciiString_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_Array1OfAsciiString_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Length")]
  public static extern int TColStd_Array1OfAsciiString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Lower")]
  public static extern int TColStd_Array1OfAsciiString_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Move__SWIG_0")]
  public static extern global::System.IntPtr TColStd_Array1OfAsciiString_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Resize")]
  public static extern void TColStd_Array1OfAsciiString_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_SetValue")]
  public static extern void TColStd_Array1OfAsciiString_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Size")]
  public static extern int TColStd_Array1OfAsciiString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_UpdateLowerBound")]
  public static extern void TColStd_Array1OfAsciiString_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_UpdateUpperBound")]
  public static extern void TColStd_Array1OfAsciiString_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Upper")]
  public static extern int TColStd_Array1OfAsciiString_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfAsciiString_Value")]
  public static extern global::System.IntPtr TColStd_Array1OfAsciiString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Assign")]
  public static extern global::System.IntPtr TColStd_Array1OfBoolean_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_ChangeFirst")]
  public static extern bool TColStd_Array1OfBoolean_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_ChangeLast")]
  public static extern bool TColStd_Array1OfBoolean_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_ChangeValue")]
  public static extern bool TColStd_Array1OfBoolean_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Init")]
  public static extern void TColStd_Array1OfBoolean_Init(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_IsDeletable")]
  public static extern bool TColStd_Array1OfBoolean_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_IsEmpty")]
  public static extern bool TColStd_Array1OfBoolean_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Iterator_ChangeValue")]
  public static extern bool TColStd_Array1OfBoolean_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Iterator_More")]
  public static extern bool TColStd_Array1OfBoolean_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Iterator_Next")]
  public static extern void TColStd_Array1OfBoolean_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Iterator_Value")]
  public static extern bool TColStd_Array1OfBoolean_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Length")]
  public static extern int TColStd_Array1OfBoolean_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Lower")]
  public static extern int TColStd_Array1OfBoolean_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Move__SWIG_0")]
  public static extern global::System.IntPtr TColStd_Array1OfBoolean_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Resize")]
  public static extern void TColStd_Array1OfBoolean_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_SetValue")]
  public static extern void TColStd_Array1OfBoolean_SetValue(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Size")]
  public static extern int TColStd_Array1OfBoolean_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_UpdateLowerBound")]
  public static extern void TColStd_Array1OfBoolean_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_UpdateUpperBound")]
  public static extern void TColStd_Array1OfBoolean_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Upper")]
  public static extern int TColStd_Array1OfBoolean_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfBoolean_Value")]
  public static extern bool TColStd_Array1OfBoolean_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Assign")]
  public static extern global::System.IntPtr TColStd_Array1OfByte_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_ChangeFirst")]
  public static extern byte TColStd_Array1OfByte_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_ChangeLast")]
  public static extern byte TColStd_Array1OfByte_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_ChangeValue")]
  public static extern byte TColStd_Array1OfByte_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Init")]
  public static extern void TColStd_Array1OfByte_Init(HandleRef jarg1, byte jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_IsDeletable")]
  public static extern bool TColStd_Array1OfByte_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_IsEmpty")]
  public static extern bool TColStd_Array1OfByte_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Iterator_ChangeValue")]
  public static extern byte TColStd_Array1OfByte_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Iterator_More")]
  public static extern bool TColStd_Array1OfByte_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Iterator_Next")]
  public static extern void TColStd_Array1OfByte_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Iterator_Value")]
  public static extern byte TColStd_Array1OfByte_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Length")]
  public static extern int TColStd_Array1OfByte_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Lower")]
  public static extern int TColStd_Array1OfByte_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Move__SWIG_0")]
  public static extern global::System.IntPtr TColStd_Array1OfByte_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Resize")]
  public static extern void TColStd_Array1OfByte_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_SetValue")]
  public static extern void TColStd_Array1OfByte_SetValue(HandleRef jarg1, int jarg2, byte jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Size")]
  public static extern int TColStd_Array1OfByte_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_UpdateLowerBound")]
  public static extern void TColStd_Array1OfByte_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_UpdateUpperBound")]
  public static extern void TColStd_Array1OfByte_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Upper")]
  public static extern int TColStd_Array1OfByte_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfByte_Value")]
  public static extern byte TColStd_Array1OfByte_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Assign")]
  public static extern global::System.IntPtr TColStd_Array1OfExtendedString_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_ChangeFirst")]
  public static extern global::System.IntPtr TColStd_Array1OfExtendedString_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_ChangeLast")]
  public static extern global::System.IntPtr TColStd_Array1OfExtendedString_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_ChangeValue")]
  public static extern global::System.IntPtr TColStd_Array1OfExtendedString_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Init")]
  public static extern void TColStd_Array1OfExtendedString_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_IsDeletable")]
  public static extern bool TColStd_Array1OfExtendedString_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_IsEmpty")]
  public static extern bool TColStd_Array1OfExtendedString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_Array1OfExtendedString_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Iterator_More")]
  public static extern bool TColStd_Array1OfExtendedString_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Iterator_Next")]
  public static extern void TColStd_Array1OfExtendedString_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_Array1OfExtendedString_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Length")]
  public static extern int TColStd_Array1OfExtendedString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Lower")]
  public static extern int TColStd_Array1OfExtendedString_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Move__SWIG_0")]
  public static extern global::System.IntPtr TColStd_Array1OfExtendedString_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Resize")]
  public static extern void TColStd_Array1OfExtendedString_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_SetValue")]
  public static extern void TColStd_Array1OfExtendedString_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Size")]
  public static extern int TColStd_Array1OfExtendedString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_UpdateLowerBound")]
  public static extern void TColStd_Array1OfExtendedString_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_UpdateUpperBound")]
  public static extern void TColStd_Array1OfExtendedString_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Upper")]
  public static extern int TColStd_Array1OfExtendedString_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfExtendedString_Value")]
  public static extern global::System.IntPtr TColStd_Array1OfExtendedString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Assign")]
  public static extern global::System.IntPtr TColStd_Array1OfInteger_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_ChangeFirst")]
  public static extern int TColStd_Array1OfInteger_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_ChangeLast")]
  public static extern int TColStd_Array1OfInteger_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_ChangeValue")]
  public static extern int TColStd_Array1OfInteger_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Init")]
  public static extern void TColStd_Array1OfInteger_Init(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_IsDeletable")]
  public static extern bool TColStd_Array1OfInteger_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_IsEmpty")]
  public static extern bool TColStd_Array1OfInteger_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Iterator_ChangeValue")]
  public static extern int TColStd_Array1OfInteger_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Iterator_More")]
  public static extern bool TColStd_Array1OfInteger_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Iterator_Next")]
  public static extern void TColStd_Array1OfInteger_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Iterator_Value")]
  public static extern int TColStd_Array1OfInteger_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Length")]
  public static extern int TColStd_Array1OfInteger_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Lower")]
  public static extern int TColStd_Array1OfInteger_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Move__SWIG_0")]
  public static extern global::System.IntPtr TColStd_Array1OfInteger_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Resize")]
  public static extern void TColStd_Array1OfInteger_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_SetValue")]
  public static extern void TColStd_Array1OfInteger_SetValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Size")]
  public static extern int TColStd_Array1OfInteger_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_UpdateLowerBound")]
  public static extern void TColStd_Array1OfInteger_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_UpdateUpperBound")]
  public static extern void TColStd_Array1OfInteger_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Upper")]
  public static extern int TColStd_Array1OfInteger_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfInteger_Value")]
  public static extern int TColStd_Array1OfInteger_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Assign")]
  public static extern global::System.IntPtr TColStd_Array1OfListOfInteger_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_ChangeFirst")]
  public static extern global::System.IntPtr TColStd_Array1OfListOfInteger_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_ChangeLast")]
  public static extern global::System.IntPtr TColStd_Array1OfListOfInteger_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_ChangeValue")]
  public static extern global::System.IntPtr TColStd_Array1OfListOfInteger_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Init")]
  public static extern void TColStd_Array1OfListOfInteger_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_IsDeletable")]
  public static extern bool TColStd_Array1OfListOfInteger_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_IsEmpty")]
  public static extern bool TColStd_Array1OfListOfInteger_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_Array1OfListOfInteger_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Iterator_More")]
  public static extern bool TColStd_Array1OfListOfInteger_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Iterator_Next")]
  public static extern void TColStd_Array1OfListOfInteger_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_Array1OfListOfInteger_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Length")]
  public static extern int TColStd_Array1OfListOfInteger_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Lower")]
  public static extern int TColStd_Array1OfListOfInteger_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Move__SWIG_0")]
  public static extern global::System.IntPtr TColStd_Array1OfListOfInteger_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Resize")]
  public static extern void TColStd_Array1OfListOfInteger_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_SetValue")]
  public static extern void TColStd_Array1OfListOfInteger_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Size")]
  public static extern int TColStd_Array1OfListOfInteger_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_UpdateLowerBound")]
  public static extern void TColStd_Array1OfListOfInteger_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_UpdateUpperBound")]
  public static extern void TColStd_Array1OfListOfInteger_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Upper")]
  public static extern int TColStd_Array1OfListOfInteger_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfListOfInteger_Value")]
  public static extern global::System.IntPtr TColStd_Array1OfListOfInteger_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Assign")]
  public static extern global::System.IntPtr TColStd_Array1OfReal_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_ChangeFirst")]
  public static extern double TColStd_Array1OfReal_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_ChangeLast")]
  public static extern double TColStd_Array1OfReal_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_ChangeValue")]
  public static extern double TColStd_Array1OfReal_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Init")]
  public static extern void TColStd_Array1OfReal_Init(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_IsDeletable")]
  public static extern bool TColStd_Array1OfReal_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_IsEmpty")]
  public static extern bool TColStd_Array1OfReal_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Iterator_ChangeValue")]
  public static extern double TColStd_Array1OfReal_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Iterator_More")]
  public static extern bool TColStd_Array1OfReal_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Iterator_Next")]
  public static extern void TColStd_Array1OfReal_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Iterator_Value")]
  public static extern double TColStd_Array1OfReal_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Length")]
  public static extern int TColStd_Array1OfReal_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Lower")]
  public static extern int TColStd_Array1OfReal_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Move__SWIG_0")]
  public static extern global::System.IntPtr TColStd_Array1OfReal_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Resize")]
  public static extern void TColStd_Array1OfReal_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_SetValue")]
  public static extern void TColStd_Array1OfReal_SetValue(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Size")]
  public static extern int TColStd_Array1OfReal_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_UpdateLowerBound")]
  public static extern void TColStd_Array1OfReal_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_UpdateUpperBound")]
  public static extern void TColStd_Array1OfReal_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Upper")]
  public static extern int TColStd_Array1OfReal_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfReal_Value")]
  public static extern double TColStd_Array1OfReal_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Assign")]
  public static extern global::System.IntPtr TColStd_Array1OfTransient_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_ChangeFirst")]
  public static extern global::System.IntPtr TColStd_Array1OfTransient_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_ChangeLast")]
  public static extern global::System.IntPtr TColStd_Array1OfTransient_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_ChangeValue")]
  public static extern global::System.IntPtr TColStd_Array1OfTransient_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Init")]
  public static extern void TColStd_Array1OfTransient_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_IsDeletable")]
  public static extern bool TColStd_Array1OfTransient_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_IsEmpty")]
  public static extern bool TColStd_Array1OfTransient_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_Array1OfTransient_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Iterator_More")]
  public static extern bool TColStd_Array1OfTransient_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Iterator_Next")]
  public static extern void TColStd_Array1OfTransient_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_Array1OfTransient_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Length")]
  public static extern int TColStd_Array1OfTransient_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Lower")]
  public static extern int TColStd_Array1OfTransient_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Move__SWIG_0")]
  public static extern global::System.IntPtr TColStd_Array1OfTransient_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Resize")]
  public static extern void TColStd_Array1OfTransient_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_SetValue")]
  public static extern void TColStd_Array1OfTransient_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Size")]
  public static extern int TColStd_Array1OfTransient_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_UpdateLowerBound")]
  public static extern void TColStd_Array1OfTransient_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_UpdateUpperBound")]
  public static extern void TColStd_Array1OfTransient_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Upper")]
  public static extern int TColStd_Array1OfTransient_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array1OfTransient_Value")]
  public static extern global::System.IntPtr TColStd_Array1OfTransient_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_Assign")]
  public static extern global::System.IntPtr TColStd_Array2OfBoolean_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_BeginPosition")]
  public static extern int TColStd_Array2OfBoolean_BeginPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_ChangeValue")]
  public static extern bool TColStd_Array2OfBoolean_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_ColLength")]
  public static extern int TColStd_Array2OfBoolean_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_LastPosition")]
  public static extern int TColStd_Array2OfBoolean_LastPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_Length")]
  public static extern int TColStd_Array2OfBoolean_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_LowerCol")]
  public static extern int TColStd_Array2OfBoolean_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_LowerRow")]
  public static extern int TColStd_Array2OfBoolean_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_Move__SWIG_0")]
  public static extern global::System.IntPtr TColStd_Array2OfBoolean_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_NbColumns")]
  public static extern int TColStd_Array2OfBoolean_NbColumns(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_NbRows")]
  public static extern int TColStd_Array2OfBoolean_NbRows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_Resize")]
  public static extern void TColStd_Array2OfBoolean_Resize(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_RowLength")]
  public static extern int TColStd_Array2OfBoolean_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_SWIGUpcast")]
  public static extern global::System.IntPtr TColStd_Array2OfBoolean_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_SetValue")]
  public static extern void TColStd_Array2OfBoolean_SetValue(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_Size")]
  public static extern int TColStd_Array2OfBoolean_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_UpperCol")]
  public static extern int TColStd_Array2OfBoolean_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_UpperRow")]
  public static extern int TColStd_Array2OfBoolean_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfBoolean_Value")]
  public static extern bool TColStd_Array2OfBoolean_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_Assign")]
  public static extern global::System.IntPtr TColStd_Array2OfInteger_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_BeginPosition")]
  public static extern int TColStd_Array2OfInteger_BeginPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_ChangeValue")]
  public static extern int TColStd_Array2OfInteger_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_ColLength")]
  public static extern int TColStd_Array2OfInteger_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_LastPosition")]
  public static extern int TColStd_Array2OfInteger_LastPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_Length")]
  public static extern int TColStd_Array2OfInteger_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_LowerCol")]
  public static extern int TColStd_Array2OfInteger_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_LowerRow")]
  public static extern int TColStd_Array2OfInteger_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_Move__SWIG_0")]
  public static extern global::System.IntPtr TColStd_Array2OfInteger_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_NbColumns")]
  public static extern int TColStd_Array2OfInteger_NbColumns(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_NbRows")]
  public static extern int TColStd_Array2OfInteger_NbRows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_Resize")]
  public static extern void TColStd_Array2OfInteger_Resize(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_RowLength")]
  public static extern int TColStd_Array2OfInteger_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_SWIGUpcast")]
  public static extern global::System.IntPtr TColStd_Array2OfInteger_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_SetValue")]
  public static extern void TColStd_Array2OfInteger_SetValue(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_Size")]
  public static extern int TColStd_Array2OfInteger_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_UpperCol")]
  public static extern int TColStd_Array2OfInteger_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_UpperRow")]
  public static extern int TColStd_Array2OfInteger_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfInteger_Value")]
  public static extern int TColStd_Array2OfInteger_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_Assign")]
  public static extern global::System.IntPtr TColStd_Array2OfReal_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_BeginPosition")]
  public static extern int TColStd_Array2OfReal_BeginPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_ChangeValue")]
  public static extern double TColStd_Array2OfReal_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_ColLength")]
  public static extern int TColStd_Array2OfReal_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_LastPosition")]
  public static extern int TColStd_Array2OfReal_LastPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_Length")]
  public static extern int TColStd_Array2OfReal_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_LowerCol")]
  public static extern int TColStd_Array2OfReal_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_LowerRow")]
  public static extern int TColStd_Array2OfReal_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_Move__SWIG_0")]
  public static extern global::System.IntPtr TColStd_Array2OfReal_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_NbColumns")]
  public static extern int TColStd_Array2OfReal_NbColumns(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_NbRows")]
  public static extern int TColStd_Array2OfReal_NbRows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_Resize")]
  public static extern void TColStd_Array2OfReal_Resize(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_RowLength")]
  public static extern int TColStd_Array2OfReal_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_SWIGUpcast")]
  public static extern global::System.IntPtr TColStd_Array2OfReal_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_SetValue")]
  public static extern void TColStd_Array2OfReal_SetValue(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_Size")]
  public static extern int TColStd_Array2OfReal_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_UpperCol")]
  public static extern int TColStd_Array2OfReal_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_UpperRow")]
  public static extern int TColStd_Array2OfReal_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfReal_Value")]
  public static extern double TColStd_Array2OfReal_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_Assign")]
  public static extern global::System.IntPtr TColStd_Array2OfTransient_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_BeginPosition")]
  public static extern int TColStd_Array2OfTransient_BeginPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_ChangeValue")]
  public static extern global::System.IntPtr TColStd_Array2OfTransient_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_ColLength")]
  public static extern int TColStd_Array2OfTransient_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_LastPosition")]
  public static extern int TColStd_Array2OfTransient_LastPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_Length")]
  public static extern int TColStd_Array2OfTransient_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_LowerCol")]
  public static extern int TColStd_Array2OfTransient_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_LowerRow")]
  public static extern int TColStd_Array2OfTransient_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_Move__SWIG_0")]
  public static extern global::System.IntPtr TColStd_Array2OfTransient_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_NbColumns")]
  public static extern int TColStd_Array2OfTransient_NbColumns(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_NbRows")]
  public static extern int TColStd_Array2OfTransient_NbRows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_Resize")]
  public static extern void TColStd_Array2OfTransient_Resize(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_RowLength")]
  public static extern int TColStd_Array2OfTransient_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_SWIGUpcast")]
  public static extern global::System.IntPtr TColStd_Array2OfTransient_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_SetValue")]
  public static extern void TColStd_Array2OfTransient_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_Size")]
  public static extern int TColStd_Array2OfTransient_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_UpperCol")]
  public static extern int TColStd_Array2OfTransient_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_UpperRow")]
  public static extern int TColStd_Array2OfTransient_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_Array2OfTransient_Value")]
  public static extern global::System.IntPtr TColStd_Array2OfTransient_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Assign")]
  public static extern global::System.IntPtr TColStd_DataMapOfStringInteger_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Bind")]
  public static extern bool TColStd_DataMapOfStringInteger_Bind(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_ChangeFind")]
  public static extern int TColStd_DataMapOfStringInteger_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Clear__SWIG_0")]
  public static extern void TColStd_DataMapOfStringInteger_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Clear__SWIG_1")]
  public static extern void TColStd_DataMapOfStringInteger_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Clear__SWIG_2")]
  public static extern void TColStd_DataMapOfStringInteger_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Exchange")]
  public static extern void TColStd_DataMapOfStringInteger_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Find__SWIG_0")]
  public static extern int TColStd_DataMapOfStringInteger_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Find__SWIG_1")]
  public static extern bool TColStd_DataMapOfStringInteger_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_IsBound")]
  public static extern bool TColStd_DataMapOfStringInteger_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Iterator_ChangeValue")]
  public static extern int TColStd_DataMapOfStringInteger_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Iterator_Key")]
  public static extern global::System.IntPtr TColStd_DataMapOfStringInteger_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Iterator_More")]
  public static extern bool TColStd_DataMapOfStringInteger_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Iterator_Next")]
  public static extern void TColStd_DataMapOfStringInteger_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Iterator_Value")]
  public static extern int TColStd_DataMapOfStringInteger_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_ReSize")]
  public static extern void TColStd_DataMapOfStringInteger_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_Size")]
  public static extern int TColStd_DataMapOfStringInteger_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_DataMapOfStringInteger_UnBind")]
  public static extern bool TColStd_DataMapOfStringInteger_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfAsciiString_Array1")]
  public static extern global::System.IntPtr TColStd_HArray1OfAsciiString_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfAsciiString_ChangeArray1")]
  public static extern global::System.IntPtr TColStd_HArray1OfAsciiString_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfAsciiString_ChangeValue")]
  public static extern global::System.IntPtr TColStd_HArray1OfAsciiString_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfAsciiString_DownCast")]
  public static extern global::System.IntPtr TColStd_HArray1OfAsciiString_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfAsciiString_Length")]
  public static extern int TColStd_HArray1OfAsciiString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfAsciiString_Lower")]
  public static extern int TColStd_HArray1OfAsciiString_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfAsciiString_SetValue")]
  public static extern void TColStd_HArray1OfAsciiString_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfAsciiString_Size")]
  public static extern int TColStd_HArray1OfAsciiString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfAsciiString_TypeOf")]
  public static extern global::System.IntPtr TColStd_HArray1OfAsciiString_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfAsciiString_Upper")]
  public static extern int TColStd_HArray1OfAsciiString_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfAsciiString_Value")]
  public static extern global::System.IntPtr TColStd_HArray1OfAsciiString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfBoolean_Array1")]
  public static extern global::System.IntPtr TColStd_HArray1OfBoolean_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfBoolean_ChangeArray1")]
  public static extern global::System.IntPtr TColStd_HArray1OfBoolean_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfBoolean_ChangeValue")]
  public static extern bool TColStd_HArray1OfBoolean_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfBoolean_DownCast")]
  public static extern global::System.IntPtr TColStd_HArray1OfBoolean_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfBoolean_Length")]
  public static extern int TColStd_HArray1OfBoolean_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfBoolean_Lower")]
  public static extern int TColStd_HArray1OfBoolean_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfBoolean_SetValue")]
  public static extern void TColStd_HArray1OfBoolean_SetValue(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfBoolean_Size")]
  public static extern int TColStd_HArray1OfBoolean_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfBoolean_TypeOf")]
  public static extern global::System.IntPtr TColStd_HArray1OfBoolean_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfBoolean_Upper")]
  public static extern int TColStd_HArray1OfBoolean_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfBoolean_Value")]
  public static extern bool TColStd_HArray1OfBoolean_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfByte_Array1")]
  public static extern global::System.IntPtr TColStd_HArray1OfByte_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfByte_ChangeArray1")]
  public static extern global::System.IntPtr TColStd_HArray1OfByte_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfByte_ChangeValue")]
  public static extern byte TColStd_HArray1OfByte_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfByte_DownCast")]
  public static extern global::System.IntPtr TColStd_HArray1OfByte_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfByte_Length")]
  public static extern int TColStd_HArray1OfByte_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfByte_Lower")]
  public static extern int TColStd_HArray1OfByte_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfByte_SetValue")]
  public static extern void TColStd_HArray1OfByte_SetValue(HandleRef jarg1, int jarg2, byte jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfByte_Size")]
  public static extern int TColStd_HArray1OfByte_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfByte_TypeOf")]
  public static extern global::System.IntPtr TColStd_HArray1OfByte_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfByte_Upper")]
  public static extern int TColStd_HArray1OfByte_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfByte_Value")]
  public static extern byte TColStd_HArray1OfByte_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfExtendedString_Array1")]
  public static extern global::System.IntPtr TColStd_HArray1OfExtendedString_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfExtendedString_ChangeArray1")]
  public static extern global::System.IntPtr TColStd_HArray1OfExtendedString_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfExtendedString_ChangeValue")]
  public static extern global::System.IntPtr TColStd_HArray1OfExtendedString_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfExtendedString_DownCast")]
  public static extern global::System.IntPtr TColStd_HArray1OfExtendedString_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfExtendedString_Length")]
  public static extern int TColStd_HArray1OfExtendedString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfExtendedString_Lower")]
  public static extern int TColStd_HArray1OfExtendedString_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfExtendedString_SetValue")]
  public static extern void TColStd_HArray1OfExtendedString_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfExtendedString_Size")]
  public static extern int TColStd_HArray1OfExtendedString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfExtendedString_TypeOf")]
  public static extern global::System.IntPtr TColStd_HArray1OfExtendedString_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfExtendedString_Upper")]
  public static extern int TColStd_HArray1OfExtendedString_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfExtendedString_Value")]
  public static extern global::System.IntPtr TColStd_HArray1OfExtendedString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfInteger_Array1")]
  public static extern global::System.IntPtr TColStd_HArray1OfInteger_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfInteger_ChangeArray1")]
  public static extern global::System.IntPtr TColStd_HArray1OfInteger_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfInteger_ChangeValue")]
  public static extern int TColStd_HArray1OfInteger_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfInteger_DownCast")]
  public static extern global::System.IntPtr TColStd_HArray1OfInteger_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfInteger_Length")]
  public static extern int TColStd_HArray1OfInteger_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfInteger_Lower")]
  public static extern int TColStd_HArray1OfInteger_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfInteger_SetValue")]
  public static extern void TColStd_HArray1OfInteger_SetValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfInteger_Size")]
  public static extern int TColStd_HArray1OfInteger_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfInteger_TypeOf")]
  public static extern global::System.IntPtr TColStd_HArray1OfInteger_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfInteger_Upper")]
  public static extern int TColStd_HArray1OfInteger_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfInteger_Value")]
  public static extern int TColStd_HArray1OfInteger_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfListOfInteger_Array1")]
  public static extern global::System.IntPtr TColStd_HArray1OfListOfInteger_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfListOfInteger_ChangeArray1")]
  public static extern global::System.IntPtr TColStd_HArray1OfListOfInteger_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfListOfInteger_ChangeValue")]
  public static extern global::System.IntPtr TColStd_HArray1OfListOfInteger_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfListOfInteger_DownCast")]
  public static extern global::System.IntPtr TColStd_HArray1OfListOfInteger_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfListOfInteger_Length")]
  public static extern int TColStd_HArray1OfListOfInteger_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfListOfInteger_Lower")]
  public static extern int TColStd_HArray1OfListOfInteger_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfListOfInteger_SetValue")]
  public static extern void TColStd_HArray1OfListOfInteger_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfListOfInteger_Size")]
  public static extern int TColStd_HArray1OfListOfInteger_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfListOfInteger_TypeOf")]
  public static extern global::System.IntPtr TColStd_HArray1OfListOfInteger_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfListOfInteger_Upper")]
  public static extern int TColStd_HArray1OfListOfInteger_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfListOfInteger_Value")]
  public static extern global::System.IntPtr TColStd_HArray1OfListOfInteger_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfReal_Array1")]
  public static extern global::System.IntPtr TColStd_HArray1OfReal_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfReal_ChangeArray1")]
  public static extern global::System.IntPtr TColStd_HArray1OfReal_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfReal_ChangeValue")]
  public static extern double TColStd_HArray1OfReal_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfReal_DownCast")]
  public static extern global::System.IntPtr TColStd_HArray1OfReal_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfReal_Length")]
  public static extern int TColStd_HArray1OfReal_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfReal_Lower")]
  public static extern int TColStd_HArray1OfReal_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfReal_SetValue")]
  public static extern void TColStd_HArray1OfReal_SetValue(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfReal_Size")]
  public static extern int TColStd_HArray1OfReal_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfReal_TypeOf")]
  public static extern global::System.IntPtr TColStd_HArray1OfReal_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfReal_Upper")]
  public static extern int TColStd_HArray1OfReal_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfReal_Value")]
  public static extern double TColStd_HArray1OfReal_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfTransient_Array1")]
  public static extern global::System.IntPtr TColStd_HArray1OfTransient_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfTransient_ChangeArray1")]
  public static extern global::System.IntPtr TColStd_HArray1OfTransient_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfTransient_ChangeValue")]
  public static extern global::System.IntPtr TColStd_HArray1OfTransient_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfTransient_DownCast")]
  public static extern global::System.IntPtr TColStd_HArray1OfTransient_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfTransient_Length")]
  public static extern int TColStd_HArray1OfTransient_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfTransient_Lower")]
  public static extern int TColStd_HArray1OfTransient_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfTransient_SetValue")]
  public static extern void TColStd_HArray1OfTransient_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfTransient_Size")]
  public static extern int TColStd_HArray1OfTransient_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfTransient_TypeOf")]
  public static extern global::System.IntPtr TColStd_HArray1OfTransient_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfTransient_Upper")]
  public static extern int TColStd_HArray1OfTransient_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray1OfTransient_Value")]
  public static extern global::System.IntPtr TColStd_HArray1OfTransient_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_Array2")]
  public static extern global::System.IntPtr TColStd_HArray2OfBoolean_Array2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_ChangeArray2")]
  public static extern global::System.IntPtr TColStd_HArray2OfBoolean_ChangeArray2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_ChangeValue")]
  public static extern bool TColStd_HArray2OfBoolean_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_ColLength")]
  public static extern int TColStd_HArray2OfBoolean_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_DownCast")]
  public static extern global::System.IntPtr TColStd_HArray2OfBoolean_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_Length")]
  public static extern int TColStd_HArray2OfBoolean_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_LowerCol")]
  public static extern int TColStd_HArray2OfBoolean_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_LowerRow")]
  public static extern int TColStd_HArray2OfBoolean_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_RowLength")]
  public static extern int TColStd_HArray2OfBoolean_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_SetValue")]
  public static extern void TColStd_HArray2OfBoolean_SetValue(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_Size")]
  public static extern int TColStd_HArray2OfBoolean_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_TypeOf")]
  public static extern global::System.IntPtr TColStd_HArray2OfBoolean_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_UpperCol")]
  public static extern int TColStd_HArray2OfBoolean_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_UpperRow")]
  public static extern int TColStd_HArray2OfBoolean_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfBoolean_Value")]
  public static extern bool TColStd_HArray2OfBoolean_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_Array2")]
  public static extern global::System.IntPtr TColStd_HArray2OfInteger_Array2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_ChangeArray2")]
  public static extern global::System.IntPtr TColStd_HArray2OfInteger_ChangeArray2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_ChangeValue")]
  public static extern int TColStd_HArray2OfInteger_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_ColLength")]
  public static extern int TColStd_HArray2OfInteger_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_DownCast")]
  public static extern global::System.IntPtr TColStd_HArray2OfInteger_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_Length")]
  public static extern int TColStd_HArray2OfInteger_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_LowerCol")]
  public static extern int TColStd_HArray2OfInteger_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_LowerRow")]
  public static extern int TColStd_HArray2OfInteger_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_RowLength")]
  public static extern int TColStd_HArray2OfInteger_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_SetValue")]
  public static extern void TColStd_HArray2OfInteger_SetValue(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_Size")]
  public static extern int TColStd_HArray2OfInteger_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_TypeOf")]
  public static extern global::System.IntPtr TColStd_HArray2OfInteger_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_UpperCol")]
  public static extern int TColStd_HArray2OfInteger_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_UpperRow")]
  public static extern int TColStd_HArray2OfInteger_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfInteger_Value")]
  public static extern int TColStd_HArray2OfInteger_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_Array2")]
  public static extern global::System.IntPtr TColStd_HArray2OfReal_Array2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_ChangeArray2")]
  public static extern global::System.IntPtr TColStd_HArray2OfReal_ChangeArray2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_ChangeValue")]
  public static extern double TColStd_HArray2OfReal_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_ColLength")]
  public static extern int TColStd_HArray2OfReal_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_DownCast")]
  public static extern global::System.IntPtr TColStd_HArray2OfReal_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_Length")]
  public static extern int TColStd_HArray2OfReal_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_LowerCol")]
  public static extern int TColStd_HArray2OfReal_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_LowerRow")]
  public static extern int TColStd_HArray2OfReal_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_RowLength")]
  public static extern int TColStd_HArray2OfReal_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_SetValue")]
  public static extern void TColStd_HArray2OfReal_SetValue(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_Size")]
  public static extern int TColStd_HArray2OfReal_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_TypeOf")]
  public static extern global::System.IntPtr TColStd_HArray2OfReal_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_UpperCol")]
  public static extern int TColStd_HArray2OfReal_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_UpperRow")]
  public static extern int TColStd_HArray2OfReal_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfReal_Value")]
  public static extern double TColStd_HArray2OfReal_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_Array2")]
  public static extern global::System.IntPtr TColStd_HArray2OfTransient_Array2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_ChangeArray2")]
  public static extern global::System.IntPtr TColStd_HArray2OfTransient_ChangeArray2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_ChangeValue")]
  public static extern global::System.IntPtr TColStd_HArray2OfTransient_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_ColLength")]
  public static extern int TColStd_HArray2OfTransient_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_DownCast")]
  public static extern global::System.IntPtr TColStd_HArray2OfTransient_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_Length")]
  public static extern int TColStd_HArray2OfTransient_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_LowerCol")]
  public static extern int TColStd_HArray2OfTransient_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_LowerRow")]
  public static extern int TColStd_HArray2OfTransient_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_RowLength")]
  public static extern int TColStd_HArray2OfTransient_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_SetValue")]
  public static extern void TColStd_HArray2OfTransient_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_Size")]
  public static extern int TColStd_HArray2OfTransient_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_TypeOf")]
  public static extern global::System.IntPtr TColStd_HArray2OfTransient_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_UpperCol")]
  public static extern int TColStd_HArray2OfTransient_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_UpperRow")]
  public static extern int TColStd_HArray2OfTransient_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HArray2OfTransient_Value")]
  public static extern global::System.IntPtr TColStd_HArray2OfTransient_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HPackedMapOfInteger_ChangeMap")]
  public static extern global::System.IntPtr TColStd_HPackedMapOfInteger_ChangeMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HPackedMapOfInteger_DownCast")]
  public static extern global::System.IntPtr TColStd_HPackedMapOfInteger_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HPackedMapOfInteger_Map")]
  public static extern global::System.IntPtr TColStd_HPackedMapOfInteger_Map(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HPackedMapOfInteger_TypeOf")]
  public static extern global::System.IntPtr TColStd_HPackedMapOfInteger_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HPackedMapOfInteger_get_type_name")]
  public static extern string TColStd_HPackedMapOfInteger_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Append__SWIG_0")]
  public static extern void TColStd_HSequenceOfAsciiString_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Append__SWIG_1")]
  public static extern void TColStd_HSequenceOfAsciiString_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_ChangeSequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfAsciiString_ChangeSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_ChangeValue")]
  public static extern global::System.IntPtr TColStd_HSequenceOfAsciiString_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_DownCast")]
  public static extern global::System.IntPtr TColStd_HSequenceOfAsciiString_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_InsertAfter")]
  public static extern void TColStd_HSequenceOfAsciiString_InsertAfter(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_InsertBefore")]
  public static extern void TColStd_HSequenceOfAsciiString_InsertBefore(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_IsEmpty")]
  public static extern bool TColStd_HSequenceOfAsciiString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Length")]
  public static extern int TColStd_HSequenceOfAsciiString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Lower")]
  public static extern int TColStd_HSequenceOfAsciiString_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Prepend__SWIG_0")]
  public static extern void TColStd_HSequenceOfAsciiString_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Prepend__SWIG_1")]
  public static extern void TColStd_HSequenceOfAsciiString_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Remove__SWIG_0")]
  public static extern void TColStd_HSequenceOfAsciiString_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Remove__SWIG_1")]
  public static extern void TColStd_HSequenceOfAsciiString_Remove__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Reverse")]
  public static extern void TColStd_HSequenceOfAsciiString_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Sequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfAsciiString_Sequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_SetValue")]
  public static extern void TColStd_HSequenceOfAsciiString_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Size")]
  public static extern int TColStd_HSequenceOfAsciiString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_TypeOf")]
  public static extern global::System.IntPtr TColStd_HSequenceOfAsciiString_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Upper")]
  public static extern int TColStd_HSequenceOfAsciiString_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfAsciiString_Value")]
  public static extern global::System.IntPtr TColStd_HSequenceOfAsciiString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Append__SWIG_0")]
  public static extern void TColStd_HSequenceOfExtendedString_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Append__SWIG_1")]
  public static extern void TColStd_HSequenceOfExtendedString_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_ChangeSequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfExtendedString_ChangeSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_ChangeValue")]
  public static extern global::System.IntPtr TColStd_HSequenceOfExtendedString_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_DownCast")]
  public static extern global::System.IntPtr TColStd_HSequenceOfExtendedString_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_InsertAfter")]
  public static extern void TColStd_HSequenceOfExtendedString_InsertAfter(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_InsertBefore")]
  public static extern void TColStd_HSequenceOfExtendedString_InsertBefore(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_IsEmpty")]
  public static extern bool TColStd_HSequenceOfExtendedString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Length")]
  public static extern int TColStd_HSequenceOfExtendedString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Lower")]
  public static extern int TColStd_HSequenceOfExtendedString_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Prepend__SWIG_0")]
  public static extern void TColStd_HSequenceOfExtendedString_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Prepend__SWIG_1")]
  public static extern void TColStd_HSequenceOfExtendedString_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Remove__SWIG_0")]
  public static extern void TColStd_HSequenceOfExtendedString_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Remove__SWIG_1")]
  public static extern void TColStd_HSequenceOfExtendedString_Remove__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Reverse")]
  public static extern void TColStd_HSequenceOfExtendedString_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Sequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfExtendedString_Sequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_SetValue")]
  public static extern void TColStd_HSequenceOfExtendedString_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Size")]
  public static extern int TColStd_HSequenceOfExtendedString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_TypeOf")]
  public static extern global::System.IntPtr TColStd_HSequenceOfExtendedString_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Upper")]
  public static extern int TColStd_HSequenceOfExtendedString_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfExtendedString_Value")]
  public static extern global::System.IntPtr TColStd_HSequenceOfExtendedString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Append__SWIG_0")]
  public static extern void TColStd_HSequenceOfHAsciiString_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Append__SWIG_1")]
  public static extern void TColStd_HSequenceOfHAsciiString_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_ChangeSequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfHAsciiString_ChangeSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_ChangeValue")]
  public static extern global::System.IntPtr TColStd_HSequenceOfHAsciiString_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_DownCast")]
  public static extern global::System.IntPtr TColStd_HSequenceOfHAsciiString_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_InsertAfter")]
  public static extern void TColStd_HSequenceOfHAsciiString_InsertAfter(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_InsertBefore")]
  public static extern void TColStd_HSequenceOfHAsciiString_InsertBefore(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_IsEmpty")]
  public static extern bool TColStd_HSequenceOfHAsciiString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Length")]
  public static extern int TColStd_HSequenceOfHAsciiString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Lower")]
  public static extern int TColStd_HSequenceOfHAsciiString_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Prepend__SWIG_0")]
  public static extern void TColStd_HSequenceOfHAsciiString_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Prepend__SWIG_1")]
  public static extern void TColStd_HSequenceOfHAsciiString_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Remove__SWIG_0")]
  public static extern void TColStd_HSequenceOfHAsciiString_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Remove__SWIG_1")]
  public static extern void TColStd_HSequenceOfHAsciiString_Remove__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Reverse")]
  public static extern void TColStd_HSequenceOfHAsciiString_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Sequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfHAsciiString_Sequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_SetValue")]
  public static extern void TColStd_HSequenceOfHAsciiString_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Size")]
  public static extern int TColStd_HSequenceOfHAsciiString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_TypeOf")]
  public static extern global::System.IntPtr TColStd_HSequenceOfHAsciiString_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Upper")]
  public static extern int TColStd_HSequenceOfHAsciiString_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHAsciiString_Value")]
  public static extern global::System.IntPtr TColStd_HSequenceOfHAsciiString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Append__SWIG_0")]
  public static extern void TColStd_HSequenceOfHExtendedString_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Append__SWIG_1")]
  public static extern void TColStd_HSequenceOfHExtendedString_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_ChangeSequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfHExtendedString_ChangeSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_ChangeValue")]
  public static extern global::System.IntPtr TColStd_HSequenceOfHExtendedString_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_DownCast")]
  public static extern global::System.IntPtr TColStd_HSequenceOfHExtendedString_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_InsertAfter")]
  public static extern void TColStd_HSequenceOfHExtendedString_InsertAfter(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_InsertBefore")]
  public static extern void TColStd_HSequenceOfHExtendedString_InsertBefore(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_IsEmpty")]
  public static extern bool TColStd_HSequenceOfHExtendedString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Length")]
  public static extern int TColStd_HSequenceOfHExtendedString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Lower")]
  public static extern int TColStd_HSequenceOfHExtendedString_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Prepend__SWIG_0")]
  public static extern void TColStd_HSequenceOfHExtendedString_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Prepend__SWIG_1")]
  public static extern void TColStd_HSequenceOfHExtendedString_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Remove__SWIG_0")]
  public static extern void TColStd_HSequenceOfHExtendedString_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Remove__SWIG_1")]
  public static extern void TColStd_HSequenceOfHExtendedString_Remove__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Reverse")]
  public static extern void TColStd_HSequenceOfHExtendedString_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Sequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfHExtendedString_Sequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_SetValue")]
  public static extern void TColStd_HSequenceOfHExtendedString_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Size")]
  public static extern int TColStd_HSequenceOfHExtendedString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_TypeOf")]
  public static extern global::System.IntPtr TColStd_HSequenceOfHExtendedString_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Upper")]
  public static extern int TColStd_HSequenceOfHExtendedString_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfHExtendedString_Value")]
  public static extern global::System.IntPtr TColStd_HSequenceOfHExtendedString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Append__SWIG_0")]
  public static extern void TColStd_HSequenceOfInteger_Append__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Append__SWIG_1")]
  public static extern void TColStd_HSequenceOfInteger_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_ChangeSequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfInteger_ChangeSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_ChangeValue")]
  public static extern int TColStd_HSequenceOfInteger_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_DownCast")]
  public static extern global::System.IntPtr TColStd_HSequenceOfInteger_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_InsertAfter")]
  public static extern void TColStd_HSequenceOfInteger_InsertAfter(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_InsertBefore")]
  public static extern void TColStd_HSequenceOfInteger_InsertBefore(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_IsEmpty")]
  public static extern bool TColStd_HSequenceOfInteger_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Length")]
  public static extern int TColStd_HSequenceOfInteger_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Lower")]
  public static extern int TColStd_HSequenceOfInteger_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Prepend__SWIG_0")]
  public static extern void TColStd_HSequenceOfInteger_Prepend__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Prepend__SWIG_1")]
  public static extern void TColStd_HSequenceOfInteger_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Remove__SWIG_0")]
  public static extern void TColStd_HSequenceOfInteger_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Remove__SWIG_1")]
  public static extern void TColStd_HSequenceOfInteger_Remove__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Reverse")]
  public static extern void TColStd_HSequenceOfInteger_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Sequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfInteger_Sequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_SetValue")]
  public static extern void TColStd_HSequenceOfInteger_SetValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Size")]
  public static extern int TColStd_HSequenceOfInteger_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_TypeOf")]
  public static extern global::System.IntPtr TColStd_HSequenceOfInteger_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Upper")]
  public static extern int TColStd_HSequenceOfInteger_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfInteger_Value")]
  public static extern int TColStd_HSequenceOfInteger_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Append__SWIG_0")]
  public static extern void TColStd_HSequenceOfReal_Append__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Append__SWIG_1")]
  public static extern void TColStd_HSequenceOfReal_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_ChangeSequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfReal_ChangeSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_ChangeValue")]
  public static extern double TColStd_HSequenceOfReal_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_DownCast")]
  public static extern global::System.IntPtr TColStd_HSequenceOfReal_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_InsertAfter")]
  public static extern void TColStd_HSequenceOfReal_InsertAfter(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_InsertBefore")]
  public static extern void TColStd_HSequenceOfReal_InsertBefore(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_IsEmpty")]
  public static extern bool TColStd_HSequenceOfReal_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Length")]
  public static extern int TColStd_HSequenceOfReal_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Lower")]
  public static extern int TColStd_HSequenceOfReal_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Prepend__SWIG_0")]
  public static extern void TColStd_HSequenceOfReal_Prepend__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Prepend__SWIG_1")]
  public static extern void TColStd_HSequenceOfReal_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Remove__SWIG_0")]
  public static extern void TColStd_HSequenceOfReal_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Remove__SWIG_1")]
  public static extern void TColStd_HSequenceOfReal_Remove__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Reverse")]
  public static extern void TColStd_HSequenceOfReal_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Sequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfReal_Sequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_SetValue")]
  public static extern void TColStd_HSequenceOfReal_SetValue(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Size")]
  public static extern int TColStd_HSequenceOfReal_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_TypeOf")]
  public static extern global::System.IntPtr TColStd_HSequenceOfReal_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Upper")]
  public static extern int TColStd_HSequenceOfReal_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfReal_Value")]
  public static extern double TColStd_HSequenceOfReal_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Append__SWIG_0")]
  public static extern void TColStd_HSequenceOfTransient_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Append__SWIG_1")]
  public static extern void TColStd_HSequenceOfTransient_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_ChangeSequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfTransient_ChangeSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_ChangeValue")]
  public static extern global::System.IntPtr TColStd_HSequenceOfTransient_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_DownCast")]
  public static extern global::System.IntPtr TColStd_HSequenceOfTransient_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_InsertAfter")]
  public static extern void TColStd_HSequenceOfTransient_InsertAfter(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_InsertBefore")]
  public static extern void TColStd_HSequenceOfTransient_InsertBefore(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_IsEmpty")]
  public static extern bool TColStd_HSequenceOfTransient_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Length")]
  public static extern int TColStd_HSequenceOfTransient_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Lower")]
  public static extern int TColStd_HSequenceOfTransient_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Prepend__SWIG_0")]
  public static extern void TColStd_HSequenceOfTransient_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Prepend__SWIG_1")]
  public static extern void TColStd_HSequenceOfTransient_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Remove__SWIG_0")]
  public static extern void TColStd_HSequenceOfTransient_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Remove__SWIG_1")]
  public static extern void TColStd_HSequenceOfTransient_Remove__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Reverse")]
  public static extern void TColStd_HSequenceOfTransient_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Sequence")]
  public static extern global::System.IntPtr TColStd_HSequenceOfTransient_Sequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_SetValue")]
  public static extern void TColStd_HSequenceOfTransient_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Size")]
  public static extern int TColStd_HSequenceOfTransient_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_TypeOf")]
  public static extern global::System.IntPtr TColStd_HSequenceOfTransient_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Upper")]
  public static extern int TColStd_HSequenceOfTransient_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_HSequenceOfTransient_Value")]
  public static extern global::System.IntPtr TColStd_HSequenceOfTransient_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Add")]
  public static extern int TColStd_IndexedDataMapOfStringString_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Assign")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfStringString_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_ChangeFromIndex")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfStringString_ChangeFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_ChangeFromKey")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfStringString_ChangeFromKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Clear__SWIG_0")]
  public static extern void TColStd_IndexedDataMapOfStringString_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Clear__SWIG_1")]
  public static extern void TColStd_IndexedDataMapOfStringString_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Clear__SWIG_2")]
  public static extern void TColStd_IndexedDataMapOfStringString_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Contains")]
  public static extern bool TColStd_IndexedDataMapOfStringString_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Exchange")]
  public static extern void TColStd_IndexedDataMapOfStringString_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_FindFromIndex")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfStringString_FindFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_FindFromKey__SWIG_0")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfStringString_FindFromKey__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_FindFromKey__SWIG_1")]
  public static extern bool TColStd_IndexedDataMapOfStringString_FindFromKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_FindIndex")]
  public static extern int TColStd_IndexedDataMapOfStringString_FindIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_FindKey")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfStringString_FindKey(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfStringString_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Iterator_Key")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfStringString_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Iterator_More")]
  public static extern bool TColStd_IndexedDataMapOfStringString_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Iterator_Next")]
  public static extern void TColStd_IndexedDataMapOfStringString_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfStringString_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_ReSize")]
  public static extern void TColStd_IndexedDataMapOfStringString_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_RemoveFromIndex")]
  public static extern void TColStd_IndexedDataMapOfStringString_RemoveFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_RemoveKey")]
  public static extern void TColStd_IndexedDataMapOfStringString_RemoveKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_RemoveLast")]
  public static extern void TColStd_IndexedDataMapOfStringString_RemoveLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Size")]
  public static extern int TColStd_IndexedDataMapOfStringString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Substitute")]
  public static extern void TColStd_IndexedDataMapOfStringString_Substitute(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfStringString_Swap")]
  public static extern void TColStd_IndexedDataMapOfStringString_Swap(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Add")]
  public static extern int TColStd_IndexedDataMapOfTransientTransient_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Assign")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfTransientTransient_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_ChangeFromIndex")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfTransientTransient_ChangeFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_ChangeFromKey")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfTransientTransient_ChangeFromKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Clear__SWIG_0")]
  public static extern void TColStd_IndexedDataMapOfTransientTransient_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Clear__SWIG_1")]
  public static extern void TColStd_IndexedDataMapOfTransientTransient_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Clear__SWIG_2")]
  public static extern void TColStd_IndexedDataMapOfTransientTransient_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Contains")]
  public static extern bool TColStd_IndexedDataMapOfTransientTransient_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Exchange")]
  public static extern void TColStd_IndexedDataMapOfTransientTransient_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_FindFromIndex")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfTransientTransient_FindFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_FindFromKey__SWIG_0")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfTransientTransient_FindFromKey__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_FindFromKey__SWIG_1")]
  public static extern bool TColStd_IndexedDataMapOfTransientTransient_FindFromKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_FindIndex")]
  public static extern int TColStd_IndexedDataMapOfTransientTransient_FindIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_FindKey")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfTransientTransient_FindKey(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfTransientTransient_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Iterator_Key")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfTransientTransient_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Iterator_More")]
  public static extern bool TColStd_IndexedDataMapOfTransientTransient_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Iterator_Next")]
  public static extern void TColStd_IndexedDataMapOfTransientTransient_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_IndexedDataMapOfTransientTransient_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_ReSize")]
  public static extern void TColStd_IndexedDataMapOfTransientTransient_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_RemoveFromIndex")]
  public static extern void TColStd_IndexedDataMapOfTransientTransient_RemoveFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_RemoveKey")]
  public static extern void TColStd_IndexedDataMapOfTransientTransient_RemoveKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_RemoveLast")]
  public static extern void TColStd_IndexedDataMapOfTransientTransient_RemoveLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Size")]
  public static extern int TColStd_IndexedDataMapOfTransientTransient_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Substitute")]
  public static extern void TColStd_IndexedDataMapOfTransientTransient_Substitute(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_IndexedDataMapOfTransientTransient_Swap")]
  public static extern void TColStd_IndexedDataMapOfTransientTransient_Swap(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Append__SWIG_0")]
  public static extern global::System.IntPtr TColStd_ListOfAsciiString_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Append__SWIG_1")]
  public static extern void TColStd_ListOfAsciiString_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Append__SWIG_2")]
  public static extern void TColStd_ListOfAsciiString_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Assign")]
  public static extern global::System.IntPtr TColStd_ListOfAsciiString_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Clear__SWIG_0")]
  public static extern void TColStd_ListOfAsciiString_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Clear__SWIG_1")]
  public static extern void TColStd_ListOfAsciiString_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_First")]
  public static extern global::System.IntPtr TColStd_ListOfAsciiString_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr TColStd_ListOfAsciiString_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_InsertAfter__SWIG_1")]
  public static extern void TColStd_ListOfAsciiString_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr TColStd_ListOfAsciiString_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_InsertBefore__SWIG_1")]
  public static extern void TColStd_ListOfAsciiString_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_ListOfAsciiString_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Iterator_More")]
  public static extern bool TColStd_ListOfAsciiString_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Iterator_Next")]
  public static extern void TColStd_ListOfAsciiString_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_ListOfAsciiString_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Last")]
  public static extern global::System.IntPtr TColStd_ListOfAsciiString_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Prepend__SWIG_0")]
  public static extern global::System.IntPtr TColStd_ListOfAsciiString_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Prepend__SWIG_1")]
  public static extern void TColStd_ListOfAsciiString_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Remove")]
  public static extern void TColStd_ListOfAsciiString_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_RemoveFirst")]
  public static extern void TColStd_ListOfAsciiString_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Reverse")]
  public static extern void TColStd_ListOfAsciiString_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfAsciiString_Size")]
  public static extern int TColStd_ListOfAsciiString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Append__SWIG_0")]
  public static extern int TColStd_ListOfInteger_Append__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Append__SWIG_1")]
  public static extern void TColStd_ListOfInteger_Append__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Append__SWIG_2")]
  public static extern void TColStd_ListOfInteger_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Assign")]
  public static extern global::System.IntPtr TColStd_ListOfInteger_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Clear__SWIG_0")]
  public static extern void TColStd_ListOfInteger_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Clear__SWIG_1")]
  public static extern void TColStd_ListOfInteger_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_First")]
  public static extern int TColStd_ListOfInteger_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_InsertAfter__SWIG_0")]
  public static extern int TColStd_ListOfInteger_InsertAfter__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_InsertAfter__SWIG_1")]
  public static extern void TColStd_ListOfInteger_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_InsertBefore__SWIG_0")]
  public static extern int TColStd_ListOfInteger_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_InsertBefore__SWIG_1")]
  public static extern void TColStd_ListOfInteger_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Iterator_ChangeValue")]
  public static extern int TColStd_ListOfInteger_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Iterator_More")]
  public static extern bool TColStd_ListOfInteger_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Iterator_Next")]
  public static extern void TColStd_ListOfInteger_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Iterator_Value")]
  public static extern int TColStd_ListOfInteger_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Last")]
  public static extern int TColStd_ListOfInteger_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Prepend__SWIG_0")]
  public static extern int TColStd_ListOfInteger_Prepend__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Prepend__SWIG_1")]
  public static extern void TColStd_ListOfInteger_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Remove")]
  public static extern void TColStd_ListOfInteger_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_RemoveFirst")]
  public static extern void TColStd_ListOfInteger_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Reverse")]
  public static extern void TColStd_ListOfInteger_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfInteger_Size")]
  public static extern int TColStd_ListOfInteger_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Append__SWIG_0")]
  public static extern double TColStd_ListOfReal_Append__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Append__SWIG_1")]
  public static extern void TColStd_ListOfReal_Append__SWIG_1(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Append__SWIG_2")]
  public static extern void TColStd_ListOfReal_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Assign")]
  public static extern global::System.IntPtr TColStd_ListOfReal_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Clear__SWIG_0")]
  public static extern void TColStd_ListOfReal_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Clear__SWIG_1")]
  public static extern void TColStd_ListOfReal_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_First")]
  public static extern double TColStd_ListOfReal_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_InsertAfter__SWIG_0")]
  public static extern double TColStd_ListOfReal_InsertAfter__SWIG_0(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_InsertAfter__SWIG_1")]
  public static extern void TColStd_ListOfReal_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_InsertBefore__SWIG_0")]
  public static extern double TColStd_ListOfReal_InsertBefore__SWIG_0(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_InsertBefore__SWIG_1")]
  public static extern void TColStd_ListOfReal_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Iterator_ChangeValue")]
  public static extern double TColStd_ListOfReal_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Iterator_More")]
  public static extern bool TColStd_ListOfReal_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Iterator_Next")]
  public static extern void TColStd_ListOfReal_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Iterator_Value")]
  public static extern double TColStd_ListOfReal_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Last")]
  public static extern double TColStd_ListOfReal_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Prepend__SWIG_0")]
  public static extern double TColStd_ListOfReal_Prepend__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Prepend__SWIG_1")]
  public static extern void TColStd_ListOfReal_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Remove")]
  public static extern void TColStd_ListOfReal_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_RemoveFirst")]
  public static extern void TColStd_ListOfReal_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Reverse")]
  public static extern void TColStd_ListOfReal_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfReal_Size")]
  public static extern int TColStd_ListOfReal_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Append__SWIG_0")]
  public static extern global::System.IntPtr TColStd_ListOfTransient_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Append__SWIG_1")]
  public static extern void TColStd_ListOfTransient_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Append__SWIG_2")]
  public static extern void TColStd_ListOfTransient_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Assign")]
  public static extern global::System.IntPtr TColStd_ListOfTransient_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Clear__SWIG_0")]
  public static extern void TColStd_ListOfTransient_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Clear__SWIG_1")]
  public static extern void TColStd_ListOfTransient_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_First")]
  public static extern global::System.IntPtr TColStd_ListOfTransient_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr TColStd_ListOfTransient_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_InsertAfter__SWIG_1")]
  public static extern void TColStd_ListOfTransient_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr TColStd_ListOfTransient_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_InsertBefore__SWIG_1")]
  public static extern void TColStd_ListOfTransient_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_ListOfTransient_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Iterator_More")]
  public static extern bool TColStd_ListOfTransient_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Iterator_Next")]
  public static extern void TColStd_ListOfTransient_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_ListOfTransient_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Last")]
  public static extern global::System.IntPtr TColStd_ListOfTransient_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Prepend__SWIG_0")]
  public static extern global::System.IntPtr TColStd_ListOfTransient_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Prepend__SWIG_1")]
  public static extern void TColStd_ListOfTransient_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Remove")]
  public static extern void TColStd_ListOfTransient_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_RemoveFirst")]
  public static extern void TColStd_ListOfTransient_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Reverse")]
  public static extern void TColStd_ListOfTransient_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_ListOfTransient_Size")]
  public static extern int TColStd_ListOfTransient_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Add")]
  public static extern bool TColStd_MapOfAsciiString_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Added")]
  public static extern global::System.IntPtr TColStd_MapOfAsciiString_Added(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Assign")]
  public static extern global::System.IntPtr TColStd_MapOfAsciiString_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Clear__SWIG_0")]
  public static extern void TColStd_MapOfAsciiString_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Clear__SWIG_1")]
  public static extern void TColStd_MapOfAsciiString_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Clear__SWIG_2")]
  public static extern void TColStd_MapOfAsciiString_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Contains__SWIG_0")]
  public static extern bool TColStd_MapOfAsciiString_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Contains__SWIG_1")]
  public static extern bool TColStd_MapOfAsciiString_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Differ")]
  public static extern bool TColStd_MapOfAsciiString_Differ(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Difference")]
  public static extern void TColStd_MapOfAsciiString_Difference(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Exchange")]
  public static extern void TColStd_MapOfAsciiString_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_HasIntersection")]
  public static extern bool TColStd_MapOfAsciiString_HasIntersection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Intersect")]
  public static extern bool TColStd_MapOfAsciiString_Intersect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Intersection")]
  public static extern void TColStd_MapOfAsciiString_Intersection(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_IsEqual")]
  public static extern bool TColStd_MapOfAsciiString_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Iterator_More")]
  public static extern bool TColStd_MapOfAsciiString_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Iterator_Next")]
  public static extern void TColStd_MapOfAsciiString_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_MapOfAsciiString_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_ReSize")]
  public static extern void TColStd_MapOfAsciiString_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Remove")]
  public static extern bool TColStd_MapOfAsciiString_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Size")]
  public static extern int TColStd_MapOfAsciiString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Subtract")]
  public static extern bool TColStd_MapOfAsciiString_Subtract(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Subtraction")]
  public static extern void TColStd_MapOfAsciiString_Subtraction(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Union")]
  public static extern void TColStd_MapOfAsciiString_Union(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfAsciiString_Unite")]
  public static extern bool TColStd_MapOfAsciiString_Unite(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Add")]
  public static extern bool TColStd_MapOfInteger_Add(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Added")]
  public static extern int TColStd_MapOfInteger_Added(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Assign")]
  public static extern global::System.IntPtr TColStd_MapOfInteger_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Clear__SWIG_0")]
  public static extern void TColStd_MapOfInteger_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Clear__SWIG_1")]
  public static extern void TColStd_MapOfInteger_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Clear__SWIG_2")]
  public static extern void TColStd_MapOfInteger_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Contains__SWIG_0")]
  public static extern bool TColStd_MapOfInteger_Contains__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Contains__SWIG_1")]
  public static extern bool TColStd_MapOfInteger_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Differ")]
  public static extern bool TColStd_MapOfInteger_Differ(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Difference")]
  public static extern void TColStd_MapOfInteger_Difference(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Exchange")]
  public static extern void TColStd_MapOfInteger_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_HasIntersection")]
  public static extern bool TColStd_MapOfInteger_HasIntersection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Intersect")]
  public static extern bool TColStd_MapOfInteger_Intersect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Intersection")]
  public static extern void TColStd_MapOfInteger_Intersection(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_IsEqual")]
  public static extern bool TColStd_MapOfInteger_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Iterator_More")]
  public static extern bool TColStd_MapOfInteger_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Iterator_Next")]
  public static extern void TColStd_MapOfInteger_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Iterator_Value")]
  public static extern int TColStd_MapOfInteger_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_ReSize")]
  public static extern void TColStd_MapOfInteger_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Remove")]
  public static extern bool TColStd_MapOfInteger_Remove(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Size")]
  public static extern int TColStd_MapOfInteger_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Subtract")]
  public static extern bool TColStd_MapOfInteger_Subtract(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Subtraction")]
  public static extern void TColStd_MapOfInteger_Subtraction(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Union")]
  public static extern void TColStd_MapOfInteger_Union(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfInteger_Unite")]
  public static extern bool TColStd_MapOfInteger_Unite(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Add")]
  public static extern bool TColStd_MapOfTransient_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Added")]
  public static extern global::System.IntPtr TColStd_MapOfTransient_Added(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Assign")]
  public static extern global::System.IntPtr TColStd_MapOfTransient_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Clear__SWIG_0")]
  public static extern void TColStd_MapOfTransient_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Clear__SWIG_1")]
  public static extern void TColStd_MapOfTransient_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Clear__SWIG_2")]
  public static extern void TColStd_MapOfTransient_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Contains__SWIG_0")]
  public static extern bool TColStd_MapOfTransient_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Contains__SWIG_1")]
  public static extern bool TColStd_MapOfTransient_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Differ")]
  public static extern bool TColStd_MapOfTransient_Differ(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Difference")]
  public static extern void TColStd_MapOfTransient_Difference(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Exchange")]
  public static extern void TColStd_MapOfTransient_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_HasIntersection")]
  public static extern bool TColStd_MapOfTransient_HasIntersection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Intersect")]
  public static extern bool TColStd_MapOfTransient_Intersect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Intersection")]
  public static extern void TColStd_MapOfTransient_Intersection(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_IsEqual")]
  public static extern bool TColStd_MapOfTransient_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Iterator_More")]
  public static extern bool TColStd_MapOfTransient_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Iterator_Next")]
  public static extern void TColStd_MapOfTransient_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_MapOfTransient_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_ReSize")]
  public static extern void TColStd_MapOfTransient_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Remove")]
  public static extern bool TColStd_MapOfTransient_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Size")]
  public static extern int TColStd_MapOfTransient_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Subtract")]
  public static extern bool TColStd_MapOfTransient_Subtract(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Subtraction")]
  public static extern void TColStd_MapOfTransient_Subtraction(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Union")]
  public static extern void TColStd_MapOfTransient_Union(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_MapOfTransient_Unite")]
  public static extern bool TColStd_MapOfTransient_Unite(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Add")]
  public static extern bool TColStd_PackedMapOfInteger_Add(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Assign")]
  public static extern global::System.IntPtr TColStd_PackedMapOfInteger_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Clear")]
  public static extern void TColStd_PackedMapOfInteger_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Contains")]
  public static extern bool TColStd_PackedMapOfInteger_Contains(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Differ")]
  public static extern bool TColStd_PackedMapOfInteger_Differ(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Difference")]
  public static extern void TColStd_PackedMapOfInteger_Difference(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Extent")]
  public static extern int TColStd_PackedMapOfInteger_Extent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_GetMaximalMapped")]
  public static extern int TColStd_PackedMapOfInteger_GetMaximalMapped(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_GetMinimalMapped")]
  public static extern int TColStd_PackedMapOfInteger_GetMinimalMapped(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_HasIntersection")]
  public static extern bool TColStd_PackedMapOfInteger_HasIntersection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Intersect")]
  public static extern bool TColStd_PackedMapOfInteger_Intersect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Intersection")]
  public static extern void TColStd_PackedMapOfInteger_Intersection(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_IsEmpty")]
  public static extern bool TColStd_PackedMapOfInteger_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_IsEqual")]
  public static extern bool TColStd_PackedMapOfInteger_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_IsSubset")]
  public static extern bool TColStd_PackedMapOfInteger_IsSubset(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Iterator_Initialize")]
  public static extern void TColStd_PackedMapOfInteger_Iterator_Initialize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Iterator_Key")]
  public static extern int TColStd_PackedMapOfInteger_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Iterator_More")]
  public static extern bool TColStd_PackedMapOfInteger_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Iterator_Next")]
  public static extern void TColStd_PackedMapOfInteger_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Iterator_Reset")]
  public static extern void TColStd_PackedMapOfInteger_Iterator_Reset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_NbBuckets")]
  public static extern int TColStd_PackedMapOfInteger_NbBuckets(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_ReSize")]
  public static extern void TColStd_PackedMapOfInteger_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Remove")]
  public static extern bool TColStd_PackedMapOfInteger_Remove(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Statistics")]
  public static extern void TColStd_PackedMapOfInteger_Statistics(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Subtract")]
  public static extern bool TColStd_PackedMapOfInteger_Subtract(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Subtraction")]
  public static extern void TColStd_PackedMapOfInteger_Subtraction(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Union")]
  public static extern void TColStd_PackedMapOfInteger_Union(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_PackedMapOfInteger_Unite")]
  public static extern bool TColStd_PackedMapOfInteger_Unite(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Append__SWIG_0")]
  public static extern void TColStd_SequenceOfAsciiString_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Append__SWIG_1")]
  public static extern void TColStd_SequenceOfAsciiString_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Assign")]
  public static extern global::System.IntPtr TColStd_SequenceOfAsciiString_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_ChangeFirst")]
  public static extern global::System.IntPtr TColStd_SequenceOfAsciiString_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_ChangeLast")]
  public static extern global::System.IntPtr TColStd_SequenceOfAsciiString_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_ChangeValue")]
  public static extern global::System.IntPtr TColStd_SequenceOfAsciiString_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Clear__SWIG_0")]
  public static extern void TColStd_SequenceOfAsciiString_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Clear__SWIG_1")]
  public static extern void TColStd_SequenceOfAsciiString_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Exchange")]
  public static extern void TColStd_SequenceOfAsciiString_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_InsertAfter__SWIG_0")]
  public static extern void TColStd_SequenceOfAsciiString_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_InsertAfter__SWIG_1")]
  public static extern void TColStd_SequenceOfAsciiString_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_InsertAfter__SWIG_2")]
  public static extern void TColStd_SequenceOfAsciiString_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_InsertBefore__SWIG_0")]
  public static extern void TColStd_SequenceOfAsciiString_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_InsertBefore__SWIG_1")]
  public static extern void TColStd_SequenceOfAsciiString_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_IsEmpty")]
  public static extern bool TColStd_SequenceOfAsciiString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_SequenceOfAsciiString_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Iterator_More")]
  public static extern bool TColStd_SequenceOfAsciiString_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Iterator_Next")]
  public static extern void TColStd_SequenceOfAsciiString_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_SequenceOfAsciiString_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Length")]
  public static extern int TColStd_SequenceOfAsciiString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Lower")]
  public static extern int TColStd_SequenceOfAsciiString_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Prepend__SWIG_0")]
  public static extern void TColStd_SequenceOfAsciiString_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Prepend__SWIG_1")]
  public static extern void TColStd_SequenceOfAsciiString_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Remove__SWIG_0")]
  public static extern void TColStd_SequenceOfAsciiString_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Remove__SWIG_1")]
  public static extern void TColStd_SequenceOfAsciiString_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Remove__SWIG_2")]
  public static extern void TColStd_SequenceOfAsciiString_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Reverse")]
  public static extern void TColStd_SequenceOfAsciiString_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_SetValue")]
  public static extern void TColStd_SequenceOfAsciiString_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Size")]
  public static extern int TColStd_SequenceOfAsciiString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Split")]
  public static extern void TColStd_SequenceOfAsciiString_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Upper")]
  public static extern int TColStd_SequenceOfAsciiString_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfAsciiString_Value")]
  public static extern global::System.IntPtr TColStd_SequenceOfAsciiString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Append__SWIG_0")]
  public static extern void TColStd_SequenceOfExtendedString_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Append__SWIG_1")]
  public static extern void TColStd_SequenceOfExtendedString_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Assign")]
  public static extern global::System.IntPtr TColStd_SequenceOfExtendedString_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_ChangeFirst")]
  public static extern global::System.IntPtr TColStd_SequenceOfExtendedString_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_ChangeLast")]
  public static extern global::System.IntPtr TColStd_SequenceOfExtendedString_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_ChangeValue")]
  public static extern global::System.IntPtr TColStd_SequenceOfExtendedString_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Clear__SWIG_0")]
  public static extern void TColStd_SequenceOfExtendedString_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Clear__SWIG_1")]
  public static extern void TColStd_SequenceOfExtendedString_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Exchange")]
  public static extern void TColStd_SequenceOfExtendedString_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_InsertAfter__SWIG_0")]
  public static extern void TColStd_SequenceOfExtendedString_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_InsertAfter__SWIG_1")]
  public static extern void TColStd_SequenceOfExtendedString_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_InsertAfter__SWIG_2")]
  public static extern void TColStd_SequenceOfExtendedString_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_InsertBefore__SWIG_0")]
  public static extern void TColStd_SequenceOfExtendedString_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_InsertBefore__SWIG_1")]
  public static extern void TColStd_SequenceOfExtendedString_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_IsEmpty")]
  public static extern bool TColStd_SequenceOfExtendedString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_SequenceOfExtendedString_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Iterator_More")]
  public static extern bool TColStd_SequenceOfExtendedString_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Iterator_Next")]
  public static extern void TColStd_SequenceOfExtendedString_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_SequenceOfExtendedString_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Length")]
  public static extern int TColStd_SequenceOfExtendedString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Lower")]
  public static extern int TColStd_SequenceOfExtendedString_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Prepend__SWIG_0")]
  public static extern void TColStd_SequenceOfExtendedString_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Prepend__SWIG_1")]
  public static extern void TColStd_SequenceOfExtendedString_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Remove__SWIG_0")]
  public static extern void TColStd_SequenceOfExtendedString_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Remove__SWIG_1")]
  public static extern void TColStd_SequenceOfExtendedString_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Remove__SWIG_2")]
  public static extern void TColStd_SequenceOfExtendedString_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Reverse")]
  public static extern void TColStd_SequenceOfExtendedString_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_SetValue")]
  public static extern void TColStd_SequenceOfExtendedString_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Size")]
  public static extern int TColStd_SequenceOfExtendedString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Split")]
  public static extern void TColStd_SequenceOfExtendedString_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Upper")]
  public static extern int TColStd_SequenceOfExtendedString_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfExtendedString_Value")]
  public static extern global::System.IntPtr TColStd_SequenceOfExtendedString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Append__SWIG_0")]
  public static extern void TColStd_SequenceOfHAsciiString_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Append__SWIG_1")]
  public static extern void TColStd_SequenceOfHAsciiString_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Assign")]
  public static extern global::System.IntPtr TColStd_SequenceOfHAsciiString_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_ChangeFirst")]
  public static extern global::System.IntPtr TColStd_SequenceOfHAsciiString_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_ChangeLast")]
  public static extern global::System.IntPtr TColStd_SequenceOfHAsciiString_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_ChangeValue")]
  public static extern global::System.IntPtr TColStd_SequenceOfHAsciiString_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Clear__SWIG_0")]
  public static extern void TColStd_SequenceOfHAsciiString_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Clear__SWIG_1")]
  public static extern void TColStd_SequenceOfHAsciiString_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Exchange")]
  public static extern void TColStd_SequenceOfHAsciiString_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_InsertAfter__SWIG_0")]
  public static extern void TColStd_SequenceOfHAsciiString_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_InsertAfter__SWIG_1")]
  public static extern void TColStd_SequenceOfHAsciiString_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_InsertAfter__SWIG_2")]
  public static extern void TColStd_SequenceOfHAsciiString_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_InsertBefore__SWIG_0")]
  public static extern void TColStd_SequenceOfHAsciiString_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_InsertBefore__SWIG_1")]
  public static extern void TColStd_SequenceOfHAsciiString_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_IsEmpty")]
  public static extern bool TColStd_SequenceOfHAsciiString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_SequenceOfHAsciiString_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Iterator_More")]
  public static extern bool TColStd_SequenceOfHAsciiString_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Iterator_Next")]
  public static extern void TColStd_SequenceOfHAsciiString_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_SequenceOfHAsciiString_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Length")]
  public static extern int TColStd_SequenceOfHAsciiString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Lower")]
  public static extern int TColStd_SequenceOfHAsciiString_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Prepend__SWIG_0")]
  public static extern void TColStd_SequenceOfHAsciiString_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Prepend__SWIG_1")]
  public static extern void TColStd_SequenceOfHAsciiString_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Remove__SWIG_0")]
  public static extern void TColStd_SequenceOfHAsciiString_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Remove__SWIG_1")]
  public static extern void TColStd_SequenceOfHAsciiString_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Remove__SWIG_2")]
  public static extern void TColStd_SequenceOfHAsciiString_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Reverse")]
  public static extern void TColStd_SequenceOfHAsciiString_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_SetValue")]
  public static extern void TColStd_SequenceOfHAsciiString_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Size")]
  public static extern int TColStd_SequenceOfHAsciiString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Split")]
  public static extern void TColStd_SequenceOfHAsciiString_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Upper")]
  public static extern int TColStd_SequenceOfHAsciiString_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHAsciiString_Value")]
  public static extern global::System.IntPtr TColStd_SequenceOfHAsciiString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Append__SWIG_0")]
  public static extern void TColStd_SequenceOfHExtendedString_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Append__SWIG_1")]
  public static extern void TColStd_SequenceOfHExtendedString_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Assign")]
  public static extern global::System.IntPtr TColStd_SequenceOfHExtendedString_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_ChangeFirst")]
  public static extern global::System.IntPtr TColStd_SequenceOfHExtendedString_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_ChangeLast")]
  public static extern global::System.IntPtr TColStd_SequenceOfHExtendedString_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_ChangeValue")]
  public static extern global::System.IntPtr TColStd_SequenceOfHExtendedString_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Clear__SWIG_0")]
  public static extern void TColStd_SequenceOfHExtendedString_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Clear__SWIG_1")]
  public static extern void TColStd_SequenceOfHExtendedString_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Exchange")]
  public static extern void TColStd_SequenceOfHExtendedString_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_InsertAfter__SWIG_0")]
  public static extern void TColStd_SequenceOfHExtendedString_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_InsertAfter__SWIG_1")]
  public static extern void TColStd_SequenceOfHExtendedString_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_InsertAfter__SWIG_2")]
  public static extern void TColStd_SequenceOfHExtendedString_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_InsertBefore__SWIG_0")]
  public static extern void TColStd_SequenceOfHExtendedString_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_InsertBefore__SWIG_1")]
  public static extern void TColStd_SequenceOfHExtendedString_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_IsEmpty")]
  public static extern bool TColStd_SequenceOfHExtendedString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_SequenceOfHExtendedString_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Iterator_More")]
  public static extern bool TColStd_SequenceOfHExtendedString_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Iterator_Next")]
  public static extern void TColStd_SequenceOfHExtendedString_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_SequenceOfHExtendedString_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Length")]
  public static extern int TColStd_SequenceOfHExtendedString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Lower")]
  public static extern int TColStd_SequenceOfHExtendedString_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Prepend__SWIG_0")]
  public static extern void TColStd_SequenceOfHExtendedString_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Prepend__SWIG_1")]
  public static extern void TColStd_SequenceOfHExtendedString_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Remove__SWIG_0")]
  public static extern void TColStd_SequenceOfHExtendedString_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Remove__SWIG_1")]
  public static extern void TColStd_SequenceOfHExtendedString_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Remove__SWIG_2")]
  public static extern void TColStd_SequenceOfHExtendedString_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Reverse")]
  public static extern void TColStd_SequenceOfHExtendedString_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_SetValue")]
  public static extern void TColStd_SequenceOfHExtendedString_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Size")]
  public static extern int TColStd_SequenceOfHExtendedString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Split")]
  public static extern void TColStd_SequenceOfHExtendedString_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Upper")]
  public static extern int TColStd_SequenceOfHExtendedString_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfHExtendedString_Value")]
  public static extern global::System.IntPtr TColStd_SequenceOfHExtendedString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Append__SWIG_0")]
  public static extern void TColStd_SequenceOfInteger_Append__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Append__SWIG_1")]
  public static extern void TColStd_SequenceOfInteger_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Assign")]
  public static extern global::System.IntPtr TColStd_SequenceOfInteger_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_ChangeFirst")]
  public static extern int TColStd_SequenceOfInteger_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_ChangeLast")]
  public static extern int TColStd_SequenceOfInteger_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_ChangeValue")]
  public static extern int TColStd_SequenceOfInteger_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Clear__SWIG_0")]
  public static extern void TColStd_SequenceOfInteger_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Clear__SWIG_1")]
  public static extern void TColStd_SequenceOfInteger_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Exchange")]
  public static extern void TColStd_SequenceOfInteger_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_InsertAfter__SWIG_0")]
  public static extern void TColStd_SequenceOfInteger_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_InsertAfter__SWIG_1")]
  public static extern void TColStd_SequenceOfInteger_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_InsertAfter__SWIG_2")]
  public static extern void TColStd_SequenceOfInteger_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_InsertBefore__SWIG_0")]
  public static extern void TColStd_SequenceOfInteger_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_InsertBefore__SWIG_1")]
  public static extern void TColStd_SequenceOfInteger_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_IsEmpty")]
  public static extern bool TColStd_SequenceOfInteger_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Iterator_ChangeValue")]
  public static extern int TColStd_SequenceOfInteger_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Iterator_More")]
  public static extern bool TColStd_SequenceOfInteger_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Iterator_Next")]
  public static extern void TColStd_SequenceOfInteger_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Iterator_Value")]
  public static extern int TColStd_SequenceOfInteger_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Length")]
  public static extern int TColStd_SequenceOfInteger_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Lower")]
  public static extern int TColStd_SequenceOfInteger_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Prepend__SWIG_0")]
  public static extern void TColStd_SequenceOfInteger_Prepend__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Prepend__SWIG_1")]
  public static extern void TColStd_SequenceOfInteger_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Remove__SWIG_0")]
  public static extern void TColStd_SequenceOfInteger_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Remove__SWIG_1")]
  public static extern void TColStd_SequenceOfInteger_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Remove__SWIG_2")]
  public static extern void TColStd_SequenceOfInteger_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Reverse")]
  public static extern void TColStd_SequenceOfInteger_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_SetValue")]
  public static extern void TColStd_SequenceOfInteger_SetValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Size")]
  public static extern int TColStd_SequenceOfInteger_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Split")]
  public static extern void TColStd_SequenceOfInteger_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Upper")]
  public static extern int TColStd_SequenceOfInteger_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfInteger_Value")]
  public static extern int TColStd_SequenceOfInteger_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Append__SWIG_0")]
  public static extern void TColStd_SequenceOfReal_Append__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Append__SWIG_1")]
  public static extern void TColStd_SequenceOfReal_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Assign")]
  public static extern global::System.IntPtr TColStd_SequenceOfReal_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_ChangeFirst")]
  public static extern double TColStd_SequenceOfReal_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_ChangeLast")]
  public static extern double TColStd_SequenceOfReal_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_ChangeValue")]
  public static extern double TColStd_SequenceOfReal_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Clear__SWIG_0")]
  public static extern void TColStd_SequenceOfReal_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Clear__SWIG_1")]
  public static extern void TColStd_SequenceOfReal_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Exchange")]
  public static extern void TColStd_SequenceOfReal_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_InsertAfter__SWIG_0")]
  public static extern void TColStd_SequenceOfReal_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_InsertAfter__SWIG_1")]
  public static extern void TColStd_SequenceOfReal_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_InsertAfter__SWIG_2")]
  public static extern void TColStd_SequenceOfReal_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_InsertBefore__SWIG_0")]
  public static extern void TColStd_SequenceOfReal_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_InsertBefore__SWIG_1")]
  public static extern void TColStd_SequenceOfReal_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_IsEmpty")]
  public static extern bool TColStd_SequenceOfReal_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Iterator_ChangeValue")]
  public static extern double TColStd_SequenceOfReal_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Iterator_More")]
  public static extern bool TColStd_SequenceOfReal_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Iterator_Next")]
  public static extern void TColStd_SequenceOfReal_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Iterator_Value")]
  public static extern double TColStd_SequenceOfReal_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Length")]
  public static extern int TColStd_SequenceOfReal_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Lower")]
  public static extern int TColStd_SequenceOfReal_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Prepend__SWIG_0")]
  public static extern void TColStd_SequenceOfReal_Prepend__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Prepend__SWIG_1")]
  public static extern void TColStd_SequenceOfReal_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Remove__SWIG_0")]
  public static extern void TColStd_SequenceOfReal_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Remove__SWIG_1")]
  public static extern void TColStd_SequenceOfReal_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Remove__SWIG_2")]
  public static extern void TColStd_SequenceOfReal_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Reverse")]
  public static extern void TColStd_SequenceOfReal_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_SetValue")]
  public static extern void TColStd_SequenceOfReal_SetValue(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Size")]
  public static extern int TColStd_SequenceOfReal_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Split")]
  public static extern void TColStd_SequenceOfReal_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Upper")]
  public static extern int TColStd_SequenceOfReal_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfReal_Value")]
  public static extern double TColStd_SequenceOfReal_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Append__SWIG_0")]
  public static extern void TColStd_SequenceOfTransient_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Append__SWIG_1")]
  public static extern void TColStd_SequenceOfTransient_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Assign")]
  public static extern global::System.IntPtr TColStd_SequenceOfTransient_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_ChangeFirst")]
  public static extern global::System.IntPtr TColStd_SequenceOfTransient_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_ChangeLast")]
  public static extern global::System.IntPtr TColStd_SequenceOfTransient_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_ChangeValue")]
  public static extern global::System.IntPtr TColStd_SequenceOfTransient_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Clear__SWIG_0")]
  public static extern void TColStd_SequenceOfTransient_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Clear__SWIG_1")]
  public static extern void TColStd_SequenceOfTransient_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Exchange")]
  public static extern void TColStd_SequenceOfTransient_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_InsertAfter__SWIG_0")]
  public static extern void TColStd_SequenceOfTransient_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_InsertAfter__SWIG_1")]
  public static extern void TColStd_SequenceOfTransient_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_InsertAfter__SWIG_2")]
  public static extern void TColStd_SequenceOfTransient_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_InsertBefore__SWIG_0")]
  public static extern void TColStd_SequenceOfTransient_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_InsertBefore__SWIG_1")]
  public static extern void TColStd_SequenceOfTransient_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_IsEmpty")]
  public static extern bool TColStd_SequenceOfTransient_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColStd_SequenceOfTransient_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Iterator_More")]
  public static extern bool TColStd_SequenceOfTransient_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Iterator_Next")]
  public static extern void TColStd_SequenceOfTransient_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Iterator_Value")]
  public static extern global::System.IntPtr TColStd_SequenceOfTransient_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Length")]
  public static extern int TColStd_SequenceOfTransient_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Lower")]
  public static extern int TColStd_SequenceOfTransient_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Prepend__SWIG_0")]
  public static extern void TColStd_SequenceOfTransient_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Prepend__SWIG_1")]
  public static extern void TColStd_SequenceOfTransient_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Remove__SWIG_0")]
  public static extern void TColStd_SequenceOfTransient_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Remove__SWIG_1")]
  public static extern void TColStd_SequenceOfTransient_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Remove__SWIG_2")]
  public static extern void TColStd_SequenceOfTransient_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Reverse")]
  public static extern void TColStd_SequenceOfTransient_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_SetValue")]
  public static extern void TColStd_SequenceOfTransient_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Size")]
  public static extern int TColStd_SequenceOfTransient_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Split")]
  public static extern void TColStd_SequenceOfTransient_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Upper")]
  public static extern int TColStd_SequenceOfTransient_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColStd_SequenceOfTransient_Value")]
  public static extern global::System.IntPtr TColStd_SequenceOfTransient_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Assign")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt2d_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_ChangeFirst")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt2d_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_ChangeLast")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt2d_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt2d_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Init")]
  public static extern void TColgp_Array1OfPnt2d_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_IsDeletable")]
  public static extern bool TColgp_Array1OfPnt2d_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_IsEmpty")]
  public static extern bool TColgp_Array1OfPnt2d_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt2d_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Iterator_More")]
  public static extern bool TColgp_Array1OfPnt2d_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Iterator_Next")]
  public static extern void TColgp_Array1OfPnt2d_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Iterator_Value")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt2d_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Length")]
  public static extern int TColgp_Array1OfPnt2d_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Lower")]
  public static extern int TColgp_Array1OfPnt2d_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Move__SWIG_0")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt2d_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Resize")]
  public static extern void TColgp_Array1OfPnt2d_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_SetValue")]
  public static extern void TColgp_Array1OfPnt2d_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Size")]
  public static extern int TColgp_Array1OfPnt2d_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_UpdateLowerBound")]
  public static extern void TColgp_Array1OfPnt2d_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_UpdateUpperBound")]
  public static extern void TColgp_Array1OfPnt2d_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Upper")]
  public static extern int TColgp_Array1OfPnt2d_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt2d_Value")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt2d_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Assign")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_ChangeFirst")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_ChangeLast")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Init")]
  public static extern void TColgp_Array1OfPnt_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_IsDeletable")]
  public static extern bool TColgp_Array1OfPnt_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_IsEmpty")]
  public static extern bool TColgp_Array1OfPnt_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Iterator_More")]
  public static extern bool TColgp_Array1OfPnt_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Iterator_Next")]
  public static extern void TColgp_Array1OfPnt_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Iterator_Value")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Length")]
  public static extern int TColgp_Array1OfPnt_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Lower")]
  public static extern int TColgp_Array1OfPnt_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Move__SWIG_0")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Resize")]
  public static extern void TColgp_Array1OfPnt_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_SetValue")]
  public static extern void TColgp_Array1OfPnt_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Size")]
  public static extern int TColgp_Array1OfPnt_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_UpdateLowerBound")]
  public static extern void TColgp_Array1OfPnt_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_UpdateUpperBound")]
  public static extern void TColgp_Array1OfPnt_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Upper")]
  public static extern int TColgp_Array1OfPnt_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfPnt_Value")]
  public static extern global::System.IntPtr TColgp_Array1OfPnt_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Assign")]
  public static extern global::System.IntPtr TColgp_Array1OfVec2d_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_ChangeFirst")]
  public static extern global::System.IntPtr TColgp_Array1OfVec2d_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_ChangeLast")]
  public static extern global::System.IntPtr TColgp_Array1OfVec2d_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array1OfVec2d_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Init")]
  public static extern void TColgp_Array1OfVec2d_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_IsDeletable")]
  public static extern bool TColgp_Array1OfVec2d_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_IsEmpty")]
  public static extern bool TColgp_Array1OfVec2d_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array1OfVec2d_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Iterator_More")]
  public static extern bool TColgp_Array1OfVec2d_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Iterator_Next")]
  public static extern void TColgp_Array1OfVec2d_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Iterator_Value")]
  public static extern global::System.IntPtr TColgp_Array1OfVec2d_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Length")]
  public static extern int TColgp_Array1OfVec2d_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Lower")]
  public static extern int TColgp_Array1OfVec2d_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Move__SWIG_0")]
  public static extern global::System.IntPtr TColgp_Array1OfVec2d_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Resize")]
  public static extern void TColgp_Array1OfVec2d_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_SetValue")]
  public static extern void TColgp_Array1OfVec2d_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Size")]
  public static extern int TColgp_Array1OfVec2d_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_UpdateLowerBound")]
  public static extern void TColgp_Array1OfVec2d_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_UpdateUpperBound")]
  public static extern void TColgp_Array1OfVec2d_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Upper")]
  public static extern int TColgp_Array1OfVec2d_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec2d_Value")]
  public static extern global::System.IntPtr TColgp_Array1OfVec2d_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Assign")]
  public static extern global::System.IntPtr TColgp_Array1OfVec_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_ChangeFirst")]
  public static extern global::System.IntPtr TColgp_Array1OfVec_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_ChangeLast")]
  public static extern global::System.IntPtr TColgp_Array1OfVec_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array1OfVec_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Init")]
  public static extern void TColgp_Array1OfVec_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_IsDeletable")]
  public static extern bool TColgp_Array1OfVec_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_IsEmpty")]
  public static extern bool TColgp_Array1OfVec_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array1OfVec_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Iterator_More")]
  public static extern bool TColgp_Array1OfVec_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Iterator_Next")]
  public static extern void TColgp_Array1OfVec_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Iterator_Value")]
  public static extern global::System.IntPtr TColgp_Array1OfVec_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Length")]
  public static extern int TColgp_Array1OfVec_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Lower")]
  public static extern int TColgp_Array1OfVec_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Move__SWIG_0")]
  public static extern global::System.IntPtr TColgp_Array1OfVec_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Resize")]
  public static extern void TColgp_Array1OfVec_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_SetValue")]
  public static extern void TColgp_Array1OfVec_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Size")]
  public static extern int TColgp_Array1OfVec_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_UpdateLowerBound")]
  public static extern void TColgp_Array1OfVec_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_UpdateUpperBound")]
  public static extern void TColgp_Array1OfVec_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Upper")]
  public static extern int TColgp_Array1OfVec_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfVec_Value")]
  public static extern global::System.IntPtr TColgp_Array1OfVec_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Assign")]
  public static extern global::System.IntPtr TColgp_Array1OfXYZ_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_ChangeFirst")]
  public static extern global::System.IntPtr TColgp_Array1OfXYZ_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_ChangeLast")]
  public static extern global::System.IntPtr TColgp_Array1OfXYZ_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array1OfXYZ_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Init")]
  public static extern void TColgp_Array1OfXYZ_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_IsDeletable")]
  public static extern bool TColgp_Array1OfXYZ_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_IsEmpty")]
  public static extern bool TColgp_Array1OfXYZ_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array1OfXYZ_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Iterator_More")]
  public static extern bool TColgp_Array1OfXYZ_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Iterator_Next")]
  public static extern void TColgp_Array1OfXYZ_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Iterator_Value")]
  public static extern global::System.IntPtr TColgp_Array1OfXYZ_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Length")]
  public static extern int TColgp_Array1OfXYZ_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Lower")]
  public static extern int TColgp_Array1OfXYZ_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Move__SWIG_0")]
  public static extern global::System.IntPtr TColgp_Array1OfXYZ_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Resize")]
  public static extern void TColgp_Array1OfXYZ_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_SetValue")]
  public static extern void TColgp_Array1OfXYZ_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Size")]
  public static extern int TColgp_Array1OfXYZ_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_UpdateLowerBound")]
  public static extern void TColgp_Array1OfXYZ_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_UpdateUpperBound")]
  public static extern void TColgp_Array1OfXYZ_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Upper")]
  public static extern int TColgp_Array1OfXYZ_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXYZ_Value")]
  public static extern global::System.IntPtr TColgp_Array1OfXYZ_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Assign")]
  public static extern global::System.IntPtr TColgp_Array1OfXY_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_ChangeFirst")]
  public static extern global::System.IntPtr TColgp_Array1OfXY_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_ChangeLast")]
  public static extern global::System.IntPtr TColgp_Array1OfXY_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array1OfXY_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Init")]
  public static extern void TColgp_Array1OfXY_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_IsDeletable")]
  public static extern bool TColgp_Array1OfXY_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_IsEmpty")]
  public static extern bool TColgp_Array1OfXY_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array1OfXY_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Iterator_More")]
  public static extern bool TColgp_Array1OfXY_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Iterator_Next")]
  public static extern void TColgp_Array1OfXY_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Iterator_Value")]
  public static extern global::System.IntPtr TColgp_Array1OfXY_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Length")]
  public static extern int TColgp_Array1OfXY_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Lower")]
  public static extern int TColgp_Array1OfXY_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Move__SWIG_0")]
  public static extern global::System.IntPtr TColgp_Array1OfXY_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Resize")]
  public static extern void TColgp_Array1OfXY_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_SetValue")]
  public static extern void TColgp_Array1OfXY_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Size")]
  public static extern int TColgp_Array1OfXY_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_UpdateLowerBound")]
  public static extern void TColgp_Array1OfXY_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_UpdateUpperBound")]
  public static extern void TColgp_Array1OfXY_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Upper")]
  public static extern int TColgp_Array1OfXY_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array1OfXY_Value")]
  public static extern global::System.IntPtr TColgp_Array1OfXY_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_Assign")]
  public static extern global::System.IntPtr TColgp_Array2OfPnt2d_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_BeginPosition")]
  public static extern int TColgp_Array2OfPnt2d_BeginPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array2OfPnt2d_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_ColLength")]
  public static extern int TColgp_Array2OfPnt2d_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_LastPosition")]
  public static extern int TColgp_Array2OfPnt2d_LastPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_Length")]
  public static extern int TColgp_Array2OfPnt2d_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_LowerCol")]
  public static extern int TColgp_Array2OfPnt2d_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_LowerRow")]
  public static extern int TColgp_Array2OfPnt2d_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_Move__SWIG_0")]
  public static extern global::System.IntPtr TColgp_Array2OfPnt2d_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_NbColumns")]
  public static extern int TColgp_Array2OfPnt2d_NbColumns(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_NbRows")]
  public static extern int TColgp_Array2OfPnt2d_NbRows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_Resize")]
  public static extern void TColgp_Array2OfPnt2d_Resize(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_RowLength")]
  public static extern int TColgp_Array2OfPnt2d_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_SWIGUpcast")]
  public static extern global::System.IntPtr TColgp_Array2OfPnt2d_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_SetValue")]
  public static extern void TColgp_Array2OfPnt2d_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_Size")]
  public static extern int TColgp_Array2OfPnt2d_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_UpperCol")]
  public static extern int TColgp_Array2OfPnt2d_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_UpperRow")]
  public static extern int TColgp_Array2OfPnt2d_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt2d_Value")]
  public static extern global::System.IntPtr TColgp_Array2OfPnt2d_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_Assign")]
  public static extern global::System.IntPtr TColgp_Array2OfPnt_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_BeginPosition")]
  public static extern int TColgp_Array2OfPnt_BeginPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array2OfPnt_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_ColLength")]
  public static extern int TColgp_Array2OfPnt_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_LastPosition")]
  public static extern int TColgp_Array2OfPnt_LastPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_Length")]
  public static extern int TColgp_Array2OfPnt_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_LowerCol")]
  public static extern int TColgp_Array2OfPnt_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_LowerRow")]
  public static extern int TColgp_Array2OfPnt_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_Move__SWIG_0")]
  public static extern global::System.IntPtr TColgp_Array2OfPnt_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_NbColumns")]
  public static extern int TColgp_Array2OfPnt_NbColumns(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_NbRows")]
  public static extern int TColgp_Array2OfPnt_NbRows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_Resize")]
  public static extern void TColgp_Array2OfPnt_Resize(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_RowLength")]
  public static extern int TColgp_Array2OfPnt_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_SWIGUpcast")]
  public static extern global::System.IntPtr TColgp_Array2OfPnt_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_SetValue")]
  public static extern void TColgp_Array2OfPnt_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_Size")]
  public static extern int TColgp_Array2OfPnt_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_UpperCol")]
  public static extern int TColgp_Array2OfPnt_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_UpperRow")]
  public static extern int TColgp_Array2OfPnt_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfPnt_Value")]
  public static extern global::System.IntPtr TColgp_Array2OfPnt_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_Assign")]
  public static extern global::System.IntPtr TColgp_Array2OfVec2d_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_BeginPosition")]
  public static extern int TColgp_Array2OfVec2d_BeginPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array2OfVec2d_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_ColLength")]
  public static extern int TColgp_Array2OfVec2d_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_LastPosition")]
  public static extern int TColgp_Array2OfVec2d_LastPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_Length")]
  public static extern int TColgp_Array2OfVec2d_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_LowerCol")]
  public static extern int TColgp_Array2OfVec2d_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_LowerRow")]
  public static extern int TColgp_Array2OfVec2d_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_Move__SWIG_0")]
  public static extern global::System.IntPtr TColgp_Array2OfVec2d_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_NbColumns")]
  public static extern int TColgp_Array2OfVec2d_NbColumns(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_NbRows")]
  public static extern int TColgp_Array2OfVec2d_NbRows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_Resize")]
  public static extern void TColgp_Array2OfVec2d_Resize(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_RowLength")]
  public static extern int TColgp_Array2OfVec2d_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_SWIGUpcast")]
  public static extern global::System.IntPtr TColgp_Array2OfVec2d_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_SetValue")]
  public static extern void TColgp_Array2OfVec2d_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_Size")]
  public static extern int TColgp_Array2OfVec2d_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_UpperCol")]
  public static extern int TColgp_Array2OfVec2d_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_UpperRow")]
  public static extern int TColgp_Array2OfVec2d_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec2d_Value")]
  public static extern global::System.IntPtr TColgp_Array2OfVec2d_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_Assign")]
  public static extern global::System.IntPtr TColgp_Array2OfVec_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_BeginPosition")]
  public static extern int TColgp_Array2OfVec_BeginPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array2OfVec_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_ColLength")]
  public static extern int TColgp_Array2OfVec_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_LastPosition")]
  public static extern int TColgp_Array2OfVec_LastPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_Length")]
  public static extern int TColgp_Array2OfVec_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_LowerCol")]
  public static extern int TColgp_Array2OfVec_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_LowerRow")]
  public static extern int TColgp_Array2OfVec_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_Move__SWIG_0")]
  public static extern global::System.IntPtr TColgp_Array2OfVec_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_NbColumns")]
  public static extern int TColgp_Array2OfVec_NbColumns(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_NbRows")]
  public static extern int TColgp_Array2OfVec_NbRows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_Resize")]
  public static extern void TColgp_Array2OfVec_Resize(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_RowLength")]
  public static extern int TColgp_Array2OfVec_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_SWIGUpcast")]
  public static extern global::System.IntPtr TColgp_Array2OfVec_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_SetValue")]
  public static extern void TColgp_Array2OfVec_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_Size")]
  public static extern int TColgp_Array2OfVec_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_UpperCol")]
  public static extern int TColgp_Array2OfVec_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_UpperRow")]
  public static extern int TColgp_Array2OfVec_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfVec_Value")]
  public static extern global::System.IntPtr TColgp_Array2OfVec_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_Assign")]
  public static extern global::System.IntPtr TColgp_Array2OfXYZ_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_BeginPosition")]
  public static extern int TColgp_Array2OfXYZ_BeginPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array2OfXYZ_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_ColLength")]
  public static extern int TColgp_Array2OfXYZ_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_LastPosition")]
  public static extern int TColgp_Array2OfXYZ_LastPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_Length")]
  public static extern int TColgp_Array2OfXYZ_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_LowerCol")]
  public static extern int TColgp_Array2OfXYZ_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_LowerRow")]
  public static extern int TColgp_Array2OfXYZ_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_Move__SWIG_0")]
  public static extern global::System.IntPtr TColgp_Array2OfXYZ_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_NbColumns")]
  public static extern int TColgp_Array2OfXYZ_NbColumns(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_NbRows")]
  public static extern int TColgp_Array2OfXYZ_NbRows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_Resize")]
  public static extern void TColgp_Array2OfXYZ_Resize(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_RowLength")]
  public static extern int TColgp_Array2OfXYZ_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_SWIGUpcast")]
  public static extern global::System.IntPtr TColgp_Array2OfXYZ_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_SetValue")]
  public static extern void TColgp_Array2OfXYZ_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_Size")]
  public static extern int TColgp_Array2OfXYZ_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_UpperCol")]
  public static extern int TColgp_Array2OfXYZ_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_UpperRow")]
  public static extern int TColgp_Array2OfXYZ_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXYZ_Value")]
  public static extern global::System.IntPtr TColgp_Array2OfXYZ_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_Assign")]
  public static extern global::System.IntPtr TColgp_Array2OfXY_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_BeginPosition")]
  public static extern int TColgp_Array2OfXY_BeginPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_ChangeValue")]
  public static extern global::System.IntPtr TColgp_Array2OfXY_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_ColLength")]
  public static extern int TColgp_Array2OfXY_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_LastPosition")]
  public static extern int TColgp_Array2OfXY_LastPosition(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_Length")]
  public static extern int TColgp_Array2OfXY_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_LowerCol")]
  public static extern int TColgp_Array2OfXY_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_LowerRow")]
  public static extern int TColgp_Array2OfXY_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_Move__SWIG_0")]
  public static extern global::System.IntPtr TColgp_Array2OfXY_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_NbColumns")]
  public static extern int TColgp_Array2OfXY_NbColumns(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_NbRows")]
  public static extern int TColgp_Array2OfXY_NbRows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_Resize")]
  public static extern void TColgp_Array2OfXY_Resize(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_RowLength")]
  public static extern int TColgp_Array2OfXY_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_SWIGUpcast")]
  public static extern global::System.IntPtr TColgp_Array2OfXY_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_SetValue")]
  public static extern void TColgp_Array2OfXY_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_Size")]
  public static extern int TColgp_Array2OfXY_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_UpperCol")]
  public static extern int TColgp_Array2OfXY_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_UpperRow")]
  public static extern int TColgp_Array2OfXY_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_Array2OfXY_Value")]
  public static extern global::System.IntPtr TColgp_Array2OfXY_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt2d_Array1")]
  public static extern global::System.IntPtr TColgp_HArray1OfPnt2d_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt2d_ChangeArray1")]
  public static extern global::System.IntPtr TColgp_HArray1OfPnt2d_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt2d_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HArray1OfPnt2d_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt2d_DownCast")]
  public static extern global::System.IntPtr TColgp_HArray1OfPnt2d_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt2d_Length")]
  public static extern int TColgp_HArray1OfPnt2d_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt2d_Lower")]
  public static extern int TColgp_HArray1OfPnt2d_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt2d_SetValue")]
  public static extern void TColgp_HArray1OfPnt2d_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt2d_Size")]
  public static extern int TColgp_HArray1OfPnt2d_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt2d_TypeOf")]
  public static extern global::System.IntPtr TColgp_HArray1OfPnt2d_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt2d_Upper")]
  public static extern int TColgp_HArray1OfPnt2d_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt2d_Value")]
  public static extern global::System.IntPtr TColgp_HArray1OfPnt2d_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt_Array1")]
  public static extern global::System.IntPtr TColgp_HArray1OfPnt_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt_ChangeArray1")]
  public static extern global::System.IntPtr TColgp_HArray1OfPnt_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HArray1OfPnt_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt_DownCast")]
  public static extern global::System.IntPtr TColgp_HArray1OfPnt_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt_Length")]
  public static extern int TColgp_HArray1OfPnt_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt_Lower")]
  public static extern int TColgp_HArray1OfPnt_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt_SetValue")]
  public static extern void TColgp_HArray1OfPnt_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt_Size")]
  public static extern int TColgp_HArray1OfPnt_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt_TypeOf")]
  public static extern global::System.IntPtr TColgp_HArray1OfPnt_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt_Upper")]
  public static extern int TColgp_HArray1OfPnt_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfPnt_Value")]
  public static extern global::System.IntPtr TColgp_HArray1OfPnt_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec2d_Array1")]
  public static extern global::System.IntPtr TColgp_HArray1OfVec2d_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec2d_ChangeArray1")]
  public static extern global::System.IntPtr TColgp_HArray1OfVec2d_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec2d_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HArray1OfVec2d_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec2d_DownCast")]
  public static extern global::System.IntPtr TColgp_HArray1OfVec2d_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec2d_Length")]
  public static extern int TColgp_HArray1OfVec2d_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec2d_Lower")]
  public static extern int TColgp_HArray1OfVec2d_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec2d_SetValue")]
  public static extern void TColgp_HArray1OfVec2d_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec2d_Size")]
  public static extern int TColgp_HArray1OfVec2d_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec2d_TypeOf")]
  public static extern global::System.IntPtr TColgp_HArray1OfVec2d_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec2d_Upper")]
  public static extern int TColgp_HArray1OfVec2d_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec2d_Value")]
  public static extern global::System.IntPtr TColgp_HArray1OfVec2d_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec_Array1")]
  public static extern global::System.IntPtr TColgp_HArray1OfVec_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec_ChangeArray1")]
  public static extern global::System.IntPtr TColgp_HArray1OfVec_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HArray1OfVec_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec_DownCast")]
  public static extern global::System.IntPtr TColgp_HArray1OfVec_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec_Length")]
  public static extern int TColgp_HArray1OfVec_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec_Lower")]
  public static extern int TColgp_HArray1OfVec_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec_SetValue")]
  public static extern void TColgp_HArray1OfVec_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec_Size")]
  public static extern int TColgp_HArray1OfVec_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec_TypeOf")]
  public static extern global::System.IntPtr TColgp_HArray1OfVec_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec_Upper")]
  public static extern int TColgp_HArray1OfVec_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfVec_Value")]
  public static extern global::System.IntPtr TColgp_HArray1OfVec_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXYZ_Array1")]
  public static extern global::System.IntPtr TColgp_HArray1OfXYZ_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXYZ_ChangeArray1")]
  public static extern global::System.IntPtr TColgp_HArray1OfXYZ_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXYZ_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HArray1OfXYZ_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXYZ_DownCast")]
  public static extern global::System.IntPtr TColgp_HArray1OfXYZ_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXYZ_Length")]
  public static extern int TColgp_HArray1OfXYZ_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXYZ_Lower")]
  public static extern int TColgp_HArray1OfXYZ_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXYZ_SetValue")]
  public static extern void TColgp_HArray1OfXYZ_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXYZ_Size")]
  public static extern int TColgp_HArray1OfXYZ_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXYZ_TypeOf")]
  public static extern global::System.IntPtr TColgp_HArray1OfXYZ_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXYZ_Upper")]
  public static extern int TColgp_HArray1OfXYZ_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXYZ_Value")]
  public static extern global::System.IntPtr TColgp_HArray1OfXYZ_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXY_Array1")]
  public static extern global::System.IntPtr TColgp_HArray1OfXY_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXY_ChangeArray1")]
  public static extern global::System.IntPtr TColgp_HArray1OfXY_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXY_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HArray1OfXY_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXY_DownCast")]
  public static extern global::System.IntPtr TColgp_HArray1OfXY_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXY_Length")]
  public static extern int TColgp_HArray1OfXY_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXY_Lower")]
  public static extern int TColgp_HArray1OfXY_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXY_SetValue")]
  public static extern void TColgp_HArray1OfXY_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXY_Size")]
  public static extern int TColgp_HArray1OfXY_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXY_TypeOf")]
  public static extern global::System.IntPtr TColgp_HArray1OfXY_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXY_Upper")]
  public static extern int TColgp_HArray1OfXY_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray1OfXY_Value")]
  public static extern global::System.IntPtr TColgp_HArray1OfXY_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_Array2")]
  public static extern global::System.IntPtr TColgp_HArray2OfPnt2d_Array2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_ChangeArray2")]
  public static extern global::System.IntPtr TColgp_HArray2OfPnt2d_ChangeArray2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HArray2OfPnt2d_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_ColLength")]
  public static extern int TColgp_HArray2OfPnt2d_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_DownCast")]
  public static extern global::System.IntPtr TColgp_HArray2OfPnt2d_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_Length")]
  public static extern int TColgp_HArray2OfPnt2d_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_LowerCol")]
  public static extern int TColgp_HArray2OfPnt2d_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_LowerRow")]
  public static extern int TColgp_HArray2OfPnt2d_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_RowLength")]
  public static extern int TColgp_HArray2OfPnt2d_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_SetValue")]
  public static extern void TColgp_HArray2OfPnt2d_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_Size")]
  public static extern int TColgp_HArray2OfPnt2d_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_TypeOf")]
  public static extern global::System.IntPtr TColgp_HArray2OfPnt2d_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_UpperCol")]
  public static extern int TColgp_HArray2OfPnt2d_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_UpperRow")]
  public static extern int TColgp_HArray2OfPnt2d_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt2d_Value")]
  public static extern global::System.IntPtr TColgp_HArray2OfPnt2d_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_Array2")]
  public static extern global::System.IntPtr TColgp_HArray2OfPnt_Array2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_ChangeArray2")]
  public static extern global::System.IntPtr TColgp_HArray2OfPnt_ChangeArray2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HArray2OfPnt_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_ColLength")]
  public static extern int TColgp_HArray2OfPnt_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_DownCast")]
  public static extern global::System.IntPtr TColgp_HArray2OfPnt_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_Length")]
  public static extern int TColgp_HArray2OfPnt_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_LowerCol")]
  public static extern int TColgp_HArray2OfPnt_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_LowerRow")]
  public static extern int TColgp_HArray2OfPnt_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_RowLength")]
  public static extern int TColgp_HArray2OfPnt_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_SetValue")]
  public static extern void TColgp_HArray2OfPnt_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_Size")]
  public static extern int TColgp_HArray2OfPnt_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_TypeOf")]
  public static extern global::System.IntPtr TColgp_HArray2OfPnt_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_UpperCol")]
  public static extern int TColgp_HArray2OfPnt_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_UpperRow")]
  public static extern int TColgp_HArray2OfPnt_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfPnt_Value")]
  public static extern global::System.IntPtr TColgp_HArray2OfPnt_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_Array2")]
  public static extern global::System.IntPtr TColgp_HArray2OfVec2d_Array2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_ChangeArray2")]
  public static extern global::System.IntPtr TColgp_HArray2OfVec2d_ChangeArray2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HArray2OfVec2d_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_ColLength")]
  public static extern int TColgp_HArray2OfVec2d_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_DownCast")]
  public static extern global::System.IntPtr TColgp_HArray2OfVec2d_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_Length")]
  public static extern int TColgp_HArray2OfVec2d_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_LowerCol")]
  public static extern int TColgp_HArray2OfVec2d_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_LowerRow")]
  public static extern int TColgp_HArray2OfVec2d_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_RowLength")]
  public static extern int TColgp_HArray2OfVec2d_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_SetValue")]
  public static extern void TColgp_HArray2OfVec2d_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_Size")]
  public static extern int TColgp_HArray2OfVec2d_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_TypeOf")]
  public static extern global::System.IntPtr TColgp_HArray2OfVec2d_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_UpperCol")]
  public static extern int TColgp_HArray2OfVec2d_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_UpperRow")]
  public static extern int TColgp_HArray2OfVec2d_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec2d_Value")]
  public static extern global::System.IntPtr TColgp_HArray2OfVec2d_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_Array2")]
  public static extern global::System.IntPtr TColgp_HArray2OfVec_Array2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_ChangeArray2")]
  public static extern global::System.IntPtr TColgp_HArray2OfVec_ChangeArray2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HArray2OfVec_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_ColLength")]
  public static extern int TColgp_HArray2OfVec_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_DownCast")]
  public static extern global::System.IntPtr TColgp_HArray2OfVec_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_Length")]
  public static extern int TColgp_HArray2OfVec_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_LowerCol")]
  public static extern int TColgp_HArray2OfVec_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_LowerRow")]
  public static extern int TColgp_HArray2OfVec_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_RowLength")]
  public static extern int TColgp_HArray2OfVec_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_SetValue")]
  public static extern void TColgp_HArray2OfVec_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_Size")]
  public static extern int TColgp_HArray2OfVec_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_TypeOf")]
  public static extern global::System.IntPtr TColgp_HArray2OfVec_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_UpperCol")]
  public static extern int TColgp_HArray2OfVec_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_UpperRow")]
  public static extern int TColgp_HArray2OfVec_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfVec_Value")]
  public static extern global::System.IntPtr TColgp_HArray2OfVec_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_Array2")]
  public static extern global::System.IntPtr TColgp_HArray2OfXYZ_Array2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_ChangeArray2")]
  public static extern global::System.IntPtr TColgp_HArray2OfXYZ_ChangeArray2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HArray2OfXYZ_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_ColLength")]
  public static extern int TColgp_HArray2OfXYZ_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_DownCast")]
  public static extern global::System.IntPtr TColgp_HArray2OfXYZ_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_Length")]
  public static extern int TColgp_HArray2OfXYZ_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_LowerCol")]
  public static extern int TColgp_HArray2OfXYZ_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_LowerRow")]
  public static extern int TColgp_HArray2OfXYZ_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_RowLength")]
  public static extern int TColgp_HArray2OfXYZ_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_SetValue")]
  public static extern void TColgp_HArray2OfXYZ_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_Size")]
  public static extern int TColgp_HArray2OfXYZ_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_TypeOf")]
  public static extern global::System.IntPtr TColgp_HArray2OfXYZ_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_UpperCol")]
  public static extern int TColgp_HArray2OfXYZ_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_UpperRow")]
  public static extern int TColgp_HArray2OfXYZ_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXYZ_Value")]
  public static extern global::System.IntPtr TColgp_HArray2OfXYZ_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_Array2")]
  public static extern global::System.IntPtr TColgp_HArray2OfXY_Array2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_ChangeArray2")]
  public static extern global::System.IntPtr TColgp_HArray2OfXY_ChangeArray2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HArray2OfXY_ChangeValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_ColLength")]
  public static extern int TColgp_HArray2OfXY_ColLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_DownCast")]
  public static extern global::System.IntPtr TColgp_HArray2OfXY_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_Length")]
  public static extern int TColgp_HArray2OfXY_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_LowerCol")]
  public static extern int TColgp_HArray2OfXY_LowerCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_LowerRow")]
  public static extern int TColgp_HArray2OfXY_LowerRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_RowLength")]
  public static extern int TColgp_HArray2OfXY_RowLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_SetValue")]
  public static extern void TColgp_HArray2OfXY_SetValue(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_Size")]
  public static extern int TColgp_HArray2OfXY_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_TypeOf")]
  public static extern global::System.IntPtr TColgp_HArray2OfXY_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_UpperCol")]
  public static extern int TColgp_HArray2OfXY_UpperCol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_UpperRow")]
  public static extern int TColgp_HArray2OfXY_UpperRow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HArray2OfXY_Value")]
  public static extern global::System.IntPtr TColgp_HArray2OfXY_Value(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Append__SWIG_0")]
  public static extern void TColgp_HSequenceOfPnt2d_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Append__SWIG_1")]
  public static extern void TColgp_HSequenceOfPnt2d_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_ChangeSequence")]
  public static extern global::System.IntPtr TColgp_HSequenceOfPnt2d_ChangeSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HSequenceOfPnt2d_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_DownCast")]
  public static extern global::System.IntPtr TColgp_HSequenceOfPnt2d_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_InsertAfter")]
  public static extern void TColgp_HSequenceOfPnt2d_InsertAfter(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_InsertBefore")]
  public static extern void TColgp_HSequenceOfPnt2d_InsertBefore(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_IsEmpty")]
  public static extern bool TColgp_HSequenceOfPnt2d_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Length")]
  public static extern int TColgp_HSequenceOfPnt2d_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Lower")]
  public static extern int TColgp_HSequenceOfPnt2d_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Prepend__SWIG_0")]
  public static extern void TColgp_HSequenceOfPnt2d_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Prepend__SWIG_1")]
  public static extern void TColgp_HSequenceOfPnt2d_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Remove__SWIG_0")]
  public static extern void TColgp_HSequenceOfPnt2d_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Remove__SWIG_1")]
  public static extern void TColgp_HSequenceOfPnt2d_Remove__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Reverse")]
  public static extern void TColgp_HSequenceOfPnt2d_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Sequence")]
  public static extern global::System.IntPtr TColgp_HSequenceOfPnt2d_Sequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_SetValue")]
  public static extern void TColgp_HSequenceOfPnt2d_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Size")]
  public static extern int TColgp_HSequenceOfPnt2d_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_TypeOf")]
  public static extern global::System.IntPtr TColgp_HSequenceOfPnt2d_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Upper")]
  public static extern int TColgp_HSequenceOfPnt2d_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt2d_Value")]
  public static extern global::System.IntPtr TColgp_HSequenceOfPnt2d_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Append__SWIG_0")]
  public static extern void TColgp_HSequenceOfPnt_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Append__SWIG_1")]
  public static extern void TColgp_HSequenceOfPnt_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_ChangeSequence")]
  public static extern global::System.IntPtr TColgp_HSequenceOfPnt_ChangeSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HSequenceOfPnt_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_DownCast")]
  public static extern global::System.IntPtr TColgp_HSequenceOfPnt_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_InsertAfter")]
  public static extern void TColgp_HSequenceOfPnt_InsertAfter(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_InsertBefore")]
  public static extern void TColgp_HSequenceOfPnt_InsertBefore(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_IsEmpty")]
  public static extern bool TColgp_HSequenceOfPnt_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Length")]
  public static extern int TColgp_HSequenceOfPnt_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Lower")]
  public static extern int TColgp_HSequenceOfPnt_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Prepend__SWIG_0")]
  public static extern void TColgp_HSequenceOfPnt_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Prepend__SWIG_1")]
  public static extern void TColgp_HSequenceOfPnt_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Remove__SWIG_0")]
  public static extern void TColgp_HSequenceOfPnt_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Remove__SWIG_1")]
  public static extern void TColgp_HSequenceOfPnt_Remove__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Reverse")]
  public static extern void TColgp_HSequenceOfPnt_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Sequence")]
  public static extern global::System.IntPtr TColgp_HSequenceOfPnt_Sequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_SetValue")]
  public static extern void TColgp_HSequenceOfPnt_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Size")]
  public static extern int TColgp_HSequenceOfPnt_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_TypeOf")]
  public static extern global::System.IntPtr TColgp_HSequenceOfPnt_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Upper")]
  public static extern int TColgp_HSequenceOfPnt_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfPnt_Value")]
  public static extern global::System.IntPtr TColgp_HSequenceOfPnt_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Append__SWIG_0")]
  public static extern void TColgp_HSequenceOfXYZ_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Append__SWIG_1")]
  public static extern void TColgp_HSequenceOfXYZ_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_ChangeSequence")]
  public static extern global::System.IntPtr TColgp_HSequenceOfXYZ_ChangeSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HSequenceOfXYZ_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_DownCast")]
  public static extern global::System.IntPtr TColgp_HSequenceOfXYZ_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_InsertAfter")]
  public static extern void TColgp_HSequenceOfXYZ_InsertAfter(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_InsertBefore")]
  public static extern void TColgp_HSequenceOfXYZ_InsertBefore(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_IsEmpty")]
  public static extern bool TColgp_HSequenceOfXYZ_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Length")]
  public static extern int TColgp_HSequenceOfXYZ_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Lower")]
  public static extern int TColgp_HSequenceOfXYZ_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Prepend__SWIG_0")]
  public static extern void TColgp_HSequenceOfXYZ_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Prepend__SWIG_1")]
  public static extern void TColgp_HSequenceOfXYZ_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Remove__SWIG_0")]
  public static extern void TColgp_HSequenceOfXYZ_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Remove__SWIG_1")]
  public static extern void TColgp_HSequenceOfXYZ_Remove__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Reverse")]
  public static extern void TColgp_HSequenceOfXYZ_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Sequence")]
  public static extern global::System.IntPtr TColgp_HSequenceOfXYZ_Sequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_SetValue")]
  public static extern void TColgp_HSequenceOfXYZ_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Size")]
  public static extern int TColgp_HSequenceOfXYZ_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_TypeOf")]
  public static extern global::System.IntPtr TColgp_HSequenceOfXYZ_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Upper")]
  public static extern int TColgp_HSequenceOfXYZ_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXYZ_Value")]
  public static extern global::System.IntPtr TColgp_HSequenceOfXYZ_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Append__SWIG_0")]
  public static extern void TColgp_HSequenceOfXY_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Append__SWIG_1")]
  public static extern void TColgp_HSequenceOfXY_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_ChangeSequence")]
  public static extern global::System.IntPtr TColgp_HSequenceOfXY_ChangeSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_ChangeValue")]
  public static extern global::System.IntPtr TColgp_HSequenceOfXY_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_DownCast")]
  public static extern global::System.IntPtr TColgp_HSequenceOfXY_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_InsertAfter")]
  public static extern void TColgp_HSequenceOfXY_InsertAfter(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_InsertBefore")]
  public static extern void TColgp_HSequenceOfXY_InsertBefore(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_IsEmpty")]
  public static extern bool TColgp_HSequenceOfXY_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Length")]
  public static extern int TColgp_HSequenceOfXY_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Lower")]
  public static extern int TColgp_HSequenceOfXY_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Prepend__SWIG_0")]
  public static extern void TColgp_HSequenceOfXY_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Prepend__SWIG_1")]
  public static extern void TColgp_HSequenceOfXY_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Remove__SWIG_0")]
  public static extern void TColgp_HSequenceOfXY_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Remove__SWIG_1")]
  public static extern void TColgp_HSequenceOfXY_Remove__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Reverse")]
  public static extern void TColgp_HSequenceOfXY_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Sequence")]
  public static extern global::System.IntPtr TColgp_HSequenceOfXY_Sequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_SetValue")]
  public static extern void TColgp_HSequenceOfXY_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Size")]
  public static extern int TColgp_HSequenceOfXY_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_TypeOf")]
  public static extern global::System.IntPtr TColgp_HSequenceOfXY_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Upper")]
  public static extern int TColgp_HSequenceOfXY_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_HSequenceOfXY_Value")]
  public static extern global::System.IntPtr TColgp_HSequenceOfXY_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Append__SWIG_0")]
  public static extern void TColgp_SequenceOfPnt2d_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Append__SWIG_1")]
  public static extern void TColgp_SequenceOfPnt2d_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Assign")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt2d_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_ChangeFirst")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt2d_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_ChangeLast")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt2d_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_ChangeValue")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt2d_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Clear__SWIG_0")]
  public static extern void TColgp_SequenceOfPnt2d_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Clear__SWIG_1")]
  public static extern void TColgp_SequenceOfPnt2d_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Exchange")]
  public static extern void TColgp_SequenceOfPnt2d_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_InsertAfter__SWIG_0")]
  public static extern void TColgp_SequenceOfPnt2d_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_InsertAfter__SWIG_1")]
  public static extern void TColgp_SequenceOfPnt2d_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_InsertAfter__SWIG_2")]
  public static extern void TColgp_SequenceOfPnt2d_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_InsertBefore__SWIG_0")]
  public static extern void TColgp_SequenceOfPnt2d_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_InsertBefore__SWIG_1")]
  public static extern void TColgp_SequenceOfPnt2d_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_IsEmpty")]
  public static extern bool TColgp_SequenceOfPnt2d_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt2d_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Iterator_More")]
  public static extern bool TColgp_SequenceOfPnt2d_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Iterator_Next")]
  public static extern void TColgp_SequenceOfPnt2d_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Iterator_Value")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt2d_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Length")]
  public static extern int TColgp_SequenceOfPnt2d_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Lower")]
  public static extern int TColgp_SequenceOfPnt2d_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Prepend__SWIG_0")]
  public static extern void TColgp_SequenceOfPnt2d_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Prepend__SWIG_1")]
  public static extern void TColgp_SequenceOfPnt2d_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Remove__SWIG_0")]
  public static extern void TColgp_SequenceOfPnt2d_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Remove__SWIG_1")]
  public static extern void TColgp_SequenceOfPnt2d_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Remove__SWIG_2")]
  public static extern void TColgp_SequenceOfPnt2d_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Reverse")]
  public static extern void TColgp_SequenceOfPnt2d_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_SetValue")]
  public static extern void TColgp_SequenceOfPnt2d_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Size")]
  public static extern int TColgp_SequenceOfPnt2d_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Split")]
  public static extern void TColgp_SequenceOfPnt2d_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Upper")]
  public static extern int TColgp_SequenceOfPnt2d_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt2d_Value")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt2d_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Append__SWIG_0")]
  public static extern void TColgp_SequenceOfPnt_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Append__SWIG_1")]
  public static extern void TColgp_SequenceOfPnt_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Assign")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_ChangeFirst")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_ChangeLast")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_ChangeValue")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Clear__SWIG_0")]
  public static extern void TColgp_SequenceOfPnt_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Clear__SWIG_1")]
  public static extern void TColgp_SequenceOfPnt_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Exchange")]
  public static extern void TColgp_SequenceOfPnt_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_InsertAfter__SWIG_0")]
  public static extern void TColgp_SequenceOfPnt_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_InsertAfter__SWIG_1")]
  public static extern void TColgp_SequenceOfPnt_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_InsertAfter__SWIG_2")]
  public static extern void TColgp_SequenceOfPnt_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_InsertBefore__SWIG_0")]
  public static extern void TColgp_SequenceOfPnt_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_InsertBefore__SWIG_1")]
  public static extern void TColgp_SequenceOfPnt_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_IsEmpty")]
  public static extern bool TColgp_SequenceOfPnt_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Iterator_More")]
  public static extern bool TColgp_SequenceOfPnt_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Iterator_Next")]
  public static extern void TColgp_SequenceOfPnt_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Iterator_Value")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Length")]
  public static extern int TColgp_SequenceOfPnt_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Lower")]
  public static extern int TColgp_SequenceOfPnt_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Prepend__SWIG_0")]
  public static extern void TColgp_SequenceOfPnt_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Prepend__SWIG_1")]
  public static extern void TColgp_SequenceOfPnt_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Remove__SWIG_0")]
  public static extern void TColgp_SequenceOfPnt_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Remove__SWIG_1")]
  public static extern void TColgp_SequenceOfPnt_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Remove__SWIG_2")]
  public static extern void TColgp_SequenceOfPnt_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Reverse")]
  public static extern void TColgp_SequenceOfPnt_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_SetValue")]
  public static extern void TColgp_SequenceOfPnt_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Size")]
  public static extern int TColgp_SequenceOfPnt_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Split")]
  public static extern void TColgp_SequenceOfPnt_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Upper")]
  public static extern int TColgp_SequenceOfPnt_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfPnt_Value")]
  public static extern global::System.IntPtr TColgp_SequenceOfPnt_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Append__SWIG_0")]
  public static extern void TColgp_SequenceOfXYZ_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Append__SWIG_1")]
  public static extern void TColgp_SequenceOfXYZ_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Assign")]
  public static extern global::System.IntPtr TColgp_SequenceOfXYZ_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_ChangeFirst")]
  public static extern global::System.IntPtr TColgp_SequenceOfXYZ_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_ChangeLast")]
  public static extern global::System.IntPtr TColgp_SequenceOfXYZ_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_ChangeValue")]
  public static extern global::System.IntPtr TColgp_SequenceOfXYZ_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Clear__SWIG_0")]
  public static extern void TColgp_SequenceOfXYZ_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Clear__SWIG_1")]
  public static extern void TColgp_SequenceOfXYZ_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Exchange")]
  public static extern void TColgp_SequenceOfXYZ_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_InsertAfter__SWIG_0")]
  public static extern void TColgp_SequenceOfXYZ_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_InsertAfter__SWIG_1")]
  public static extern void TColgp_SequenceOfXYZ_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_InsertAfter__SWIG_2")]
  public static extern void TColgp_SequenceOfXYZ_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_InsertBefore__SWIG_0")]
  public static extern void TColgp_SequenceOfXYZ_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_InsertBefore__SWIG_1")]
  public static extern void TColgp_SequenceOfXYZ_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_IsEmpty")]
  public static extern bool TColgp_SequenceOfXYZ_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColgp_SequenceOfXYZ_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Iterator_More")]
  public static extern bool TColgp_SequenceOfXYZ_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Iterator_Next")]
  public static extern void TColgp_SequenceOfXYZ_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Iterator_Value")]
  public static extern global::System.IntPtr TColgp_SequenceOfXYZ_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Length")]
  public static extern int TColgp_SequenceOfXYZ_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Lower")]
  public static extern int TColgp_SequenceOfXYZ_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Prepend__SWIG_0")]
  public static extern void TColgp_SequenceOfXYZ_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Prepend__SWIG_1")]
  public static extern void TColgp_SequenceOfXYZ_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Remove__SWIG_0")]
  public static extern void TColgp_SequenceOfXYZ_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Remove__SWIG_1")]
  public static extern void TColgp_SequenceOfXYZ_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Remove__SWIG_2")]
  public static extern void TColgp_SequenceOfXYZ_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Reverse")]
  public static extern void TColgp_SequenceOfXYZ_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_SetValue")]
  public static extern void TColgp_SequenceOfXYZ_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Size")]
  public static extern int TColgp_SequenceOfXYZ_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Split")]
  public static extern void TColgp_SequenceOfXYZ_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Upper")]
  public static extern int TColgp_SequenceOfXYZ_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXYZ_Value")]
  public static extern global::System.IntPtr TColgp_SequenceOfXYZ_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Append__SWIG_0")]
  public static extern void TColgp_SequenceOfXY_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Append__SWIG_1")]
  public static extern void TColgp_SequenceOfXY_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Assign")]
  public static extern global::System.IntPtr TColgp_SequenceOfXY_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_ChangeFirst")]
  public static extern global::System.IntPtr TColgp_SequenceOfXY_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_ChangeLast")]
  public static extern global::System.IntPtr TColgp_SequenceOfXY_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_ChangeValue")]
  public static extern global::System.IntPtr TColgp_SequenceOfXY_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Clear__SWIG_0")]
  public static extern void TColgp_SequenceOfXY_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Clear__SWIG_1")]
  public static extern void TColgp_SequenceOfXY_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Exchange")]
  public static extern void TColgp_SequenceOfXY_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_InsertAfter__SWIG_0")]
  public static extern void TColgp_SequenceOfXY_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_InsertAfter__SWIG_1")]
  public static extern void TColgp_SequenceOfXY_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_InsertAfter__SWIG_2")]
  public static extern void TColgp_SequenceOfXY_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_InsertBefore__SWIG_0")]
  public static extern void TColgp_SequenceOfXY_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_InsertBefore__SWIG_1")]
  public static extern void TColgp_SequenceOfXY_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_IsEmpty")]
  public static extern bool TColgp_SequenceOfXY_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TColgp_SequenceOfXY_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Iterator_More")]
  public static extern bool TColgp_SequenceOfXY_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Iterator_Next")]
  public static extern void TColgp_SequenceOfXY_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Iterator_Value")]
  public static extern global::System.IntPtr TColgp_SequenceOfXY_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Length")]
  public static extern int TColgp_SequenceOfXY_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Lower")]
  public static extern int TColgp_SequenceOfXY_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Prepend__SWIG_0")]
  public static extern void TColgp_SequenceOfXY_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Prepend__SWIG_1")]
  public static extern void TColgp_SequenceOfXY_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Remove__SWIG_0")]
  public static extern void TColgp_SequenceOfXY_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Remove__SWIG_1")]
  public static extern void TColgp_SequenceOfXY_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Remove__SWIG_2")]
  public static extern void TColgp_SequenceOfXY_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Reverse")]
  public static extern void TColgp_SequenceOfXY_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_SetValue")]
  public static extern void TColgp_SequenceOfXY_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Size")]
  public static extern int TColgp_SequenceOfXY_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Split")]
  public static extern void TColgp_SequenceOfXY_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Upper")]
  public static extern int TColgp_SequenceOfXY_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TColgp_SequenceOfXY_Value")]
  public static extern global::System.IntPtr TColgp_SequenceOfXY_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_AssignCat__SWIG_0")]
  public static extern void TCollection_AsciiString_AssignCat__SWIG_0(HandleRef jarg1, char jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_AssignCat__SWIG_1")]
  public static extern void TCollection_AsciiString_AssignCat__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_AssignCat__SWIG_2")]
  public static extern void TCollection_AsciiString_AssignCat__SWIG_2(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_AssignCat__SWIG_3")]
  public static extern void TCollection_AsciiString_AssignCat__SWIG_3(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_AssignCat__SWIG_4")]
  public static extern void TCollection_AsciiString_AssignCat__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Capitalize")]
  public static extern void TCollection_AsciiString_Capitalize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Cat__SWIG_0")]
  public static extern global::System.IntPtr TCollection_AsciiString_Cat__SWIG_0(HandleRef jarg1, char jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Cat__SWIG_1")]
  public static extern global::System.IntPtr TCollection_AsciiString_Cat__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Cat__SWIG_2")]
  public static extern global::System.IntPtr TCollection_AsciiString_Cat__SWIG_2(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Cat__SWIG_3")]
  public static extern global::System.IntPtr TCollection_AsciiString_Cat__SWIG_3(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Cat__SWIG_4")]
  public static extern global::System.IntPtr TCollection_AsciiString_Cat__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Center")]
  public static extern void TCollection_AsciiString_Center(HandleRef jarg1, int jarg2, char jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_ChangeAll__SWIG_0")]
  public static extern void TCollection_AsciiString_ChangeAll__SWIG_0(HandleRef jarg1, char jarg2, char jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_ChangeAll__SWIG_1")]
  public static extern void TCollection_AsciiString_ChangeAll__SWIG_1(HandleRef jarg1, char jarg2, char jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Clear")]
  public static extern void TCollection_AsciiString_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Copy__SWIG_0")]
  public static extern void TCollection_AsciiString_Copy__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Copy__SWIG_1")]
  public static extern void TCollection_AsciiString_Copy__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_EndsWith")]
  public static extern bool TCollection_AsciiString_EndsWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_FirstLocationInSet")]
  public static extern int TCollection_AsciiString_FirstLocationInSet(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_FirstLocationNotInSet")]
  public static extern int TCollection_AsciiString_FirstLocationNotInSet(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_HashCode")]
  public static extern uint TCollection_AsciiString_HashCode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_InsertAfter")]
  public static extern void TCollection_AsciiString_InsertAfter(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_InsertBefore")]
  public static extern void TCollection_AsciiString_InsertBefore(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Insert__SWIG_0")]
  public static extern void TCollection_AsciiString_Insert__SWIG_0(HandleRef jarg1, int jarg2, char jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Insert__SWIG_1")]
  public static extern void TCollection_AsciiString_Insert__SWIG_1(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Insert__SWIG_2")]
  public static extern void TCollection_AsciiString_Insert__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IntegerValue")]
  public static extern int TCollection_AsciiString_IntegerValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsAscii")]
  public static extern bool TCollection_AsciiString_IsAscii(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsDifferent__SWIG_0")]
  public static extern bool TCollection_AsciiString_IsDifferent__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsDifferent__SWIG_1")]
  public static extern bool TCollection_AsciiString_IsDifferent__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsEmpty")]
  public static extern bool TCollection_AsciiString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsEqual__SWIG_0")]
  public static extern bool TCollection_AsciiString_IsEqual__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsEqual__SWIG_1")]
  public static extern bool TCollection_AsciiString_IsEqual__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsGreater__SWIG_0")]
  public static extern bool TCollection_AsciiString_IsGreater__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsGreater__SWIG_1")]
  public static extern bool TCollection_AsciiString_IsGreater__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsIntegerValue")]
  public static extern bool TCollection_AsciiString_IsIntegerValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsLess__SWIG_0")]
  public static extern bool TCollection_AsciiString_IsLess__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsLess__SWIG_1")]
  public static extern bool TCollection_AsciiString_IsLess__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsRealValue__SWIG_0")]
  public static extern bool TCollection_AsciiString_IsRealValue__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsRealValue__SWIG_1")]
  public static extern bool TCollection_AsciiString_IsRealValue__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_IsSameString")]
  public static extern bool TCollection_AsciiString_IsSameString(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_LeftAdjust")]
  public static extern void TCollection_AsciiString_LeftAdjust(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_LeftJustify")]
  public static extern void TCollection_AsciiString_LeftJustify(HandleRef jarg1, int jarg2, char jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Length")]
  public static extern int TCollection_AsciiString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Location__SWIG_0")]
  public static extern int TCollection_AsciiString_Location__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Location__SWIG_1")]
  public static extern int TCollection_AsciiString_Location__SWIG_1(HandleRef jarg1, int jarg2, char jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_LowerCase")]
  public static extern void TCollection_AsciiString_LowerCase(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_MakeCopy")]
  public static extern global::System.IntPtr TCollection_AsciiString_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Move")]
  public static extern void TCollection_AsciiString_Move(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Prepend")]
  public static extern void TCollection_AsciiString_Prepend(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Print")]
  public static extern void TCollection_AsciiString_Print(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Read")]
  public static extern void TCollection_AsciiString_Read(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_RealValue")]
  public static extern double TCollection_AsciiString_RealValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_RemoveAll__SWIG_0")]
  public static extern void TCollection_AsciiString_RemoveAll__SWIG_0(HandleRef jarg1, char jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_RemoveAll__SWIG_1")]
  public static extern void TCollection_AsciiString_RemoveAll__SWIG_1(HandleRef jarg1, char jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Remove__SWIG_0")]
  public static extern void TCollection_AsciiString_Remove__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Remove__SWIG_1")]
  public static extern void TCollection_AsciiString_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_RightAdjust")]
  public static extern void TCollection_AsciiString_RightAdjust(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_RightJustify")]
  public static extern void TCollection_AsciiString_RightJustify(HandleRef jarg1, int jarg2, char jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_SearchFromEnd__SWIG_0")]
  public static extern int TCollection_AsciiString_SearchFromEnd__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_SearchFromEnd__SWIG_1")]
  public static extern int TCollection_AsciiString_SearchFromEnd__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Search__SWIG_0")]
  public static extern int TCollection_AsciiString_Search__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Search__SWIG_1")]
  public static extern int TCollection_AsciiString_Search__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_SetValue__SWIG_0")]
  public static extern void TCollection_AsciiString_SetValue__SWIG_0(HandleRef jarg1, int jarg2, char jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_SetValue__SWIG_1")]
  public static extern void TCollection_AsciiString_SetValue__SWIG_1(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_SetValue__SWIG_2")]
  public static extern void TCollection_AsciiString_SetValue__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Split")]
  public static extern global::System.IntPtr TCollection_AsciiString_Split(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_StartsWith")]
  public static extern bool TCollection_AsciiString_StartsWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_SubString")]
  public static extern global::System.IntPtr TCollection_AsciiString_SubString(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Swap")]
  public static extern void TCollection_AsciiString_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_ToString")]
  public static extern string TCollection_AsciiString_ToString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Token__SWIG_0")]
  public static extern global::System.IntPtr TCollection_AsciiString_Token__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Token__SWIG_1")]
  public static extern global::System.IntPtr TCollection_AsciiString_Token__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Token__SWIG_2")]
  public static extern global::System.IntPtr TCollection_AsciiString_Token__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Trunc")]
  public static extern void TCollection_AsciiString_Trunc(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_UpperCase")]
  public static extern void TCollection_AsciiString_UpperCase(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_UsefullLength")]
  public static extern int TCollection_AsciiString_UsefullLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_AsciiString_Value")]
  public static extern char TCollection_AsciiString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_AssignCat__SWIG_0")]
  public static extern void TCollection_ExtendedString_AssignCat__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_AssignCat__SWIG_1")]
  public static extern void TCollection_ExtendedString_AssignCat__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Cat")]
  public static extern global::System.IntPtr TCollection_ExtendedString_Cat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_ChangeAll")]
  public static extern void TCollection_ExtendedString_ChangeAll(HandleRef jarg1, short jarg2, short jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Clear")]
  public static extern void TCollection_ExtendedString_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Copy")]
  public static extern void TCollection_ExtendedString_Copy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_EndsWith")]
  public static extern bool TCollection_ExtendedString_EndsWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_HashCode")]
  public static extern uint TCollection_ExtendedString_HashCode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Insert__SWIG_0")]
  public static extern void TCollection_ExtendedString_Insert__SWIG_0(HandleRef jarg1, int jarg2, short jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Insert__SWIG_1")]
  public static extern void TCollection_ExtendedString_Insert__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_IsAscii")]
  public static extern bool TCollection_ExtendedString_IsAscii(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_IsDifferent")]
  public static extern bool TCollection_ExtendedString_IsDifferent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_IsEmpty")]
  public static extern bool TCollection_ExtendedString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_IsEqual")]
  public static extern bool TCollection_ExtendedString_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_IsGreater")]
  public static extern bool TCollection_ExtendedString_IsGreater(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_IsLess")]
  public static extern bool TCollection_ExtendedString_IsLess(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Length")]
  public static extern int TCollection_ExtendedString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_LengthOfCString")]
  public static extern int TCollection_ExtendedString_LengthOfCString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_MakeCopy")]
  public static extern global::System.IntPtr TCollection_ExtendedString_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Move")]
  public static extern void TCollection_ExtendedString_Move(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Print")]
  public static extern void TCollection_ExtendedString_Print(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_RemoveAll")]
  public static extern void TCollection_ExtendedString_RemoveAll(HandleRef jarg1, short jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Remove__SWIG_0")]
  public static extern void TCollection_ExtendedString_Remove__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Remove__SWIG_1")]
  public static extern void TCollection_ExtendedString_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Search")]
  public static extern int TCollection_ExtendedString_Search(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_SearchFromEnd")]
  public static extern int TCollection_ExtendedString_SearchFromEnd(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_SetValue__SWIG_0")]
  public static extern void TCollection_ExtendedString_SetValue__SWIG_0(HandleRef jarg1, int jarg2, short jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_SetValue__SWIG_1")]
  public static extern void TCollection_ExtendedString_SetValue__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Split")]
  public static extern global::System.IntPtr TCollection_ExtendedString_Split(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_StartsWith")]
  public static extern bool TCollection_ExtendedString_StartsWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Swap")]
  public static extern void TCollection_ExtendedString_Swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_ToString")]
  public static extern string TCollection_ExtendedString_ToString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Token__SWIG_0")]
  public static extern global::System.IntPtr TCollection_ExtendedString_Token__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Token__SWIG_1")]
  public static extern global::System.IntPtr TCollection_ExtendedString_Token__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Trunc")]
  public static extern void TCollection_ExtendedString_Trunc(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_ExtendedString_Value")]
  public static extern short TCollection_ExtendedString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_AssignCat__SWIG_0")]
  public static extern void TCollection_HAsciiString_AssignCat__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_AssignCat__SWIG_1")]
  public static extern void TCollection_HAsciiString_AssignCat__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Capitalize")]
  public static extern void TCollection_HAsciiString_Capitalize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Cat__SWIG_0")]
  public static extern global::System.IntPtr TCollection_HAsciiString_Cat__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Cat__SWIG_1")]
  public static extern global::System.IntPtr TCollection_HAsciiString_Cat__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Center")]
  public static extern void TCollection_HAsciiString_Center(HandleRef jarg1, int jarg2, char jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_ChangeAll__SWIG_0")]
  public static extern void TCollection_HAsciiString_ChangeAll__SWIG_0(HandleRef jarg1, char jarg2, char jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_ChangeAll__SWIG_1")]
  public static extern void TCollection_HAsciiString_ChangeAll__SWIG_1(HandleRef jarg1, char jarg2, char jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Clear")]
  public static extern void TCollection_HAsciiString_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_DownCast")]
  public static extern global::System.IntPtr TCollection_HAsciiString_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_FirstLocationInSet")]
  public static extern int TCollection_HAsciiString_FirstLocationInSet(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_FirstLocationNotInSet")]
  public static extern int TCollection_HAsciiString_FirstLocationNotInSet(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_InsertAfter")]
  public static extern void TCollection_HAsciiString_InsertAfter(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_InsertBefore")]
  public static extern void TCollection_HAsciiString_InsertBefore(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Insert__SWIG_0")]
  public static extern void TCollection_HAsciiString_Insert__SWIG_0(HandleRef jarg1, int jarg2, char jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Insert__SWIG_1")]
  public static extern void TCollection_HAsciiString_Insert__SWIG_1(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Insert__SWIG_2")]
  public static extern void TCollection_HAsciiString_Insert__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_IntegerValue")]
  public static extern int TCollection_HAsciiString_IntegerValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_IsAscii")]
  public static extern bool TCollection_HAsciiString_IsAscii(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_IsDifferent")]
  public static extern bool TCollection_HAsciiString_IsDifferent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_IsEmpty")]
  public static extern bool TCollection_HAsciiString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_IsGreater")]
  public static extern bool TCollection_HAsciiString_IsGreater(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_IsIntegerValue")]
  public static extern bool TCollection_HAsciiString_IsIntegerValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_IsLess")]
  public static extern bool TCollection_HAsciiString_IsLess(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_IsRealValue")]
  public static extern bool TCollection_HAsciiString_IsRealValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_IsSameState")]
  public static extern bool TCollection_HAsciiString_IsSameState(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_IsSameString__SWIG_0")]
  public static extern bool TCollection_HAsciiString_IsSameString__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_IsSameString__SWIG_1")]
  public static extern bool TCollection_HAsciiString_IsSameString__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_LeftAdjust")]
  public static extern void TCollection_HAsciiString_LeftAdjust(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_LeftJustify")]
  public static extern void TCollection_HAsciiString_LeftJustify(HandleRef jarg1, int jarg2, char jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Length")]
  public static extern int TCollection_HAsciiString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Location__SWIG_0")]
  public static extern int TCollection_HAsciiString_Location__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Location__SWIG_1")]
  public static extern int TCollection_HAsciiString_Location__SWIG_1(HandleRef jarg1, int jarg2, char jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_LowerCase")]
  public static extern void TCollection_HAsciiString_LowerCase(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Prepend")]
  public static extern void TCollection_HAsciiString_Prepend(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Print")]
  public static extern void TCollection_HAsciiString_Print(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_RealValue")]
  public static extern double TCollection_HAsciiString_RealValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_RemoveAll__SWIG_0")]
  public static extern void TCollection_HAsciiString_RemoveAll__SWIG_0(HandleRef jarg1, char jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_RemoveAll__SWIG_1")]
  public static extern void TCollection_HAsciiString_RemoveAll__SWIG_1(HandleRef jarg1, char jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Remove__SWIG_0")]
  public static extern void TCollection_HAsciiString_Remove__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Remove__SWIG_1")]
  public static extern void TCollection_HAsciiString_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_RightAdjust")]
  public static extern void TCollection_HAsciiString_RightAdjust(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_RightJustify")]
  public static extern void TCollection_HAsciiString_RightJustify(HandleRef jarg1, int jarg2, char jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_SearchFromEnd__SWIG_0")]
  public static extern int TCollection_HAsciiString_SearchFromEnd__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_SearchFromEnd__SWIG_1")]
  public static extern int TCollection_HAsciiString_SearchFromEnd__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Search__SWIG_0")]
  public static extern int TCollection_HAsciiString_Search__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Search__SWIG_1")]
  public static extern int TCollection_HAsciiString_Search__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_SetValue__SWIG_0")]
  public static extern void TCollection_HAsciiString_SetValue__SWIG_0(HandleRef jarg1, int jarg2, char jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_SetValue__SWIG_1")]
  public static extern void TCollection_HAsciiString_SetValue__SWIG_1(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_SetValue__SWIG_2")]
  public static extern void TCollection_HAsciiString_SetValue__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Split")]
  public static extern global::System.IntPtr TCollection_HAsciiString_Split(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_String")]
  public static extern global::System.IntPtr TCollection_HAsciiString_String(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_SubString")]
  public static extern global::System.IntPtr TCollection_HAsciiString_SubString(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_ToString")]
  public static extern string TCollection_HAsciiString_ToString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Token__SWIG_0")]
  public static extern global::System.IntPtr TCollection_HAsciiString_Token__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Token__SWIG_1")]
  public static extern global::System.IntPtr TCollection_HAsciiString_Token__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Token__SWIG_2")]
  public static extern global::System.IntPtr TCollection_HAsciiString_Token__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Trunc")]
  public static extern void TCollection_HAsciiString_Trunc(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_TypeOf")]
  public static extern global::System.IntPtr TCollection_HAsciiString_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_UpperCase")]
  public static extern void TCollection_HAsciiString_UpperCase(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_UsefullLength")]
  public static extern int TCollection_HAsciiString_UsefullLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_Value")]
  public static extern char TCollection_HAsciiString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HAsciiString_get_type_name")]
  public static extern string TCollection_HAsciiString_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_AssignCat")]
  public static extern void TCollection_HExtendedString_AssignCat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Cat")]
  public static extern global::System.IntPtr TCollection_HExtendedString_Cat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_ChangeAll")]
  public static extern void TCollection_HExtendedString_ChangeAll(HandleRef jarg1, short jarg2, short jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Clear")]
  public static extern void TCollection_HExtendedString_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_DownCast")]
  public static extern global::System.IntPtr TCollection_HExtendedString_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Insert__SWIG_0")]
  public static extern void TCollection_HExtendedString_Insert__SWIG_0(HandleRef jarg1, int jarg2, short jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Insert__SWIG_1")]
  public static extern void TCollection_HExtendedString_Insert__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_IsAscii")]
  public static extern bool TCollection_HExtendedString_IsAscii(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_IsEmpty")]
  public static extern bool TCollection_HExtendedString_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_IsGreater")]
  public static extern bool TCollection_HExtendedString_IsGreater(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_IsLess")]
  public static extern bool TCollection_HExtendedString_IsLess(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_IsSameState")]
  public static extern bool TCollection_HExtendedString_IsSameState(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Length")]
  public static extern int TCollection_HExtendedString_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Print")]
  public static extern void TCollection_HExtendedString_Print(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_RemoveAll")]
  public static extern void TCollection_HExtendedString_RemoveAll(HandleRef jarg1, short jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Remove__SWIG_0")]
  public static extern void TCollection_HExtendedString_Remove__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Remove__SWIG_1")]
  public static extern void TCollection_HExtendedString_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Search")]
  public static extern int TCollection_HExtendedString_Search(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_SearchFromEnd")]
  public static extern int TCollection_HExtendedString_SearchFromEnd(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_SetValue__SWIG_0")]
  public static extern void TCollection_HExtendedString_SetValue__SWIG_0(HandleRef jarg1, int jarg2, short jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_SetValue__SWIG_1")]
  public static extern void TCollection_HExtendedString_SetValue__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Split")]
  public static extern global::System.IntPtr TCollection_HExtendedString_Split(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_String")]
  public static extern global::System.IntPtr TCollection_HExtendedString_String(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_ToString")]
  public static extern string TCollection_HExtendedString_ToString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Token__SWIG_0")]
  public static extern global::System.IntPtr TCollection_HExtendedString_Token__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Token__SWIG_1")]
  public static extern global::System.IntPtr TCollection_HExtendedString_Token__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Trunc")]
  public static extern void TCollection_HExtendedString_Trunc(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_TypeOf")]
  public static extern global::System.IntPtr TCollection_HExtendedString_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_Value")]
  public static extern short TCollection_HExtendedString_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TCollection_HExtendedString_get_type_name")]
  public static extern string TCollection_HExtendedString_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AddLinkGUIDToProgID")]
  public static extern void TDF_AddLinkGUIDToProgID(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Assign")]
  public static extern global::System.IntPtr TDF_AttributeDataMap_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Bind")]
  public static extern bool TDF_AttributeDataMap_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_ChangeFind")]
  public static extern global::System.IntPtr TDF_AttributeDataMap_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Clear__SWIG_0")]
  public static extern void TDF_AttributeDataMap_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Clear__SWIG_1")]
  public static extern void TDF_AttributeDataMap_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Clear__SWIG_2")]
  public static extern void TDF_AttributeDataMap_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Exchange")]
  public static extern void TDF_AttributeDataMap_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Find__SWIG_0")]
  public static extern global::System.IntPtr TDF_AttributeDataMap_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Find__SWIG_1")]
  public static extern bool TDF_AttributeDataMap_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_IsBound")]
  public static extern bool TDF_AttributeDataMap_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TDF_AttributeDataMap_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Iterator_Key")]
  public static extern global::System.IntPtr TDF_AttributeDataMap_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Iterator_More")]
  public static extern bool TDF_AttributeDataMap_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Iterator_Next")]
  public static extern void TDF_AttributeDataMap_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Iterator_Value")]
  public static extern global::System.IntPtr TDF_AttributeDataMap_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_ReSize")]
  public static extern void TDF_AttributeDataMap_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_Size")]
  public static extern int TDF_AttributeDataMap_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDataMap_UnBind")]
  public static extern bool TDF_AttributeDataMap_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDelta_Apply")]
  public static extern void TDF_AttributeDelta_Apply(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDelta_Attribute")]
  public static extern global::System.IntPtr TDF_AttributeDelta_Attribute(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDelta_DownCast")]
  public static extern global::System.IntPtr TDF_AttributeDelta_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDelta_Dump")]
  public static extern global::System.IntPtr TDF_AttributeDelta_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDelta_DumpJson__SWIG_0")]
  public static extern void TDF_AttributeDelta_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDelta_DumpJson__SWIG_1")]
  public static extern void TDF_AttributeDelta_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDelta_ID")]
  public static extern global::System.IntPtr TDF_AttributeDelta_ID(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDelta_Label")]
  public static extern global::System.IntPtr TDF_AttributeDelta_Label(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDelta_TypeOf")]
  public static extern global::System.IntPtr TDF_AttributeDelta_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeDelta_get_type_name")]
  public static extern string TDF_AttributeDelta_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Append__SWIG_0")]
  public static extern global::System.IntPtr TDF_AttributeList_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Append__SWIG_1")]
  public static extern void TDF_AttributeList_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Append__SWIG_2")]
  public static extern void TDF_AttributeList_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Assign")]
  public static extern global::System.IntPtr TDF_AttributeList_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Clear__SWIG_0")]
  public static extern void TDF_AttributeList_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Clear__SWIG_1")]
  public static extern void TDF_AttributeList_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_First")]
  public static extern global::System.IntPtr TDF_AttributeList_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr TDF_AttributeList_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_InsertAfter__SWIG_1")]
  public static extern void TDF_AttributeList_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr TDF_AttributeList_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_InsertBefore__SWIG_1")]
  public static extern void TDF_AttributeList_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TDF_AttributeList_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Iterator_More")]
  public static extern bool TDF_AttributeList_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Iterator_Next")]
  public static extern void TDF_AttributeList_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Iterator_Value")]
  public static extern global::System.IntPtr TDF_AttributeList_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Last")]
  public static extern global::System.IntPtr TDF_AttributeList_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Prepend__SWIG_0")]
  public static extern global::System.IntPtr TDF_AttributeList_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Prepend__SWIG_1")]
  public static extern void TDF_AttributeList_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Remove")]
  public static extern void TDF_AttributeList_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_RemoveFirst")]
  public static extern void TDF_AttributeList_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Reverse")]
  public static extern void TDF_AttributeList_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeList_Size")]
  public static extern int TDF_AttributeList_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Add")]
  public static extern bool TDF_AttributeMap_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Added")]
  public static extern global::System.IntPtr TDF_AttributeMap_Added(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Assign")]
  public static extern global::System.IntPtr TDF_AttributeMap_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Clear__SWIG_0")]
  public static extern void TDF_AttributeMap_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Clear__SWIG_1")]
  public static extern void TDF_AttributeMap_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Clear__SWIG_2")]
  public static extern void TDF_AttributeMap_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Contains__SWIG_0")]
  public static extern bool TDF_AttributeMap_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Contains__SWIG_1")]
  public static extern bool TDF_AttributeMap_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Differ")]
  public static extern bool TDF_AttributeMap_Differ(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Difference")]
  public static extern void TDF_AttributeMap_Difference(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Exchange")]
  public static extern void TDF_AttributeMap_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_HasIntersection")]
  public static extern bool TDF_AttributeMap_HasIntersection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Intersect")]
  public static extern bool TDF_AttributeMap_Intersect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Intersection")]
  public static extern void TDF_AttributeMap_Intersection(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_IsEqual")]
  public static extern bool TDF_AttributeMap_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Iterator_More")]
  public static extern bool TDF_AttributeMap_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Iterator_Next")]
  public static extern void TDF_AttributeMap_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Iterator_Value")]
  public static extern global::System.IntPtr TDF_AttributeMap_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_ReSize")]
  public static extern void TDF_AttributeMap_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Remove")]
  public static extern bool TDF_AttributeMap_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Size")]
  public static extern int TDF_AttributeMap_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Subtract")]
  public static extern bool TDF_AttributeMap_Subtract(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Subtraction")]
  public static extern void TDF_AttributeMap_Subtraction(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Union")]
  public static extern void TDF_AttributeMap_Union(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_AttributeMap_Unite")]
  public static extern bool TDF_AttributeMap_Unite(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_AddAttribute")]
  public static extern void TDF_Attribute_AddAttribute(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_AfterAddition")]
  public static extern void TDF_Attribute_AfterAddition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_AfterResume")]
  public static extern void TDF_Attribute_AfterResume(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_AfterRetrieval__SWIG_0")]
  public static extern bool TDF_Attribute_AfterRetrieval__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_AfterRetrieval__SWIG_1")]
  public static extern bool TDF_Attribute_AfterRetrieval__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_AfterUndo__SWIG_0")]
  public static extern bool TDF_Attribute_AfterUndo__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_AfterUndo__SWIG_1")]
  public static extern bool TDF_Attribute_AfterUndo__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_Backup")]
  public static extern void TDF_Attribute_Backup(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_BackupCopy")]
  public static extern global::System.IntPtr TDF_Attribute_BackupCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_BeforeCommitTransaction")]
  public static extern void TDF_Attribute_BeforeCommitTransaction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_BeforeForget")]
  public static extern void TDF_Attribute_BeforeForget(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_BeforeRemoval")]
  public static extern void TDF_Attribute_BeforeRemoval(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_BeforeUndo__SWIG_0")]
  public static extern bool TDF_Attribute_BeforeUndo__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_BeforeUndo__SWIG_1")]
  public static extern bool TDF_Attribute_BeforeUndo__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_DeltaOnAddition")]
  public static extern global::System.IntPtr TDF_Attribute_DeltaOnAddition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_DeltaOnForget")]
  public static extern global::System.IntPtr TDF_Attribute_DeltaOnForget(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_DeltaOnModification__SWIG_0")]
  public static extern global::System.IntPtr TDF_Attribute_DeltaOnModification__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_DeltaOnModification__SWIG_1")]
  public static extern void TDF_Attribute_DeltaOnModification__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_DeltaOnRemoval")]
  public static extern global::System.IntPtr TDF_Attribute_DeltaOnRemoval(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_DeltaOnResume")]
  public static extern global::System.IntPtr TDF_Attribute_DeltaOnResume(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_DownCast")]
  public static extern global::System.IntPtr TDF_Attribute_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_Dump")]
  public static extern global::System.IntPtr TDF_Attribute_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_DumpJson__SWIG_0")]
  public static extern void TDF_Attribute_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_DumpJson__SWIG_1")]
  public static extern void TDF_Attribute_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_FindAttribute")]
  public static extern bool TDF_Attribute_FindAttribute(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_Forget")]
  public static extern void TDF_Attribute_Forget(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_ForgetAllAttributes__SWIG_0")]
  public static extern void TDF_Attribute_ForgetAllAttributes__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_ForgetAllAttributes__SWIG_1")]
  public static extern void TDF_Attribute_ForgetAllAttributes__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_ForgetAttribute")]
  public static extern bool TDF_Attribute_ForgetAttribute(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_ID")]
  public static extern global::System.IntPtr TDF_Attribute_ID(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_IsAttribute")]
  public static extern bool TDF_Attribute_IsAttribute(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_IsBackuped")]
  public static extern bool TDF_Attribute_IsBackuped(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_IsForgotten")]
  public static extern bool TDF_Attribute_IsForgotten(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_IsNew")]
  public static extern bool TDF_Attribute_IsNew(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_IsValid")]
  public static extern bool TDF_Attribute_IsValid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_Label")]
  public static extern global::System.IntPtr TDF_Attribute_Label(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_NewEmpty")]
  public static extern global::System.IntPtr TDF_Attribute_NewEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_Paste")]
  public static extern void TDF_Attribute_Paste(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_References")]
  public static extern void TDF_Attribute_References(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_Restore")]
  public static extern void TDF_Attribute_Restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_SetID__SWIG_0")]
  public static extern void TDF_Attribute_SetID__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_SetID__SWIG_1")]
  public static extern void TDF_Attribute_SetID__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_Transaction")]
  public static extern int TDF_Attribute_Transaction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_TypeOf")]
  public static extern global::System.IntPtr TDF_Attribute_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_UntilTransaction")]
  public static extern int TDF_Attribute_UntilTransaction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Attribute_get_type_name")]
  public static extern string TDF_Attribute_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_ChildIterator_Initialize__SWIG_0")]
  public static extern void TDF_ChildIterator_Initialize__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_ChildIterator_Initialize__SWIG_1")]
  public static extern void TDF_ChildIterator_Initialize__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_ChildIterator_More")]
  public static extern bool TDF_ChildIterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_ChildIterator_Next")]
  public static extern void TDF_ChildIterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_ChildIterator_NextBrother")]
  public static extern void TDF_ChildIterator_NextBrother(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_ChildIterator_Value")]
  public static extern global::System.IntPtr TDF_ChildIterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_AddAttribute")]
  public static extern void TDF_DataSet_AddAttribute(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_AddLabel")]
  public static extern void TDF_DataSet_AddLabel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_AddRoot")]
  public static extern void TDF_DataSet_AddRoot(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_Attributes")]
  public static extern global::System.IntPtr TDF_DataSet_Attributes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_Clear")]
  public static extern void TDF_DataSet_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_ContainsAttribute")]
  public static extern bool TDF_DataSet_ContainsAttribute(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_ContainsLabel")]
  public static extern bool TDF_DataSet_ContainsLabel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_DownCast")]
  public static extern global::System.IntPtr TDF_DataSet_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_Dump")]
  public static extern global::System.IntPtr TDF_DataSet_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_IsEmpty")]
  public static extern bool TDF_DataSet_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_Labels")]
  public static extern global::System.IntPtr TDF_DataSet_Labels(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_Roots")]
  public static extern global::System.IntPtr TDF_DataSet_Roots(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_TypeOf")]
  public static extern global::System.IntPtr TDF_DataSet_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DataSet_get_type_name")]
  public static extern string TDF_DataSet_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_AllowModification")]
  public static extern void TDF_Data_AllowModification(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_Destroy")]
  public static extern void TDF_Data_Destroy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_DownCast")]
  public static extern global::System.IntPtr TDF_Data_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_Dump")]
  public static extern global::System.IntPtr TDF_Data_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_DumpJson__SWIG_0")]
  public static extern void TDF_Data_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_DumpJson__SWIG_1")]
  public static extern void TDF_Data_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_GetLabel")]
  public static extern bool TDF_Data_GetLabel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_IsAccessByEntries")]
  public static extern bool TDF_Data_IsAccessByEntries(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_IsApplicable")]
  public static extern bool TDF_Data_IsApplicable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_IsModificationAllowed")]
  public static extern bool TDF_Data_IsModificationAllowed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_NotUndoMode")]
  public static extern bool TDF_Data_NotUndoMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_RegisterLabel")]
  public static extern void TDF_Data_RegisterLabel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_Root")]
  public static extern global::System.IntPtr TDF_Data_Root(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_SetAccessByEntries")]
  public static extern void TDF_Data_SetAccessByEntries(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_Time")]
  public static extern int TDF_Data_Time(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_Transaction")]
  public static extern int TDF_Data_Transaction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_TypeOf")]
  public static extern global::System.IntPtr TDF_Data_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_Undo__SWIG_0")]
  public static extern global::System.IntPtr TDF_Data_Undo__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_Undo__SWIG_1")]
  public static extern global::System.IntPtr TDF_Data_Undo__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Data_get_type_name")]
  public static extern string TDF_Data_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Append__SWIG_0")]
  public static extern global::System.IntPtr TDF_DeltaList_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Append__SWIG_1")]
  public static extern void TDF_DeltaList_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Append__SWIG_2")]
  public static extern void TDF_DeltaList_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Assign")]
  public static extern global::System.IntPtr TDF_DeltaList_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Clear__SWIG_0")]
  public static extern void TDF_DeltaList_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Clear__SWIG_1")]
  public static extern void TDF_DeltaList_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_First")]
  public static extern global::System.IntPtr TDF_DeltaList_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr TDF_DeltaList_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_InsertAfter__SWIG_1")]
  public static extern void TDF_DeltaList_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr TDF_DeltaList_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_InsertBefore__SWIG_1")]
  public static extern void TDF_DeltaList_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TDF_DeltaList_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Iterator_More")]
  public static extern bool TDF_DeltaList_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Iterator_Next")]
  public static extern void TDF_DeltaList_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Iterator_Value")]
  public static extern global::System.IntPtr TDF_DeltaList_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Last")]
  public static extern global::System.IntPtr TDF_DeltaList_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Prepend__SWIG_0")]
  public static extern global::System.IntPtr TDF_DeltaList_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Prepend__SWIG_1")]
  public static extern void TDF_DeltaList_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Remove")]
  public static extern void TDF_DeltaList_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_RemoveFirst")]
  public static extern void TDF_DeltaList_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Reverse")]
  public static extern void TDF_DeltaList_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaList_Size")]
  public static extern int TDF_DeltaList_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnAddition_DownCast")]
  public static extern global::System.IntPtr TDF_DeltaOnAddition_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnAddition_TypeOf")]
  public static extern global::System.IntPtr TDF_DeltaOnAddition_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnAddition_get_type_name")]
  public static extern string TDF_DeltaOnAddition_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnForget_DownCast")]
  public static extern global::System.IntPtr TDF_DeltaOnForget_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnForget_TypeOf")]
  public static extern global::System.IntPtr TDF_DeltaOnForget_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnForget_get_type_name")]
  public static extern string TDF_DeltaOnForget_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnModification_DownCast")]
  public static extern global::System.IntPtr TDF_DeltaOnModification_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnModification_TypeOf")]
  public static extern global::System.IntPtr TDF_DeltaOnModification_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnModification_get_type_name")]
  public static extern string TDF_DeltaOnModification_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnRemoval_DownCast")]
  public static extern global::System.IntPtr TDF_DeltaOnRemoval_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnRemoval_TypeOf")]
  public static extern global::System.IntPtr TDF_DeltaOnRemoval_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnRemoval_get_type_name")]
  public static extern string TDF_DeltaOnRemoval_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnResume_DownCast")]
  public static extern global::System.IntPtr TDF_DeltaOnResume_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnResume_DumpJson__SWIG_0")]
  public static extern void TDF_DeltaOnResume_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnResume_DumpJson__SWIG_1")]
  public static extern void TDF_DeltaOnResume_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnResume_TypeOf")]
  public static extern global::System.IntPtr TDF_DeltaOnResume_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DeltaOnResume_get_type_name")]
  public static extern string TDF_DeltaOnResume_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_BeginTime")]
  public static extern int TDF_Delta_BeginTime(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_DownCast")]
  public static extern global::System.IntPtr TDF_Delta_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_Dump")]
  public static extern void TDF_Delta_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_DumpJson__SWIG_0")]
  public static extern void TDF_Delta_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_DumpJson__SWIG_1")]
  public static extern void TDF_Delta_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_EndTime")]
  public static extern int TDF_Delta_EndTime(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_IsApplicable")]
  public static extern bool TDF_Delta_IsApplicable(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_IsEmpty")]
  public static extern bool TDF_Delta_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_Labels")]
  public static extern void TDF_Delta_Labels(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_Name")]
  public static extern global::System.IntPtr TDF_Delta_Name(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_SetName")]
  public static extern void TDF_Delta_SetName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_TypeOf")]
  public static extern global::System.IntPtr TDF_Delta_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Delta_get_type_name")]
  public static extern string TDF_Delta_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DerivedAttribute_Attribute")]
  public static extern global::System.IntPtr TDF_DerivedAttribute_Attribute(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DerivedAttribute_Attributes")]
  public static extern void TDF_DerivedAttribute_Attributes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_DerivedAttribute_TypeName")]
  public static extern global::System.IntPtr TDF_DerivedAttribute_TypeName(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_GUIDFromProgID")]
  public static extern bool TDF_GUIDFromProgID(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_Assign")]
  public static extern void TDF_IDFilter_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_Copy")]
  public static extern void TDF_IDFilter_Copy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_Dump")]
  public static extern void TDF_IDFilter_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_IDList")]
  public static extern void TDF_IDFilter_IDList(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_IgnoreAll__SWIG_0")]
  public static extern void TDF_IDFilter_IgnoreAll__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_IgnoreAll__SWIG_1")]
  public static extern bool TDF_IDFilter_IgnoreAll__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_Ignore__SWIG_0")]
  public static extern void TDF_IDFilter_Ignore__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_Ignore__SWIG_1")]
  public static extern void TDF_IDFilter_Ignore__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_IsIgnored__SWIG_0")]
  public static extern bool TDF_IDFilter_IsIgnored__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_IsIgnored__SWIG_1")]
  public static extern bool TDF_IDFilter_IsIgnored__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_IsKept__SWIG_0")]
  public static extern bool TDF_IDFilter_IsKept__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_IsKept__SWIG_1")]
  public static extern bool TDF_IDFilter_IsKept__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_Keep__SWIG_0")]
  public static extern void TDF_IDFilter_Keep__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDFilter_Keep__SWIG_1")]
  public static extern void TDF_IDFilter_Keep__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Append__SWIG_0")]
  public static extern global::System.IntPtr TDF_IDList_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Append__SWIG_1")]
  public static extern void TDF_IDList_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Append__SWIG_2")]
  public static extern void TDF_IDList_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Assign")]
  public static extern global::System.IntPtr TDF_IDList_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Clear__SWIG_0")]
  public static extern void TDF_IDList_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Clear__SWIG_1")]
  public static extern void TDF_IDList_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_First")]
  public static extern global::System.IntPtr TDF_IDList_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr TDF_IDList_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_InsertAfter__SWIG_1")]
  public static extern void TDF_IDList_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr TDF_IDList_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_InsertBefore__SWIG_1")]
  public static extern void TDF_IDList_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TDF_IDList_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Iterator_More")]
  public static extern bool TDF_IDList_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Iterator_Next")]
  public static extern void TDF_IDList_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Iterator_Value")]
  public static extern global::System.IntPtr TDF_IDList_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Last")]
  public static extern global::System.IntPtr TDF_IDList_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Prepend__SWIG_0")]
  public static extern global::System.IntPtr TDF_IDList_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Prepend__SWIG_1")]
  public static extern void TDF_IDList_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Remove")]
  public static extern void TDF_IDList_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_RemoveFirst")]
  public static extern void TDF_IDList_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Reverse")]
  public static extern void TDF_IDList_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_IDList_Size")]
  public static extern int TDF_IDList_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Assign")]
  public static extern global::System.IntPtr TDF_LabelDataMap_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Bind")]
  public static extern bool TDF_LabelDataMap_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_ChangeFind")]
  public static extern global::System.IntPtr TDF_LabelDataMap_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Clear__SWIG_0")]
  public static extern void TDF_LabelDataMap_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Clear__SWIG_1")]
  public static extern void TDF_LabelDataMap_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Clear__SWIG_2")]
  public static extern void TDF_LabelDataMap_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Exchange")]
  public static extern void TDF_LabelDataMap_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Find__SWIG_0")]
  public static extern global::System.IntPtr TDF_LabelDataMap_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Find__SWIG_1")]
  public static extern bool TDF_LabelDataMap_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_IsBound")]
  public static extern bool TDF_LabelDataMap_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TDF_LabelDataMap_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Iterator_Key")]
  public static extern global::System.IntPtr TDF_LabelDataMap_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Iterator_More")]
  public static extern bool TDF_LabelDataMap_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Iterator_Next")]
  public static extern void TDF_LabelDataMap_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Iterator_Value")]
  public static extern global::System.IntPtr TDF_LabelDataMap_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_ReSize")]
  public static extern void TDF_LabelDataMap_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_Size")]
  public static extern int TDF_LabelDataMap_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelDataMap_UnBind")]
  public static extern bool TDF_LabelDataMap_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Append__SWIG_0")]
  public static extern global::System.IntPtr TDF_LabelList_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Append__SWIG_1")]
  public static extern void TDF_LabelList_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Append__SWIG_2")]
  public static extern void TDF_LabelList_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Assign")]
  public static extern global::System.IntPtr TDF_LabelList_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Clear__SWIG_0")]
  public static extern void TDF_LabelList_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Clear__SWIG_1")]
  public static extern void TDF_LabelList_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_First")]
  public static extern global::System.IntPtr TDF_LabelList_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr TDF_LabelList_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_InsertAfter__SWIG_1")]
  public static extern void TDF_LabelList_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr TDF_LabelList_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_InsertBefore__SWIG_1")]
  public static extern void TDF_LabelList_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TDF_LabelList_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Iterator_More")]
  public static extern bool TDF_LabelList_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Iterator_Next")]
  public static extern void TDF_LabelList_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Iterator_Value")]
  public static extern global::System.IntPtr TDF_LabelList_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Last")]
  public static extern global::System.IntPtr TDF_LabelList_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Prepend__SWIG_0")]
  public static extern global::System.IntPtr TDF_LabelList_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Prepend__SWIG_1")]
  public static extern void TDF_LabelList_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Remove")]
  public static extern void TDF_LabelList_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_RemoveFirst")]
  public static extern void TDF_LabelList_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Reverse")]
  public static extern void TDF_LabelList_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelList_Size")]
  public static extern int TDF_LabelList_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Add")]
  public static extern bool TDF_LabelMap_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Added")]
  public static extern global::System.IntPtr TDF_LabelMap_Added(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Assign")]
  public static extern global::System.IntPtr TDF_LabelMap_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Clear__SWIG_0")]
  public static extern void TDF_LabelMap_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Clear__SWIG_1")]
  public static extern void TDF_LabelMap_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Clear__SWIG_2")]
  public static extern void TDF_LabelMap_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Contains__SWIG_0")]
  public static extern bool TDF_LabelMap_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Contains__SWIG_1")]
  public static extern bool TDF_LabelMap_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Differ")]
  public static extern bool TDF_LabelMap_Differ(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Difference")]
  public static extern void TDF_LabelMap_Difference(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Exchange")]
  public static extern void TDF_LabelMap_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_HasIntersection")]
  public static extern bool TDF_LabelMap_HasIntersection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Intersect")]
  public static extern bool TDF_LabelMap_Intersect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Intersection")]
  public static extern void TDF_LabelMap_Intersection(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_IsEqual")]
  public static extern bool TDF_LabelMap_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Iterator_More")]
  public static extern bool TDF_LabelMap_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Iterator_Next")]
  public static extern void TDF_LabelMap_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Iterator_Value")]
  public static extern global::System.IntPtr TDF_LabelMap_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_ReSize")]
  public static extern void TDF_LabelMap_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Remove")]
  public static extern bool TDF_LabelMap_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Size")]
  public static extern int TDF_LabelMap_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Subtract")]
  public static extern bool TDF_LabelMap_Subtract(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Subtraction")]
  public static extern void TDF_LabelMap_Subtraction(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Union")]
  public static extern void TDF_LabelMap_Union(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelMap_Unite")]
  public static extern bool TDF_LabelMap_Unite(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Append__SWIG_0")]
  public static extern void TDF_LabelSequence_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Append__SWIG_1")]
  public static extern void TDF_LabelSequence_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Assign")]
  public static extern global::System.IntPtr TDF_LabelSequence_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_ChangeFirst")]
  public static extern global::System.IntPtr TDF_LabelSequence_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_ChangeLast")]
  public static extern global::System.IntPtr TDF_LabelSequence_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_ChangeValue")]
  public static extern global::System.IntPtr TDF_LabelSequence_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Clear__SWIG_0")]
  public static extern void TDF_LabelSequence_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Clear__SWIG_1")]
  public static extern void TDF_LabelSequence_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Exchange")]
  public static extern void TDF_LabelSequence_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_InsertAfter__SWIG_0")]
  public static extern void TDF_LabelSequence_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_InsertAfter__SWIG_1")]
  public static extern void TDF_LabelSequence_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_InsertAfter__SWIG_2")]
  public static extern void TDF_LabelSequence_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_InsertBefore__SWIG_0")]
  public static extern void TDF_LabelSequence_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_InsertBefore__SWIG_1")]
  public static extern void TDF_LabelSequence_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_IsEmpty")]
  public static extern bool TDF_LabelSequence_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TDF_LabelSequence_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Iterator_More")]
  public static extern bool TDF_LabelSequence_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Iterator_Next")]
  public static extern void TDF_LabelSequence_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Iterator_Value")]
  public static extern global::System.IntPtr TDF_LabelSequence_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Length")]
  public static extern int TDF_LabelSequence_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Lower")]
  public static extern int TDF_LabelSequence_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Prepend__SWIG_0")]
  public static extern void TDF_LabelSequence_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Prepend__SWIG_1")]
  public static extern void TDF_LabelSequence_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Remove__SWIG_0")]
  public static extern void TDF_LabelSequence_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Remove__SWIG_1")]
  public static extern void TDF_LabelSequence_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Remove__SWIG_2")]
  public static extern void TDF_LabelSequence_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Reverse")]
  public static extern void TDF_LabelSequence_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_SetValue")]
  public static extern void TDF_LabelSequence_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Size")]
  public static extern int TDF_LabelSequence_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Split")]
  public static extern void TDF_LabelSequence_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Upper")]
  public static extern int TDF_LabelSequence_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_LabelSequence_Value")]
  public static extern global::System.IntPtr TDF_LabelSequence_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_AddAttribute__SWIG_0")]
  public static extern void TDF_Label_AddAttribute__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_AddAttribute__SWIG_1")]
  public static extern void TDF_Label_AddAttribute__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_AttributesModified")]
  public static extern bool TDF_Label_AttributesModified(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_Data")]
  public static extern global::System.IntPtr TDF_Label_Data(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_Depth")]
  public static extern int TDF_Label_Depth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_Dump")]
  public static extern global::System.IntPtr TDF_Label_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_EntryDump")]
  public static extern void TDF_Label_EntryDump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_Father")]
  public static extern global::System.IntPtr TDF_Label_Father(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_FindAttribute__SWIG_0")]
  public static extern bool TDF_Label_FindAttribute__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_FindAttribute__SWIG_2")]
  public static extern bool TDF_Label_FindAttribute__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_FindChild__SWIG_0")]
  public static extern global::System.IntPtr TDF_Label_FindChild__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_FindChild__SWIG_1")]
  public static extern global::System.IntPtr TDF_Label_FindChild__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_ForgetAllAttributes__SWIG_0")]
  public static extern void TDF_Label_ForgetAllAttributes__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_ForgetAllAttributes__SWIG_1")]
  public static extern void TDF_Label_ForgetAllAttributes__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_ForgetAttribute__SWIG_0")]
  public static extern void TDF_Label_ForgetAttribute__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_ForgetAttribute__SWIG_1")]
  public static extern bool TDF_Label_ForgetAttribute__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_HasAttribute")]
  public static extern bool TDF_Label_HasAttribute(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_HasChild")]
  public static extern bool TDF_Label_HasChild(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_HasGreaterNode")]
  public static extern bool TDF_Label_HasGreaterNode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_HasLowerNode")]
  public static extern bool TDF_Label_HasLowerNode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_Imported")]
  public static extern void TDF_Label_Imported(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_IsAttribute")]
  public static extern bool TDF_Label_IsAttribute(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_IsDescendant")]
  public static extern bool TDF_Label_IsDescendant(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_IsDifferent")]
  public static extern bool TDF_Label_IsDifferent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_IsEqual")]
  public static extern bool TDF_Label_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_IsImported")]
  public static extern bool TDF_Label_IsImported(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_IsNull")]
  public static extern bool TDF_Label_IsNull(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_IsRoot")]
  public static extern bool TDF_Label_IsRoot(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_MakeCopy")]
  public static extern global::System.IntPtr TDF_Label_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_MayBeModified")]
  public static extern bool TDF_Label_MayBeModified(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_NbAttributes")]
  public static extern int TDF_Label_NbAttributes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_NbChildren")]
  public static extern int TDF_Label_NbChildren(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_NewChild")]
  public static extern global::System.IntPtr TDF_Label_NewChild(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_Nullify")]
  public static extern void TDF_Label_Nullify(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_ResumeAttribute")]
  public static extern void TDF_Label_ResumeAttribute(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_Root")]
  public static extern global::System.IntPtr TDF_Label_Root(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_Tag")]
  public static extern int TDF_Label_Tag(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Label_Transaction")]
  public static extern int TDF_Label_Transaction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_ProgIDFromGUID")]
  public static extern bool TDF_ProgIDFromGUID(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Reference_DownCast")]
  public static extern global::System.IntPtr TDF_Reference_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Reference_DumpJson__SWIG_0")]
  public static extern void TDF_Reference_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Reference_DumpJson__SWIG_1")]
  public static extern void TDF_Reference_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Reference_Get")]
  public static extern global::System.IntPtr TDF_Reference_Get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Reference_GetId")]
  public static extern global::System.IntPtr TDF_Reference_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Reference_Set__SWIG_0")]
  public static extern global::System.IntPtr TDF_Reference_Set__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Reference_Set__SWIG_1")]
  public static extern void TDF_Reference_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Reference_TypeOf")]
  public static extern global::System.IntPtr TDF_Reference_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Reference_get_type_name")]
  public static extern string TDF_Reference_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_AfterRelocate__SWIG_0")]
  public static extern void TDF_RelocationTable_AfterRelocate__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_AfterRelocate__SWIG_1")]
  public static extern bool TDF_RelocationTable_AfterRelocate__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_AttributeTable")]
  public static extern global::System.IntPtr TDF_RelocationTable_AttributeTable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_Clear")]
  public static extern void TDF_RelocationTable_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_DownCast")]
  public static extern global::System.IntPtr TDF_RelocationTable_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_Dump")]
  public static extern global::System.IntPtr TDF_RelocationTable_Dump(HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_HasRelocation__SWIG_0")]
  public static extern bool TDF_RelocationTable_HasRelocation__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_HasRelocation__SWIG_1")]
  public static extern bool TDF_RelocationTable_HasRelocation__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_HasTransientRelocation")]
  public static extern bool TDF_RelocationTable_HasTransientRelocation(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_LabelTable")]
  public static extern global::System.IntPtr TDF_RelocationTable_LabelTable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_SelfRelocate__SWIG_0")]
  public static extern void TDF_RelocationTable_SelfRelocate__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_SelfRelocate__SWIG_1")]
  public static extern bool TDF_RelocationTable_SelfRelocate__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_SetRelocation__SWIG_0")]
  public static extern void TDF_RelocationTable_SetRelocation__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_SetRelocation__SWIG_1")]
  public static extern void TDF_RelocationTable_SetRelocation__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_SetTransientRelocation")]
  public static extern void TDF_RelocationTable_SetTransientRelocation(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_TargetAttributeMap")]
  public static extern void TDF_RelocationTable_TargetAttributeMap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_TargetLabelMap")]
  public static extern void TDF_RelocationTable_TargetLabelMap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_TypeOf")]
  public static extern global::System.IntPtr TDF_RelocationTable_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_RelocationTable_get_type_name")]
  public static extern string TDF_RelocationTable_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_TagSource_DownCast")]
  public static extern global::System.IntPtr TDF_TagSource_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_TagSource_DumpJson__SWIG_0")]
  public static extern void TDF_TagSource_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_TagSource_DumpJson__SWIG_1")]
  public static extern void TDF_TagSource_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_TagSource_Get")]
  public static extern int TDF_TagSource_Get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_TagSource_GetId")]
  public static extern global::System.IntPtr TDF_TagSource_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_TagSource_NewChild__SWIG_0")]
  public static extern global::System.IntPtr TDF_TagSource_NewChild__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_TagSource_NewChild__SWIG_1")]
  public static extern global::System.IntPtr TDF_TagSource_NewChild__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_TagSource_NewTag")]
  public static extern int TDF_TagSource_NewTag(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_TagSource_Set__SWIG_0")]
  public static extern global::System.IntPtr TDF_TagSource_Set__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_TagSource_Set__SWIG_1")]
  public static extern void TDF_TagSource_Set__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_TagSource_TypeOf")]
  public static extern global::System.IntPtr TDF_TagSource_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_TagSource_get_type_name")]
  public static extern string TDF_TagSource_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_DeepDump__SWIG_0")]
  public static extern void TDF_Tool_DeepDump__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_DeepDump__SWIG_1")]
  public static extern void TDF_Tool_DeepDump__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_Entry")]
  public static extern void TDF_Tool_Entry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_ExtendedDeepDump__SWIG_0")]
  public static extern void TDF_Tool_ExtendedDeepDump__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_ExtendedDeepDump__SWIG_1")]
  public static extern void TDF_Tool_ExtendedDeepDump__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_IsSelfContained__SWIG_0")]
  public static extern bool TDF_Tool_IsSelfContained__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_IsSelfContained__SWIG_1")]
  public static extern bool TDF_Tool_IsSelfContained__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_Label__SWIG_0")]
  public static extern void TDF_Tool_Label__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_Label__SWIG_1")]
  public static extern void TDF_Tool_Label__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_Label__SWIG_2")]
  public static extern void TDF_Tool_Label__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_Label__SWIG_3")]
  public static extern void TDF_Tool_Label__SWIG_3(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_Label__SWIG_4")]
  public static extern void TDF_Tool_Label__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_Label__SWIG_5")]
  public static extern void TDF_Tool_Label__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_NbAttributes__SWIG_0")]
  public static extern int TDF_Tool_NbAttributes__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_NbAttributes__SWIG_1")]
  public static extern int TDF_Tool_NbAttributes__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_NbLabels")]
  public static extern int TDF_Tool_NbLabels(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_OutReferences__SWIG_0")]
  public static extern void TDF_Tool_OutReferences__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_OutReferences__SWIG_1")]
  public static extern void TDF_Tool_OutReferences__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_OutReferers__SWIG_0")]
  public static extern void TDF_Tool_OutReferers__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_OutReferers__SWIG_1")]
  public static extern void TDF_Tool_OutReferers__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_RelocateLabel__SWIG_0")]
  public static extern void TDF_Tool_RelocateLabel__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_RelocateLabel__SWIG_1")]
  public static extern void TDF_Tool_RelocateLabel__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_TagList__SWIG_0")]
  public static extern void TDF_Tool_TagList__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Tool_TagList__SWIG_1")]
  public static extern void TDF_Tool_TagList__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Transaction_Abort")]
  public static extern void TDF_Transaction_Abort(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Transaction_Commit__SWIG_0")]
  public static extern global::System.IntPtr TDF_Transaction_Commit__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Transaction_Commit__SWIG_1")]
  public static extern global::System.IntPtr TDF_Transaction_Commit__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Transaction_Data")]
  public static extern global::System.IntPtr TDF_Transaction_Data(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Transaction_DumpJson__SWIG_0")]
  public static extern void TDF_Transaction_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Transaction_DumpJson__SWIG_1")]
  public static extern void TDF_Transaction_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Transaction_Initialize")]
  public static extern void TDF_Transaction_Initialize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Transaction_IsOpen")]
  public static extern bool TDF_Transaction_IsOpen(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Transaction_Name")]
  public static extern global::System.IntPtr TDF_Transaction_Name(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Transaction_Open")]
  public static extern int TDF_Transaction_Open(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDF_Transaction_Transaction")]
  public static extern int TDF_Transaction_Transaction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Comment_DownCast")]
  public static extern global::System.IntPtr TDataStd_Comment_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Comment_GetId")]
  public static extern global::System.IntPtr TDataStd_Comment_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Comment_SetID__SWIG_0")]
  public static extern void TDataStd_Comment_SetID__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Comment_SetID__SWIG_1")]
  public static extern void TDataStd_Comment_SetID__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Comment_Set__SWIG_0")]
  public static extern global::System.IntPtr TDataStd_Comment_Set__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Comment_Set__SWIG_1")]
  public static extern global::System.IntPtr TDataStd_Comment_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Comment_Set__SWIG_2")]
  public static extern void TDataStd_Comment_Set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Comment_TypeOf")]
  public static extern global::System.IntPtr TDataStd_Comment_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Comment_get_type_name")]
  public static extern string TDataStd_Comment_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Current_DownCast")]
  public static extern global::System.IntPtr TDataStd_Current_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Current_DumpJson__SWIG_0")]
  public static extern void TDataStd_Current_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Current_DumpJson__SWIG_1")]
  public static extern void TDataStd_Current_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Current_Get")]
  public static extern global::System.IntPtr TDataStd_Current_Get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Current_GetId")]
  public static extern global::System.IntPtr TDataStd_Current_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Current_GetLabel")]
  public static extern global::System.IntPtr TDataStd_Current_GetLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Current_Has")]
  public static extern bool TDataStd_Current_Has(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Current_Set")]
  public static extern void TDataStd_Current_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Current_SetLabel")]
  public static extern void TDataStd_Current_SetLabel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Current_TypeOf")]
  public static extern global::System.IntPtr TDataStd_Current_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Current_get_type_name")]
  public static extern string TDataStd_Current_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Assign")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringByte_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Bind")]
  public static extern bool TDataStd_DataMapOfStringByte_Bind(HandleRef jarg1, HandleRef jarg2, byte jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_ChangeFind")]
  public static extern byte TDataStd_DataMapOfStringByte_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Clear__SWIG_0")]
  public static extern void TDataStd_DataMapOfStringByte_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Clear__SWIG_1")]
  public static extern void TDataStd_DataMapOfStringByte_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Clear__SWIG_2")]
  public static extern void TDataStd_DataMapOfStringByte_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Exchange")]
  public static extern void TDataStd_DataMapOfStringByte_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Find__SWIG_0")]
  public static extern byte TDataStd_DataMapOfStringByte_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Find__SWIG_1")]
  public static extern bool TDataStd_DataMapOfStringByte_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, ref byte jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_IsBound")]
  public static extern bool TDataStd_DataMapOfStringByte_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Iterator_ChangeValue")]
  public static extern byte TDataStd_DataMapOfStringByte_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Iterator_Key")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringByte_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Iterator_More")]
  public static extern bool TDataStd_DataMapOfStringByte_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Iterator_Next")]
  public static extern void TDataStd_DataMapOfStringByte_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Iterator_Value")]
  public static extern byte TDataStd_DataMapOfStringByte_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_ReSize")]
  public static extern void TDataStd_DataMapOfStringByte_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_Size")]
  public static extern int TDataStd_DataMapOfStringByte_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringByte_UnBind")]
  public static extern bool TDataStd_DataMapOfStringByte_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Assign")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringHArray1OfInteger_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Bind")]
  public static extern bool TDataStd_DataMapOfStringHArray1OfInteger_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_ChangeFind")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringHArray1OfInteger_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Clear__SWIG_0")]
  public static extern void TDataStd_DataMapOfStringHArray1OfInteger_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Clear__SWIG_1")]
  public static extern void TDataStd_DataMapOfStringHArray1OfInteger_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Clear__SWIG_2")]
  public static extern void TDataStd_DataMapOfStringHArray1OfInteger_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Exchange")]
  public static extern void TDataStd_DataMapOfStringHArray1OfInteger_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Find__SWIG_0")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringHArray1OfInteger_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Find__SWIG_1")]
  public static extern bool TDataStd_DataMapOfStringHArray1OfInteger_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_IsBound")]
  public static extern bool TDataStd_DataMapOfStringHArray1OfInteger_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringHArray1OfInteger_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Iterator_Key")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringHArray1OfInteger_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Iterator_More")]
  public static extern bool TDataStd_DataMapOfStringHArray1OfInteger_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Iterator_Next")]
  public static extern void TDataStd_DataMapOfStringHArray1OfInteger_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Iterator_Value")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringHArray1OfInteger_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_ReSize")]
  public static extern void TDataStd_DataMapOfStringHArray1OfInteger_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_Size")]
  public static extern int TDataStd_DataMapOfStringHArray1OfInteger_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfInteger_UnBind")]
  public static extern bool TDataStd_DataMapOfStringHArray1OfInteger_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Assign")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringHArray1OfReal_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Bind")]
  public static extern bool TDataStd_DataMapOfStringHArray1OfReal_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_ChangeFind")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringHArray1OfReal_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Clear__SWIG_0")]
  public static extern void TDataStd_DataMapOfStringHArray1OfReal_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Clear__SWIG_1")]
  public static extern void TDataStd_DataMapOfStringHArray1OfReal_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Clear__SWIG_2")]
  public static extern void TDataStd_DataMapOfStringHArray1OfReal_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Exchange")]
  public static extern void TDataStd_DataMapOfStringHArray1OfReal_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Find__SWIG_0")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringHArray1OfReal_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Find__SWIG_1")]
  public static extern bool TDataStd_DataMapOfStringHArray1OfReal_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_IsBound")]
  public static extern bool TDataStd_DataMapOfStringHArray1OfReal_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringHArray1OfReal_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Iterator_Key")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringHArray1OfReal_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Iterator_More")]
  public static extern bool TDataStd_DataMapOfStringHArray1OfReal_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Iterator_Next")]
  public static extern void TDataStd_DataMapOfStringHArray1OfReal_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Iterator_Value")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringHArray1OfReal_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_ReSize")]
  public static extern void TDataStd_DataMapOfStringHArray1OfReal_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_Size")]
  public static extern int TDataStd_DataMapOfStringHArray1OfReal_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringHArray1OfReal_UnBind")]
  public static extern bool TDataStd_DataMapOfStringHArray1OfReal_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Assign")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringReal_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Bind")]
  public static extern bool TDataStd_DataMapOfStringReal_Bind(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_ChangeFind")]
  public static extern double TDataStd_DataMapOfStringReal_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Clear__SWIG_0")]
  public static extern void TDataStd_DataMapOfStringReal_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Clear__SWIG_1")]
  public static extern void TDataStd_DataMapOfStringReal_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Clear__SWIG_2")]
  public static extern void TDataStd_DataMapOfStringReal_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Exchange")]
  public static extern void TDataStd_DataMapOfStringReal_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Find__SWIG_0")]
  public static extern double TDataStd_DataMapOfStringReal_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Find__SWIG_1")]
  public static extern bool TDataStd_DataMapOfStringReal_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_IsBound")]
  public static extern bool TDataStd_DataMapOfStringReal_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Iterator_ChangeValue")]
  public static extern double TDataStd_DataMapOfStringReal_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Iterator_Key")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringReal_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Iterator_More")]
  public static extern bool TDataStd_DataMapOfStringReal_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Iterator_Next")]
  public static extern void TDataStd_DataMapOfStringReal_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Iterator_Value")]
  public static extern double TDataStd_DataMapOfStringReal_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_ReSize")]
  public static extern void TDataStd_DataMapOfStringReal_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_Size")]
  public static extern int TDataStd_DataMapOfStringReal_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringReal_UnBind")]
  public static extern bool TDataStd_DataMapOfStringReal_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Assign")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringString_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Bind")]
  public static extern bool TDataStd_DataMapOfStringString_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_ChangeFind")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringString_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Clear__SWIG_0")]
  public static extern void TDataStd_DataMapOfStringString_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Clear__SWIG_1")]
  public static extern void TDataStd_DataMapOfStringString_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Clear__SWIG_2")]
  public static extern void TDataStd_DataMapOfStringString_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Exchange")]
  public static extern void TDataStd_DataMapOfStringString_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Find__SWIG_0")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringString_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Find__SWIG_1")]
  public static extern bool TDataStd_DataMapOfStringString_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_IsBound")]
  public static extern bool TDataStd_DataMapOfStringString_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringString_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Iterator_Key")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringString_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Iterator_More")]
  public static extern bool TDataStd_DataMapOfStringString_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Iterator_Next")]
  public static extern void TDataStd_DataMapOfStringString_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Iterator_Value")]
  public static extern global::System.IntPtr TDataStd_DataMapOfStringString_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_ReSize")]
  public static extern void TDataStd_DataMapOfStringString_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_Size")]
  public static extern int TDataStd_DataMapOfStringString_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_DataMapOfStringString_UnBind")]
  public static extern bool TDataStd_DataMapOfStringString_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Directory_AddDirectory")]
  public static extern global::System.IntPtr TDataStd_Directory_AddDirectory(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Directory_DownCast")]
  public static extern global::System.IntPtr TDataStd_Directory_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Directory_Find")]
  public static extern bool TDataStd_Directory_Find(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Directory_GetId")]
  public static extern global::System.IntPtr TDataStd_Directory_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Directory_MakeObjectLabel")]
  public static extern global::System.IntPtr TDataStd_Directory_MakeObjectLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Directory_New")]
  public static extern global::System.IntPtr TDataStd_Directory_New(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Directory_TypeOf")]
  public static extern global::System.IntPtr TDataStd_Directory_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Directory_get_type_name")]
  public static extern string TDataStd_Directory_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Expression_DownCast")]
  public static extern global::System.IntPtr TDataStd_Expression_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Expression_DumpJson__SWIG_0")]
  public static extern void TDataStd_Expression_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Expression_DumpJson__SWIG_1")]
  public static extern void TDataStd_Expression_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Expression_GetExpression")]
  public static extern global::System.IntPtr TDataStd_Expression_GetExpression(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Expression_GetId")]
  public static extern global::System.IntPtr TDataStd_Expression_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Expression_GetVariables")]
  public static extern global::System.IntPtr TDataStd_Expression_GetVariables(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Expression_Name")]
  public static extern global::System.IntPtr TDataStd_Expression_Name(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Expression_Set")]
  public static extern global::System.IntPtr TDataStd_Expression_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Expression_SetExpression")]
  public static extern void TDataStd_Expression_SetExpression(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Expression_TypeOf")]
  public static extern global::System.IntPtr TDataStd_Expression_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Expression_get_type_name")]
  public static extern string TDataStd_Expression_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_Array")]
  public static extern global::System.IntPtr TDataStd_ExtStringArray_Array(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_ChangeArray__SWIG_0")]
  public static extern void TDataStd_ExtStringArray_ChangeArray__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_ChangeArray__SWIG_1")]
  public static extern void TDataStd_ExtStringArray_ChangeArray__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_DownCast")]
  public static extern global::System.IntPtr TDataStd_ExtStringArray_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_DumpJson__SWIG_0")]
  public static extern void TDataStd_ExtStringArray_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_DumpJson__SWIG_1")]
  public static extern void TDataStd_ExtStringArray_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_GetDelta")]
  public static extern bool TDataStd_ExtStringArray_GetDelta(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_GetId")]
  public static extern global::System.IntPtr TDataStd_ExtStringArray_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_Init")]
  public static extern void TDataStd_ExtStringArray_Init(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_Length")]
  public static extern int TDataStd_ExtStringArray_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_Lower")]
  public static extern int TDataStd_ExtStringArray_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_SetDelta")]
  public static extern void TDataStd_ExtStringArray_SetDelta(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_SetID__SWIG_0")]
  public static extern void TDataStd_ExtStringArray_SetID__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_SetID__SWIG_1")]
  public static extern void TDataStd_ExtStringArray_SetID__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_SetValue")]
  public static extern void TDataStd_ExtStringArray_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_Set__SWIG_0")]
  public static extern global::System.IntPtr TDataStd_ExtStringArray_Set__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_Set__SWIG_1")]
  public static extern global::System.IntPtr TDataStd_ExtStringArray_Set__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_Set__SWIG_2")]
  public static extern global::System.IntPtr TDataStd_ExtStringArray_Set__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_Set__SWIG_3")]
  public static extern global::System.IntPtr TDataStd_ExtStringArray_Set__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_TypeOf")]
  public static extern global::System.IntPtr TDataStd_ExtStringArray_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_Upper")]
  public static extern int TDataStd_ExtStringArray_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_Value")]
  public static extern global::System.IntPtr TDataStd_ExtStringArray_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_ExtStringArray_get_type_name")]
  public static extern string TDataStd_ExtStringArray_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_GenericEmpty_DownCast")]
  public static extern global::System.IntPtr TDataStd_GenericEmpty_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_GenericEmpty_DumpJson__SWIG_0")]
  public static extern void TDataStd_GenericEmpty_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_GenericEmpty_DumpJson__SWIG_1")]
  public static extern void TDataStd_GenericEmpty_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_GenericEmpty_TypeOf")]
  public static extern global::System.IntPtr TDataStd_GenericEmpty_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_GenericEmpty_get_type_name")]
  public static extern string TDataStd_GenericEmpty_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_GenericExtString_DownCast")]
  public static extern global::System.IntPtr TDataStd_GenericExtString_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_GenericExtString_DumpJson__SWIG_0")]
  public static extern void TDataStd_GenericExtString_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_GenericExtString_DumpJson__SWIG_1")]
  public static extern void TDataStd_GenericExtString_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_GenericExtString_Get")]
  public static extern global::System.IntPtr TDataStd_GenericExtString_Get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_GenericExtString_Set")]
  public static extern void TDataStd_GenericExtString_Set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_GenericExtString_TypeOf")]
  public static extern global::System.IntPtr TDataStd_GenericExtString_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_GenericExtString_get_type_name")]
  public static extern string TDataStd_GenericExtString_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringByte_ChangeMap")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringByte_ChangeMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringByte_DownCast")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringByte_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringByte_Map")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringByte_Map(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringByte_TypeOf")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringByte_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringByte_get_type_name")]
  public static extern string TDataStd_HDataMapOfStringByte_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringHArray1OfInteger_ChangeMap")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringHArray1OfInteger_ChangeMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringHArray1OfInteger_DownCast")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringHArray1OfInteger_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringHArray1OfInteger_Map")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringHArray1OfInteger_Map(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringHArray1OfInteger_TypeOf")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringHArray1OfInteger_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringHArray1OfInteger_get_type_name")]
  public static extern string TDataStd_HDataMapOfStringHArray1OfInteger_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringHArray1OfReal_ChangeMap")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringHArray1OfReal_ChangeMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringHArray1OfReal_DownCast")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringHArray1OfReal_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringHArray1OfReal_Map")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringHArray1OfReal_Map(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringHArray1OfReal_TypeOf")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringHArray1OfReal_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringHArray1OfReal_get_type_name")]
  public static extern string TDataStd_HDataMapOfStringHArray1OfReal_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringReal_ChangeMap")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringReal_ChangeMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringReal_DownCast")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringReal_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringReal_Map")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringReal_Map(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringReal_TypeOf")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringReal_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringReal_get_type_name")]
  public static extern string TDataStd_HDataMapOfStringReal_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringString_ChangeMap")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringString_ChangeMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringString_DownCast")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringString_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringString_Map")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringString_Map(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringString_TypeOf")]
  public static extern global::System.IntPtr TDataStd_HDataMapOfStringString_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_HDataMapOfStringString_get_type_name")]
  public static extern string TDataStd_HDataMapOfStringString_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_Array")]
  public static extern global::System.IntPtr TDataStd_IntegerArray_Array(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_ChangeArray__SWIG_0")]
  public static extern void TDataStd_IntegerArray_ChangeArray__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_ChangeArray__SWIG_1")]
  public static extern void TDataStd_IntegerArray_ChangeArray__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_DownCast")]
  public static extern global::System.IntPtr TDataStd_IntegerArray_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_DumpJson__SWIG_0")]
  public static extern void TDataStd_IntegerArray_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_DumpJson__SWIG_1")]
  public static extern void TDataStd_IntegerArray_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_GetDelta")]
  public static extern bool TDataStd_IntegerArray_GetDelta(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_GetId")]
  public static extern global::System.IntPtr TDataStd_IntegerArray_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_Init")]
  public static extern void TDataStd_IntegerArray_Init(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_Length")]
  public static extern int TDataStd_IntegerArray_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_Lower")]
  public static extern int TDataStd_IntegerArray_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_SetDelta")]
  public static extern void TDataStd_IntegerArray_SetDelta(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_SetID__SWIG_0")]
  public static extern void TDataStd_IntegerArray_SetID__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_SetID__SWIG_1")]
  public static extern void TDataStd_IntegerArray_SetID__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_SetValue")]
  public static extern void TDataStd_IntegerArray_SetValue(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_Set__SWIG_0")]
  public static extern global::System.IntPtr TDataStd_IntegerArray_Set__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_Set__SWIG_1")]
  public static extern global::System.IntPtr TDataStd_IntegerArray_Set__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_Set__SWIG_2")]
  public static extern global::System.IntPtr TDataStd_IntegerArray_Set__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_Set__SWIG_3")]
  public static extern global::System.IntPtr TDataStd_IntegerArray_Set__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_TypeOf")]
  public static extern global::System.IntPtr TDataStd_IntegerArray_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_Upper")]
  public static extern int TDataStd_IntegerArray_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_Value")]
  public static extern int TDataStd_IntegerArray_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_IntegerArray_get_type_name")]
  public static extern string TDataStd_IntegerArray_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_DownCast")]
  public static extern global::System.IntPtr TDataStd_Integer_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_DumpJson__SWIG_0")]
  public static extern void TDataStd_Integer_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_DumpJson__SWIG_1")]
  public static extern void TDataStd_Integer_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_Get")]
  public static extern int TDataStd_Integer_Get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_GetId")]
  public static extern global::System.IntPtr TDataStd_Integer_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_IsCaptured")]
  public static extern bool TDataStd_Integer_IsCaptured(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_SetID__SWIG_0")]
  public static extern void TDataStd_Integer_SetID__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_SetID__SWIG_1")]
  public static extern void TDataStd_Integer_SetID__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_Set__SWIG_0")]
  public static extern global::System.IntPtr TDataStd_Integer_Set__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_Set__SWIG_1")]
  public static extern global::System.IntPtr TDataStd_Integer_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_Set__SWIG_2")]
  public static extern void TDataStd_Integer_Set__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_TypeOf")]
  public static extern global::System.IntPtr TDataStd_Integer_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Integer_get_type_name")]
  public static extern string TDataStd_Integer_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Name_DownCast")]
  public static extern global::System.IntPtr TDataStd_Name_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Name_GetId")]
  public static extern global::System.IntPtr TDataStd_Name_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Name_SetID__SWIG_0")]
  public static extern void TDataStd_Name_SetID__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Name_SetID__SWIG_1")]
  public static extern void TDataStd_Name_SetID__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Name_Set__SWIG_0")]
  public static extern global::System.IntPtr TDataStd_Name_Set__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Name_Set__SWIG_1")]
  public static extern global::System.IntPtr TDataStd_Name_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Name_Set__SWIG_2")]
  public static extern void TDataStd_Name_Set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Name_TypeOf")]
  public static extern global::System.IntPtr TDataStd_Name_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Name_get_type_name")]
  public static extern string TDataStd_Name_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_ChangeArraysOfIntegers")]
  public static extern void TDataStd_NamedData_ChangeArraysOfIntegers(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_ChangeArraysOfReals")]
  public static extern void TDataStd_NamedData_ChangeArraysOfReals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_ChangeBytes")]
  public static extern void TDataStd_NamedData_ChangeBytes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_ChangeIntegers")]
  public static extern void TDataStd_NamedData_ChangeIntegers(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_ChangeReals")]
  public static extern void TDataStd_NamedData_ChangeReals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_ChangeStrings")]
  public static extern void TDataStd_NamedData_ChangeStrings(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_Clear")]
  public static extern void TDataStd_NamedData_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_DownCast")]
  public static extern global::System.IntPtr TDataStd_NamedData_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_DumpJson__SWIG_0")]
  public static extern void TDataStd_NamedData_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_DumpJson__SWIG_1")]
  public static extern void TDataStd_NamedData_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetArrayOfIntegers")]
  public static extern global::System.IntPtr TDataStd_NamedData_GetArrayOfIntegers(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetArrayOfReals")]
  public static extern global::System.IntPtr TDataStd_NamedData_GetArrayOfReals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetArraysOfIntegersContainer")]
  public static extern global::System.IntPtr TDataStd_NamedData_GetArraysOfIntegersContainer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetArraysOfRealsContainer")]
  public static extern global::System.IntPtr TDataStd_NamedData_GetArraysOfRealsContainer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetByte")]
  public static extern byte TDataStd_NamedData_GetByte(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetBytesContainer")]
  public static extern global::System.IntPtr TDataStd_NamedData_GetBytesContainer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetId")]
  public static extern global::System.IntPtr TDataStd_NamedData_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetInteger")]
  public static extern int TDataStd_NamedData_GetInteger(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetIntegersContainer")]
  public static extern global::System.IntPtr TDataStd_NamedData_GetIntegersContainer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetReal")]
  public static extern double TDataStd_NamedData_GetReal(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetRealsContainer")]
  public static extern global::System.IntPtr TDataStd_NamedData_GetRealsContainer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetString")]
  public static extern global::System.IntPtr TDataStd_NamedData_GetString(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_GetStringsContainer")]
  public static extern global::System.IntPtr TDataStd_NamedData_GetStringsContainer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasArrayOfIntegers")]
  public static extern bool TDataStd_NamedData_HasArrayOfIntegers(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasArrayOfReals")]
  public static extern bool TDataStd_NamedData_HasArrayOfReals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasArraysOfIntegers")]
  public static extern bool TDataStd_NamedData_HasArraysOfIntegers(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasArraysOfReals")]
  public static extern bool TDataStd_NamedData_HasArraysOfReals(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasByte")]
  public static extern bool TDataStd_NamedData_HasByte(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasBytes")]
  public static extern bool TDataStd_NamedData_HasBytes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasDeferredData")]
  public static extern bool TDataStd_NamedData_HasDeferredData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasInteger")]
  public static extern bool TDataStd_NamedData_HasInteger(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasIntegers")]
  public static extern bool TDataStd_NamedData_HasIntegers(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasReal")]
  public static extern bool TDataStd_NamedData_HasReal(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasReals")]
  public static extern bool TDataStd_NamedData_HasReals(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasString")]
  public static extern bool TDataStd_NamedData_HasString(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_HasStrings")]
  public static extern bool TDataStd_NamedData_HasStrings(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_LoadDeferredData__SWIG_0")]
  public static extern bool TDataStd_NamedData_LoadDeferredData__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_LoadDeferredData__SWIG_1")]
  public static extern bool TDataStd_NamedData_LoadDeferredData__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_Set")]
  public static extern global::System.IntPtr TDataStd_NamedData_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_SetArrayOfIntegers")]
  public static extern void TDataStd_NamedData_SetArrayOfIntegers(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_SetArrayOfReals")]
  public static extern void TDataStd_NamedData_SetArrayOfReals(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_SetByte")]
  public static extern void TDataStd_NamedData_SetByte(HandleRef jarg1, HandleRef jarg2, byte jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_SetInteger")]
  public static extern void TDataStd_NamedData_SetInteger(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_SetReal")]
  public static extern void TDataStd_NamedData_SetReal(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_SetString")]
  public static extern void TDataStd_NamedData_SetString(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_TypeOf")]
  public static extern global::System.IntPtr TDataStd_NamedData_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_UnloadDeferredData")]
  public static extern bool TDataStd_NamedData_UnloadDeferredData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_clear")]
  public static extern void TDataStd_NamedData_clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_get_type_name")]
  public static extern string TDataStd_NamedData_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_setArrayOfIntegers")]
  public static extern void TDataStd_NamedData_setArrayOfIntegers(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_setArrayOfReals")]
  public static extern void TDataStd_NamedData_setArrayOfReals(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_setByte")]
  public static extern void TDataStd_NamedData_setByte(HandleRef jarg1, HandleRef jarg2, byte jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_setInteger")]
  public static extern void TDataStd_NamedData_setInteger(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_setReal")]
  public static extern void TDataStd_NamedData_setReal(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_NamedData_setString")]
  public static extern void TDataStd_NamedData_setString(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_Array")]
  public static extern global::System.IntPtr TDataStd_RealArray_Array(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_ChangeArray__SWIG_0")]
  public static extern void TDataStd_RealArray_ChangeArray__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_ChangeArray__SWIG_1")]
  public static extern void TDataStd_RealArray_ChangeArray__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_DownCast")]
  public static extern global::System.IntPtr TDataStd_RealArray_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_DumpJson__SWIG_0")]
  public static extern void TDataStd_RealArray_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_DumpJson__SWIG_1")]
  public static extern void TDataStd_RealArray_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_GetDelta")]
  public static extern bool TDataStd_RealArray_GetDelta(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_GetId")]
  public static extern global::System.IntPtr TDataStd_RealArray_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_Init")]
  public static extern void TDataStd_RealArray_Init(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_Length")]
  public static extern int TDataStd_RealArray_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_Lower")]
  public static extern int TDataStd_RealArray_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_SetDelta")]
  public static extern void TDataStd_RealArray_SetDelta(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_SetID__SWIG_0")]
  public static extern void TDataStd_RealArray_SetID__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_SetID__SWIG_1")]
  public static extern void TDataStd_RealArray_SetID__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_SetValue")]
  public static extern void TDataStd_RealArray_SetValue(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_Set__SWIG_0")]
  public static extern global::System.IntPtr TDataStd_RealArray_Set__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_Set__SWIG_1")]
  public static extern global::System.IntPtr TDataStd_RealArray_Set__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_Set__SWIG_2")]
  public static extern global::System.IntPtr TDataStd_RealArray_Set__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_Set__SWIG_3")]
  public static extern global::System.IntPtr TDataStd_RealArray_Set__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_TypeOf")]
  public static extern global::System.IntPtr TDataStd_RealArray_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_Upper")]
  public static extern int TDataStd_RealArray_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_Value")]
  public static extern double TDataStd_RealArray_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_RealArray_get_type_name")]
  public static extern string TDataStd_RealArray_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_DownCast")]
  public static extern global::System.IntPtr TDataStd_Real_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_DumpJson__SWIG_0")]
  public static extern void TDataStd_Real_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_DumpJson__SWIG_1")]
  public static extern void TDataStd_Real_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_Get")]
  public static extern double TDataStd_Real_Get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_GetDimension")]
  public static extern int TDataStd_Real_GetDimension(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_GetId")]
  public static extern global::System.IntPtr TDataStd_Real_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_IsCaptured")]
  public static extern bool TDataStd_Real_IsCaptured(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_SetDimension")]
  public static extern void TDataStd_Real_SetDimension(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_SetID__SWIG_0")]
  public static extern void TDataStd_Real_SetID__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_SetID__SWIG_1")]
  public static extern void TDataStd_Real_SetID__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_Set__SWIG_0")]
  public static extern global::System.IntPtr TDataStd_Real_Set__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_Set__SWIG_1")]
  public static extern global::System.IntPtr TDataStd_Real_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_Set__SWIG_2")]
  public static extern void TDataStd_Real_Set__SWIG_2(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_TypeOf")]
  public static extern global::System.IntPtr TDataStd_Real_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Real_get_type_name")]
  public static extern string TDataStd_Real_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Relation_DownCast")]
  public static extern global::System.IntPtr TDataStd_Relation_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Relation_DumpJson__SWIG_0")]
  public static extern void TDataStd_Relation_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Relation_DumpJson__SWIG_1")]
  public static extern void TDataStd_Relation_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Relation_GetId")]
  public static extern global::System.IntPtr TDataStd_Relation_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Relation_GetRelation")]
  public static extern global::System.IntPtr TDataStd_Relation_GetRelation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Relation_Set")]
  public static extern global::System.IntPtr TDataStd_Relation_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Relation_SetRelation")]
  public static extern void TDataStd_Relation_SetRelation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Relation_TypeOf")]
  public static extern global::System.IntPtr TDataStd_Relation_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Relation_get_type_name")]
  public static extern string TDataStd_Relation_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Tick_DownCast")]
  public static extern global::System.IntPtr TDataStd_Tick_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Tick_GetId")]
  public static extern global::System.IntPtr TDataStd_Tick_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Tick_Set")]
  public static extern global::System.IntPtr TDataStd_Tick_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Tick_TypeOf")]
  public static extern global::System.IntPtr TDataStd_Tick_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Tick_get_type_name")]
  public static extern string TDataStd_Tick_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_AfterUndo__SWIG_0")]
  public static extern bool TDataStd_TreeNode_AfterUndo__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_AfterUndo__SWIG_1")]
  public static extern bool TDataStd_TreeNode_AfterUndo__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_Append")]
  public static extern bool TDataStd_TreeNode_Append(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_BeforeUndo__SWIG_0")]
  public static extern bool TDataStd_TreeNode_BeforeUndo__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_BeforeUndo__SWIG_1")]
  public static extern bool TDataStd_TreeNode_BeforeUndo__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_Depth")]
  public static extern int TDataStd_TreeNode_Depth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_DownCast")]
  public static extern global::System.IntPtr TDataStd_TreeNode_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_DumpJson__SWIG_0")]
  public static extern void TDataStd_TreeNode_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_DumpJson__SWIG_1")]
  public static extern void TDataStd_TreeNode_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_Father")]
  public static extern global::System.IntPtr TDataStd_TreeNode_Father(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_Find")]
  public static extern bool TDataStd_TreeNode_Find(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_FindLast")]
  public static extern global::System.IntPtr TDataStd_TreeNode_FindLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_First")]
  public static extern global::System.IntPtr TDataStd_TreeNode_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_GetDefaultTreeId")]
  public static extern global::System.IntPtr TDataStd_TreeNode_GetDefaultTreeId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_HasFather")]
  public static extern bool TDataStd_TreeNode_HasFather(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_HasFirst")]
  public static extern bool TDataStd_TreeNode_HasFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_HasLast")]
  public static extern bool TDataStd_TreeNode_HasLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_HasNext")]
  public static extern bool TDataStd_TreeNode_HasNext(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_HasPrevious")]
  public static extern bool TDataStd_TreeNode_HasPrevious(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_InsertAfter")]
  public static extern bool TDataStd_TreeNode_InsertAfter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_InsertBefore")]
  public static extern bool TDataStd_TreeNode_InsertBefore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_IsAscendant")]
  public static extern bool TDataStd_TreeNode_IsAscendant(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_IsChild")]
  public static extern bool TDataStd_TreeNode_IsChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_IsDescendant")]
  public static extern bool TDataStd_TreeNode_IsDescendant(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_IsFather")]
  public static extern bool TDataStd_TreeNode_IsFather(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_IsRoot")]
  public static extern bool TDataStd_TreeNode_IsRoot(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_Last")]
  public static extern global::System.IntPtr TDataStd_TreeNode_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_NbChildren__SWIG_0")]
  public static extern int TDataStd_TreeNode_NbChildren__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_NbChildren__SWIG_1")]
  public static extern int TDataStd_TreeNode_NbChildren__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_Next")]
  public static extern global::System.IntPtr TDataStd_TreeNode_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_Prepend")]
  public static extern bool TDataStd_TreeNode_Prepend(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_Previous")]
  public static extern global::System.IntPtr TDataStd_TreeNode_Previous(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_Remove")]
  public static extern bool TDataStd_TreeNode_Remove(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_Root")]
  public static extern global::System.IntPtr TDataStd_TreeNode_Root(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_SetFather")]
  public static extern void TDataStd_TreeNode_SetFather(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_SetFirst")]
  public static extern void TDataStd_TreeNode_SetFirst(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_SetLast")]
  public static extern void TDataStd_TreeNode_SetLast(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_SetNext")]
  public static extern void TDataStd_TreeNode_SetNext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_SetPrevious")]
  public static extern void TDataStd_TreeNode_SetPrevious(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_SetTreeID")]
  public static extern void TDataStd_TreeNode_SetTreeID(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_Set__SWIG_0")]
  public static extern global::System.IntPtr TDataStd_TreeNode_Set__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_Set__SWIG_1")]
  public static extern global::System.IntPtr TDataStd_TreeNode_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_TypeOf")]
  public static extern global::System.IntPtr TDataStd_TreeNode_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_TreeNode_get_type_name")]
  public static extern string TDataStd_TreeNode_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_UAttribute_DownCast")]
  public static extern global::System.IntPtr TDataStd_UAttribute_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_UAttribute_DumpJson__SWIG_0")]
  public static extern void TDataStd_UAttribute_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_UAttribute_DumpJson__SWIG_1")]
  public static extern void TDataStd_UAttribute_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_UAttribute_Set")]
  public static extern global::System.IntPtr TDataStd_UAttribute_Set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_UAttribute_TypeOf")]
  public static extern global::System.IntPtr TDataStd_UAttribute_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_UAttribute_get_type_name")]
  public static extern string TDataStd_UAttribute_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Assign")]
  public static extern global::System.IntPtr TDataStd_Variable_Assign(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Constant")]
  public static extern void TDataStd_Variable_Constant(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Desassign")]
  public static extern void TDataStd_Variable_Desassign(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_DownCast")]
  public static extern global::System.IntPtr TDataStd_Variable_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_DumpJson__SWIG_0")]
  public static extern void TDataStd_Variable_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_DumpJson__SWIG_1")]
  public static extern void TDataStd_Variable_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Expression")]
  public static extern global::System.IntPtr TDataStd_Variable_Expression(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Get")]
  public static extern double TDataStd_Variable_Get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_GetId")]
  public static extern global::System.IntPtr TDataStd_Variable_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_IsAssigned")]
  public static extern bool TDataStd_Variable_IsAssigned(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_IsCaptured")]
  public static extern bool TDataStd_Variable_IsCaptured(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_IsConstant")]
  public static extern bool TDataStd_Variable_IsConstant(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_IsValued")]
  public static extern bool TDataStd_Variable_IsValued(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Name__SWIG_0")]
  public static extern void TDataStd_Variable_Name__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Name__SWIG_1")]
  public static extern global::System.IntPtr TDataStd_Variable_Name__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Real")]
  public static extern global::System.IntPtr TDataStd_Variable_Real(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Set__SWIG_0")]
  public static extern global::System.IntPtr TDataStd_Variable_Set__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Set__SWIG_1")]
  public static extern void TDataStd_Variable_Set__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Set__SWIG_2")]
  public static extern void TDataStd_Variable_Set__SWIG_2(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_TypeOf")]
  public static extern global::System.IntPtr TDataStd_Variable_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Unit__SWIG_0")]
  public static extern void TDataStd_Variable_Unit__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_Unit__SWIG_1")]
  public static extern global::System.IntPtr TDataStd_Variable_Unit__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataStd_Variable_get_type_name")]
  public static extern string TDataStd_Variable_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Assign")]
  public static extern global::System.IntPtr TDataXtd_Array1OfTrsf_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_ChangeFirst")]
  public static extern global::System.IntPtr TDataXtd_Array1OfTrsf_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_ChangeLast")]
  public static extern global::System.IntPtr TDataXtd_Array1OfTrsf_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_ChangeValue")]
  public static extern global::System.IntPtr TDataXtd_Array1OfTrsf_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Init")]
  public static extern void TDataXtd_Array1OfTrsf_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_IsDeletable")]
  public static extern bool TDataXtd_Array1OfTrsf_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_IsEmpty")]
  public static extern bool TDataXtd_Array1OfTrsf_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TDataXtd_Array1OfTrsf_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Iterator_More")]
  public static extern bool TDataXtd_Array1OfTrsf_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Iterator_Next")]
  public static extern void TDataXtd_Array1OfTrsf_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Iterator_Value")]
  public static extern global::System.IntPtr TDataXtd_Array1OfTrsf_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Length")]
  public static extern int TDataXtd_Array1OfTrsf_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Lower")]
  public static extern int TDataXtd_Array1OfTrsf_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Move__SWIG_0")]
  public static extern global::System.IntPtr TDataXtd_Array1OfTrsf_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Resize")]
  public static extern void TDataXtd_Array1OfTrsf_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_SetValue")]
  public static extern void TDataXtd_Array1OfTrsf_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Size")]
  public static extern int TDataXtd_Array1OfTrsf_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_UpdateLowerBound")]
  public static extern void TDataXtd_Array1OfTrsf_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_UpdateUpperBound")]
  public static extern void TDataXtd_Array1OfTrsf_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Upper")]
  public static extern int TDataXtd_Array1OfTrsf_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Array1OfTrsf_Value")]
  public static extern global::System.IntPtr TDataXtd_Array1OfTrsf_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_ClearGeometries")]
  public static extern void TDataXtd_Constraint_ClearGeometries(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_CollectChildConstraints")]
  public static extern void TDataXtd_Constraint_CollectChildConstraints(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_DownCast")]
  public static extern global::System.IntPtr TDataXtd_Constraint_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_GetConstraintType")]
  public static extern int TDataXtd_Constraint_GetConstraintType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_GetGeometry")]
  public static extern global::System.IntPtr TDataXtd_Constraint_GetGeometry(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_GetId")]
  public static extern global::System.IntPtr TDataXtd_Constraint_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_GetPlane")]
  public static extern global::System.IntPtr TDataXtd_Constraint_GetPlane(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_GetValue")]
  public static extern global::System.IntPtr TDataXtd_Constraint_GetValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_Inverted__SWIG_0")]
  public static extern void TDataXtd_Constraint_Inverted__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_Inverted__SWIG_1")]
  public static extern bool TDataXtd_Constraint_Inverted__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_IsDimension")]
  public static extern bool TDataXtd_Constraint_IsDimension(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_IsPlanar")]
  public static extern bool TDataXtd_Constraint_IsPlanar(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_NbGeometries")]
  public static extern int TDataXtd_Constraint_NbGeometries(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_Reversed__SWIG_0")]
  public static extern void TDataXtd_Constraint_Reversed__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_Reversed__SWIG_1")]
  public static extern bool TDataXtd_Constraint_Reversed__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_SetGeometry")]
  public static extern void TDataXtd_Constraint_SetGeometry(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_SetPlane")]
  public static extern void TDataXtd_Constraint_SetPlane(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_SetType")]
  public static extern void TDataXtd_Constraint_SetType(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_SetValue")]
  public static extern void TDataXtd_Constraint_SetValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_Set__SWIG_0")]
  public static extern global::System.IntPtr TDataXtd_Constraint_Set__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_Set__SWIG_1")]
  public static extern void TDataXtd_Constraint_Set__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_Set__SWIG_2")]
  public static extern void TDataXtd_Constraint_Set__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_Set__SWIG_3")]
  public static extern void TDataXtd_Constraint_Set__SWIG_3(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_Set__SWIG_4")]
  public static extern void TDataXtd_Constraint_Set__SWIG_4(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_TypeOf")]
  public static extern global::System.IntPtr TDataXtd_Constraint_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_Verified__SWIG_0")]
  public static extern bool TDataXtd_Constraint_Verified__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_Verified__SWIG_1")]
  public static extern void TDataXtd_Constraint_Verified__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Constraint_get_type_name")]
  public static extern string TDataXtd_Constraint_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Axis__SWIG_0")]
  public static extern bool TDataXtd_Geometry_Axis__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Axis__SWIG_1")]
  public static extern bool TDataXtd_Geometry_Axis__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Circle__SWIG_0")]
  public static extern bool TDataXtd_Geometry_Circle__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Circle__SWIG_1")]
  public static extern bool TDataXtd_Geometry_Circle__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Cylinder__SWIG_0")]
  public static extern bool TDataXtd_Geometry_Cylinder__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Cylinder__SWIG_1")]
  public static extern bool TDataXtd_Geometry_Cylinder__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_DownCast")]
  public static extern global::System.IntPtr TDataXtd_Geometry_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Ellipse__SWIG_0")]
  public static extern bool TDataXtd_Geometry_Ellipse__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Ellipse__SWIG_1")]
  public static extern bool TDataXtd_Geometry_Ellipse__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_GetGeometryType")]
  public static extern int TDataXtd_Geometry_GetGeometryType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_GetId")]
  public static extern global::System.IntPtr TDataXtd_Geometry_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Line__SWIG_0")]
  public static extern bool TDataXtd_Geometry_Line__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Line__SWIG_1")]
  public static extern bool TDataXtd_Geometry_Line__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Plane__SWIG_0")]
  public static extern bool TDataXtd_Geometry_Plane__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Plane__SWIG_1")]
  public static extern bool TDataXtd_Geometry_Plane__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Point__SWIG_0")]
  public static extern bool TDataXtd_Geometry_Point__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Point__SWIG_1")]
  public static extern bool TDataXtd_Geometry_Point__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Set")]
  public static extern global::System.IntPtr TDataXtd_Geometry_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_SetType")]
  public static extern void TDataXtd_Geometry_SetType(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_TypeOf")]
  public static extern global::System.IntPtr TDataXtd_Geometry_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Type__SWIG_0")]
  public static extern int TDataXtd_Geometry_Type__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_Type__SWIG_1")]
  public static extern int TDataXtd_Geometry_Type__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Geometry_get_type_name")]
  public static extern string TDataXtd_Geometry_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Axis1Reversed__SWIG_0")]
  public static extern void TDataXtd_PatternStd_Axis1Reversed__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Axis1Reversed__SWIG_1")]
  public static extern bool TDataXtd_PatternStd_Axis1Reversed__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Axis1__SWIG_0")]
  public static extern void TDataXtd_PatternStd_Axis1__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Axis1__SWIG_1")]
  public static extern global::System.IntPtr TDataXtd_PatternStd_Axis1__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Axis2Reversed__SWIG_0")]
  public static extern void TDataXtd_PatternStd_Axis2Reversed__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Axis2Reversed__SWIG_1")]
  public static extern bool TDataXtd_PatternStd_Axis2Reversed__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Axis2__SWIG_0")]
  public static extern void TDataXtd_PatternStd_Axis2__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Axis2__SWIG_1")]
  public static extern global::System.IntPtr TDataXtd_PatternStd_Axis2__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_DownCast")]
  public static extern global::System.IntPtr TDataXtd_PatternStd_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_GetId")]
  public static extern global::System.IntPtr TDataXtd_PatternStd_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_GetPatternId")]
  public static extern global::System.IntPtr TDataXtd_PatternStd_GetPatternId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Mirror__SWIG_0")]
  public static extern void TDataXtd_PatternStd_Mirror__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Mirror__SWIG_1")]
  public static extern global::System.IntPtr TDataXtd_PatternStd_Mirror__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_NbInstances1__SWIG_0")]
  public static extern void TDataXtd_PatternStd_NbInstances1__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_NbInstances1__SWIG_1")]
  public static extern global::System.IntPtr TDataXtd_PatternStd_NbInstances1__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_NbInstances2__SWIG_0")]
  public static extern void TDataXtd_PatternStd_NbInstances2__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_NbInstances2__SWIG_1")]
  public static extern global::System.IntPtr TDataXtd_PatternStd_NbInstances2__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Set")]
  public static extern global::System.IntPtr TDataXtd_PatternStd_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Signature__SWIG_0")]
  public static extern void TDataXtd_PatternStd_Signature__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Signature__SWIG_1")]
  public static extern int TDataXtd_PatternStd_Signature__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_TypeOf")]
  public static extern global::System.IntPtr TDataXtd_PatternStd_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Value1__SWIG_0")]
  public static extern void TDataXtd_PatternStd_Value1__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Value1__SWIG_1")]
  public static extern global::System.IntPtr TDataXtd_PatternStd_Value1__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Value2__SWIG_0")]
  public static extern void TDataXtd_PatternStd_Value2__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_Value2__SWIG_1")]
  public static extern global::System.IntPtr TDataXtd_PatternStd_Value2__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_PatternStd_get_type_name")]
  public static extern string TDataXtd_PatternStd_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Pattern_ComputeTrsfs")]
  public static extern void TDataXtd_Pattern_ComputeTrsfs(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Pattern_DownCast")]
  public static extern global::System.IntPtr TDataXtd_Pattern_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Pattern_GetId")]
  public static extern global::System.IntPtr TDataXtd_Pattern_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Pattern_NbTrsfs")]
  public static extern int TDataXtd_Pattern_NbTrsfs(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Pattern_PatternID")]
  public static extern global::System.IntPtr TDataXtd_Pattern_PatternID(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Pattern_TypeOf")]
  public static extern global::System.IntPtr TDataXtd_Pattern_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Pattern_get_type_name")]
  public static extern string TDataXtd_Pattern_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Placement_DownCast")]
  public static extern global::System.IntPtr TDataXtd_Placement_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Placement_GetId")]
  public static extern global::System.IntPtr TDataXtd_Placement_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Placement_Set")]
  public static extern global::System.IntPtr TDataXtd_Placement_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Placement_TypeOf")]
  public static extern global::System.IntPtr TDataXtd_Placement_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Placement_get_type_name")]
  public static extern string TDataXtd_Placement_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Plane_DownCast")]
  public static extern global::System.IntPtr TDataXtd_Plane_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Plane_GetId")]
  public static extern global::System.IntPtr TDataXtd_Plane_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Plane_Set__SWIG_0")]
  public static extern global::System.IntPtr TDataXtd_Plane_Set__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Plane_Set__SWIG_1")]
  public static extern global::System.IntPtr TDataXtd_Plane_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Plane_TypeOf")]
  public static extern global::System.IntPtr TDataXtd_Plane_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Plane_get_type_name")]
  public static extern string TDataXtd_Plane_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Point_DownCast")]
  public static extern global::System.IntPtr TDataXtd_Point_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Point_GetId")]
  public static extern global::System.IntPtr TDataXtd_Point_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Point_Set__SWIG_0")]
  public static extern global::System.IntPtr TDataXtd_Point_Set__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Point_Set__SWIG_1")]
  public static extern global::System.IntPtr TDataXtd_Point_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Point_TypeOf")]
  public static extern global::System.IntPtr TDataXtd_Point_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Point_get_type_name")]
  public static extern string TDataXtd_Point_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Position_DownCast")]
  public static extern global::System.IntPtr TDataXtd_Position_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Position_Get")]
  public static extern bool TDataXtd_Position_Get(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Position_GetId")]
  public static extern global::System.IntPtr TDataXtd_Position_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Position_GetPosition")]
  public static extern global::System.IntPtr TDataXtd_Position_GetPosition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Position_SetPosition")]
  public static extern void TDataXtd_Position_SetPosition(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Position_Set__SWIG_0")]
  public static extern void TDataXtd_Position_Set__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Position_Set__SWIG_1")]
  public static extern global::System.IntPtr TDataXtd_Position_Set__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Position_TypeOf")]
  public static extern global::System.IntPtr TDataXtd_Position_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Position_get_type_name")]
  public static extern string TDataXtd_Position_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Shape_DownCast")]
  public static extern global::System.IntPtr TDataXtd_Shape_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Shape_Find")]
  public static extern bool TDataXtd_Shape_Find(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Shape_Get")]
  public static extern global::System.IntPtr TDataXtd_Shape_Get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Shape_GetId")]
  public static extern global::System.IntPtr TDataXtd_Shape_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Shape_New")]
  public static extern global::System.IntPtr TDataXtd_Shape_New(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Shape_Set")]
  public static extern global::System.IntPtr TDataXtd_Shape_Set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Shape_TypeOf")]
  public static extern global::System.IntPtr TDataXtd_Shape_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDataXtd_Shape_get_type_name")]
  public static extern string TDataXtd_Shape_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Close")]
  public static extern void TDocStd_Application_Close(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_DefineFormat")]
  public static extern void TDocStd_Application_DefineFormat(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_DownCast")]
  public static extern global::System.IntPtr TDocStd_Application_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_DumpJson__SWIG_0")]
  public static extern void TDocStd_Application_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_DumpJson__SWIG_1")]
  public static extern void TDocStd_Application_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_GetDocument")]
  public static extern void TDocStd_Application_GetDocument(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_IsDriverLoaded")]
  public static extern bool TDocStd_Application_IsDriverLoaded(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_IsInSession")]
  public static extern int TDocStd_Application_IsInSession(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_NbDocuments")]
  public static extern int TDocStd_Application_NbDocuments(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_NewDocument__SWIG_0")]
  public static extern void TDocStd_Application_NewDocument__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_NewDocument__SWIG_1")]
  public static extern void TDocStd_Application_NewDocument__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_OnAbortTransaction")]
  public static extern void TDocStd_Application_OnAbortTransaction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_OnCommitTransaction")]
  public static extern void TDocStd_Application_OnCommitTransaction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_OnOpenTransaction")]
  public static extern void TDocStd_Application_OnOpenTransaction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Open__SWIG_0")]
  public static extern int TDocStd_Application_Open__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Open__SWIG_1")]
  public static extern int TDocStd_Application_Open__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Open__SWIG_2")]
  public static extern int TDocStd_Application_Open__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Open__SWIG_3")]
  public static extern int TDocStd_Application_Open__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Open__SWIG_4")]
  public static extern int TDocStd_Application_Open__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Open__SWIG_5")]
  public static extern int TDocStd_Application_Open__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Open__SWIG_6")]
  public static extern int TDocStd_Application_Open__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Open__SWIG_7")]
  public static extern int TDocStd_Application_Open__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_ReadingFormats")]
  public static extern void TDocStd_Application_ReadingFormats(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_ResourcesName")]
  public static extern string TDocStd_Application_ResourcesName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_SaveAs__SWIG_0")]
  public static extern int TDocStd_Application_SaveAs__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_SaveAs__SWIG_1")]
  public static extern int TDocStd_Application_SaveAs__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_SaveAs__SWIG_2")]
  public static extern int TDocStd_Application_SaveAs__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_SaveAs__SWIG_3")]
  public static extern int TDocStd_Application_SaveAs__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_SaveAs__SWIG_4")]
  public static extern int TDocStd_Application_SaveAs__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_SaveAs__SWIG_5")]
  public static extern int TDocStd_Application_SaveAs__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_SaveAs__SWIG_6")]
  public static extern int TDocStd_Application_SaveAs__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_SaveAs__SWIG_7")]
  public static extern int TDocStd_Application_SaveAs__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Save__SWIG_0")]
  public static extern int TDocStd_Application_Save__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Save__SWIG_1")]
  public static extern int TDocStd_Application_Save__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Save__SWIG_2")]
  public static extern int TDocStd_Application_Save__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_Save__SWIG_3")]
  public static extern int TDocStd_Application_Save__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_TypeOf")]
  public static extern global::System.IntPtr TDocStd_Application_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_WritingFormats")]
  public static extern void TDocStd_Application_WritingFormats(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Application_get_type_name")]
  public static extern string TDocStd_Application_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_AbortCommand")]
  public static extern void TDocStd_Document_AbortCommand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_BeforeClose")]
  public static extern void TDocStd_Document_BeforeClose(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_ChangeStorageFormat")]
  public static extern void TDocStd_Document_ChangeStorageFormat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_ChangeStorageFormatVersion")]
  public static extern void TDocStd_Document_ChangeStorageFormatVersion(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_ClearRedos")]
  public static extern void TDocStd_Document_ClearRedos(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_ClearUndos")]
  public static extern void TDocStd_Document_ClearUndos(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_CommitCommand")]
  public static extern bool TDocStd_Document_CommitCommand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_CurrentStorageFormatVersion")]
  public static extern int TDocStd_Document_CurrentStorageFormatVersion();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_DownCast")]
  public static extern global::System.IntPtr TDocStd_Document_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_DumpJson__SWIG_0")]
  public static extern void TDocStd_Document_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_DumpJson__SWIG_1")]
  public static extern void TDocStd_Document_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_EmptyLabelsSavingMode")]
  public static extern bool TDocStd_Document_EmptyLabelsSavingMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_Get")]
  public static extern global::System.IntPtr TDocStd_Document_Get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_GetAvailableRedos")]
  public static extern int TDocStd_Document_GetAvailableRedos(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_GetAvailableUndos")]
  public static extern int TDocStd_Document_GetAvailableUndos(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_GetData")]
  public static extern global::System.IntPtr TDocStd_Document_GetData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_GetModified")]
  public static extern global::System.IntPtr TDocStd_Document_GetModified(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_GetName")]
  public static extern global::System.IntPtr TDocStd_Document_GetName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_GetPath")]
  public static extern global::System.IntPtr TDocStd_Document_GetPath(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_GetRedos")]
  public static extern global::System.IntPtr TDocStd_Document_GetRedos(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_GetSavedTime")]
  public static extern int TDocStd_Document_GetSavedTime(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_GetUndoLimit")]
  public static extern int TDocStd_Document_GetUndoLimit(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_GetUndos")]
  public static extern global::System.IntPtr TDocStd_Document_GetUndos(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_HasOpenCommand")]
  public static extern bool TDocStd_Document_HasOpenCommand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_InitDeltaCompaction")]
  public static extern bool TDocStd_Document_InitDeltaCompaction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_IsChanged")]
  public static extern bool TDocStd_Document_IsChanged(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_IsEmpty")]
  public static extern bool TDocStd_Document_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_IsNestedTransactionMode")]
  public static extern bool TDocStd_Document_IsNestedTransactionMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_IsSaved")]
  public static extern bool TDocStd_Document_IsSaved(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_IsValid")]
  public static extern bool TDocStd_Document_IsValid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_Main")]
  public static extern global::System.IntPtr TDocStd_Document_Main(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_ModificationMode")]
  public static extern bool TDocStd_Document_ModificationMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_NewCommand")]
  public static extern void TDocStd_Document_NewCommand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_OpenCommand")]
  public static extern void TDocStd_Document_OpenCommand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_PerformDeltaCompaction")]
  public static extern bool TDocStd_Document_PerformDeltaCompaction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_PurgeModified")]
  public static extern void TDocStd_Document_PurgeModified(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_Recompute")]
  public static extern void TDocStd_Document_Recompute(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_Redo")]
  public static extern bool TDocStd_Document_Redo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_RemoveFirstUndo")]
  public static extern void TDocStd_Document_RemoveFirstUndo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_SetData")]
  public static extern void TDocStd_Document_SetData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_SetEmptyLabelsSavingMode")]
  public static extern void TDocStd_Document_SetEmptyLabelsSavingMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_SetModificationMode")]
  public static extern void TDocStd_Document_SetModificationMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_SetModified")]
  public static extern void TDocStd_Document_SetModified(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_SetNestedTransactionMode__SWIG_0")]
  public static extern void TDocStd_Document_SetNestedTransactionMode__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_SetNestedTransactionMode__SWIG_1")]
  public static extern void TDocStd_Document_SetNestedTransactionMode__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_SetSaved")]
  public static extern void TDocStd_Document_SetSaved(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_SetSavedTime")]
  public static extern void TDocStd_Document_SetSavedTime(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_SetUndoLimit")]
  public static extern void TDocStd_Document_SetUndoLimit(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_StorageFormatVersion")]
  public static extern int TDocStd_Document_StorageFormatVersion(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_TypeOf")]
  public static extern global::System.IntPtr TDocStd_Document_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_Undo")]
  public static extern bool TDocStd_Document_Undo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_UpdateReferences")]
  public static extern void TDocStd_Document_UpdateReferences(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_Document_get_type_name")]
  public static extern string TDocStd_Document_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_FormatVersion_LOWER_get")]
  public static extern int TDocStd_FormatVersion_LOWER_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_FormatVersion_UPPER_get")]
  public static extern int TDocStd_FormatVersion_UPPER_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_AbortCommand")]
  public static extern void TDocStd_MultiTransactionManager_AbortCommand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_AddDocument")]
  public static extern void TDocStd_MultiTransactionManager_AddDocument(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_ClearRedos")]
  public static extern void TDocStd_MultiTransactionManager_ClearRedos(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_ClearUndos")]
  public static extern void TDocStd_MultiTransactionManager_ClearUndos(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_CommitCommand__SWIG_0")]
  public static extern bool TDocStd_MultiTransactionManager_CommitCommand__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_CommitCommand__SWIG_1")]
  public static extern bool TDocStd_MultiTransactionManager_CommitCommand__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_Documents")]
  public static extern global::System.IntPtr TDocStd_MultiTransactionManager_Documents(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_DownCast")]
  public static extern global::System.IntPtr TDocStd_MultiTransactionManager_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_DumpTransaction")]
  public static extern void TDocStd_MultiTransactionManager_DumpTransaction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_GetUndoLimit")]
  public static extern int TDocStd_MultiTransactionManager_GetUndoLimit(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_HasOpenCommand")]
  public static extern bool TDocStd_MultiTransactionManager_HasOpenCommand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_IsNestedTransactionMode")]
  public static extern bool TDocStd_MultiTransactionManager_IsNestedTransactionMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_ModificationMode")]
  public static extern bool TDocStd_MultiTransactionManager_ModificationMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_OpenCommand")]
  public static extern void TDocStd_MultiTransactionManager_OpenCommand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_Redo")]
  public static extern void TDocStd_MultiTransactionManager_Redo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_RemoveDocument")]
  public static extern void TDocStd_MultiTransactionManager_RemoveDocument(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_RemoveLastUndo")]
  public static extern void TDocStd_MultiTransactionManager_RemoveLastUndo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_SetModificationMode")]
  public static extern void TDocStd_MultiTransactionManager_SetModificationMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_SetNestedTransactionMode__SWIG_0")]
  public static extern void TDocStd_MultiTransactionManager_SetNestedTransactionMode__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_SetNestedTransactionMode__SWIG_1")]
  public static extern void TDocStd_MultiTransactionManager_SetNestedTransactionMode__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_SetUndoLimit")]
  public static extern void TDocStd_MultiTransactionManager_SetUndoLimit(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_TypeOf")]
  public static extern global::System.IntPtr TDocStd_MultiTransactionManager_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_Undo")]
  public static extern void TDocStd_MultiTransactionManager_Undo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_MultiTransactionManager_get_type_name")]
  public static extern string TDocStd_MultiTransactionManager_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Append__SWIG_0")]
  public static extern void TDocStd_SequenceOfDocument_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Append__SWIG_1")]
  public static extern void TDocStd_SequenceOfDocument_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Assign")]
  public static extern global::System.IntPtr TDocStd_SequenceOfDocument_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_ChangeFirst")]
  public static extern global::System.IntPtr TDocStd_SequenceOfDocument_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_ChangeLast")]
  public static extern global::System.IntPtr TDocStd_SequenceOfDocument_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_ChangeValue")]
  public static extern global::System.IntPtr TDocStd_SequenceOfDocument_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Clear__SWIG_0")]
  public static extern void TDocStd_SequenceOfDocument_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Clear__SWIG_1")]
  public static extern void TDocStd_SequenceOfDocument_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Exchange")]
  public static extern void TDocStd_SequenceOfDocument_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_InsertAfter__SWIG_0")]
  public static extern void TDocStd_SequenceOfDocument_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_InsertAfter__SWIG_1")]
  public static extern void TDocStd_SequenceOfDocument_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_InsertAfter__SWIG_2")]
  public static extern void TDocStd_SequenceOfDocument_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_InsertBefore__SWIG_0")]
  public static extern void TDocStd_SequenceOfDocument_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_InsertBefore__SWIG_1")]
  public static extern void TDocStd_SequenceOfDocument_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_IsEmpty")]
  public static extern bool TDocStd_SequenceOfDocument_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TDocStd_SequenceOfDocument_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Iterator_More")]
  public static extern bool TDocStd_SequenceOfDocument_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Iterator_Next")]
  public static extern void TDocStd_SequenceOfDocument_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Iterator_Value")]
  public static extern global::System.IntPtr TDocStd_SequenceOfDocument_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Length")]
  public static extern int TDocStd_SequenceOfDocument_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Lower")]
  public static extern int TDocStd_SequenceOfDocument_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Prepend__SWIG_0")]
  public static extern void TDocStd_SequenceOfDocument_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Prepend__SWIG_1")]
  public static extern void TDocStd_SequenceOfDocument_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Remove__SWIG_0")]
  public static extern void TDocStd_SequenceOfDocument_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Remove__SWIG_1")]
  public static extern void TDocStd_SequenceOfDocument_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Remove__SWIG_2")]
  public static extern void TDocStd_SequenceOfDocument_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Reverse")]
  public static extern void TDocStd_SequenceOfDocument_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_SetValue")]
  public static extern void TDocStd_SequenceOfDocument_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Size")]
  public static extern int TDocStd_SequenceOfDocument_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Split")]
  public static extern void TDocStd_SequenceOfDocument_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Upper")]
  public static extern int TDocStd_SequenceOfDocument_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_SequenceOfDocument_Value")]
  public static extern global::System.IntPtr TDocStd_SequenceOfDocument_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLinkIterator_Initialize")]
  public static extern void TDocStd_XLinkIterator_Initialize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLinkIterator_More")]
  public static extern bool TDocStd_XLinkIterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLinkIterator_Next")]
  public static extern void TDocStd_XLinkIterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLinkIterator_Value")]
  public static extern global::System.IntPtr TDocStd_XLinkIterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_AfterUndo__SWIG_0")]
  public static extern bool TDocStd_XLink_AfterUndo__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_AfterUndo__SWIG_1")]
  public static extern bool TDocStd_XLink_AfterUndo__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_BeforeUndo__SWIG_0")]
  public static extern bool TDocStd_XLink_BeforeUndo__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_BeforeUndo__SWIG_1")]
  public static extern bool TDocStd_XLink_BeforeUndo__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_DocumentEntry__SWIG_0")]
  public static extern void TDocStd_XLink_DocumentEntry__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_DocumentEntry__SWIG_1")]
  public static extern global::System.IntPtr TDocStd_XLink_DocumentEntry__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_DownCast")]
  public static extern global::System.IntPtr TDocStd_XLink_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_GetId")]
  public static extern global::System.IntPtr TDocStd_XLink_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_LabelEntry__SWIG_0")]
  public static extern void TDocStd_XLink_LabelEntry__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_LabelEntry__SWIG_1")]
  public static extern void TDocStd_XLink_LabelEntry__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_LabelEntry__SWIG_2")]
  public static extern global::System.IntPtr TDocStd_XLink_LabelEntry__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_Set")]
  public static extern global::System.IntPtr TDocStd_XLink_Set(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_TypeOf")]
  public static extern global::System.IntPtr TDocStd_XLink_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_Update")]
  public static extern global::System.IntPtr TDocStd_XLink_Update(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TDocStd_XLink_get_type_name")]
  public static extern string TDocStd_XLink_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Builder_Delete")]
  public static extern void TNaming_Builder_Delete(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Builder_Generated__SWIG_0")]
  public static extern void TNaming_Builder_Generated__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Builder_Generated__SWIG_1")]
  public static extern void TNaming_Builder_Generated__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Builder_Modify")]
  public static extern void TNaming_Builder_Modify(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Builder_NamedShape")]
  public static extern global::System.IntPtr TNaming_Builder_NamedShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Builder_Select")]
  public static extern void TNaming_Builder_Select(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_ChangeShapes")]
  public static extern void TNaming_ChangeShapes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Displace__SWIG_0")]
  public static extern void TNaming_Displace__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Displace__SWIG_1")]
  public static extern void TNaming_Displace__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_FindUniqueContext")]
  public static extern global::System.IntPtr TNaming_FindUniqueContext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_FindUniqueContextSet")]
  public static extern global::System.IntPtr TNaming_FindUniqueContextSet(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Iterator_Evolution")]
  public static extern int TNaming_Iterator_Evolution(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Iterator_IsModification")]
  public static extern bool TNaming_Iterator_IsModification(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Iterator_More")]
  public static extern bool TNaming_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Iterator_NewShape")]
  public static extern global::System.IntPtr TNaming_Iterator_NewShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Iterator_Next")]
  public static extern void TNaming_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Iterator_OldShape")]
  public static extern global::System.IntPtr TNaming_Iterator_OldShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_MakeShape")]
  public static extern global::System.IntPtr TNaming_MakeShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_AfterUndo__SWIG_0")]
  public static extern bool TNaming_NamedShape_AfterUndo__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_AfterUndo__SWIG_1")]
  public static extern bool TNaming_NamedShape_AfterUndo__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_BeforeUndo__SWIG_0")]
  public static extern bool TNaming_NamedShape_BeforeUndo__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_BeforeUndo__SWIG_1")]
  public static extern bool TNaming_NamedShape_BeforeUndo__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_Clear")]
  public static extern void TNaming_NamedShape_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_DeltaOnModification__SWIG_0")]
  public static extern global::System.IntPtr TNaming_NamedShape_DeltaOnModification__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_DeltaOnModification__SWIG_1")]
  public static extern void TNaming_NamedShape_DeltaOnModification__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_DownCast")]
  public static extern global::System.IntPtr TNaming_NamedShape_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_DumpJson__SWIG_0")]
  public static extern void TNaming_NamedShape_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_DumpJson__SWIG_1")]
  public static extern void TNaming_NamedShape_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_Evolution")]
  public static extern int TNaming_NamedShape_Evolution(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_Get")]
  public static extern global::System.IntPtr TNaming_NamedShape_Get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_GetId")]
  public static extern global::System.IntPtr TNaming_NamedShape_GetId();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_IsEmpty")]
  public static extern bool TNaming_NamedShape_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_SetVersion")]
  public static extern void TNaming_NamedShape_SetVersion(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_TypeOf")]
  public static extern global::System.IntPtr TNaming_NamedShape_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_Version")]
  public static extern int TNaming_NamedShape_Version(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_NamedShape_get_type_name")]
  public static extern string TNaming_NamedShape_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_OuterShell")]
  public static extern bool TNaming_OuterShell(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_OuterWire")]
  public static extern bool TNaming_OuterWire(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Print__SWIG_0")]
  public static extern global::System.IntPtr TNaming_Print__SWIG_0(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Print__SWIG_1")]
  public static extern global::System.IntPtr TNaming_Print__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Print__SWIG_2")]
  public static extern global::System.IntPtr TNaming_Print__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Replicate__SWIG_0")]
  public static extern void TNaming_Replicate__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Replicate__SWIG_1")]
  public static extern void TNaming_Replicate__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Substitute")]
  public static extern void TNaming_Substitute(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_SubstituteSShape")]
  public static extern bool TNaming_SubstituteSShape(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_CurrentNamedShape__SWIG_0")]
  public static extern global::System.IntPtr TNaming_Tool_CurrentNamedShape__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_CurrentNamedShape__SWIG_1")]
  public static extern global::System.IntPtr TNaming_Tool_CurrentNamedShape__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_CurrentShape__SWIG_0")]
  public static extern global::System.IntPtr TNaming_Tool_CurrentShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_CurrentShape__SWIG_1")]
  public static extern global::System.IntPtr TNaming_Tool_CurrentShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_FindShape")]
  public static extern void TNaming_Tool_FindShape(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_GeneratedShape")]
  public static extern global::System.IntPtr TNaming_Tool_GeneratedShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_GetShape")]
  public static extern global::System.IntPtr TNaming_Tool_GetShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_HasLabel")]
  public static extern bool TNaming_Tool_HasLabel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_InitialShape")]
  public static extern global::System.IntPtr TNaming_Tool_InitialShape(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_Label")]
  public static extern global::System.IntPtr TNaming_Tool_Label(HandleRef jarg1, HandleRef jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_NamedShape")]
  public static extern global::System.IntPtr TNaming_Tool_NamedShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_OriginalShape")]
  public static extern global::System.IntPtr TNaming_Tool_OriginalShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Tool_ValidUntil")]
  public static extern int TNaming_Tool_ValidUntil(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Transform")]
  public static extern void TNaming_Transform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TNaming_Update")]
  public static extern void TNaming_Update(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_CreateNewDocument")]
  public static extern bool TObj_Application_CreateNewDocument(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_DownCast")]
  public static extern global::System.IntPtr TObj_Application_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_DumpJson__SWIG_0")]
  public static extern void TObj_Application_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_DumpJson__SWIG_1")]
  public static extern void TObj_Application_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_ErrorMessage__SWIG_0")]
  public static extern void TObj_Application_ErrorMessage__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_ErrorMessage__SWIG_1")]
  public static extern void TObj_Application_ErrorMessage__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_GetInstance")]
  public static extern global::System.IntPtr TObj_Application_GetInstance();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_IsVerbose")]
  public static extern bool TObj_Application_IsVerbose(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_LoadDocument__SWIG_0")]
  public static extern bool TObj_Application_LoadDocument__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_LoadDocument__SWIG_1")]
  public static extern bool TObj_Application_LoadDocument__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_Messenger")]
  public static extern global::System.IntPtr TObj_Application_Messenger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_SaveDocument__SWIG_0")]
  public static extern bool TObj_Application_SaveDocument__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_SaveDocument__SWIG_1")]
  public static extern bool TObj_Application_SaveDocument__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_SetVerbose")]
  public static extern void TObj_Application_SetVerbose(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_TypeOf")]
  public static extern global::System.IntPtr TObj_Application_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Application_get_type_name")]
  public static extern string TObj_Application_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_AbortCommand")]
  public static extern void TObj_Model_AbortCommand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_Close")]
  public static extern bool TObj_Model_Close(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_CloseDocument")]
  public static extern void TObj_Model_CloseDocument(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_CommitCommand")]
  public static extern void TObj_Model_CommitCommand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_CopyReferences")]
  public static extern void TObj_Model_CopyReferences(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_DownCast")]
  public static extern global::System.IntPtr TObj_Model_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetApplication")]
  public static extern global::System.IntPtr TObj_Model_GetApplication(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetChildren")]
  public static extern global::System.IntPtr TObj_Model_GetChildren(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetDocument")]
  public static extern global::System.IntPtr TObj_Model_GetDocument(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetDocumentModel")]
  public static extern global::System.IntPtr TObj_Model_GetDocumentModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetFile")]
  public static extern global::System.IntPtr TObj_Model_GetFile(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetFormat")]
  public static extern global::System.IntPtr TObj_Model_GetFormat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetFormatVersion")]
  public static extern int TObj_Model_GetFormatVersion(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetGUID")]
  public static extern global::System.IntPtr TObj_Model_GetGUID(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetLabel")]
  public static extern global::System.IntPtr TObj_Model_GetLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetMainPartition")]
  public static extern global::System.IntPtr TObj_Model_GetMainPartition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetModelName")]
  public static extern global::System.IntPtr TObj_Model_GetModelName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetObjects")]
  public static extern global::System.IntPtr TObj_Model_GetObjects(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_GetRoot")]
  public static extern global::System.IntPtr TObj_Model_GetRoot(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_HasOpenCommand")]
  public static extern bool TObj_Model_HasOpenCommand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_IsModified")]
  public static extern bool TObj_Model_IsModified(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_Load__SWIG_0")]
  public static extern bool TObj_Model_Load__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_Load__SWIG_1")]
  public static extern bool TObj_Model_Load__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_Messenger")]
  public static extern global::System.IntPtr TObj_Model_Messenger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_NewEmpty")]
  public static extern global::System.IntPtr TObj_Model_NewEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_OpenCommand")]
  public static extern void TObj_Model_OpenCommand(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_Paste__SWIG_0")]
  public static extern bool TObj_Model_Paste__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_Paste__SWIG_1")]
  public static extern bool TObj_Model_Paste__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_Save")]
  public static extern bool TObj_Model_Save(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_SaveAs__SWIG_0")]
  public static extern bool TObj_Model_SaveAs__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_SaveAs__SWIG_1")]
  public static extern bool TObj_Model_SaveAs__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_SetLabel")]
  public static extern void TObj_Model_SetLabel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_SetMessenger")]
  public static extern void TObj_Model_SetMessenger(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_SetModified")]
  public static extern void TObj_Model_SetModified(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_SetNewName")]
  public static extern void TObj_Model_SetNewName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_TypeOf")]
  public static extern global::System.IntPtr TObj_Model_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_Update")]
  public static extern bool TObj_Model_Update(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Model_get_type_name")]
  public static extern string TObj_Model_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_ObjectIterator_DownCast")]
  public static extern global::System.IntPtr TObj_ObjectIterator_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_ObjectIterator_More")]
  public static extern bool TObj_ObjectIterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_ObjectIterator_Next")]
  public static extern void TObj_ObjectIterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_ObjectIterator_TypeOf")]
  public static extern global::System.IntPtr TObj_ObjectIterator_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_ObjectIterator_Value")]
  public static extern global::System.IntPtr TObj_ObjectIterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_ObjectIterator_get_type_name")]
  public static extern string TObj_ObjectIterator_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_CanDetach")]
  public static extern bool TObj_Object_CanDetach(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_CanRemoveReference")]
  public static extern bool TObj_Object_CanRemoveReference(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_ClearFlags")]
  public static extern void TObj_Object_ClearFlags(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_Detach")]
  public static extern bool TObj_Object_Detach(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_DownCast")]
  public static extern global::System.IntPtr TObj_Object_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetBackReferences")]
  public static extern global::System.IntPtr TObj_Object_GetBackReferences(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetChildLabel")]
  public static extern global::System.IntPtr TObj_Object_GetChildLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetChildren")]
  public static extern global::System.IntPtr TObj_Object_GetChildren(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetDataLabel")]
  public static extern global::System.IntPtr TObj_Object_GetDataLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetFatherObject")]
  public static extern global::System.IntPtr TObj_Object_GetFatherObject(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetFlags")]
  public static extern int TObj_Object_GetFlags(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetLabel")]
  public static extern global::System.IntPtr TObj_Object_GetLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetModel")]
  public static extern global::System.IntPtr TObj_Object_GetModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetName__SWIG_0")]
  public static extern global::System.IntPtr TObj_Object_GetName__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetName__SWIG_1")]
  public static extern bool TObj_Object_GetName__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetName__SWIG_2")]
  public static extern bool TObj_Object_GetName__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetOrder")]
  public static extern int TObj_Object_GetOrder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetReferenceLabel")]
  public static extern global::System.IntPtr TObj_Object_GetReferenceLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_GetReferences")]
  public static extern global::System.IntPtr TObj_Object_GetReferences(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_HasBackReferences")]
  public static extern bool TObj_Object_HasBackReferences(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_HasReference")]
  public static extern bool TObj_Object_HasReference(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_IsAlive")]
  public static extern bool TObj_Object_IsAlive(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_RemoveAllReferences")]
  public static extern void TObj_Object_RemoveAllReferences(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_SetFlags")]
  public static extern void TObj_Object_SetFlags(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_SetName__SWIG_0")]
  public static extern bool TObj_Object_SetName__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_SetName__SWIG_1")]
  public static extern bool TObj_Object_SetName__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_SetOrder")]
  public static extern bool TObj_Object_SetOrder(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_TestFlags")]
  public static extern bool TObj_Object_TestFlags(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_TypeOf")]
  public static extern global::System.IntPtr TObj_Object_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Object_get_type_name")]
  public static extern string TObj_Object_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_Create__SWIG_0")]
  public static extern global::System.IntPtr TObj_Partition_Create__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_Create__SWIG_1")]
  public static extern global::System.IntPtr TObj_Partition_Create__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_DownCast")]
  public static extern global::System.IntPtr TObj_Partition_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_GetLastIndex")]
  public static extern int TObj_Partition_GetLastIndex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_GetNamePrefix")]
  public static extern global::System.IntPtr TObj_Partition_GetNamePrefix(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_GetNewName__SWIG_0")]
  public static extern global::System.IntPtr TObj_Partition_GetNewName__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_GetNewName__SWIG_1")]
  public static extern global::System.IntPtr TObj_Partition_GetNewName__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_GetPartition")]
  public static extern global::System.IntPtr TObj_Partition_GetPartition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_NewLabel")]
  public static extern global::System.IntPtr TObj_Partition_NewLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_SetLastIndex")]
  public static extern void TObj_Partition_SetLastIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_SetNamePrefix")]
  public static extern void TObj_Partition_SetNamePrefix(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_TypeOf")]
  public static extern global::System.IntPtr TObj_Partition_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_Update")]
  public static extern bool TObj_Partition_Update(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TObj_Partition_get_type_name")]
  public static extern string TObj_Partition_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Assign")]
  public static extern global::System.IntPtr TShort_Array1OfShortReal_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_ChangeFirst")]
  public static extern float TShort_Array1OfShortReal_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_ChangeLast")]
  public static extern float TShort_Array1OfShortReal_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_ChangeValue")]
  public static extern float TShort_Array1OfShortReal_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Init")]
  public static extern void TShort_Array1OfShortReal_Init(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_IsDeletable")]
  public static extern bool TShort_Array1OfShortReal_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_IsEmpty")]
  public static extern bool TShort_Array1OfShortReal_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Iterator_ChangeValue")]
  public static extern float TShort_Array1OfShortReal_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Iterator_More")]
  public static extern bool TShort_Array1OfShortReal_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Iterator_Next")]
  public static extern void TShort_Array1OfShortReal_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Iterator_Value")]
  public static extern float TShort_Array1OfShortReal_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Length")]
  public static extern int TShort_Array1OfShortReal_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Lower")]
  public static extern int TShort_Array1OfShortReal_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Move__SWIG_0")]
  public static extern global::System.IntPtr TShort_Array1OfShortReal_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Resize")]
  public static extern void TShort_Array1OfShortReal_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_SetValue")]
  public static extern void TShort_Array1OfShortReal_SetValue(HandleRef jarg1, int jarg2, float jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Size")]
  public static extern int TShort_Array1OfShortReal_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_UpdateLowerBound")]
  public static extern void TShort_Array1OfShortReal_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_UpdateUpperBound")]
  public static extern void TShort_Array1OfShortReal_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Upper")]
  public static extern int TShort_Array1OfShortReal_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_Array1OfShortReal_Value")]
  public static extern float TShort_Array1OfShortReal_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_HArray1OfShortReal_Array1")]
  public static extern global::System.IntPtr TShort_HArray1OfShortReal_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_HArray1OfShortReal_ChangeArray1")]
  public static extern global::System.IntPtr TShort_HArray1OfShortReal_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_HArray1OfShortReal_ChangeValue")]
  public static extern float TShort_HArray1OfShortReal_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_HArray1OfShortReal_DownCast")]
  public static extern global::System.IntPtr TShort_HArray1OfShortReal_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_HArray1OfShortReal_Length")]
  public static extern int TShort_HArray1OfShortReal_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_HArray1OfShortReal_Lower")]
  public static extern int TShort_HArray1OfShortReal_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_HArray1OfShortReal_SetValue")]
  public static extern void TShort_HArray1OfShortReal_SetValue(HandleRef jarg1, int jarg2, float jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_HArray1OfShortReal_Size")]
  public static extern int TShort_HArray1OfShortReal_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_HArray1OfShortReal_TypeOf")]
  public static extern global::System.IntPtr TShort_HArray1OfShortReal_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_HArray1OfShortReal_Upper")]
  public static extern int TShort_HArray1OfShortReal_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TShort_HArray1OfShortReal_Value")]
  public static extern float TShort_HArray1OfShortReal_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_CommonVertex")]
  public static extern bool TopExp_CommonVertex(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Explorer_Clear")]
  public static extern void TopExp_Explorer_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Explorer_Current")]
  public static extern global::System.IntPtr TopExp_Explorer_Current(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Explorer_Depth")]
  public static extern int TopExp_Explorer_Depth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Explorer_ExploredShape")]
  public static extern global::System.IntPtr TopExp_Explorer_ExploredShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Explorer_Init__SWIG_0")]
  public static extern void TopExp_Explorer_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Explorer_Init__SWIG_1")]
  public static extern void TopExp_Explorer_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Explorer_More")]
  public static extern bool TopExp_Explorer_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Explorer_Next")]
  public static extern void TopExp_Explorer_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Explorer_ReInit")]
  public static extern void TopExp_Explorer_ReInit(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Explorer_Value")]
  public static extern global::System.IntPtr TopExp_Explorer_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_FirstVertex__SWIG_0")]
  public static extern global::System.IntPtr TopExp_FirstVertex__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_FirstVertex__SWIG_1")]
  public static extern global::System.IntPtr TopExp_FirstVertex__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_LastVertex__SWIG_0")]
  public static extern global::System.IntPtr TopExp_LastVertex__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_LastVertex__SWIG_1")]
  public static extern global::System.IntPtr TopExp_LastVertex__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_MapShapesAndAncestors")]
  public static extern void TopExp_MapShapesAndAncestors(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_MapShapesAndUniqueAncestors__SWIG_0")]
  public static extern void TopExp_MapShapesAndUniqueAncestors__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_MapShapesAndUniqueAncestors__SWIG_1")]
  public static extern void TopExp_MapShapesAndUniqueAncestors__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_MapShapes__SWIG_0")]
  public static extern void TopExp_MapShapes__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_MapShapes__SWIG_1")]
  public static extern void TopExp_MapShapes__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_MapShapes__SWIG_2")]
  public static extern void TopExp_MapShapes__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_MapShapes__SWIG_3")]
  public static extern void TopExp_MapShapes__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_MapShapes__SWIG_4")]
  public static extern void TopExp_MapShapes__SWIG_4(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_MapShapes__SWIG_5")]
  public static extern void TopExp_MapShapes__SWIG_5(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_MapShapes__SWIG_6")]
  public static extern void TopExp_MapShapes__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Vertices__SWIG_0")]
  public static extern void TopExp_Vertices__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Vertices__SWIG_1")]
  public static extern void TopExp_Vertices__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopExp_Vertices__SWIG_2")]
  public static extern void TopExp_Vertices__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Datum3D_DownCast")]
  public static extern global::System.IntPtr TopLoc_Datum3D_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Datum3D_DumpJson__SWIG_0")]
  public static extern void TopLoc_Datum3D_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Datum3D_DumpJson__SWIG_1")]
  public static extern void TopLoc_Datum3D_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Datum3D_Form")]
  public static extern int TopLoc_Datum3D_Form(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Datum3D_Transformation")]
  public static extern global::System.IntPtr TopLoc_Datum3D_Transformation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Datum3D_Trsf")]
  public static extern global::System.IntPtr TopLoc_Datum3D_Trsf(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Datum3D_TypeOf")]
  public static extern global::System.IntPtr TopLoc_Datum3D_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Datum3D_get_type_name")]
  public static extern string TopLoc_Datum3D_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_Clear")]
  public static extern void TopLoc_Location_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_Divided")]
  public static extern global::System.IntPtr TopLoc_Location_Divided(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_DumpJson__SWIG_0")]
  public static extern void TopLoc_Location_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_DumpJson__SWIG_1")]
  public static extern void TopLoc_Location_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_FirstPower")]
  public static extern int TopLoc_Location_FirstPower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_HashCode")]
  public static extern uint TopLoc_Location_HashCode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_Identity")]
  public static extern void TopLoc_Location_Identity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_Inverted")]
  public static extern global::System.IntPtr TopLoc_Location_Inverted(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_IsDifferent")]
  public static extern bool TopLoc_Location_IsDifferent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_IsEqual")]
  public static extern bool TopLoc_Location_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_IsIdentity")]
  public static extern bool TopLoc_Location_IsIdentity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_MakeCopy")]
  public static extern global::System.IntPtr TopLoc_Location_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_Multiplied")]
  public static extern global::System.IntPtr TopLoc_Location_Multiplied(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_NextLocation")]
  public static extern global::System.IntPtr TopLoc_Location_NextLocation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_Powered")]
  public static extern global::System.IntPtr TopLoc_Location_Powered(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_Predivided")]
  public static extern global::System.IntPtr TopLoc_Location_Predivided(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_ScalePrec")]
  public static extern double TopLoc_Location_ScalePrec();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopLoc_Location_Transformation")]
  public static extern global::System.IntPtr TopLoc_Location_Transformation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_ChangeSolidClassifier")]
  public static extern global::System.IntPtr TopOpeBRepTool_ShapeClassifier_ChangeSolidClassifier(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_ClearAll")]
  public static extern void TopOpeBRepTool_ShapeClassifier_ClearAll(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_ClearCurrent")]
  public static extern void TopOpeBRepTool_ShapeClassifier_ClearCurrent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_P2D")]
  public static extern global::System.IntPtr TopOpeBRepTool_ShapeClassifier_P2D(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_P3D")]
  public static extern global::System.IntPtr TopOpeBRepTool_ShapeClassifier_P3D(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_SameDomain__SWIG_0")]
  public static extern int TopOpeBRepTool_ShapeClassifier_SameDomain__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_SameDomain__SWIG_1")]
  public static extern void TopOpeBRepTool_ShapeClassifier_SameDomain__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_SetReference")]
  public static extern void TopOpeBRepTool_ShapeClassifier_SetReference(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_State")]
  public static extern int TopOpeBRepTool_ShapeClassifier_State(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_StateP2DReference")]
  public static extern void TopOpeBRepTool_ShapeClassifier_StateP2DReference(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_StateP3DReference")]
  public static extern void TopOpeBRepTool_ShapeClassifier_StateP3DReference(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_StateShapeReference__SWIG_0")]
  public static extern int TopOpeBRepTool_ShapeClassifier_StateShapeReference__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_StateShapeReference__SWIG_1")]
  public static extern int TopOpeBRepTool_ShapeClassifier_StateShapeReference__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_StateShapeShape__SWIG_0")]
  public static extern int TopOpeBRepTool_ShapeClassifier_StateShapeShape__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_StateShapeShape__SWIG_1")]
  public static extern int TopOpeBRepTool_ShapeClassifier_StateShapeShape__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_StateShapeShape__SWIG_2")]
  public static extern int TopOpeBRepTool_ShapeClassifier_StateShapeShape__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeClassifier_StateShapeShape__SWIG_3")]
  public static extern int TopOpeBRepTool_ShapeClassifier_StateShapeShape__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_AdjustOnPeriodic")]
  public static extern void TopOpeBRepTool_ShapeTool_AdjustOnPeriodic(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_BASISCURVE__SWIG_0")]
  public static extern global::System.IntPtr TopOpeBRepTool_ShapeTool_BASISCURVE__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_BASISCURVE__SWIG_1")]
  public static extern global::System.IntPtr TopOpeBRepTool_ShapeTool_BASISCURVE__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_BASISSURFACE__SWIG_0")]
  public static extern global::System.IntPtr TopOpeBRepTool_ShapeTool_BASISSURFACE__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_BASISSURFACE__SWIG_1")]
  public static extern global::System.IntPtr TopOpeBRepTool_ShapeTool_BASISSURFACE__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_Closed")]
  public static extern bool TopOpeBRepTool_ShapeTool_Closed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_CurvesSameOriented")]
  public static extern bool TopOpeBRepTool_ShapeTool_CurvesSameOriented(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_EdgeData__SWIG_0")]
  public static extern double TopOpeBRepTool_ShapeTool_EdgeData__SWIG_0(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_EdgeData__SWIG_1")]
  public static extern double TopOpeBRepTool_ShapeTool_EdgeData__SWIG_1(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_EdgesSameOriented")]
  public static extern bool TopOpeBRepTool_ShapeTool_EdgesSameOriented(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_FacesSameOriented")]
  public static extern bool TopOpeBRepTool_ShapeTool_FacesSameOriented(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_PeriodizeParameter")]
  public static extern double TopOpeBRepTool_ShapeTool_PeriodizeParameter(double jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_Pnt")]
  public static extern global::System.IntPtr TopOpeBRepTool_ShapeTool_Pnt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_Resolution3dU")]
  public static extern double TopOpeBRepTool_ShapeTool_Resolution3dU(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_Resolution3dV")]
  public static extern double TopOpeBRepTool_ShapeTool_Resolution3dV(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_Resolution3d__SWIG_0")]
  public static extern double TopOpeBRepTool_ShapeTool_Resolution3d__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_Resolution3d__SWIG_1")]
  public static extern double TopOpeBRepTool_ShapeTool_Resolution3d__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_ShapesSameOriented")]
  public static extern bool TopOpeBRepTool_ShapeTool_ShapesSameOriented(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_SurfacesSameOriented")]
  public static extern bool TopOpeBRepTool_ShapeTool_SurfacesSameOriented(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_Tolerance")]
  public static extern double TopOpeBRepTool_ShapeTool_Tolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_UVBOUNDS__SWIG_0")]
  public static extern void TopOpeBRepTool_ShapeTool_UVBOUNDS__SWIG_0(HandleRef jarg1, ref bool jarg2, ref bool jarg3, ref double jarg4, ref double jarg5, ref double jarg6, ref double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_ShapeTool_UVBOUNDS__SWIG_1")]
  public static extern void TopOpeBRepTool_ShapeTool_UVBOUNDS__SWIG_1(HandleRef jarg1, ref bool jarg2, ref bool jarg3, ref double jarg4, ref double jarg5, ref double jarg6, ref double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_SolidClassifier_Classify__SWIG_0")]
  public static extern int TopOpeBRepTool_SolidClassifier_Classify__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_SolidClassifier_Classify__SWIG_1")]
  public static extern int TopOpeBRepTool_SolidClassifier_Classify__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_SolidClassifier_Clear")]
  public static extern void TopOpeBRepTool_SolidClassifier_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_SolidClassifier_LoadShell")]
  public static extern void TopOpeBRepTool_SolidClassifier_LoadShell(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_SolidClassifier_LoadSolid")]
  public static extern void TopOpeBRepTool_SolidClassifier_LoadSolid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopOpeBRepTool_SolidClassifier_State")]
  public static extern int TopOpeBRepTool_SolidClassifier_State(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Assign")]
  public static extern global::System.IntPtr TopTools_Array1OfShape_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_ChangeFirst")]
  public static extern global::System.IntPtr TopTools_Array1OfShape_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_ChangeLast")]
  public static extern global::System.IntPtr TopTools_Array1OfShape_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_ChangeValue")]
  public static extern global::System.IntPtr TopTools_Array1OfShape_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Init")]
  public static extern void TopTools_Array1OfShape_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_IsDeletable")]
  public static extern bool TopTools_Array1OfShape_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_IsEmpty")]
  public static extern bool TopTools_Array1OfShape_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TopTools_Array1OfShape_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Iterator_More")]
  public static extern bool TopTools_Array1OfShape_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Iterator_Next")]
  public static extern void TopTools_Array1OfShape_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Iterator_Value")]
  public static extern global::System.IntPtr TopTools_Array1OfShape_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Length")]
  public static extern int TopTools_Array1OfShape_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Lower")]
  public static extern int TopTools_Array1OfShape_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Move__SWIG_0")]
  public static extern global::System.IntPtr TopTools_Array1OfShape_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Resize")]
  public static extern void TopTools_Array1OfShape_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_SetValue")]
  public static extern void TopTools_Array1OfShape_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Size")]
  public static extern int TopTools_Array1OfShape_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_UpdateLowerBound")]
  public static extern void TopTools_Array1OfShape_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_UpdateUpperBound")]
  public static extern void TopTools_Array1OfShape_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Upper")]
  public static extern int TopTools_Array1OfShape_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_Array1OfShape_Value")]
  public static extern global::System.IntPtr TopTools_Array1OfShape_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Assign")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeBox_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Bind")]
  public static extern bool TopTools_DataMapOfShapeBox_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_ChangeFind")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeBox_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Clear__SWIG_0")]
  public static extern void TopTools_DataMapOfShapeBox_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Clear__SWIG_1")]
  public static extern void TopTools_DataMapOfShapeBox_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Clear__SWIG_2")]
  public static extern void TopTools_DataMapOfShapeBox_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Exchange")]
  public static extern void TopTools_DataMapOfShapeBox_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Find__SWIG_0")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeBox_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Find__SWIG_1")]
  public static extern bool TopTools_DataMapOfShapeBox_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_IsBound")]
  public static extern bool TopTools_DataMapOfShapeBox_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeBox_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Iterator_Key")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeBox_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Iterator_More")]
  public static extern bool TopTools_DataMapOfShapeBox_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Iterator_Next")]
  public static extern void TopTools_DataMapOfShapeBox_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Iterator_Value")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeBox_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_ReSize")]
  public static extern void TopTools_DataMapOfShapeBox_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_Size")]
  public static extern int TopTools_DataMapOfShapeBox_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeBox_UnBind")]
  public static extern bool TopTools_DataMapOfShapeBox_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Assign")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeListOfShape_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Bind")]
  public static extern bool TopTools_DataMapOfShapeListOfShape_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_ChangeFind")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeListOfShape_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Clear__SWIG_0")]
  public static extern void TopTools_DataMapOfShapeListOfShape_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Clear__SWIG_1")]
  public static extern void TopTools_DataMapOfShapeListOfShape_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Clear__SWIG_2")]
  public static extern void TopTools_DataMapOfShapeListOfShape_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Exchange")]
  public static extern void TopTools_DataMapOfShapeListOfShape_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Find__SWIG_0")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeListOfShape_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Find__SWIG_1")]
  public static extern bool TopTools_DataMapOfShapeListOfShape_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_IsBound")]
  public static extern bool TopTools_DataMapOfShapeListOfShape_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeListOfShape_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Iterator_Key")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeListOfShape_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Iterator_More")]
  public static extern bool TopTools_DataMapOfShapeListOfShape_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Iterator_Next")]
  public static extern void TopTools_DataMapOfShapeListOfShape_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Iterator_Value")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeListOfShape_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_ReSize")]
  public static extern void TopTools_DataMapOfShapeListOfShape_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_Size")]
  public static extern int TopTools_DataMapOfShapeListOfShape_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeListOfShape_UnBind")]
  public static extern bool TopTools_DataMapOfShapeListOfShape_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Assign")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeShape_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Bind")]
  public static extern bool TopTools_DataMapOfShapeShape_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_ChangeFind")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeShape_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Clear__SWIG_0")]
  public static extern void TopTools_DataMapOfShapeShape_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Clear__SWIG_1")]
  public static extern void TopTools_DataMapOfShapeShape_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Clear__SWIG_2")]
  public static extern void TopTools_DataMapOfShapeShape_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Exchange")]
  public static extern void TopTools_DataMapOfShapeShape_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Find__SWIG_0")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeShape_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Find__SWIG_1")]
  public static extern bool TopTools_DataMapOfShapeShape_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_IsBound")]
  public static extern bool TopTools_DataMapOfShapeShape_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeShape_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Iterator_Key")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeShape_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Iterator_More")]
  public static extern bool TopTools_DataMapOfShapeShape_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Iterator_Next")]
  public static extern void TopTools_DataMapOfShapeShape_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Iterator_Value")]
  public static extern global::System.IntPtr TopTools_DataMapOfShapeShape_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_ReSize")]
  public static extern void TopTools_DataMapOfShapeShape_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_Size")]
  public static extern int TopTools_DataMapOfShapeShape_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_DataMapOfShapeShape_UnBind")]
  public static extern bool TopTools_DataMapOfShapeShape_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_FormatVersion_LOWER_get")]
  public static extern int TopTools_FormatVersion_LOWER_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_FormatVersion_UPPER_get")]
  public static extern int TopTools_FormatVersion_UPPER_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HArray1OfShape_Array1")]
  public static extern global::System.IntPtr TopTools_HArray1OfShape_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HArray1OfShape_ChangeArray1")]
  public static extern global::System.IntPtr TopTools_HArray1OfShape_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HArray1OfShape_ChangeValue")]
  public static extern global::System.IntPtr TopTools_HArray1OfShape_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HArray1OfShape_DownCast")]
  public static extern global::System.IntPtr TopTools_HArray1OfShape_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HArray1OfShape_Length")]
  public static extern int TopTools_HArray1OfShape_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HArray1OfShape_Lower")]
  public static extern int TopTools_HArray1OfShape_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HArray1OfShape_SetValue")]
  public static extern void TopTools_HArray1OfShape_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HArray1OfShape_Size")]
  public static extern int TopTools_HArray1OfShape_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HArray1OfShape_TypeOf")]
  public static extern global::System.IntPtr TopTools_HArray1OfShape_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HArray1OfShape_Upper")]
  public static extern int TopTools_HArray1OfShape_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HArray1OfShape_Value")]
  public static extern global::System.IntPtr TopTools_HArray1OfShape_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Append__SWIG_0")]
  public static extern void TopTools_HSequenceOfShape_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Append__SWIG_1")]
  public static extern void TopTools_HSequenceOfShape_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_ChangeSequence")]
  public static extern global::System.IntPtr TopTools_HSequenceOfShape_ChangeSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_ChangeValue")]
  public static extern global::System.IntPtr TopTools_HSequenceOfShape_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_DownCast")]
  public static extern global::System.IntPtr TopTools_HSequenceOfShape_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_InsertAfter")]
  public static extern void TopTools_HSequenceOfShape_InsertAfter(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_InsertBefore")]
  public static extern void TopTools_HSequenceOfShape_InsertBefore(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_IsEmpty")]
  public static extern bool TopTools_HSequenceOfShape_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Length")]
  public static extern int TopTools_HSequenceOfShape_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Lower")]
  public static extern int TopTools_HSequenceOfShape_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Prepend__SWIG_0")]
  public static extern void TopTools_HSequenceOfShape_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Prepend__SWIG_1")]
  public static extern void TopTools_HSequenceOfShape_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Remove__SWIG_0")]
  public static extern void TopTools_HSequenceOfShape_Remove__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Remove__SWIG_1")]
  public static extern void TopTools_HSequenceOfShape_Remove__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Reverse")]
  public static extern void TopTools_HSequenceOfShape_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Sequence")]
  public static extern global::System.IntPtr TopTools_HSequenceOfShape_Sequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_SetValue")]
  public static extern void TopTools_HSequenceOfShape_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Size")]
  public static extern int TopTools_HSequenceOfShape_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_TypeOf")]
  public static extern global::System.IntPtr TopTools_HSequenceOfShape_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Upper")]
  public static extern int TopTools_HSequenceOfShape_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_HSequenceOfShape_Value")]
  public static extern global::System.IntPtr TopTools_HSequenceOfShape_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Add")]
  public static extern int TopTools_IndexedDataMapOfShapeListOfShape_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Assign")]
  public static extern global::System.IntPtr TopTools_IndexedDataMapOfShapeListOfShape_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_ChangeFromIndex")]
  public static extern global::System.IntPtr TopTools_IndexedDataMapOfShapeListOfShape_ChangeFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_ChangeFromKey")]
  public static extern global::System.IntPtr TopTools_IndexedDataMapOfShapeListOfShape_ChangeFromKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Clear__SWIG_0")]
  public static extern void TopTools_IndexedDataMapOfShapeListOfShape_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Clear__SWIG_1")]
  public static extern void TopTools_IndexedDataMapOfShapeListOfShape_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Clear__SWIG_2")]
  public static extern void TopTools_IndexedDataMapOfShapeListOfShape_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Contains")]
  public static extern bool TopTools_IndexedDataMapOfShapeListOfShape_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Exchange")]
  public static extern void TopTools_IndexedDataMapOfShapeListOfShape_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_FindFromIndex")]
  public static extern global::System.IntPtr TopTools_IndexedDataMapOfShapeListOfShape_FindFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_FindFromKey__SWIG_0")]
  public static extern global::System.IntPtr TopTools_IndexedDataMapOfShapeListOfShape_FindFromKey__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_FindFromKey__SWIG_1")]
  public static extern bool TopTools_IndexedDataMapOfShapeListOfShape_FindFromKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_FindIndex")]
  public static extern int TopTools_IndexedDataMapOfShapeListOfShape_FindIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_FindKey")]
  public static extern global::System.IntPtr TopTools_IndexedDataMapOfShapeListOfShape_FindKey(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TopTools_IndexedDataMapOfShapeListOfShape_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Iterator_Key")]
  public static extern global::System.IntPtr TopTools_IndexedDataMapOfShapeListOfShape_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Iterator_More")]
  public static extern bool TopTools_IndexedDataMapOfShapeListOfShape_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Iterator_Next")]
  public static extern void TopTools_IndexedDataMapOfShapeListOfShape_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Iterator_Value")]
  public static extern global::System.IntPtr TopTools_IndexedDataMapOfShapeListOfShape_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_ReSize")]
  public static extern void TopTools_IndexedDataMapOfShapeListOfShape_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_RemoveFromIndex")]
  public static extern void TopTools_IndexedDataMapOfShapeListOfShape_RemoveFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_RemoveKey")]
  public static extern void TopTools_IndexedDataMapOfShapeListOfShape_RemoveKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_RemoveLast")]
  public static extern void TopTools_IndexedDataMapOfShapeListOfShape_RemoveLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Size")]
  public static extern int TopTools_IndexedDataMapOfShapeListOfShape_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Substitute")]
  public static extern void TopTools_IndexedDataMapOfShapeListOfShape_Substitute(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Swap")]
  public static extern void TopTools_IndexedDataMapOfShapeListOfShape_Swap(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Add")]
  public static extern int TopTools_IndexedMapOfShape_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Assign")]
  public static extern global::System.IntPtr TopTools_IndexedMapOfShape_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Clear__SWIG_0")]
  public static extern void TopTools_IndexedMapOfShape_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Clear__SWIG_1")]
  public static extern void TopTools_IndexedMapOfShape_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Clear__SWIG_2")]
  public static extern void TopTools_IndexedMapOfShape_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Contains")]
  public static extern bool TopTools_IndexedMapOfShape_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Exchange")]
  public static extern void TopTools_IndexedMapOfShape_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_FindIndex")]
  public static extern int TopTools_IndexedMapOfShape_FindIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_FindKey")]
  public static extern global::System.IntPtr TopTools_IndexedMapOfShape_FindKey(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Iterator_More")]
  public static extern bool TopTools_IndexedMapOfShape_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Iterator_Next")]
  public static extern void TopTools_IndexedMapOfShape_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Iterator_Value")]
  public static extern global::System.IntPtr TopTools_IndexedMapOfShape_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_ReSize")]
  public static extern void TopTools_IndexedMapOfShape_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_RemoveFromIndex")]
  public static extern void TopTools_IndexedMapOfShape_RemoveFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_RemoveKey")]
  public static extern bool TopTools_IndexedMapOfShape_RemoveKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_RemoveLast")]
  public static extern void TopTools_IndexedMapOfShape_RemoveLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Size")]
  public static extern int TopTools_IndexedMapOfShape_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Substitute")]
  public static extern void TopTools_IndexedMapOfShape_Substitute(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_IndexedMapOfShape_Swap")]
  public static extern void TopTools_IndexedMapOfShape_Swap(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Append__SWIG_0")]
  public static extern global::System.IntPtr TopTools_ListOfShape_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Append__SWIG_1")]
  public static extern void TopTools_ListOfShape_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Append__SWIG_2")]
  public static extern void TopTools_ListOfShape_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Assign")]
  public static extern global::System.IntPtr TopTools_ListOfShape_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Clear__SWIG_0")]
  public static extern void TopTools_ListOfShape_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Clear__SWIG_1")]
  public static extern void TopTools_ListOfShape_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_First")]
  public static extern global::System.IntPtr TopTools_ListOfShape_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr TopTools_ListOfShape_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_InsertAfter__SWIG_1")]
  public static extern void TopTools_ListOfShape_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr TopTools_ListOfShape_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_InsertBefore__SWIG_1")]
  public static extern void TopTools_ListOfShape_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TopTools_ListOfShape_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Iterator_More")]
  public static extern bool TopTools_ListOfShape_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Iterator_Next")]
  public static extern void TopTools_ListOfShape_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Iterator_Value")]
  public static extern global::System.IntPtr TopTools_ListOfShape_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Last")]
  public static extern global::System.IntPtr TopTools_ListOfShape_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Prepend__SWIG_0")]
  public static extern global::System.IntPtr TopTools_ListOfShape_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Prepend__SWIG_1")]
  public static extern void TopTools_ListOfShape_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Remove")]
  public static extern void TopTools_ListOfShape_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_RemoveFirst")]
  public static extern void TopTools_ListOfShape_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Reverse")]
  public static extern void TopTools_ListOfShape_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_ListOfShape_Size")]
  public static extern int TopTools_ListOfShape_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Add")]
  public static extern bool TopTools_MapOfShape_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Added")]
  public static extern global::System.IntPtr TopTools_MapOfShape_Added(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Assign")]
  public static extern global::System.IntPtr TopTools_MapOfShape_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Clear__SWIG_0")]
  public static extern void TopTools_MapOfShape_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Clear__SWIG_1")]
  public static extern void TopTools_MapOfShape_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Clear__SWIG_2")]
  public static extern void TopTools_MapOfShape_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Contains__SWIG_0")]
  public static extern bool TopTools_MapOfShape_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Contains__SWIG_1")]
  public static extern bool TopTools_MapOfShape_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Differ")]
  public static extern bool TopTools_MapOfShape_Differ(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Difference")]
  public static extern void TopTools_MapOfShape_Difference(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Exchange")]
  public static extern void TopTools_MapOfShape_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_HasIntersection")]
  public static extern bool TopTools_MapOfShape_HasIntersection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Intersect")]
  public static extern bool TopTools_MapOfShape_Intersect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Intersection")]
  public static extern void TopTools_MapOfShape_Intersection(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_IsEqual")]
  public static extern bool TopTools_MapOfShape_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Iterator_More")]
  public static extern bool TopTools_MapOfShape_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Iterator_Next")]
  public static extern void TopTools_MapOfShape_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Iterator_Value")]
  public static extern global::System.IntPtr TopTools_MapOfShape_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_ReSize")]
  public static extern void TopTools_MapOfShape_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Remove")]
  public static extern bool TopTools_MapOfShape_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Size")]
  public static extern int TopTools_MapOfShape_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Subtract")]
  public static extern bool TopTools_MapOfShape_Subtract(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Subtraction")]
  public static extern void TopTools_MapOfShape_Subtraction(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Union")]
  public static extern void TopTools_MapOfShape_Union(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_MapOfShape_Unite")]
  public static extern bool TopTools_MapOfShape_Unite(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Append__SWIG_0")]
  public static extern void TopTools_SequenceOfShape_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Append__SWIG_1")]
  public static extern void TopTools_SequenceOfShape_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Assign")]
  public static extern global::System.IntPtr TopTools_SequenceOfShape_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_ChangeFirst")]
  public static extern global::System.IntPtr TopTools_SequenceOfShape_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_ChangeLast")]
  public static extern global::System.IntPtr TopTools_SequenceOfShape_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_ChangeValue")]
  public static extern global::System.IntPtr TopTools_SequenceOfShape_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Clear__SWIG_0")]
  public static extern void TopTools_SequenceOfShape_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Clear__SWIG_1")]
  public static extern void TopTools_SequenceOfShape_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Exchange")]
  public static extern void TopTools_SequenceOfShape_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_InsertAfter__SWIG_0")]
  public static extern void TopTools_SequenceOfShape_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_InsertAfter__SWIG_1")]
  public static extern void TopTools_SequenceOfShape_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_InsertAfter__SWIG_2")]
  public static extern void TopTools_SequenceOfShape_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_InsertBefore__SWIG_0")]
  public static extern void TopTools_SequenceOfShape_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_InsertBefore__SWIG_1")]
  public static extern void TopTools_SequenceOfShape_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_IsEmpty")]
  public static extern bool TopTools_SequenceOfShape_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Iterator_ChangeValue")]
  public static extern global::System.IntPtr TopTools_SequenceOfShape_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Iterator_More")]
  public static extern bool TopTools_SequenceOfShape_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Iterator_Next")]
  public static extern void TopTools_SequenceOfShape_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Iterator_Value")]
  public static extern global::System.IntPtr TopTools_SequenceOfShape_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Length")]
  public static extern int TopTools_SequenceOfShape_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Lower")]
  public static extern int TopTools_SequenceOfShape_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Prepend__SWIG_0")]
  public static extern void TopTools_SequenceOfShape_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Prepend__SWIG_1")]
  public static extern void TopTools_SequenceOfShape_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Remove__SWIG_0")]
  public static extern void TopTools_SequenceOfShape_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Remove__SWIG_1")]
  public static extern void TopTools_SequenceOfShape_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Remove__SWIG_2")]
  public static extern void TopTools_SequenceOfShape_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Reverse")]
  public static extern void TopTools_SequenceOfShape_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_SetValue")]
  public static extern void TopTools_SequenceOfShape_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Size")]
  public static extern int TopTools_SequenceOfShape_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Split")]
  public static extern void TopTools_SequenceOfShape_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Upper")]
  public static extern int TopTools_SequenceOfShape_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopTools_SequenceOfShape_Value")]
  public static extern global::System.IntPtr TopTools_SequenceOfShape_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Builder_Add")]
  public static extern void TopoDS_Builder_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Builder_MakeCompSolid")]
  public static extern void TopoDS_Builder_MakeCompSolid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Builder_MakeCompound")]
  public static extern void TopoDS_Builder_MakeCompound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Builder_MakeShell")]
  public static extern void TopoDS_Builder_MakeShell(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Builder_MakeSolid")]
  public static extern void TopoDS_Builder_MakeSolid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Builder_MakeWire")]
  public static extern void TopoDS_Builder_MakeWire(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Builder_Remove")]
  public static extern void TopoDS_Builder_Remove(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_CompSolid_MakeCopy")]
  public static extern global::System.IntPtr TopoDS_CompSolid_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_CompSolid_SWIGUpcast")]
  public static extern global::System.IntPtr TopoDS_CompSolid_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Compound_MakeCopy")]
  public static extern global::System.IntPtr TopoDS_Compound_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Compound_SWIGUpcast")]
  public static extern global::System.IntPtr TopoDS_Compound_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Edge_MakeCopy")]
  public static extern global::System.IntPtr TopoDS_Edge_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Edge_SWIGUpcast")]
  public static extern global::System.IntPtr TopoDS_Edge_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Face_MakeCopy")]
  public static extern global::System.IntPtr TopoDS_Face_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Face_SWIGUpcast")]
  public static extern global::System.IntPtr TopoDS_Face_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_FrozenShape_SWIGUpcast")]
  public static extern global::System.IntPtr TopoDS_FrozenShape_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_FrozenShape_get_type_name")]
  public static extern string TopoDS_FrozenShape_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Iterator_Initialize__SWIG_0")]
  public static extern void TopoDS_Iterator_Initialize__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Iterator_Initialize__SWIG_1")]
  public static extern void TopoDS_Iterator_Initialize__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Iterator_Initialize__SWIG_2")]
  public static extern void TopoDS_Iterator_Initialize__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Iterator_More")]
  public static extern bool TopoDS_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Iterator_Next")]
  public static extern void TopoDS_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Iterator_Value")]
  public static extern global::System.IntPtr TopoDS_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_LockedShape_SWIGUpcast")]
  public static extern global::System.IntPtr TopoDS_LockedShape_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_LockedShape_get_type_name")]
  public static extern string TopoDS_LockedShape_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Checked__SWIG_0")]
  public static extern bool TopoDS_Shape_Checked__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Checked__SWIG_1")]
  public static extern void TopoDS_Shape_Checked__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Closed__SWIG_0")]
  public static extern bool TopoDS_Shape_Closed__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Closed__SWIG_1")]
  public static extern void TopoDS_Shape_Closed__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Complement")]
  public static extern void TopoDS_Shape_Complement(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Complemented")]
  public static extern global::System.IntPtr TopoDS_Shape_Complemented(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Compose")]
  public static extern void TopoDS_Shape_Compose(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Composed")]
  public static extern global::System.IntPtr TopoDS_Shape_Composed(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Convex__SWIG_0")]
  public static extern bool TopoDS_Shape_Convex__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Convex__SWIG_1")]
  public static extern void TopoDS_Shape_Convex__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_DumpJson__SWIG_0")]
  public static extern void TopoDS_Shape_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_DumpJson__SWIG_1")]
  public static extern void TopoDS_Shape_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_EmptyCopied")]
  public static extern global::System.IntPtr TopoDS_Shape_EmptyCopied(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_EmptyCopy")]
  public static extern void TopoDS_Shape_EmptyCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Free__SWIG_0")]
  public static extern bool TopoDS_Shape_Free__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Free__SWIG_1")]
  public static extern void TopoDS_Shape_Free__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Infinite__SWIG_0")]
  public static extern bool TopoDS_Shape_Infinite__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Infinite__SWIG_1")]
  public static extern void TopoDS_Shape_Infinite__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_IsEqual")]
  public static extern bool TopoDS_Shape_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_IsNotEqual")]
  public static extern bool TopoDS_Shape_IsNotEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_IsNull")]
  public static extern bool TopoDS_Shape_IsNull(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_IsPartner")]
  public static extern bool TopoDS_Shape_IsPartner(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_IsSame")]
  public static extern bool TopoDS_Shape_IsSame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Located__SWIG_0")]
  public static extern global::System.IntPtr TopoDS_Shape_Located__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Located__SWIG_1")]
  public static extern global::System.IntPtr TopoDS_Shape_Located__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Location__SWIG_0")]
  public static extern global::System.IntPtr TopoDS_Shape_Location__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Location__SWIG_1")]
  public static extern void TopoDS_Shape_Location__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Location__SWIG_2")]
  public static extern void TopoDS_Shape_Location__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Locked__SWIG_0")]
  public static extern bool TopoDS_Shape_Locked__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Locked__SWIG_1")]
  public static extern void TopoDS_Shape_Locked__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_MakeCopy")]
  public static extern global::System.IntPtr TopoDS_Shape_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Modified__SWIG_0")]
  public static extern bool TopoDS_Shape_Modified__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Modified__SWIG_1")]
  public static extern void TopoDS_Shape_Modified__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Move__SWIG_0")]
  public static extern void TopoDS_Shape_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Move__SWIG_1")]
  public static extern void TopoDS_Shape_Move__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Moved__SWIG_0")]
  public static extern global::System.IntPtr TopoDS_Shape_Moved__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Moved__SWIG_1")]
  public static extern global::System.IntPtr TopoDS_Shape_Moved__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_NbChildren")]
  public static extern int TopoDS_Shape_NbChildren(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Nullify")]
  public static extern void TopoDS_Shape_Nullify(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Orientable__SWIG_0")]
  public static extern bool TopoDS_Shape_Orientable__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Orientable__SWIG_1")]
  public static extern void TopoDS_Shape_Orientable__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Orientation__SWIG_0")]
  public static extern int TopoDS_Shape_Orientation__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Orientation__SWIG_1")]
  public static extern void TopoDS_Shape_Orientation__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Oriented")]
  public static extern global::System.IntPtr TopoDS_Shape_Oriented(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Reverse")]
  public static extern void TopoDS_Shape_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_Reversed")]
  public static extern global::System.IntPtr TopoDS_Shape_Reversed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_ShapeType")]
  public static extern int TopoDS_Shape_ShapeType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isChecked_get")]
  public static extern bool TopoDS_Shape_isChecked_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isChecked_set")]
  public static extern void TopoDS_Shape_isChecked_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isClosed_get")]
  public static extern bool TopoDS_Shape_isClosed_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isClosed_set")]
  public static extern void TopoDS_Shape_isClosed_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isConvex_get")]
  public static extern bool TopoDS_Shape_isConvex_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isConvex_set")]
  public static extern void TopoDS_Shape_isConvex_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isFree_get")]
  public static extern bool TopoDS_Shape_isFree_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isFree_set")]
  public static extern void TopoDS_Shape_isFree_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isInfinite_get")]
  public static extern bool TopoDS_Shape_isInfinite_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isInfinite_set")]
  public static extern void TopoDS_Shape_isInfinite_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isLocked_get")]
  public static extern bool TopoDS_Shape_isLocked_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isLocked_set")]
  public static extern void TopoDS_Shape_isLocked_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isModified_get")]
  public static extern bool TopoDS_Shape_isModified_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isModified_set")]
  public static extern void TopoDS_Shape_isModified_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isOrientable_get")]
  public static extern bool TopoDS_Shape_isOrientable_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_isOrientable_set")]
  public static extern void TopoDS_Shape_isOrientable_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_nbChildren_get")]
  public static extern int TopoDS_Shape_nbChildren_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_orientation_get")]
  public static extern int TopoDS_Shape_orientation_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_orientation_set")]
  public static extern void TopoDS_Shape_orientation_set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shape_shapeType_get")]
  public static extern int TopoDS_Shape_shapeType_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shell_MakeCopy")]
  public static extern global::System.IntPtr TopoDS_Shell_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Shell_SWIGUpcast")]
  public static extern global::System.IntPtr TopoDS_Shell_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Solid_MakeCopy")]
  public static extern global::System.IntPtr TopoDS_Solid_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Solid_SWIGUpcast")]
  public static extern global::System.IntPtr TopoDS_Solid_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_ToCompSolid")]
  public static extern global::System.IntPtr TopoDS_ToCompSolid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_ToCompound")]
  public static extern global::System.IntPtr TopoDS_ToCompound(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_ToEdge")]
  public static extern global::System.IntPtr TopoDS_ToEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_ToFace")]
  public static extern global::System.IntPtr TopoDS_ToFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_ToShell")]
  public static extern global::System.IntPtr TopoDS_ToShell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_ToSolid")]
  public static extern global::System.IntPtr TopoDS_ToSolid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_ToVertex")]
  public static extern global::System.IntPtr TopoDS_ToVertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_ToWire")]
  public static extern global::System.IntPtr TopoDS_ToWire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_UnCompatibleShapes_SWIGUpcast")]
  public static extern global::System.IntPtr TopoDS_UnCompatibleShapes_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_UnCompatibleShapes_get_type_name")]
  public static extern string TopoDS_UnCompatibleShapes_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Vertex_MakeCopy")]
  public static extern global::System.IntPtr TopoDS_Vertex_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Vertex_SWIGUpcast")]
  public static extern global::System.IntPtr TopoDS_Vertex_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Wire_MakeCopy")]
  public static extern global::System.IntPtr TopoDS_Wire_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_TopoDS_Wire_SWIGUpcast")]
  public static extern global::System.IntPtr TopoDS_Wire_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_DownCast")]
  public static extern global::System.IntPtr Transfer_ActorOfProcessForTransient_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_IsLast")]
  public static extern bool Transfer_ActorOfProcessForTransient_IsLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_Next")]
  public static extern global::System.IntPtr Transfer_ActorOfProcessForTransient_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_NullResult")]
  public static extern global::System.IntPtr Transfer_ActorOfProcessForTransient_NullResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_Recognize")]
  public static extern bool Transfer_ActorOfProcessForTransient_Recognize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_SetLast__SWIG_0")]
  public static extern void Transfer_ActorOfProcessForTransient_SetLast__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_SetLast__SWIG_1")]
  public static extern void Transfer_ActorOfProcessForTransient_SetLast__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_SetNext")]
  public static extern void Transfer_ActorOfProcessForTransient_SetNext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_Transferring__SWIG_0")]
  public static extern global::System.IntPtr Transfer_ActorOfProcessForTransient_Transferring__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_Transferring__SWIG_1")]
  public static extern global::System.IntPtr Transfer_ActorOfProcessForTransient_Transferring__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_TransientResult")]
  public static extern global::System.IntPtr Transfer_ActorOfProcessForTransient_TransientResult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_TypeOf")]
  public static extern global::System.IntPtr Transfer_ActorOfProcessForTransient_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfProcessForTransient_get_type_name")]
  public static extern string Transfer_ActorOfProcessForTransient_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_DownCast")]
  public static extern global::System.IntPtr Transfer_ActorOfTransientProcess_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_GetProcessingFlags")]
  public static extern global::System.IntPtr Transfer_ActorOfTransientProcess_GetProcessingFlags(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_GetShapeFixParameters")]
  public static extern global::System.IntPtr Transfer_ActorOfTransientProcess_GetShapeFixParameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_SetProcessingFlags")]
  public static extern void Transfer_ActorOfTransientProcess_SetProcessingFlags(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_SetShapeFixParameters__SWIG_0")]
  public static extern void Transfer_ActorOfTransientProcess_SetShapeFixParameters__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_SetShapeFixParameters__SWIG_2")]
  public static extern void Transfer_ActorOfTransientProcess_SetShapeFixParameters__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_SetShapeFixParameters__SWIG_3")]
  public static extern void Transfer_ActorOfTransientProcess_SetShapeFixParameters__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_TransferTransient__SWIG_0")]
  public static extern global::System.IntPtr Transfer_ActorOfTransientProcess_TransferTransient__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_TransferTransient__SWIG_1")]
  public static extern global::System.IntPtr Transfer_ActorOfTransientProcess_TransferTransient__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_Transfer__SWIG_0")]
  public static extern global::System.IntPtr Transfer_ActorOfTransientProcess_Transfer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_Transfer__SWIG_1")]
  public static extern global::System.IntPtr Transfer_ActorOfTransientProcess_Transfer__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_Transferring__SWIG_0")]
  public static extern global::System.IntPtr Transfer_ActorOfTransientProcess_Transferring__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_Transferring__SWIG_1")]
  public static extern global::System.IntPtr Transfer_ActorOfTransientProcess_Transferring__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_TypeOf")]
  public static extern global::System.IntPtr Transfer_ActorOfTransientProcess_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ActorOfTransientProcess_get_type_name")]
  public static extern string Transfer_ActorOfTransientProcess_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_AddFail__SWIG_0")]
  public static extern void Transfer_Binder_AddFail__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_AddFail__SWIG_1")]
  public static extern void Transfer_Binder_AddFail__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_AddResult")]
  public static extern void Transfer_Binder_AddResult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_AddWarning__SWIG_0")]
  public static extern void Transfer_Binder_AddWarning__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_AddWarning__SWIG_1")]
  public static extern void Transfer_Binder_AddWarning__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_CCheck")]
  public static extern global::System.IntPtr Transfer_Binder_CCheck(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_Check")]
  public static extern global::System.IntPtr Transfer_Binder_Check(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_DownCast")]
  public static extern global::System.IntPtr Transfer_Binder_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_HasResult")]
  public static extern bool Transfer_Binder_HasResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_IsMultiple")]
  public static extern bool Transfer_Binder_IsMultiple(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_Merge")]
  public static extern void Transfer_Binder_Merge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_NextResult")]
  public static extern global::System.IntPtr Transfer_Binder_NextResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_ResultType")]
  public static extern global::System.IntPtr Transfer_Binder_ResultType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_ResultTypeName")]
  public static extern string Transfer_Binder_ResultTypeName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_SetAlreadyUsed")]
  public static extern void Transfer_Binder_SetAlreadyUsed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_SetStatusExec")]
  public static extern void Transfer_Binder_SetStatusExec(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_Status")]
  public static extern int Transfer_Binder_Status(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_StatusExec")]
  public static extern int Transfer_Binder_StatusExec(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_TypeOf")]
  public static extern global::System.IntPtr Transfer_Binder_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_Binder_get_type_name")]
  public static extern string Transfer_Binder_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_IteratorOfProcessForTransient_Add__SWIG_0")]
  public static extern void Transfer_IteratorOfProcessForTransient_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_IteratorOfProcessForTransient_Add__SWIG_1")]
  public static extern void Transfer_IteratorOfProcessForTransient_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_IteratorOfProcessForTransient_Filter__SWIG_0")]
  public static extern void Transfer_IteratorOfProcessForTransient_Filter__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_IteratorOfProcessForTransient_Filter__SWIG_1")]
  public static extern void Transfer_IteratorOfProcessForTransient_Filter__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_IteratorOfProcessForTransient_HasStarting")]
  public static extern bool Transfer_IteratorOfProcessForTransient_HasStarting(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_IteratorOfProcessForTransient_SWIGUpcast")]
  public static extern global::System.IntPtr Transfer_IteratorOfProcessForTransient_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_IteratorOfProcessForTransient_Starting")]
  public static extern global::System.IntPtr Transfer_IteratorOfProcessForTransient_Starting(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_AbnormalResult")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_AbnormalResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Actor")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_Actor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_AddError__SWIG_0")]
  public static extern void Transfer_ProcessForTransient_AddError__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_AddError__SWIG_1")]
  public static extern void Transfer_ProcessForTransient_AddError__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_AddFail__SWIG_0")]
  public static extern void Transfer_ProcessForTransient_AddFail__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_AddFail__SWIG_1")]
  public static extern void Transfer_ProcessForTransient_AddFail__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_AddFail__SWIG_2")]
  public static extern void Transfer_ProcessForTransient_AddFail__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_AddMultiple")]
  public static extern void Transfer_ProcessForTransient_AddMultiple(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_AddWarning__SWIG_0")]
  public static extern void Transfer_ProcessForTransient_AddWarning__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_AddWarning__SWIG_1")]
  public static extern void Transfer_ProcessForTransient_AddWarning__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_AddWarning__SWIG_2")]
  public static extern void Transfer_ProcessForTransient_AddWarning__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Bind")]
  public static extern void Transfer_ProcessForTransient_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_BindMultiple")]
  public static extern void Transfer_ProcessForTransient_BindMultiple(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_BindTransient")]
  public static extern void Transfer_ProcessForTransient_BindTransient(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Check")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_Check(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_CheckList")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_CheckList(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_CheckListOne")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_CheckListOne(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_CheckNum")]
  public static extern int Transfer_ProcessForTransient_CheckNum(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Clean")]
  public static extern void Transfer_ProcessForTransient_Clean(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Clear")]
  public static extern void Transfer_ProcessForTransient_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_CompleteResult__SWIG_0")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_CompleteResult__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_CompleteResult__SWIG_1")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_CompleteResult__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_DownCast")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_ErrorHandle")]
  public static extern bool Transfer_ProcessForTransient_ErrorHandle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Find")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_Find(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_FindElseBind")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_FindElseBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_FindTransient")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_FindTransient(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_FindTypedTransient")]
  public static extern bool Transfer_ProcessForTransient_FindTypedTransient(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_GetTypedTransient")]
  public static extern bool Transfer_ProcessForTransient_GetTypedTransient(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_IsAlreadyUsed")]
  public static extern bool Transfer_ProcessForTransient_IsAlreadyUsed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_IsBound")]
  public static extern bool Transfer_ProcessForTransient_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_IsCheckListEmpty")]
  public static extern bool Transfer_ProcessForTransient_IsCheckListEmpty(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_IsLooping")]
  public static extern bool Transfer_ProcessForTransient_IsLooping(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_MapIndex")]
  public static extern int Transfer_ProcessForTransient_MapIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_MapItem")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_MapItem(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Mapped")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_Mapped(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Mend__SWIG_0")]
  public static extern void Transfer_ProcessForTransient_Mend__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Mend__SWIG_1")]
  public static extern void Transfer_ProcessForTransient_Mend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Messenger")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_Messenger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_NbMapped")]
  public static extern int Transfer_ProcessForTransient_NbMapped(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_NbRoots")]
  public static extern int Transfer_ProcessForTransient_NbRoots(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_NestingLevel")]
  public static extern int Transfer_ProcessForTransient_NestingLevel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_PrintTrace")]
  public static extern void Transfer_ProcessForTransient_PrintTrace(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Rebind")]
  public static extern void Transfer_ProcessForTransient_Rebind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Recognize")]
  public static extern bool Transfer_ProcessForTransient_Recognize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_RemoveResult__SWIG_0")]
  public static extern void Transfer_ProcessForTransient_RemoveResult__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_RemoveResult__SWIG_1")]
  public static extern void Transfer_ProcessForTransient_RemoveResult__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_ResetNestingLevel")]
  public static extern void Transfer_ProcessForTransient_ResetNestingLevel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Resize")]
  public static extern void Transfer_ProcessForTransient_Resize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_ResultOne__SWIG_0")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_ResultOne__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_ResultOne__SWIG_1")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_ResultOne__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Root")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_Root(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_RootIndex")]
  public static extern int Transfer_ProcessForTransient_RootIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_RootItem")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_RootItem(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_RootResult__SWIG_0")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_RootResult__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_RootResult__SWIG_1")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_RootResult__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_SendFail")]
  public static extern void Transfer_ProcessForTransient_SendFail(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_SendMsg")]
  public static extern void Transfer_ProcessForTransient_SendMsg(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_SendWarning")]
  public static extern void Transfer_ProcessForTransient_SendWarning(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_SetActor")]
  public static extern void Transfer_ProcessForTransient_SetActor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_SetErrorHandle")]
  public static extern void Transfer_ProcessForTransient_SetErrorHandle(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_SetMessenger")]
  public static extern void Transfer_ProcessForTransient_SetMessenger(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_SetRoot")]
  public static extern void Transfer_ProcessForTransient_SetRoot(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_SetRootManagement")]
  public static extern void Transfer_ProcessForTransient_SetRootManagement(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_SetTraceLevel")]
  public static extern void Transfer_ProcessForTransient_SetTraceLevel(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_StartTrace")]
  public static extern void Transfer_ProcessForTransient_StartTrace(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_TraceLevel")]
  public static extern int Transfer_ProcessForTransient_TraceLevel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Transfer__SWIG_0")]
  public static extern bool Transfer_ProcessForTransient_Transfer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Transfer__SWIG_1")]
  public static extern bool Transfer_ProcessForTransient_Transfer__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Transferring__SWIG_0")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_Transferring__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Transferring__SWIG_1")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_Transferring__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_TypeOf")]
  public static extern global::System.IntPtr Transfer_ProcessForTransient_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_Unbind")]
  public static extern bool Transfer_ProcessForTransient_Unbind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_ProcessForTransient_get_type_name")]
  public static extern string Transfer_ProcessForTransient_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_SimpleBinderOfTransient_DownCast")]
  public static extern global::System.IntPtr Transfer_SimpleBinderOfTransient_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_SimpleBinderOfTransient_GetTypedResult")]
  public static extern bool Transfer_SimpleBinderOfTransient_GetTypedResult(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_SimpleBinderOfTransient_Result")]
  public static extern global::System.IntPtr Transfer_SimpleBinderOfTransient_Result(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_SimpleBinderOfTransient_SetResult")]
  public static extern void Transfer_SimpleBinderOfTransient_SetResult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_SimpleBinderOfTransient_TypeOf")]
  public static extern global::System.IntPtr Transfer_SimpleBinderOfTransient_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_SimpleBinderOfTransient_get_type_name")]
  public static extern string Transfer_SimpleBinderOfTransient_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferDeadLoop_SWIGUpcast")]
  public static extern global::System.IntPtr Transfer_TransferDeadLoop_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferDeadLoop_get_type_name")]
  public static extern string Transfer_TransferDeadLoop_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferFailure_SWIGUpcast")]
  public static extern global::System.IntPtr Transfer_TransferFailure_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferFailure_get_type_name")]
  public static extern string Transfer_TransferFailure_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_AddItem")]
  public static extern void Transfer_TransferIterator_AddItem(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_Check")]
  public static extern global::System.IntPtr Transfer_TransferIterator_Check(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_HasFails")]
  public static extern bool Transfer_TransferIterator_HasFails(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_HasResult")]
  public static extern bool Transfer_TransferIterator_HasResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_HasTransientResult")]
  public static extern bool Transfer_TransferIterator_HasTransientResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_HasUniqueResult")]
  public static extern bool Transfer_TransferIterator_HasUniqueResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_HasWarnings")]
  public static extern bool Transfer_TransferIterator_HasWarnings(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_More")]
  public static extern bool Transfer_TransferIterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_Next")]
  public static extern void Transfer_TransferIterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_Number")]
  public static extern int Transfer_TransferIterator_Number(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_ResultType")]
  public static extern global::System.IntPtr Transfer_TransferIterator_ResultType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_SelectBinder")]
  public static extern void Transfer_TransferIterator_SelectBinder(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_SelectItem")]
  public static extern void Transfer_TransferIterator_SelectItem(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_SelectResult")]
  public static extern void Transfer_TransferIterator_SelectResult(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_SelectUnique")]
  public static extern void Transfer_TransferIterator_SelectUnique(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_Start")]
  public static extern void Transfer_TransferIterator_Start(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_Status")]
  public static extern int Transfer_TransferIterator_Status(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_TransientResult")]
  public static extern global::System.IntPtr Transfer_TransferIterator_TransientResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransferIterator_Value")]
  public static extern global::System.IntPtr Transfer_TransferIterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_DownCast")]
  public static extern global::System.IntPtr Transfer_TransientProcess_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_GetContext")]
  public static extern bool Transfer_TransientProcess_GetContext(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_HasGraph")]
  public static extern bool Transfer_TransientProcess_HasGraph(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_IsDataFail")]
  public static extern bool Transfer_TransientProcess_IsDataFail(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_IsDataLoaded")]
  public static extern bool Transfer_TransientProcess_IsDataLoaded(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_Model")]
  public static extern global::System.IntPtr Transfer_TransientProcess_Model(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_PrintStats")]
  public static extern void Transfer_TransientProcess_PrintStats(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_RootsForTransfer")]
  public static extern global::System.IntPtr Transfer_TransientProcess_RootsForTransfer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_SetContext")]
  public static extern void Transfer_TransientProcess_SetContext(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_SetModel")]
  public static extern void Transfer_TransientProcess_SetModel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_TypeOf")]
  public static extern global::System.IntPtr Transfer_TransientProcess_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_TypedSharings")]
  public static extern global::System.IntPtr Transfer_TransientProcess_TypedSharings(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transfer_TransientProcess_get_type_name")]
  public static extern string Transfer_TransientProcess_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Transform")]
  public static extern global::System.IntPtr Transform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColGeom2d_Array1OfCurve")]
  public static extern void delete_TColGeom2d_Array1OfCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColGeom2d_Array1OfCurve_Iterator")]
  public static extern void delete_TColGeom2d_Array1OfCurve_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColGeom_Array1OfBSplineCurve")]
  public static extern void delete_TColGeom_Array1OfBSplineCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColGeom_Array1OfBSplineCurve_Iterator")]
  public static extern void delete_TColGeom_Array1OfBSplineCurve_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColGeom_Array1OfBezierSurface")]
  public static extern void delete_TColGeom_Array1OfBezierSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColGeom_Array1OfBezierSurface_Iterator")]
  public static extern void delete_TColGeom_Array1OfBezierSurface_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColGeom_Array1OfCurve")]
  public static extern void delete_TColGeom_Array1OfCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColGeom_Array1OfCurve_Iterator")]
  public static extern void delete_TColGeom_Array1OfCurve_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColGeom_Array1OfSurface")]
  public static extern void delete_TColGeom_Array1OfSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColGeom_Array1OfSurface_Iterator")]
  public static extern void delete_TColGeom_Array1OfSurface_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColGeom_Array2OfBezierSurface")]
  public static extern void delete_TColGeom_Array2OfBezierSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColGeom_Array2OfSurface")]
  public static extern void delete_TColGeom_Array2OfSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfAsciiString")]
  public static extern void delete_TColStd_Array1OfAsciiString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfAsciiString_Iterator")]
  public static extern void delete_TColStd_Array1OfAsciiString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfBoolean")]
  public static extern void delete_TColStd_Array1OfBoolean(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfBoolean_Iterator")]
  public static extern void delete_TColStd_Array1OfBoolean_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfByte")]
  public static extern void delete_TColStd_Array1OfByte(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfByte_Iterator")]
  public static extern void delete_TColStd_Array1OfByte_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfExtendedString")]
  public static extern void delete_TColStd_Array1OfExtendedString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfExtendedString_Iterator")]
  public static extern void delete_TColStd_Array1OfExtendedString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfInteger")]
  public static extern void delete_TColStd_Array1OfInteger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfInteger_Iterator")]
  public static extern void delete_TColStd_Array1OfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfListOfInteger")]
  public static extern void delete_TColStd_Array1OfListOfInteger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfListOfInteger_Iterator")]
  public static extern void delete_TColStd_Array1OfListOfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfReal")]
  public static extern void delete_TColStd_Array1OfReal(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfReal_Iterator")]
  public static extern void delete_TColStd_Array1OfReal_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfTransient")]
  public static extern void delete_TColStd_Array1OfTransient(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array1OfTransient_Iterator")]
  public static extern void delete_TColStd_Array1OfTransient_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array2OfBoolean")]
  public static extern void delete_TColStd_Array2OfBoolean(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array2OfInteger")]
  public static extern void delete_TColStd_Array2OfInteger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array2OfReal")]
  public static extern void delete_TColStd_Array2OfReal(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_Array2OfTransient")]
  public static extern void delete_TColStd_Array2OfTransient(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_DataMapOfStringInteger")]
  public static extern void delete_TColStd_DataMapOfStringInteger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_DataMapOfStringInteger_Iterator")]
  public static extern void delete_TColStd_DataMapOfStringInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_IndexedDataMapOfStringString")]
  public static extern void delete_TColStd_IndexedDataMapOfStringString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_IndexedDataMapOfStringString_Iterator")]
  public static extern void delete_TColStd_IndexedDataMapOfStringString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_IndexedDataMapOfTransientTransient")]
  public static extern void delete_TColStd_IndexedDataMapOfTransientTransient(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_IndexedDataMapOfTransientTransient_Iterator")]
  public static extern void delete_TColStd_IndexedDataMapOfTransientTransient_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_ListOfAsciiString")]
  public static extern void delete_TColStd_ListOfAsciiString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_ListOfAsciiString_Iterator")]
  public static extern void delete_TColStd_ListOfAsciiString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_ListOfInteger")]
  public static extern void delete_TColStd_ListOfInteger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_ListOfInteger_Iterator")]
  public static extern void delete_TColStd_ListOfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_ListOfReal")]
  public static extern void delete_TColStd_ListOfReal(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_ListOfReal_Iterator")]
  public static extern void delete_TColStd_ListOfReal_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_ListOfTransient")]
  public static extern void delete_TColStd_ListOfTransient(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_ListOfTransient_Iterator")]
  public static extern void delete_TColStd_ListOfTransient_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_MapOfAsciiString")]
  public static extern void delete_TColStd_MapOfAsciiString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_MapOfAsciiString_Iterator")]
  public static extern void delete_TColStd_MapOfAsciiString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_MapOfInteger")]
  public static extern void delete_TColStd_MapOfInteger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_MapOfInteger_Iterator")]
  public static extern void delete_TColStd_MapOfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_MapOfTransient")]
  public static extern void delete_TColStd_MapOfTransient(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_MapOfTransient_Iterator")]
  public static extern void delete_TColStd_MapOfTransient_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_PackedMapOfInteger")]
  public static extern void delete_TColStd_PackedMapOfInteger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_PackedMapOfInteger_Iterator")]
  public static extern void delete_TColStd_PackedMapOfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfAsciiString")]
  public static extern void delete_TColStd_SequenceOfAsciiString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfAsciiString_Iterator")]
  public static extern void delete_TColStd_SequenceOfAsciiString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfExtendedString")]
  public static extern void delete_TColStd_SequenceOfExtendedString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfExtendedString_Iterator")]
  public static extern void delete_TColStd_SequenceOfExtendedString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfHAsciiString")]
  public static extern void delete_TColStd_SequenceOfHAsciiString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfHAsciiString_Iterator")]
  public static extern void delete_TColStd_SequenceOfHAsciiString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfHExtendedString")]
  public static extern void delete_TColStd_SequenceOfHExtendedString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfHExtendedString_Iterator")]
  public static extern void delete_TColStd_SequenceOfHExtendedString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfInteger")]
  public static extern void delete_TColStd_SequenceOfInteger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfInteger_Iterator")]
  public static extern void delete_TColStd_SequenceOfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfReal")]
  public static extern void delete_TColStd_SequenceOfReal(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfReal_Iterator")]
  public static extern void delete_TColStd_SequenceOfReal_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfTransient")]
  public static extern void delete_TColStd_SequenceOfTransient(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColStd_SequenceOfTransient_Iterator")]
  public static extern void delete_TColStd_SequenceOfTransient_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array1OfPnt")]
  public static extern void delete_TColgp_Array1OfPnt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array1OfPnt2d")]
  public static extern void delete_TColgp_Array1OfPnt2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array1OfPnt2d_Iterator")]
  public static extern void delete_TColgp_Array1OfPnt2d_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array1OfPnt_Iterator")]
  public static extern void delete_TColgp_Array1OfPnt_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array1OfVec")]
  public static extern void delete_TColgp_Array1OfVec(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array1OfVec2d")]
  public static extern void delete_TColgp_Array1OfVec2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array1OfVec2d_Iterator")]
  public static extern void delete_TColgp_Array1OfVec2d_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array1OfVec_Iterator")]
  public static extern void delete_TColgp_Array1OfVec_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array1OfXY")]
  public static extern void delete_TColgp_Array1OfXY(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array1OfXYZ")]
  public static extern void delete_TColgp_Array1OfXYZ(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array1OfXYZ_Iterator")]
  public static extern void delete_TColgp_Array1OfXYZ_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array1OfXY_Iterator")]
  public static extern void delete_TColgp_Array1OfXY_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array2OfPnt")]
  public static extern void delete_TColgp_Array2OfPnt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array2OfPnt2d")]
  public static extern void delete_TColgp_Array2OfPnt2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array2OfVec")]
  public static extern void delete_TColgp_Array2OfVec(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array2OfVec2d")]
  public static extern void delete_TColgp_Array2OfVec2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array2OfXY")]
  public static extern void delete_TColgp_Array2OfXY(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_Array2OfXYZ")]
  public static extern void delete_TColgp_Array2OfXYZ(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_SequenceOfPnt")]
  public static extern void delete_TColgp_SequenceOfPnt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_SequenceOfPnt2d")]
  public static extern void delete_TColgp_SequenceOfPnt2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_SequenceOfPnt2d_Iterator")]
  public static extern void delete_TColgp_SequenceOfPnt2d_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_SequenceOfPnt_Iterator")]
  public static extern void delete_TColgp_SequenceOfPnt_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_SequenceOfXY")]
  public static extern void delete_TColgp_SequenceOfXY(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_SequenceOfXYZ")]
  public static extern void delete_TColgp_SequenceOfXYZ(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_SequenceOfXYZ_Iterator")]
  public static extern void delete_TColgp_SequenceOfXYZ_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TColgp_SequenceOfXY_Iterator")]
  public static extern void delete_TColgp_SequenceOfXY_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TCollection_AsciiString")]
  public static extern void delete_TCollection_AsciiString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TCollection_ExtendedString")]
  public static extern void delete_TCollection_ExtendedString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF")]
  public static extern void delete_TDF(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_AttributeDataMap")]
  public static extern void delete_TDF_AttributeDataMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_AttributeDataMap_Iterator")]
  public static extern void delete_TDF_AttributeDataMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_AttributeList")]
  public static extern void delete_TDF_AttributeList(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_AttributeList_Iterator")]
  public static extern void delete_TDF_AttributeList_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_AttributeMap")]
  public static extern void delete_TDF_AttributeMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_AttributeMap_Iterator")]
  public static extern void delete_TDF_AttributeMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_ChildIterator")]
  public static extern void delete_TDF_ChildIterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_DeltaList")]
  public static extern void delete_TDF_DeltaList(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_DeltaList_Iterator")]
  public static extern void delete_TDF_DeltaList_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_DerivedAttribute")]
  public static extern void delete_TDF_DerivedAttribute(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_IDFilter")]
  public static extern void delete_TDF_IDFilter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_IDList")]
  public static extern void delete_TDF_IDList(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_IDList_Iterator")]
  public static extern void delete_TDF_IDList_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_Label")]
  public static extern void delete_TDF_Label(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_LabelDataMap")]
  public static extern void delete_TDF_LabelDataMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_LabelDataMap_Iterator")]
  public static extern void delete_TDF_LabelDataMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_LabelList")]
  public static extern void delete_TDF_LabelList(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_LabelList_Iterator")]
  public static extern void delete_TDF_LabelList_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_LabelMap")]
  public static extern void delete_TDF_LabelMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_LabelMap_Iterator")]
  public static extern void delete_TDF_LabelMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_LabelSequence")]
  public static extern void delete_TDF_LabelSequence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_LabelSequence_Iterator")]
  public static extern void delete_TDF_LabelSequence_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_Tool")]
  public static extern void delete_TDF_Tool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDF_Transaction")]
  public static extern void delete_TDF_Transaction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDataStd_DataMapOfStringByte")]
  public static extern void delete_TDataStd_DataMapOfStringByte(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDataStd_DataMapOfStringByte_Iterator")]
  public static extern void delete_TDataStd_DataMapOfStringByte_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDataStd_DataMapOfStringHArray1OfInteger")]
  public static extern void delete_TDataStd_DataMapOfStringHArray1OfInteger(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDataStd_DataMapOfStringHArray1OfInteger_Iterator")]
  public static extern void delete_TDataStd_DataMapOfStringHArray1OfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDataStd_DataMapOfStringHArray1OfReal")]
  public static extern void delete_TDataStd_DataMapOfStringHArray1OfReal(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDataStd_DataMapOfStringHArray1OfReal_Iterator")]
  public static extern void delete_TDataStd_DataMapOfStringHArray1OfReal_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDataStd_DataMapOfStringReal")]
  public static extern void delete_TDataStd_DataMapOfStringReal(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDataStd_DataMapOfStringReal_Iterator")]
  public static extern void delete_TDataStd_DataMapOfStringReal_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDataStd_DataMapOfStringString")]
  public static extern void delete_TDataStd_DataMapOfStringString(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDataStd_DataMapOfStringString_Iterator")]
  public static extern void delete_TDataStd_DataMapOfStringString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDataXtd_Array1OfTrsf")]
  public static extern void delete_TDataXtd_Array1OfTrsf(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDataXtd_Array1OfTrsf_Iterator")]
  public static extern void delete_TDataXtd_Array1OfTrsf_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDocStd_SequenceOfDocument")]
  public static extern void delete_TDocStd_SequenceOfDocument(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDocStd_SequenceOfDocument_Iterator")]
  public static extern void delete_TDocStd_SequenceOfDocument_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TDocStd_XLinkIterator")]
  public static extern void delete_TDocStd_XLinkIterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TNaming")]
  public static extern void delete_TNaming(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TNaming_Builder")]
  public static extern void delete_TNaming_Builder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TNaming_Iterator")]
  public static extern void delete_TNaming_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TNaming_Tool")]
  public static extern void delete_TNaming_Tool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TShort_Array1OfShortReal")]
  public static extern void delete_TShort_Array1OfShortReal(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TShort_Array1OfShortReal_Iterator")]
  public static extern void delete_TShort_Array1OfShortReal_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopExp")]
  public static extern void delete_TopExp(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopExp_Explorer")]
  public static extern void delete_TopExp_Explorer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopLoc_Location")]
  public static extern void delete_TopLoc_Location(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopOpeBRepTool_ShapeClassifier")]
  public static extern void delete_TopOpeBRepTool_ShapeClassifier(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopOpeBRepTool_ShapeTool")]
  public static extern void delete_TopOpeBRepTool_ShapeTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopOpeBRepTool_SolidClassifier")]
  public static extern void delete_TopOpeBRepTool_SolidClassifier(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_Array1OfShape")]
  public static extern void delete_TopTools_Array1OfShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_Array1OfShape_Iterator")]
  public static extern void delete_TopTools_Array1OfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_DataMapOfShapeBox")]
  public static extern void delete_TopTools_DataMapOfShapeBox(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_DataMapOfShapeBox_Iterator")]
  public static extern void delete_TopTools_DataMapOfShapeBox_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_DataMapOfShapeListOfShape")]
  public static extern void delete_TopTools_DataMapOfShapeListOfShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_DataMapOfShapeListOfShape_Iterator")]
  public static extern void delete_TopTools_DataMapOfShapeListOfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_DataMapOfShapeShape")]
  public static extern void delete_TopTools_DataMapOfShapeShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_DataMapOfShapeShape_Iterator")]
  public static extern void delete_TopTools_DataMapOfShapeShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_IndexedDataMapOfShapeListOfShape")]
  public static extern void delete_TopTools_IndexedDataMapOfShapeListOfShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_IndexedDataMapOfShapeListOfShape_Iterator")]
  public static extern void delete_TopTools_IndexedDataMapOfShapeListOfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_IndexedMapOfShape")]
  public static extern void delete_TopTools_IndexedMapOfShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_IndexedMapOfShape_Iterator")]
  public static extern void delete_TopTools_IndexedMapOfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_ListOfShape")]
  public static extern void delete_TopTools_ListOfShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_ListOfShape_Iterator")]
  public static extern void delete_TopTools_ListOfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_MapOfShape")]
  public static extern void delete_TopTools_MapOfShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_MapOfShape_Iterator")]
  public static extern void delete_TopTools_MapOfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_SequenceOfShape")]
  public static extern void delete_TopTools_SequenceOfShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopTools_SequenceOfShape_Iterator")]
  public static extern void delete_TopTools_SequenceOfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_Builder")]
  public static extern void delete_TopoDS_Builder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_CompSolid")]
  public static extern void delete_TopoDS_CompSolid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_Compound")]
  public static extern void delete_TopoDS_Compound(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_Edge")]
  public static extern void delete_TopoDS_Edge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_Face")]
  public static extern void delete_TopoDS_Face(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_FrozenShape")]
  public static extern void delete_TopoDS_FrozenShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_Iterator")]
  public static extern void delete_TopoDS_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_LockedShape")]
  public static extern void delete_TopoDS_LockedShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_Shape")]
  public static extern void delete_TopoDS_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_Shell")]
  public static extern void delete_TopoDS_Shell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_Solid")]
  public static extern void delete_TopoDS_Solid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_UnCompatibleShapes")]
  public static extern void delete_TopoDS_UnCompatibleShapes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_Vertex")]
  public static extern void delete_TopoDS_Vertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_TopoDS_Wire")]
  public static extern void delete_TopoDS_Wire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Transfer_IteratorOfProcessForTransient")]
  public static extern void delete_Transfer_IteratorOfProcessForTransient(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Transfer_TransferDeadLoop")]
  public static extern void delete_Transfer_TransferDeadLoop(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Transfer_TransferFailure")]
  public static extern void delete_Transfer_TransferFailure(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Transfer_TransferIterator")]
  public static extern void delete_Transfer_TransferIterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom2d_Array1OfCurve_Iterator")]
  public static extern global::System.IntPtr new_TColGeom2d_Array1OfCurve_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom2d_Array1OfCurve__SWIG_0")]
  public static extern global::System.IntPtr new_TColGeom2d_Array1OfCurve__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom2d_Array1OfCurve__SWIG_1")]
  public static extern global::System.IntPtr new_TColGeom2d_Array1OfCurve__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom2d_Array1OfCurve__SWIG_2")]
  public static extern global::System.IntPtr new_TColGeom2d_Array1OfCurve__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom2d_Array1OfCurve__SWIG_3")]
  public static extern global::System.IntPtr new_TColGeom2d_Array1OfCurve__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom2d_Array1OfCurve__SWIG_4")]
  public static extern global::System.IntPtr new_TColGeom2d_Array1OfCurve__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom2d_Array1OfCurve__SWIG_5")]
  public static extern global::System.IntPtr new_TColGeom2d_Array1OfCurve__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom2d_HArray1OfCurve__SWIG_0")]
  public static extern global::System.IntPtr new_TColGeom2d_HArray1OfCurve__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom2d_HArray1OfCurve__SWIG_1")]
  public static extern global::System.IntPtr new_TColGeom2d_HArray1OfCurve__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom2d_HArray1OfCurve__SWIG_2")]
  public static extern global::System.IntPtr new_TColGeom2d_HArray1OfCurve__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBSplineCurve_Iterator")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBSplineCurve_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBSplineCurve__SWIG_0")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBSplineCurve__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBSplineCurve__SWIG_1")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBSplineCurve__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBSplineCurve__SWIG_2")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBSplineCurve__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBSplineCurve__SWIG_3")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBSplineCurve__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBSplineCurve__SWIG_4")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBSplineCurve__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBSplineCurve__SWIG_5")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBSplineCurve__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBezierSurface_Iterator")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBezierSurface_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBezierSurface__SWIG_0")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBezierSurface__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBezierSurface__SWIG_1")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBezierSurface__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBezierSurface__SWIG_2")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBezierSurface__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBezierSurface__SWIG_3")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBezierSurface__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBezierSurface__SWIG_4")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBezierSurface__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfBezierSurface__SWIG_5")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfBezierSurface__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfCurve_Iterator")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfCurve_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfCurve__SWIG_0")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfCurve__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfCurve__SWIG_1")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfCurve__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfCurve__SWIG_2")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfCurve__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfCurve__SWIG_3")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfCurve__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfCurve__SWIG_4")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfCurve__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfCurve__SWIG_5")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfCurve__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfSurface_Iterator")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfSurface_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfSurface__SWIG_0")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfSurface__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfSurface__SWIG_1")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfSurface__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfSurface__SWIG_2")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfSurface__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfSurface__SWIG_3")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfSurface__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfSurface__SWIG_4")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfSurface__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array1OfSurface__SWIG_5")]
  public static extern global::System.IntPtr new_TColGeom_Array1OfSurface__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array2OfBezierSurface__SWIG_0")]
  public static extern global::System.IntPtr new_TColGeom_Array2OfBezierSurface__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array2OfBezierSurface__SWIG_1")]
  public static extern global::System.IntPtr new_TColGeom_Array2OfBezierSurface__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array2OfBezierSurface__SWIG_2")]
  public static extern global::System.IntPtr new_TColGeom_Array2OfBezierSurface__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array2OfBezierSurface__SWIG_3")]
  public static extern global::System.IntPtr new_TColGeom_Array2OfBezierSurface__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array2OfBezierSurface__SWIG_5")]
  public static extern global::System.IntPtr new_TColGeom_Array2OfBezierSurface__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array2OfSurface__SWIG_0")]
  public static extern global::System.IntPtr new_TColGeom_Array2OfSurface__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array2OfSurface__SWIG_1")]
  public static extern global::System.IntPtr new_TColGeom_Array2OfSurface__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array2OfSurface__SWIG_2")]
  public static extern global::System.IntPtr new_TColGeom_Array2OfSurface__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array2OfSurface__SWIG_3")]
  public static extern global::System.IntPtr new_TColGeom_Array2OfSurface__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_Array2OfSurface__SWIG_5")]
  public static extern global::System.IntPtr new_TColGeom_Array2OfSurface__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_HArray1OfBSplineCurve__SWIG_0")]
  public static extern global::System.IntPtr new_TColGeom_HArray1OfBSplineCurve__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_HArray1OfBSplineCurve__SWIG_1")]
  public static extern global::System.IntPtr new_TColGeom_HArray1OfBSplineCurve__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_HArray1OfBSplineCurve__SWIG_2")]
  public static extern global::System.IntPtr new_TColGeom_HArray1OfBSplineCurve__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_HArray1OfCurve__SWIG_0")]
  public static extern global::System.IntPtr new_TColGeom_HArray1OfCurve__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_HArray1OfCurve__SWIG_1")]
  public static extern global::System.IntPtr new_TColGeom_HArray1OfCurve__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_HArray1OfCurve__SWIG_2")]
  public static extern global::System.IntPtr new_TColGeom_HArray1OfCurve__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_HArray1OfSurface__SWIG_0")]
  public static extern global::System.IntPtr new_TColGeom_HArray1OfSurface__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_HArray1OfSurface__SWIG_1")]
  public static extern global::System.IntPtr new_TColGeom_HArray1OfSurface__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_HArray1OfSurface__SWIG_2")]
  public static extern global::System.IntPtr new_TColGeom_HArray1OfSurface__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_HArray2OfSurface__SWIG_0")]
  public static extern global::System.IntPtr new_TColGeom_HArray2OfSurface__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_HArray2OfSurface__SWIG_1")]
  public static extern global::System.IntPtr new_TColGeom_HArray2OfSurface__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColGeom_HArray2OfSurface__SWIG_2")]
  public static extern global::System.IntPtr new_TColGeom_HArray2OfSurface__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfAsciiString_Iterator")]
  public static extern global::System.IntPtr new_TColStd_Array1OfAsciiString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfAsciiString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_Array1OfAsciiString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfAsciiString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_Array1OfAsciiString__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfAsciiString__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_Array1OfAsciiString__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfAsciiString__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_Array1OfAsciiString__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfAsciiString__SWIG_4")]
  public static extern global::System.IntPtr new_TColStd_Array1OfAsciiString__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfAsciiString__SWIG_5")]
  public static extern global::System.IntPtr new_TColStd_Array1OfAsciiString__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfBoolean_Iterator")]
  public static extern global::System.IntPtr new_TColStd_Array1OfBoolean_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfBoolean__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_Array1OfBoolean__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfBoolean__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_Array1OfBoolean__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfBoolean__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_Array1OfBoolean__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfBoolean__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_Array1OfBoolean__SWIG_3(bool jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfBoolean__SWIG_4")]
  public static extern global::System.IntPtr new_TColStd_Array1OfBoolean__SWIG_4(bool jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfBoolean__SWIG_5")]
  public static extern global::System.IntPtr new_TColStd_Array1OfBoolean__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfByte_Iterator")]
  public static extern global::System.IntPtr new_TColStd_Array1OfByte_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfByte__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_Array1OfByte__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfByte__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_Array1OfByte__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfByte__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_Array1OfByte__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfByte__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_Array1OfByte__SWIG_3(byte jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfByte__SWIG_4")]
  public static extern global::System.IntPtr new_TColStd_Array1OfByte__SWIG_4(byte jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfByte__SWIG_5")]
  public static extern global::System.IntPtr new_TColStd_Array1OfByte__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfExtendedString_Iterator")]
  public static extern global::System.IntPtr new_TColStd_Array1OfExtendedString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfExtendedString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_Array1OfExtendedString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfExtendedString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_Array1OfExtendedString__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfExtendedString__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_Array1OfExtendedString__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfExtendedString__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_Array1OfExtendedString__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfExtendedString__SWIG_4")]
  public static extern global::System.IntPtr new_TColStd_Array1OfExtendedString__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfExtendedString__SWIG_5")]
  public static extern global::System.IntPtr new_TColStd_Array1OfExtendedString__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfInteger_Iterator")]
  public static extern global::System.IntPtr new_TColStd_Array1OfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_Array1OfInteger__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_Array1OfInteger__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_Array1OfInteger__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfInteger__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_Array1OfInteger__SWIG_3(int jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfInteger__SWIG_4")]
  public static extern global::System.IntPtr new_TColStd_Array1OfInteger__SWIG_4(int jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfInteger__SWIG_5")]
  public static extern global::System.IntPtr new_TColStd_Array1OfInteger__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfListOfInteger_Iterator")]
  public static extern global::System.IntPtr new_TColStd_Array1OfListOfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfListOfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_Array1OfListOfInteger__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfListOfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_Array1OfListOfInteger__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfListOfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_Array1OfListOfInteger__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfListOfInteger__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_Array1OfListOfInteger__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfListOfInteger__SWIG_4")]
  public static extern global::System.IntPtr new_TColStd_Array1OfListOfInteger__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfListOfInteger__SWIG_5")]
  public static extern global::System.IntPtr new_TColStd_Array1OfListOfInteger__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfReal_Iterator")]
  public static extern global::System.IntPtr new_TColStd_Array1OfReal_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfReal__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_Array1OfReal__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfReal__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_Array1OfReal__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfReal__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_Array1OfReal__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfReal__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_Array1OfReal__SWIG_3(double jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfReal__SWIG_4")]
  public static extern global::System.IntPtr new_TColStd_Array1OfReal__SWIG_4(double jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfReal__SWIG_5")]
  public static extern global::System.IntPtr new_TColStd_Array1OfReal__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfTransient_Iterator")]
  public static extern global::System.IntPtr new_TColStd_Array1OfTransient_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfTransient__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_Array1OfTransient__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfTransient__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_Array1OfTransient__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfTransient__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_Array1OfTransient__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfTransient__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_Array1OfTransient__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfTransient__SWIG_4")]
  public static extern global::System.IntPtr new_TColStd_Array1OfTransient__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array1OfTransient__SWIG_5")]
  public static extern global::System.IntPtr new_TColStd_Array1OfTransient__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfBoolean__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_Array2OfBoolean__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfBoolean__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_Array2OfBoolean__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfBoolean__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_Array2OfBoolean__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfBoolean__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_Array2OfBoolean__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfBoolean__SWIG_5")]
  public static extern global::System.IntPtr new_TColStd_Array2OfBoolean__SWIG_5(bool jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_Array2OfInteger__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_Array2OfInteger__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_Array2OfInteger__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfInteger__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_Array2OfInteger__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfInteger__SWIG_5")]
  public static extern global::System.IntPtr new_TColStd_Array2OfInteger__SWIG_5(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfReal__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_Array2OfReal__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfReal__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_Array2OfReal__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfReal__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_Array2OfReal__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfReal__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_Array2OfReal__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfReal__SWIG_5")]
  public static extern global::System.IntPtr new_TColStd_Array2OfReal__SWIG_5(double jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfTransient__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_Array2OfTransient__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfTransient__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_Array2OfTransient__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfTransient__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_Array2OfTransient__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfTransient__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_Array2OfTransient__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_Array2OfTransient__SWIG_5")]
  public static extern global::System.IntPtr new_TColStd_Array2OfTransient__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_DataMapOfStringInteger_Iterator")]
  public static extern global::System.IntPtr new_TColStd_DataMapOfStringInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_DataMapOfStringInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_DataMapOfStringInteger__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_DataMapOfStringInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_DataMapOfStringInteger__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_DataMapOfStringInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_DataMapOfStringInteger__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_DataMapOfStringInteger__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_DataMapOfStringInteger__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfAsciiString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfAsciiString__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfAsciiString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfAsciiString__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfAsciiString__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfAsciiString__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfBoolean__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfBoolean__SWIG_0(int jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfBoolean__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfBoolean__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfBoolean__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfBoolean__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfByte__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfByte__SWIG_0(int jarg1, int jarg2, byte jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfByte__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfByte__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfByte__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfByte__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfExtendedString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfExtendedString__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfExtendedString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfExtendedString__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfExtendedString__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfExtendedString__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfInteger__SWIG_0(int jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfInteger__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfInteger__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfListOfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfListOfInteger__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfListOfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfListOfInteger__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfListOfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfListOfInteger__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfReal__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfReal__SWIG_0(int jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfReal__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfReal__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfReal__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfReal__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfTransient__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfTransient__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfTransient__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfTransient__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray1OfTransient__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HArray1OfTransient__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray2OfBoolean__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HArray2OfBoolean__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray2OfBoolean__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HArray2OfBoolean__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray2OfBoolean__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HArray2OfBoolean__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray2OfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HArray2OfInteger__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray2OfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HArray2OfInteger__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray2OfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HArray2OfInteger__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray2OfReal__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HArray2OfReal__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray2OfReal__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HArray2OfReal__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray2OfReal__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HArray2OfReal__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray2OfTransient__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HArray2OfTransient__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray2OfTransient__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HArray2OfTransient__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HArray2OfTransient__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HArray2OfTransient__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HPackedMapOfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HPackedMapOfInteger__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HPackedMapOfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HPackedMapOfInteger__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HPackedMapOfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_HPackedMapOfInteger__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfAsciiString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfAsciiString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfAsciiString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfAsciiString__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfExtendedString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfExtendedString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfExtendedString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfExtendedString__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfHAsciiString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfHAsciiString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfHAsciiString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfHAsciiString__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfHExtendedString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfHExtendedString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfHExtendedString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfHExtendedString__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfInteger__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfInteger__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfReal__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfReal__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfReal__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfReal__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfTransient__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfTransient__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_HSequenceOfTransient__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_HSequenceOfTransient__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_IndexedDataMapOfStringString_Iterator")]
  public static extern global::System.IntPtr new_TColStd_IndexedDataMapOfStringString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_IndexedDataMapOfStringString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_IndexedDataMapOfStringString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_IndexedDataMapOfStringString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_IndexedDataMapOfStringString__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_IndexedDataMapOfStringString__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_IndexedDataMapOfStringString__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_IndexedDataMapOfStringString__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_IndexedDataMapOfStringString__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_IndexedDataMapOfTransientTransient_Iterator")]
  public static extern global::System.IntPtr new_TColStd_IndexedDataMapOfTransientTransient_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_IndexedDataMapOfTransientTransient__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_IndexedDataMapOfTransientTransient__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_IndexedDataMapOfTransientTransient__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_IndexedDataMapOfTransientTransient__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_IndexedDataMapOfTransientTransient__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_IndexedDataMapOfTransientTransient__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_IndexedDataMapOfTransientTransient__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_IndexedDataMapOfTransientTransient__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfAsciiString_Iterator")]
  public static extern global::System.IntPtr new_TColStd_ListOfAsciiString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfAsciiString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_ListOfAsciiString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfAsciiString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_ListOfAsciiString__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfAsciiString__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_ListOfAsciiString__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfInteger_Iterator")]
  public static extern global::System.IntPtr new_TColStd_ListOfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_ListOfInteger__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_ListOfInteger__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_ListOfInteger__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfReal_Iterator")]
  public static extern global::System.IntPtr new_TColStd_ListOfReal_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfReal__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_ListOfReal__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfReal__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_ListOfReal__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfReal__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_ListOfReal__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfTransient_Iterator")]
  public static extern global::System.IntPtr new_TColStd_ListOfTransient_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfTransient__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_ListOfTransient__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfTransient__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_ListOfTransient__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_ListOfTransient__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_ListOfTransient__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfAsciiString_Iterator")]
  public static extern global::System.IntPtr new_TColStd_MapOfAsciiString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfAsciiString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_MapOfAsciiString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfAsciiString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_MapOfAsciiString__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfAsciiString__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_MapOfAsciiString__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfAsciiString__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_MapOfAsciiString__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfInteger_Iterator")]
  public static extern global::System.IntPtr new_TColStd_MapOfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_MapOfInteger__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_MapOfInteger__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_MapOfInteger__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfInteger__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_MapOfInteger__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfTransient_Iterator")]
  public static extern global::System.IntPtr new_TColStd_MapOfTransient_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfTransient__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_MapOfTransient__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfTransient__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_MapOfTransient__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfTransient__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_MapOfTransient__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_MapOfTransient__SWIG_3")]
  public static extern global::System.IntPtr new_TColStd_MapOfTransient__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_PackedMapOfInteger_Iterator__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_PackedMapOfInteger_Iterator__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_PackedMapOfInteger_Iterator__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_PackedMapOfInteger_Iterator__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_PackedMapOfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_PackedMapOfInteger__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_PackedMapOfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_PackedMapOfInteger__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_PackedMapOfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_PackedMapOfInteger__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfAsciiString_Iterator")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfAsciiString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfAsciiString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfAsciiString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfAsciiString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfAsciiString__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfAsciiString__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfAsciiString__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfExtendedString_Iterator")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfExtendedString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfExtendedString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfExtendedString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfExtendedString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfExtendedString__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfExtendedString__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfExtendedString__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfHAsciiString_Iterator")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfHAsciiString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfHAsciiString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfHAsciiString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfHAsciiString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfHAsciiString__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfHAsciiString__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfHAsciiString__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfHExtendedString_Iterator")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfHExtendedString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfHExtendedString__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfHExtendedString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfHExtendedString__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfHExtendedString__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfHExtendedString__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfHExtendedString__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfInteger_Iterator")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfInteger__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfInteger__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfInteger__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfReal_Iterator")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfReal_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfReal__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfReal__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfReal__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfReal__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfReal__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfReal__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfTransient_Iterator")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfTransient_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfTransient__SWIG_0")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfTransient__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfTransient__SWIG_1")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfTransient__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColStd_SequenceOfTransient__SWIG_2")]
  public static extern global::System.IntPtr new_TColStd_SequenceOfTransient__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt2d_Iterator")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt2d_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt2d__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt2d__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt2d__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt2d__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt2d__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt2d__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt2d__SWIG_3")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt2d__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt2d__SWIG_4")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt2d__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt2d__SWIG_5")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt2d__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt_Iterator")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt__SWIG_3")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt__SWIG_4")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfPnt__SWIG_5")]
  public static extern global::System.IntPtr new_TColgp_Array1OfPnt__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec2d_Iterator")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec2d_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec2d__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec2d__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec2d__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec2d__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec2d__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec2d__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec2d__SWIG_3")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec2d__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec2d__SWIG_4")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec2d__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec2d__SWIG_5")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec2d__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec_Iterator")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec__SWIG_3")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec__SWIG_4")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfVec__SWIG_5")]
  public static extern global::System.IntPtr new_TColgp_Array1OfVec__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXYZ_Iterator")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXYZ_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXYZ__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXYZ__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXYZ__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXYZ__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXYZ__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXYZ__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXYZ__SWIG_3")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXYZ__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXYZ__SWIG_4")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXYZ__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXYZ__SWIG_5")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXYZ__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXY_Iterator")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXY_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXY__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXY__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXY__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXY__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXY__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXY__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXY__SWIG_3")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXY__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXY__SWIG_4")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXY__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array1OfXY__SWIG_5")]
  public static extern global::System.IntPtr new_TColgp_Array1OfXY__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfPnt2d__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_Array2OfPnt2d__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfPnt2d__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_Array2OfPnt2d__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfPnt2d__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_Array2OfPnt2d__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfPnt2d__SWIG_3")]
  public static extern global::System.IntPtr new_TColgp_Array2OfPnt2d__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfPnt2d__SWIG_5")]
  public static extern global::System.IntPtr new_TColgp_Array2OfPnt2d__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfPnt__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_Array2OfPnt__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfPnt__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_Array2OfPnt__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfPnt__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_Array2OfPnt__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfPnt__SWIG_3")]
  public static extern global::System.IntPtr new_TColgp_Array2OfPnt__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfPnt__SWIG_5")]
  public static extern global::System.IntPtr new_TColgp_Array2OfPnt__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfVec2d__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_Array2OfVec2d__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfVec2d__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_Array2OfVec2d__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfVec2d__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_Array2OfVec2d__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfVec2d__SWIG_3")]
  public static extern global::System.IntPtr new_TColgp_Array2OfVec2d__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfVec2d__SWIG_5")]
  public static extern global::System.IntPtr new_TColgp_Array2OfVec2d__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfVec__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_Array2OfVec__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfVec__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_Array2OfVec__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfVec__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_Array2OfVec__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfVec__SWIG_3")]
  public static extern global::System.IntPtr new_TColgp_Array2OfVec__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfVec__SWIG_5")]
  public static extern global::System.IntPtr new_TColgp_Array2OfVec__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfXYZ__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_Array2OfXYZ__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfXYZ__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_Array2OfXYZ__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfXYZ__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_Array2OfXYZ__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfXYZ__SWIG_3")]
  public static extern global::System.IntPtr new_TColgp_Array2OfXYZ__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfXYZ__SWIG_5")]
  public static extern global::System.IntPtr new_TColgp_Array2OfXYZ__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfXY__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_Array2OfXY__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfXY__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_Array2OfXY__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfXY__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_Array2OfXY__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfXY__SWIG_3")]
  public static extern global::System.IntPtr new_TColgp_Array2OfXY__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_Array2OfXY__SWIG_5")]
  public static extern global::System.IntPtr new_TColgp_Array2OfXY__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfPnt2d__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfPnt2d__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfPnt2d__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfPnt2d__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfPnt2d__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfPnt2d__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfPnt__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfPnt__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfPnt__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfPnt__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfPnt__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfPnt__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfVec2d__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfVec2d__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfVec2d__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfVec2d__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfVec2d__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfVec2d__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfVec__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfVec__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfVec__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfVec__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfVec__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfVec__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfXYZ__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfXYZ__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfXYZ__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfXYZ__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfXYZ__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfXYZ__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfXY__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfXY__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfXY__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfXY__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray1OfXY__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_HArray1OfXY__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfPnt2d__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfPnt2d__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfPnt2d__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfPnt2d__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfPnt2d__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfPnt2d__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfPnt__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfPnt__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfPnt__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfPnt__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfPnt__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfPnt__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfVec2d__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfVec2d__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfVec2d__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfVec2d__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfVec2d__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfVec2d__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfVec__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfVec__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfVec__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfVec__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfVec__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfVec__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfXYZ__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfXYZ__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfXYZ__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfXYZ__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfXYZ__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfXYZ__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfXY__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfXY__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfXY__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfXY__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HArray2OfXY__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_HArray2OfXY__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HSequenceOfPnt2d__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HSequenceOfPnt2d__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HSequenceOfPnt2d__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HSequenceOfPnt2d__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HSequenceOfPnt__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HSequenceOfPnt__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HSequenceOfPnt__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HSequenceOfPnt__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HSequenceOfXYZ__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HSequenceOfXYZ__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HSequenceOfXYZ__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HSequenceOfXYZ__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HSequenceOfXY__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_HSequenceOfXY__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_HSequenceOfXY__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_HSequenceOfXY__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfPnt2d_Iterator")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfPnt2d_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfPnt2d__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfPnt2d__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfPnt2d__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfPnt2d__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfPnt2d__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfPnt2d__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfPnt_Iterator")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfPnt_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfPnt__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfPnt__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfPnt__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfPnt__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfPnt__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfPnt__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfXYZ_Iterator")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfXYZ_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfXYZ__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfXYZ__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfXYZ__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfXYZ__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfXYZ__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfXYZ__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfXY_Iterator")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfXY_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfXY__SWIG_0")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfXY__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfXY__SWIG_1")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfXY__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TColgp_SequenceOfXY__SWIG_2")]
  public static extern global::System.IntPtr new_TColgp_SequenceOfXY__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_AsciiString__SWIG_0")]
  public static extern global::System.IntPtr new_TCollection_AsciiString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_AsciiString__SWIG_1")]
  public static extern global::System.IntPtr new_TCollection_AsciiString__SWIG_1(char jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_AsciiString__SWIG_10")]
  public static extern global::System.IntPtr new_TCollection_AsciiString__SWIG_10(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_AsciiString__SWIG_11")]
  public static extern global::System.IntPtr new_TCollection_AsciiString__SWIG_11(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_AsciiString__SWIG_2")]
  public static extern global::System.IntPtr new_TCollection_AsciiString__SWIG_2(int jarg1, char jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_AsciiString__SWIG_3")]
  public static extern global::System.IntPtr new_TCollection_AsciiString__SWIG_3(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_AsciiString__SWIG_4")]
  public static extern global::System.IntPtr new_TCollection_AsciiString__SWIG_4(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_AsciiString__SWIG_5")]
  public static extern global::System.IntPtr new_TCollection_AsciiString__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_AsciiString__SWIG_6")]
  public static extern global::System.IntPtr new_TCollection_AsciiString__SWIG_6(HandleRef jarg1, char jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_AsciiString__SWIG_7")]
  public static extern global::System.IntPtr new_TCollection_AsciiString__SWIG_7(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_AsciiString__SWIG_8")]
  public static extern global::System.IntPtr new_TCollection_AsciiString__SWIG_8(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_AsciiString__SWIG_9")]
  public static extern global::System.IntPtr new_TCollection_AsciiString__SWIG_9(HandleRef jarg1, char jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_ExtendedString__SWIG_0")]
  public static extern global::System.IntPtr new_TCollection_ExtendedString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_ExtendedString__SWIG_1")]
  public static extern global::System.IntPtr new_TCollection_ExtendedString__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_ExtendedString__SWIG_2")]
  public static extern global::System.IntPtr new_TCollection_ExtendedString__SWIG_2(char jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_ExtendedString__SWIG_3")]
  public static extern global::System.IntPtr new_TCollection_ExtendedString__SWIG_3(short jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_ExtendedString__SWIG_4")]
  public static extern global::System.IntPtr new_TCollection_ExtendedString__SWIG_4(int jarg1, short jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_ExtendedString__SWIG_5")]
  public static extern global::System.IntPtr new_TCollection_ExtendedString__SWIG_5(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_ExtendedString__SWIG_6")]
  public static extern global::System.IntPtr new_TCollection_ExtendedString__SWIG_6(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_ExtendedString__SWIG_7")]
  public static extern global::System.IntPtr new_TCollection_ExtendedString__SWIG_7(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_ExtendedString__SWIG_8")]
  public static extern global::System.IntPtr new_TCollection_ExtendedString__SWIG_8(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_ExtendedString__SWIG_9")]
  public static extern global::System.IntPtr new_TCollection_ExtendedString__SWIG_9(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HAsciiString__SWIG_0")]
  public static extern global::System.IntPtr new_TCollection_HAsciiString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HAsciiString__SWIG_1")]
  public static extern global::System.IntPtr new_TCollection_HAsciiString__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HAsciiString__SWIG_2")]
  public static extern global::System.IntPtr new_TCollection_HAsciiString__SWIG_2(char jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HAsciiString__SWIG_3")]
  public static extern global::System.IntPtr new_TCollection_HAsciiString__SWIG_3(int jarg1, char jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HAsciiString__SWIG_4")]
  public static extern global::System.IntPtr new_TCollection_HAsciiString__SWIG_4(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HAsciiString__SWIG_5")]
  public static extern global::System.IntPtr new_TCollection_HAsciiString__SWIG_5(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HAsciiString__SWIG_6")]
  public static extern global::System.IntPtr new_TCollection_HAsciiString__SWIG_6(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HAsciiString__SWIG_7")]
  public static extern global::System.IntPtr new_TCollection_HAsciiString__SWIG_7(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HAsciiString__SWIG_8")]
  public static extern global::System.IntPtr new_TCollection_HAsciiString__SWIG_8(HandleRef jarg1, char jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HExtendedString__SWIG_0")]
  public static extern global::System.IntPtr new_TCollection_HExtendedString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HExtendedString__SWIG_1")]
  public static extern global::System.IntPtr new_TCollection_HExtendedString__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HExtendedString__SWIG_2")]
  public static extern global::System.IntPtr new_TCollection_HExtendedString__SWIG_2(short jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HExtendedString__SWIG_3")]
  public static extern global::System.IntPtr new_TCollection_HExtendedString__SWIG_3(int jarg1, short jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HExtendedString__SWIG_4")]
  public static extern global::System.IntPtr new_TCollection_HExtendedString__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HExtendedString__SWIG_5")]
  public static extern global::System.IntPtr new_TCollection_HExtendedString__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TCollection_HExtendedString__SWIG_6")]
  public static extern global::System.IntPtr new_TCollection_HExtendedString__SWIG_6(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF")]
  public static extern global::System.IntPtr new_TDF();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeDataMap_Iterator")]
  public static extern global::System.IntPtr new_TDF_AttributeDataMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeDataMap__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_AttributeDataMap__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeDataMap__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_AttributeDataMap__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeDataMap__SWIG_2")]
  public static extern global::System.IntPtr new_TDF_AttributeDataMap__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeDataMap__SWIG_3")]
  public static extern global::System.IntPtr new_TDF_AttributeDataMap__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeList_Iterator")]
  public static extern global::System.IntPtr new_TDF_AttributeList_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeList__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_AttributeList__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeList__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_AttributeList__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeList__SWIG_2")]
  public static extern global::System.IntPtr new_TDF_AttributeList__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeMap_Iterator")]
  public static extern global::System.IntPtr new_TDF_AttributeMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeMap__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_AttributeMap__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeMap__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_AttributeMap__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeMap__SWIG_2")]
  public static extern global::System.IntPtr new_TDF_AttributeMap__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_AttributeMap__SWIG_3")]
  public static extern global::System.IntPtr new_TDF_AttributeMap__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_ChildIterator__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_ChildIterator__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_ChildIterator__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_ChildIterator__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_ChildIterator__SWIG_2")]
  public static extern global::System.IntPtr new_TDF_ChildIterator__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_Data")]
  public static extern global::System.IntPtr new_TDF_Data();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_DataSet")]
  public static extern global::System.IntPtr new_TDF_DataSet();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_Delta")]
  public static extern global::System.IntPtr new_TDF_Delta();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_DeltaList_Iterator")]
  public static extern global::System.IntPtr new_TDF_DeltaList_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_DeltaList__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_DeltaList__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_DeltaList__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_DeltaList__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_DeltaList__SWIG_2")]
  public static extern global::System.IntPtr new_TDF_DeltaList__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_DeltaOnAddition")]
  public static extern global::System.IntPtr new_TDF_DeltaOnAddition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_DeltaOnForget")]
  public static extern global::System.IntPtr new_TDF_DeltaOnForget(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_DeltaOnResume")]
  public static extern global::System.IntPtr new_TDF_DeltaOnResume(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_DerivedAttribute")]
  public static extern global::System.IntPtr new_TDF_DerivedAttribute();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_IDFilter__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_IDFilter__SWIG_0(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_IDFilter__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_IDFilter__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_IDList_Iterator")]
  public static extern global::System.IntPtr new_TDF_IDList_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_IDList__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_IDList__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_IDList__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_IDList__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_IDList__SWIG_2")]
  public static extern global::System.IntPtr new_TDF_IDList__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_Label")]
  public static extern global::System.IntPtr new_TDF_Label();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelDataMap_Iterator")]
  public static extern global::System.IntPtr new_TDF_LabelDataMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelDataMap__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_LabelDataMap__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelDataMap__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_LabelDataMap__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelDataMap__SWIG_2")]
  public static extern global::System.IntPtr new_TDF_LabelDataMap__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelDataMap__SWIG_3")]
  public static extern global::System.IntPtr new_TDF_LabelDataMap__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelList_Iterator")]
  public static extern global::System.IntPtr new_TDF_LabelList_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelList__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_LabelList__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelList__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_LabelList__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelList__SWIG_2")]
  public static extern global::System.IntPtr new_TDF_LabelList__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelMap_Iterator")]
  public static extern global::System.IntPtr new_TDF_LabelMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelMap__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_LabelMap__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelMap__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_LabelMap__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelMap__SWIG_2")]
  public static extern global::System.IntPtr new_TDF_LabelMap__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelMap__SWIG_3")]
  public static extern global::System.IntPtr new_TDF_LabelMap__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelSequence_Iterator")]
  public static extern global::System.IntPtr new_TDF_LabelSequence_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelSequence__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_LabelSequence__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelSequence__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_LabelSequence__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_LabelSequence__SWIG_2")]
  public static extern global::System.IntPtr new_TDF_LabelSequence__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_Reference")]
  public static extern global::System.IntPtr new_TDF_Reference();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_RelocationTable__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_RelocationTable__SWIG_0(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_RelocationTable__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_RelocationTable__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_TagSource")]
  public static extern global::System.IntPtr new_TDF_TagSource();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_Tool")]
  public static extern global::System.IntPtr new_TDF_Tool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_Transaction__SWIG_0")]
  public static extern global::System.IntPtr new_TDF_Transaction__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_Transaction__SWIG_1")]
  public static extern global::System.IntPtr new_TDF_Transaction__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_Transaction__SWIG_2")]
  public static extern global::System.IntPtr new_TDF_Transaction__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDF_Transaction__SWIG_3")]
  public static extern global::System.IntPtr new_TDF_Transaction__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_Comment")]
  public static extern global::System.IntPtr new_TDataStd_Comment();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_Current")]
  public static extern global::System.IntPtr new_TDataStd_Current();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringByte_Iterator")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringByte_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringByte__SWIG_0")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringByte__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringByte__SWIG_1")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringByte__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringByte__SWIG_2")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringByte__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringByte__SWIG_3")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringByte__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringHArray1OfInteger_Iterator")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringHArray1OfInteger_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringHArray1OfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringHArray1OfInteger__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringHArray1OfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringHArray1OfInteger__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringHArray1OfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringHArray1OfInteger__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringHArray1OfInteger__SWIG_3")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringHArray1OfInteger__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringHArray1OfReal_Iterator")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringHArray1OfReal_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringHArray1OfReal__SWIG_0")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringHArray1OfReal__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringHArray1OfReal__SWIG_1")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringHArray1OfReal__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringHArray1OfReal__SWIG_2")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringHArray1OfReal__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringHArray1OfReal__SWIG_3")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringHArray1OfReal__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringReal_Iterator")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringReal_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringReal__SWIG_0")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringReal__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringReal__SWIG_1")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringReal__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringReal__SWIG_2")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringReal__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringReal__SWIG_3")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringReal__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringString_Iterator")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringString_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringString__SWIG_0")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringString__SWIG_1")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringString__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringString__SWIG_2")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringString__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_DataMapOfStringString__SWIG_3")]
  public static extern global::System.IntPtr new_TDataStd_DataMapOfStringString__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_Directory")]
  public static extern global::System.IntPtr new_TDataStd_Directory();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_Expression")]
  public static extern global::System.IntPtr new_TDataStd_Expression();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_ExtStringArray")]
  public static extern global::System.IntPtr new_TDataStd_ExtStringArray();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringByte__SWIG_0")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringByte__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringByte__SWIG_1")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringByte__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringByte__SWIG_2")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringByte__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringHArray1OfInteger__SWIG_0")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringHArray1OfInteger__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringHArray1OfInteger__SWIG_1")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringHArray1OfInteger__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringHArray1OfInteger__SWIG_2")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringHArray1OfInteger__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringHArray1OfReal__SWIG_0")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringHArray1OfReal__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringHArray1OfReal__SWIG_1")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringHArray1OfReal__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringHArray1OfReal__SWIG_2")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringHArray1OfReal__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringReal__SWIG_0")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringReal__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringReal__SWIG_1")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringReal__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringReal__SWIG_2")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringReal__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringString__SWIG_0")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringString__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringString__SWIG_1")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringString__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_HDataMapOfStringString__SWIG_2")]
  public static extern global::System.IntPtr new_TDataStd_HDataMapOfStringString__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_Integer")]
  public static extern global::System.IntPtr new_TDataStd_Integer();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_IntegerArray")]
  public static extern global::System.IntPtr new_TDataStd_IntegerArray();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_Name")]
  public static extern global::System.IntPtr new_TDataStd_Name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_NamedData")]
  public static extern global::System.IntPtr new_TDataStd_NamedData();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_Real")]
  public static extern global::System.IntPtr new_TDataStd_Real();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_RealArray")]
  public static extern global::System.IntPtr new_TDataStd_RealArray();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_Relation")]
  public static extern global::System.IntPtr new_TDataStd_Relation();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_Tick")]
  public static extern global::System.IntPtr new_TDataStd_Tick();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_TreeNode")]
  public static extern global::System.IntPtr new_TDataStd_TreeNode();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_UAttribute")]
  public static extern global::System.IntPtr new_TDataStd_UAttribute();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataStd_Variable")]
  public static extern global::System.IntPtr new_TDataStd_Variable();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Array1OfTrsf_Iterator")]
  public static extern global::System.IntPtr new_TDataXtd_Array1OfTrsf_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Array1OfTrsf__SWIG_0")]
  public static extern global::System.IntPtr new_TDataXtd_Array1OfTrsf__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Array1OfTrsf__SWIG_1")]
  public static extern global::System.IntPtr new_TDataXtd_Array1OfTrsf__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Array1OfTrsf__SWIG_2")]
  public static extern global::System.IntPtr new_TDataXtd_Array1OfTrsf__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Array1OfTrsf__SWIG_3")]
  public static extern global::System.IntPtr new_TDataXtd_Array1OfTrsf__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Array1OfTrsf__SWIG_4")]
  public static extern global::System.IntPtr new_TDataXtd_Array1OfTrsf__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Array1OfTrsf__SWIG_5")]
  public static extern global::System.IntPtr new_TDataXtd_Array1OfTrsf__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Constraint")]
  public static extern global::System.IntPtr new_TDataXtd_Constraint();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Geometry")]
  public static extern global::System.IntPtr new_TDataXtd_Geometry();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_PatternStd")]
  public static extern global::System.IntPtr new_TDataXtd_PatternStd();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Placement")]
  public static extern global::System.IntPtr new_TDataXtd_Placement();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Plane")]
  public static extern global::System.IntPtr new_TDataXtd_Plane();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Point")]
  public static extern global::System.IntPtr new_TDataXtd_Point();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Position")]
  public static extern global::System.IntPtr new_TDataXtd_Position();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDataXtd_Shape")]
  public static extern global::System.IntPtr new_TDataXtd_Shape();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDocStd_Application")]
  public static extern global::System.IntPtr new_TDocStd_Application();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDocStd_Document")]
  public static extern global::System.IntPtr new_TDocStd_Document(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDocStd_MultiTransactionManager")]
  public static extern global::System.IntPtr new_TDocStd_MultiTransactionManager();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDocStd_SequenceOfDocument_Iterator")]
  public static extern global::System.IntPtr new_TDocStd_SequenceOfDocument_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDocStd_SequenceOfDocument__SWIG_0")]
  public static extern global::System.IntPtr new_TDocStd_SequenceOfDocument__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDocStd_SequenceOfDocument__SWIG_1")]
  public static extern global::System.IntPtr new_TDocStd_SequenceOfDocument__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDocStd_SequenceOfDocument__SWIG_2")]
  public static extern global::System.IntPtr new_TDocStd_SequenceOfDocument__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDocStd_XLink")]
  public static extern global::System.IntPtr new_TDocStd_XLink();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDocStd_XLinkIterator__SWIG_0")]
  public static extern global::System.IntPtr new_TDocStd_XLinkIterator__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TDocStd_XLinkIterator__SWIG_1")]
  public static extern global::System.IntPtr new_TDocStd_XLinkIterator__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TNaming")]
  public static extern global::System.IntPtr new_TNaming();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TNaming_Builder")]
  public static extern global::System.IntPtr new_TNaming_Builder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TNaming_Iterator__SWIG_0")]
  public static extern global::System.IntPtr new_TNaming_Iterator__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TNaming_Iterator__SWIG_1")]
  public static extern global::System.IntPtr new_TNaming_Iterator__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TNaming_Iterator__SWIG_2")]
  public static extern global::System.IntPtr new_TNaming_Iterator__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TNaming_NamedShape")]
  public static extern global::System.IntPtr new_TNaming_NamedShape();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TNaming_Tool")]
  public static extern global::System.IntPtr new_TNaming_Tool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TObj_ObjectIterator")]
  public static extern global::System.IntPtr new_TObj_ObjectIterator();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TShort_Array1OfShortReal_Iterator")]
  public static extern global::System.IntPtr new_TShort_Array1OfShortReal_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TShort_Array1OfShortReal__SWIG_0")]
  public static extern global::System.IntPtr new_TShort_Array1OfShortReal__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TShort_Array1OfShortReal__SWIG_1")]
  public static extern global::System.IntPtr new_TShort_Array1OfShortReal__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TShort_Array1OfShortReal__SWIG_2")]
  public static extern global::System.IntPtr new_TShort_Array1OfShortReal__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TShort_Array1OfShortReal__SWIG_3")]
  public static extern global::System.IntPtr new_TShort_Array1OfShortReal__SWIG_3(float jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TShort_Array1OfShortReal__SWIG_4")]
  public static extern global::System.IntPtr new_TShort_Array1OfShortReal__SWIG_4(float jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TShort_Array1OfShortReal__SWIG_5")]
  public static extern global::System.IntPtr new_TShort_Array1OfShortReal__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TShort_HArray1OfShortReal__SWIG_0")]
  public static extern global::System.IntPtr new_TShort_HArray1OfShortReal__SWIG_0(int jarg1, int jarg2, float jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TShort_HArray1OfShortReal__SWIG_1")]
  public static extern global::System.IntPtr new_TShort_HArray1OfShortReal__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TShort_HArray1OfShortReal__SWIG_2")]
  public static extern global::System.IntPtr new_TShort_HArray1OfShortReal__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopExp")]
  public static extern global::System.IntPtr new_TopExp();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopExp_Explorer__SWIG_0")]
  public static extern global::System.IntPtr new_TopExp_Explorer__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopExp_Explorer__SWIG_1")]
  public static extern global::System.IntPtr new_TopExp_Explorer__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopExp_Explorer__SWIG_2")]
  public static extern global::System.IntPtr new_TopExp_Explorer__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopLoc_Datum3D__SWIG_0")]
  public static extern global::System.IntPtr new_TopLoc_Datum3D__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopLoc_Datum3D__SWIG_1")]
  public static extern global::System.IntPtr new_TopLoc_Datum3D__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopLoc_Location__SWIG_0")]
  public static extern global::System.IntPtr new_TopLoc_Location__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopLoc_Location__SWIG_1")]
  public static extern global::System.IntPtr new_TopLoc_Location__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopOpeBRepTool_ShapeClassifier__SWIG_0")]
  public static extern global::System.IntPtr new_TopOpeBRepTool_ShapeClassifier__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopOpeBRepTool_ShapeClassifier__SWIG_1")]
  public static extern global::System.IntPtr new_TopOpeBRepTool_ShapeClassifier__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopOpeBRepTool_ShapeTool")]
  public static extern global::System.IntPtr new_TopOpeBRepTool_ShapeTool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopOpeBRepTool_SolidClassifier")]
  public static extern global::System.IntPtr new_TopOpeBRepTool_SolidClassifier();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_Array1OfShape_Iterator")]
  public static extern global::System.IntPtr new_TopTools_Array1OfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_Array1OfShape__SWIG_0")]
  public static extern global::System.IntPtr new_TopTools_Array1OfShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_Array1OfShape__SWIG_1")]
  public static extern global::System.IntPtr new_TopTools_Array1OfShape__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_Array1OfShape__SWIG_2")]
  public static extern global::System.IntPtr new_TopTools_Array1OfShape__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_Array1OfShape__SWIG_3")]
  public static extern global::System.IntPtr new_TopTools_Array1OfShape__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_Array1OfShape__SWIG_4")]
  public static extern global::System.IntPtr new_TopTools_Array1OfShape__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_Array1OfShape__SWIG_5")]
  public static extern global::System.IntPtr new_TopTools_Array1OfShape__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeBox_Iterator")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeBox_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeBox__SWIG_0")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeBox__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeBox__SWIG_1")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeBox__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeBox__SWIG_2")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeBox__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeBox__SWIG_3")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeBox__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeListOfShape_Iterator")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeListOfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeListOfShape__SWIG_0")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeListOfShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeListOfShape__SWIG_1")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeListOfShape__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeListOfShape__SWIG_2")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeListOfShape__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeListOfShape__SWIG_3")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeListOfShape__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeShape_Iterator")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeShape__SWIG_0")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeShape__SWIG_1")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeShape__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeShape__SWIG_2")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeShape__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_DataMapOfShapeShape__SWIG_3")]
  public static extern global::System.IntPtr new_TopTools_DataMapOfShapeShape__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_HArray1OfShape__SWIG_0")]
  public static extern global::System.IntPtr new_TopTools_HArray1OfShape__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_HArray1OfShape__SWIG_1")]
  public static extern global::System.IntPtr new_TopTools_HArray1OfShape__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_HArray1OfShape__SWIG_2")]
  public static extern global::System.IntPtr new_TopTools_HArray1OfShape__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_HSequenceOfShape__SWIG_0")]
  public static extern global::System.IntPtr new_TopTools_HSequenceOfShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_HSequenceOfShape__SWIG_1")]
  public static extern global::System.IntPtr new_TopTools_HSequenceOfShape__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_IndexedDataMapOfShapeListOfShape_Iterator")]
  public static extern global::System.IntPtr new_TopTools_IndexedDataMapOfShapeListOfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_IndexedDataMapOfShapeListOfShape__SWIG_0")]
  public static extern global::System.IntPtr new_TopTools_IndexedDataMapOfShapeListOfShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_IndexedDataMapOfShapeListOfShape__SWIG_1")]
  public static extern global::System.IntPtr new_TopTools_IndexedDataMapOfShapeListOfShape__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_IndexedDataMapOfShapeListOfShape__SWIG_2")]
  public static extern global::System.IntPtr new_TopTools_IndexedDataMapOfShapeListOfShape__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_IndexedDataMapOfShapeListOfShape__SWIG_3")]
  public static extern global::System.IntPtr new_TopTools_IndexedDataMapOfShapeListOfShape__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_IndexedMapOfShape_Iterator")]
  public static extern global::System.IntPtr new_TopTools_IndexedMapOfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_IndexedMapOfShape__SWIG_0")]
  public static extern global::System.IntPtr new_TopTools_IndexedMapOfShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_IndexedMapOfShape__SWIG_1")]
  public static extern global::System.IntPtr new_TopTools_IndexedMapOfShape__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_IndexedMapOfShape__SWIG_2")]
  public static extern global::System.IntPtr new_TopTools_IndexedMapOfShape__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_IndexedMapOfShape__SWIG_3")]
  public static extern global::System.IntPtr new_TopTools_IndexedMapOfShape__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_ListOfShape_Iterator")]
  public static extern global::System.IntPtr new_TopTools_ListOfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_ListOfShape__SWIG_0")]
  public static extern global::System.IntPtr new_TopTools_ListOfShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_ListOfShape__SWIG_1")]
  public static extern global::System.IntPtr new_TopTools_ListOfShape__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_ListOfShape__SWIG_2")]
  public static extern global::System.IntPtr new_TopTools_ListOfShape__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_MapOfShape_Iterator")]
  public static extern global::System.IntPtr new_TopTools_MapOfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_MapOfShape__SWIG_0")]
  public static extern global::System.IntPtr new_TopTools_MapOfShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_MapOfShape__SWIG_1")]
  public static extern global::System.IntPtr new_TopTools_MapOfShape__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_MapOfShape__SWIG_2")]
  public static extern global::System.IntPtr new_TopTools_MapOfShape__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_MapOfShape__SWIG_3")]
  public static extern global::System.IntPtr new_TopTools_MapOfShape__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_SequenceOfShape_Iterator")]
  public static extern global::System.IntPtr new_TopTools_SequenceOfShape_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_SequenceOfShape__SWIG_0")]
  public static extern global::System.IntPtr new_TopTools_SequenceOfShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_SequenceOfShape__SWIG_1")]
  public static extern global::System.IntPtr new_TopTools_SequenceOfShape__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopTools_SequenceOfShape__SWIG_2")]
  public static extern global::System.IntPtr new_TopTools_SequenceOfShape__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Builder")]
  public static extern global::System.IntPtr new_TopoDS_Builder();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_CompSolid")]
  public static extern global::System.IntPtr new_TopoDS_CompSolid();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Compound")]
  public static extern global::System.IntPtr new_TopoDS_Compound();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Edge")]
  public static extern global::System.IntPtr new_TopoDS_Edge();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Face")]
  public static extern global::System.IntPtr new_TopoDS_Face();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_FrozenShape__SWIG_0")]
  public static extern global::System.IntPtr new_TopoDS_FrozenShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_FrozenShape__SWIG_1")]
  public static extern global::System.IntPtr new_TopoDS_FrozenShape__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_FrozenShape__SWIG_2")]
  public static extern global::System.IntPtr new_TopoDS_FrozenShape__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Iterator__SWIG_0")]
  public static extern global::System.IntPtr new_TopoDS_Iterator__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Iterator__SWIG_1")]
  public static extern global::System.IntPtr new_TopoDS_Iterator__SWIG_1(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Iterator__SWIG_2")]
  public static extern global::System.IntPtr new_TopoDS_Iterator__SWIG_2(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Iterator__SWIG_3")]
  public static extern global::System.IntPtr new_TopoDS_Iterator__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_LockedShape__SWIG_0")]
  public static extern global::System.IntPtr new_TopoDS_LockedShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_LockedShape__SWIG_1")]
  public static extern global::System.IntPtr new_TopoDS_LockedShape__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_LockedShape__SWIG_2")]
  public static extern global::System.IntPtr new_TopoDS_LockedShape__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Shape")]
  public static extern global::System.IntPtr new_TopoDS_Shape();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Shell")]
  public static extern global::System.IntPtr new_TopoDS_Shell();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Solid")]
  public static extern global::System.IntPtr new_TopoDS_Solid();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_UnCompatibleShapes__SWIG_0")]
  public static extern global::System.IntPtr new_TopoDS_UnCompatibleShapes__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_UnCompatibleShapes__SWIG_1")]
  public static extern global::System.IntPtr new_TopoDS_UnCompatibleShapes__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_UnCompatibleShapes__SWIG_2")]
  public static extern global::System.IntPtr new_TopoDS_UnCompatibleShapes__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Vertex")]
  public static extern global::System.IntPtr new_TopoDS_Vertex();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_TopoDS_Wire")]
  public static extern global::System.IntPtr new_TopoDS_Wire();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_ActorOfProcessForTransient")]
  public static extern global::System.IntPtr new_Transfer_ActorOfProcessForTransient();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_ActorOfTransientProcess")]
  public static extern global::System.IntPtr new_Transfer_ActorOfTransientProcess();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_IteratorOfProcessForTransient")]
  public static extern global::System.IntPtr new_Transfer_IteratorOfProcessForTransient(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_ProcessForTransient__SWIG_0")]
  public static extern global::System.IntPtr new_Transfer_ProcessForTransient__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_ProcessForTransient__SWIG_1")]
  public static extern global::System.IntPtr new_Transfer_ProcessForTransient__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_ProcessForTransient__SWIG_2")]
  public static extern global::System.IntPtr new_Transfer_ProcessForTransient__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_ProcessForTransient__SWIG_3")]
  public static extern global::System.IntPtr new_Transfer_ProcessForTransient__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_SimpleBinderOfTransient")]
  public static extern global::System.IntPtr new_Transfer_SimpleBinderOfTransient();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_TransferDeadLoop__SWIG_0")]
  public static extern global::System.IntPtr new_Transfer_TransferDeadLoop__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_TransferDeadLoop__SWIG_1")]
  public static extern global::System.IntPtr new_Transfer_TransferDeadLoop__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_TransferDeadLoop__SWIG_2")]
  public static extern global::System.IntPtr new_Transfer_TransferDeadLoop__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_TransferFailure__SWIG_0")]
  public static extern global::System.IntPtr new_Transfer_TransferFailure__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_TransferFailure__SWIG_1")]
  public static extern global::System.IntPtr new_Transfer_TransferFailure__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_TransferFailure__SWIG_2")]
  public static extern global::System.IntPtr new_Transfer_TransferFailure__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_TransferIterator")]
  public static extern global::System.IntPtr new_Transfer_TransferIterator();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_TransientProcess__SWIG_0")]
  public static extern global::System.IntPtr new_Transfer_TransientProcess__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Transfer_TransientProcess__SWIG_1")]
  public static extern global::System.IntPtr new_Transfer_TransientProcess__SWIG_1();

}
}
