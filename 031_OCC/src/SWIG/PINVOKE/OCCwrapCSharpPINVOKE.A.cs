// Native entry points of the OCCwrapCSharp library (part A), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationCamera_CameraEnd")]
  public static extern global::System.IntPtr AIS_AnimationCamera_CameraEnd(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationCamera_CameraStart")]
  public static extern global::System.IntPtr AIS_AnimationCamera_CameraStart(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationCamera_DownCast")]
  public static extern global::System.IntPtr AIS_AnimationCamera_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationCamera_SetCameraEnd")]
  public static extern void AIS_AnimationCamera_SetCameraEnd(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationCamera_SetCameraStart")]
  public static extern void AIS_AnimationCamera_SetCameraStart(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationCamera_SetView")]
  public static extern void AIS_AnimationCamera_SetView(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationCamera_TypeOf")]
  public static extern global::System.IntPtr AIS_AnimationCamera_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationCamera_View")]
  public static extern global::System.IntPtr AIS_AnimationCamera_View(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationCamera_get_type_name")]
  public static extern string AIS_AnimationCamera_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationObject_DownCast")]
  public static extern global::System.IntPtr AIS_AnimationObject_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationObject_TypeOf")]
  public static extern global::System.IntPtr AIS_AnimationObject_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationObject_get_type_name")]
  public static extern string AIS_AnimationObject_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationProgress_LocalNormalized_get")]
  public static extern double AIS_AnimationProgress_LocalNormalized_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationProgress_LocalNormalized_set")]
  public static extern void AIS_AnimationProgress_LocalNormalized_set(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationProgress_LocalPts_get")]
  public static extern double AIS_AnimationProgress_LocalPts_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationProgress_LocalPts_set")]
  public static extern void AIS_AnimationProgress_LocalPts_set(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationProgress_Pts_get")]
  public static extern double AIS_AnimationProgress_Pts_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_AnimationProgress_Pts_set")]
  public static extern void AIS_AnimationProgress_Pts_set(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Add")]
  public static extern void AIS_Animation_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Children")]
  public static extern global::System.IntPtr AIS_Animation_Children(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Clear")]
  public static extern void AIS_Animation_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_CopyFrom")]
  public static extern void AIS_Animation_CopyFrom(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_DownCast")]
  public static extern global::System.IntPtr AIS_Animation_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Duration")]
  public static extern double AIS_Animation_Duration(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_ElapsedTime")]
  public static extern double AIS_Animation_ElapsedTime(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Find")]
  public static extern global::System.IntPtr AIS_Animation_Find(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_HasOwnDuration")]
  public static extern bool AIS_Animation_HasOwnDuration(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_IsStopped")]
  public static extern bool AIS_Animation_IsStopped(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Name")]
  public static extern global::System.IntPtr AIS_Animation_Name(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_OwnDuration")]
  public static extern double AIS_Animation_OwnDuration(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Pause")]
  public static extern void AIS_Animation_Pause(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Remove")]
  public static extern bool AIS_Animation_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Replace")]
  public static extern bool AIS_Animation_Replace(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_SetOwnDuration")]
  public static extern void AIS_Animation_SetOwnDuration(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_SetStartPts")]
  public static extern void AIS_Animation_SetStartPts(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_SetTimer")]
  public static extern void AIS_Animation_SetTimer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Start")]
  public static extern void AIS_Animation_Start(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_StartPts")]
  public static extern double AIS_Animation_StartPts(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_StartTimer__SWIG_0")]
  public static extern void AIS_Animation_StartTimer__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, bool jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_StartTimer__SWIG_1")]
  public static extern void AIS_Animation_StartTimer__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Stop")]
  public static extern void AIS_Animation_Stop(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Timer")]
  public static extern global::System.IntPtr AIS_Animation_Timer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_TypeOf")]
  public static extern global::System.IntPtr AIS_Animation_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_Update")]
  public static extern bool AIS_Animation_Update(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_UpdateTimer")]
  public static extern double AIS_Animation_UpdateTimer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_UpdateTotalDuration")]
  public static extern void AIS_Animation_UpdateTotalDuration(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Animation_get_type_name")]
  public static extern string AIS_Animation_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Axis_Axis2Placement")]
  public static extern global::System.IntPtr AIS_Axis_Axis2Placement(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Axis_Component")]
  public static extern global::System.IntPtr AIS_Axis_Component(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Axis_DownCast")]
  public static extern global::System.IntPtr AIS_Axis_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Axis_IsXYZAxis")]
  public static extern bool AIS_Axis_IsXYZAxis(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Axis_SetAxis1Placement")]
  public static extern void AIS_Axis_SetAxis1Placement(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Axis_SetAxis2Placement")]
  public static extern void AIS_Axis_SetAxis2Placement(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Axis_SetComponent")]
  public static extern void AIS_Axis_SetComponent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Axis_SetDisplayAspect")]
  public static extern void AIS_Axis_SetDisplayAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Axis_SetTypeOfAxis")]
  public static extern void AIS_Axis_SetTypeOfAxis(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Axis_TypeOf")]
  public static extern global::System.IntPtr AIS_Axis_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Axis_TypeOfAxis")]
  public static extern int AIS_Axis_TypeOfAxis(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Axis_get_type_name")]
  public static extern string AIS_Axis_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_BaseAnimationObject_DownCast")]
  public static extern global::System.IntPtr AIS_BaseAnimationObject_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_BaseAnimationObject_TypeOf")]
  public static extern global::System.IntPtr AIS_BaseAnimationObject_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_BaseAnimationObject_get_type_name")]
  public static extern string AIS_BaseAnimationObject_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_ColorRange")]
  public static extern void AIS_ColorScale_ColorRange(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_Compute")]
  public static extern void AIS_ColorScale_Compute(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_DownCast")]
  public static extern global::System.IntPtr AIS_ColorScale_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_FindColor__SWIG_0")]
  public static extern bool AIS_ColorScale_FindColor__SWIG_0(double jarg1, double jarg2, double jarg3, int jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_FindColor__SWIG_1")]
  public static extern bool AIS_ColorScale_FindColor__SWIG_1(double jarg1, double jarg2, double jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_FindColor__SWIG_2")]
  public static extern bool AIS_ColorScale_FindColor__SWIG_2(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_Format")]
  public static extern global::System.IntPtr AIS_ColorScale_Format(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetBreadth")]
  public static extern int AIS_ColorScale_GetBreadth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetColorType")]
  public static extern int AIS_ColorScale_GetColorType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetColors__SWIG_0")]
  public static extern void AIS_ColorScale_GetColors__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetColors__SWIG_1")]
  public static extern global::System.IntPtr AIS_ColorScale_GetColors__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetFormat")]
  public static extern global::System.IntPtr AIS_ColorScale_GetFormat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetHeight")]
  public static extern int AIS_ColorScale_GetHeight(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetIntervalColor")]
  public static extern global::System.IntPtr AIS_ColorScale_GetIntervalColor(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetLabel")]
  public static extern global::System.IntPtr AIS_ColorScale_GetLabel(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetLabelPosition")]
  public static extern int AIS_ColorScale_GetLabelPosition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetLabelType")]
  public static extern int AIS_ColorScale_GetLabelType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetLabels")]
  public static extern void AIS_ColorScale_GetLabels(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetMax")]
  public static extern double AIS_ColorScale_GetMax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetMin")]
  public static extern double AIS_ColorScale_GetMin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetNumberOfIntervals")]
  public static extern int AIS_ColorScale_GetNumberOfIntervals(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetPosition")]
  public static extern void AIS_ColorScale_GetPosition(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetRange")]
  public static extern void AIS_ColorScale_GetRange(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetSize")]
  public static extern void AIS_ColorScale_GetSize(HandleRef jarg1, ref int jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetTextHeight")]
  public static extern int AIS_ColorScale_GetTextHeight(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetTitle")]
  public static extern global::System.IntPtr AIS_ColorScale_GetTitle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetTitlePosition")]
  public static extern int AIS_ColorScale_GetTitlePosition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetXPosition")]
  public static extern int AIS_ColorScale_GetXPosition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_GetYPosition")]
  public static extern int AIS_ColorScale_GetYPosition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_HueMax")]
  public static extern double AIS_ColorScale_HueMax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_HueMin")]
  public static extern double AIS_ColorScale_HueMin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_HueRange")]
  public static extern void AIS_ColorScale_HueRange(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_IsLabelAtBorder")]
  public static extern bool AIS_ColorScale_IsLabelAtBorder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_IsLogarithmic")]
  public static extern bool AIS_ColorScale_IsLogarithmic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_IsReversed")]
  public static extern bool AIS_ColorScale_IsReversed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_IsSmoothTransition")]
  public static extern bool AIS_ColorScale_IsSmoothTransition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_Labels")]
  public static extern global::System.IntPtr AIS_ColorScale_Labels(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_MakeUniformColors")]
  public static extern global::System.IntPtr AIS_ColorScale_MakeUniformColors(int jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetBreadth")]
  public static extern void AIS_ColorScale_SetBreadth(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetColorRange")]
  public static extern void AIS_ColorScale_SetColorRange(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetColorType")]
  public static extern void AIS_ColorScale_SetColorType(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetColors")]
  public static extern void AIS_ColorScale_SetColors(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetFormat")]
  public static extern void AIS_ColorScale_SetFormat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetHeight")]
  public static extern void AIS_ColorScale_SetHeight(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetHueRange")]
  public static extern void AIS_ColorScale_SetHueRange(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetIntervalColor")]
  public static extern void AIS_ColorScale_SetIntervalColor(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetLabel")]
  public static extern void AIS_ColorScale_SetLabel(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetLabelAtBorder")]
  public static extern void AIS_ColorScale_SetLabelAtBorder(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetLabelPosition")]
  public static extern void AIS_ColorScale_SetLabelPosition(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetLabelType")]
  public static extern void AIS_ColorScale_SetLabelType(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetLabels")]
  public static extern void AIS_ColorScale_SetLabels(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetLogarithmic")]
  public static extern void AIS_ColorScale_SetLogarithmic(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetMax")]
  public static extern void AIS_ColorScale_SetMax(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetMin")]
  public static extern void AIS_ColorScale_SetMin(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetNumberOfIntervals")]
  public static extern void AIS_ColorScale_SetNumberOfIntervals(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetPosition")]
  public static extern void AIS_ColorScale_SetPosition(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetRange")]
  public static extern void AIS_ColorScale_SetRange(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetReversed")]
  public static extern void AIS_ColorScale_SetReversed(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetSize")]
  public static extern void AIS_ColorScale_SetSize(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetSmoothTransition")]
  public static extern void AIS_ColorScale_SetSmoothTransition(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetTextHeight")]
  public static extern void AIS_ColorScale_SetTextHeight(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetTitle")]
  public static extern void AIS_ColorScale_SetTitle(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetTitlePosition")]
  public static extern void AIS_ColorScale_SetTitlePosition(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetUniformColors")]
  public static extern void AIS_ColorScale_SetUniformColors(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetXPosition")]
  public static extern void AIS_ColorScale_SetXPosition(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_SetYPosition")]
  public static extern void AIS_ColorScale_SetYPosition(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_TextHeight")]
  public static extern int AIS_ColorScale_TextHeight(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_TextSize")]
  public static extern void AIS_ColorScale_TextSize(HandleRef jarg1, HandleRef jarg2, int jarg3, ref int jarg4, ref int jarg5, ref int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_TextWidth")]
  public static extern int AIS_ColorScale_TextWidth(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_TypeOf")]
  public static extern global::System.IntPtr AIS_ColorScale_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_get_type_name")]
  public static extern string AIS_ColorScale_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColorScale_hueToValidRange")]
  public static extern double AIS_ColorScale_hueToValidRange(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_DownCast")]
  public static extern global::System.IntPtr AIS_ColoredDrawer_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_HasOwnColor")]
  public static extern bool AIS_ColoredDrawer_HasOwnColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_HasOwnMaterial")]
  public static extern bool AIS_ColoredDrawer_HasOwnMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_HasOwnTransparency")]
  public static extern bool AIS_ColoredDrawer_HasOwnTransparency(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_HasOwnWidth")]
  public static extern bool AIS_ColoredDrawer_HasOwnWidth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_IsHidden")]
  public static extern bool AIS_ColoredDrawer_IsHidden(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_SetHidden")]
  public static extern void AIS_ColoredDrawer_SetHidden(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_SetOwnColor")]
  public static extern void AIS_ColoredDrawer_SetOwnColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_SetOwnMaterial")]
  public static extern void AIS_ColoredDrawer_SetOwnMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_SetOwnTransparency")]
  public static extern void AIS_ColoredDrawer_SetOwnTransparency(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_SetOwnWidth")]
  public static extern void AIS_ColoredDrawer_SetOwnWidth(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_TypeOf")]
  public static extern global::System.IntPtr AIS_ColoredDrawer_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_UnsetOwnColor")]
  public static extern void AIS_ColoredDrawer_UnsetOwnColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_UnsetOwnMaterial")]
  public static extern void AIS_ColoredDrawer_UnsetOwnMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_UnsetOwnTransparency")]
  public static extern void AIS_ColoredDrawer_UnsetOwnTransparency(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_UnsetOwnWidth")]
  public static extern void AIS_ColoredDrawer_UnsetOwnWidth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_get_type_name")]
  public static extern string AIS_ColoredDrawer_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_myHasOwnColor_get")]
  public static extern bool AIS_ColoredDrawer_myHasOwnColor_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_myHasOwnColor_set")]
  public static extern void AIS_ColoredDrawer_myHasOwnColor_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_myHasOwnMaterial_get")]
  public static extern bool AIS_ColoredDrawer_myHasOwnMaterial_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_myHasOwnMaterial_set")]
  public static extern void AIS_ColoredDrawer_myHasOwnMaterial_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_myHasOwnTransp_get")]
  public static extern bool AIS_ColoredDrawer_myHasOwnTransp_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_myHasOwnTransp_set")]
  public static extern void AIS_ColoredDrawer_myHasOwnTransp_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_myHasOwnWidth_get")]
  public static extern bool AIS_ColoredDrawer_myHasOwnWidth_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_myHasOwnWidth_set")]
  public static extern void AIS_ColoredDrawer_myHasOwnWidth_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_myIsHidden_get")]
  public static extern bool AIS_ColoredDrawer_myIsHidden_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredDrawer_myIsHidden_set")]
  public static extern void AIS_ColoredDrawer_myIsHidden_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredShape_ChangeCustomAspectsMap")]
  public static extern global::System.IntPtr AIS_ColoredShape_ChangeCustomAspectsMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredShape_ClearCustomAspects")]
  public static extern void AIS_ColoredShape_ClearCustomAspects(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredShape_CustomAspects")]
  public static extern global::System.IntPtr AIS_ColoredShape_CustomAspects(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredShape_CustomAspectsMap")]
  public static extern global::System.IntPtr AIS_ColoredShape_CustomAspectsMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredShape_DownCast")]
  public static extern global::System.IntPtr AIS_ColoredShape_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredShape_SetCustomColor")]
  public static extern void AIS_ColoredShape_SetCustomColor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredShape_SetCustomTransparency")]
  public static extern void AIS_ColoredShape_SetCustomTransparency(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredShape_SetCustomWidth")]
  public static extern void AIS_ColoredShape_SetCustomWidth(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredShape_TypeOf")]
  public static extern global::System.IntPtr AIS_ColoredShape_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredShape_UnsetCustomAspects__SWIG_0")]
  public static extern void AIS_ColoredShape_UnsetCustomAspects__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredShape_UnsetCustomAspects__SWIG_1")]
  public static extern void AIS_ColoredShape_UnsetCustomAspects__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ColoredShape_get_type_name")]
  public static extern string AIS_ColoredShape_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ConnectedInteractive_Connect__SWIG_0")]
  public static extern void AIS_ConnectedInteractive_Connect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ConnectedInteractive_Connect__SWIG_1")]
  public static extern void AIS_ConnectedInteractive_Connect__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ConnectedInteractive_Connect__SWIG_2")]
  public static extern void AIS_ConnectedInteractive_Connect__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ConnectedInteractive_ConnectedTo")]
  public static extern global::System.IntPtr AIS_ConnectedInteractive_ConnectedTo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ConnectedInteractive_Disconnect")]
  public static extern void AIS_ConnectedInteractive_Disconnect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ConnectedInteractive_DownCast")]
  public static extern global::System.IntPtr AIS_ConnectedInteractive_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ConnectedInteractive_HasConnection")]
  public static extern bool AIS_ConnectedInteractive_HasConnection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ConnectedInteractive_TypeOf")]
  public static extern global::System.IntPtr AIS_ConnectedInteractive_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ConnectedInteractive_get_type_name")]
  public static extern string AIS_ConnectedInteractive_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_CustomInteractiveObject_Compute")]
  public static extern void AIS_CustomInteractiveObject_Compute(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_CustomInteractiveObject_ComputeSelection")]
  public static extern void AIS_CustomInteractiveObject_ComputeSelection(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_CustomInteractiveObject_ComputeSelectionSwigExplicitAIS_CustomInteractiveObject")]
  public static extern void AIS_CustomInteractiveObject_ComputeSelectionSwigExplicitAIS_CustomInteractiveObject(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_CustomInteractiveObject_ComputeSwigExplicitAIS_CustomInteractiveObject")]
  public static extern void AIS_CustomInteractiveObject_ComputeSwigExplicitAIS_CustomInteractiveObject(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_CustomInteractiveObject_DownCast")]
  public static extern global::System.IntPtr AIS_CustomInteractiveObject_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_CustomInteractiveObject_TypeOf")]
  public static extern global::System.IntPtr AIS_CustomInteractiveObject_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_CustomInteractiveObject_director_connect")]
  public static extern void AIS_CustomInteractiveObject_director_connect(HandleRef jarg1, global::OCC.AIS.AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_0 jarg2, global::OCC.AIS.AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_1 jarg3, global::OCC.AIS.AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_2 jarg4, global::OCC.AIS.AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_3 jarg5, global::OCC.AIS.AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_4 jarg6, global::OCC.AIS.AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_5 jarg7, global::OCC.AIS.AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_6 jarg8, global::OCC.AIS.AIS_CustomInteractiveObject.SwigDelegateAIS_CustomInteractiveObject_7 jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_CustomInteractiveObject_get_type_name")]
  public static extern string AIS_CustomInteractiveObject_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Assign")]
  public static extern global::System.IntPtr AIS_DataMapOfIOStatus_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Bind")]
  public static extern bool AIS_DataMapOfIOStatus_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_ChangeFind")]
  public static extern global::System.IntPtr AIS_DataMapOfIOStatus_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Clear__SWIG_0")]
  public static extern void AIS_DataMapOfIOStatus_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Clear__SWIG_1")]
  public static extern void AIS_DataMapOfIOStatus_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Clear__SWIG_2")]
  public static extern void AIS_DataMapOfIOStatus_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Exchange")]
  public static extern void AIS_DataMapOfIOStatus_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Find__SWIG_0")]
  public static extern global::System.IntPtr AIS_DataMapOfIOStatus_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Find__SWIG_1")]
  public static extern bool AIS_DataMapOfIOStatus_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_IsBound")]
  public static extern bool AIS_DataMapOfIOStatus_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Iterator_ChangeValue")]
  public static extern global::System.IntPtr AIS_DataMapOfIOStatus_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Iterator_Key")]
  public static extern global::System.IntPtr AIS_DataMapOfIOStatus_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Iterator_More")]
  public static extern bool AIS_DataMapOfIOStatus_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Iterator_Next")]
  public static extern void AIS_DataMapOfIOStatus_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Iterator_Value")]
  public static extern global::System.IntPtr AIS_DataMapOfIOStatus_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_ReSize")]
  public static extern void AIS_DataMapOfIOStatus_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_Size")]
  public static extern int AIS_DataMapOfIOStatus_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfIOStatus_UnBind")]
  public static extern bool AIS_DataMapOfIOStatus_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Assign")]
  public static extern global::System.IntPtr AIS_DataMapOfShapeDrawer_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Bind")]
  public static extern bool AIS_DataMapOfShapeDrawer_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_ChangeFind")]
  public static extern global::System.IntPtr AIS_DataMapOfShapeDrawer_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Clear__SWIG_0")]
  public static extern void AIS_DataMapOfShapeDrawer_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Clear__SWIG_1")]
  public static extern void AIS_DataMapOfShapeDrawer_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Clear__SWIG_2")]
  public static extern void AIS_DataMapOfShapeDrawer_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Exchange")]
  public static extern void AIS_DataMapOfShapeDrawer_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Find__SWIG_0")]
  public static extern global::System.IntPtr AIS_DataMapOfShapeDrawer_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Find__SWIG_1")]
  public static extern bool AIS_DataMapOfShapeDrawer_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_IsBound")]
  public static extern bool AIS_DataMapOfShapeDrawer_IsBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Iterator_ChangeValue")]
  public static extern global::System.IntPtr AIS_DataMapOfShapeDrawer_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Iterator_Key")]
  public static extern global::System.IntPtr AIS_DataMapOfShapeDrawer_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Iterator_More")]
  public static extern bool AIS_DataMapOfShapeDrawer_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Iterator_Next")]
  public static extern void AIS_DataMapOfShapeDrawer_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Iterator_Value")]
  public static extern global::System.IntPtr AIS_DataMapOfShapeDrawer_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_ReSize")]
  public static extern void AIS_DataMapOfShapeDrawer_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_Size")]
  public static extern int AIS_DataMapOfShapeDrawer_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_DataMapOfShapeDrawer_UnBind")]
  public static extern bool AIS_DataMapOfShapeDrawer_UnBind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_AddSelectionMode")]
  public static extern bool AIS_GlobalStatus_AddSelectionMode(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_ClearSelectionModes")]
  public static extern void AIS_GlobalStatus_ClearSelectionModes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_DisplayMode")]
  public static extern int AIS_GlobalStatus_DisplayMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_DownCast")]
  public static extern global::System.IntPtr AIS_GlobalStatus_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_HilightStyle")]
  public static extern global::System.IntPtr AIS_GlobalStatus_HilightStyle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_IsHilighted")]
  public static extern bool AIS_GlobalStatus_IsHilighted(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_IsSModeIn")]
  public static extern bool AIS_GlobalStatus_IsSModeIn(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_IsSubIntensityOn")]
  public static extern bool AIS_GlobalStatus_IsSubIntensityOn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_RemoveSelectionMode")]
  public static extern bool AIS_GlobalStatus_RemoveSelectionMode(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_SelectionModes")]
  public static extern global::System.IntPtr AIS_GlobalStatus_SelectionModes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_SetDisplayMode")]
  public static extern void AIS_GlobalStatus_SetDisplayMode(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_SetHilightStatus")]
  public static extern void AIS_GlobalStatus_SetHilightStatus(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_SetHilightStyle")]
  public static extern void AIS_GlobalStatus_SetHilightStyle(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_SetSubIntensity")]
  public static extern void AIS_GlobalStatus_SetSubIntensity(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_TypeOf")]
  public static extern global::System.IntPtr AIS_GlobalStatus_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_GlobalStatus_get_type_name")]
  public static extern string AIS_GlobalStatus_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Activate__SWIG_0")]
  public static extern void AIS_InteractiveContext_Activate__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Activate__SWIG_1")]
  public static extern void AIS_InteractiveContext_Activate__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Activate__SWIG_2")]
  public static extern void AIS_InteractiveContext_Activate__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Activate__SWIG_3")]
  public static extern void AIS_InteractiveContext_Activate__SWIG_3(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Activate__SWIG_4")]
  public static extern void AIS_InteractiveContext_Activate__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ActivatedModes")]
  public static extern void AIS_InteractiveContext_ActivatedModes(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_AddFilter")]
  public static extern void AIS_InteractiveContext_AddFilter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_AddOrRemoveCurrentObject")]
  public static extern void AIS_InteractiveContext_AddOrRemoveCurrentObject(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_AddOrRemoveSelected__SWIG_0")]
  public static extern void AIS_InteractiveContext_AddOrRemoveSelected__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_AddOrRemoveSelected__SWIG_1")]
  public static extern void AIS_InteractiveContext_AddOrRemoveSelected__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_AddSelect__SWIG_0")]
  public static extern int AIS_InteractiveContext_AddSelect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_AddSelect__SWIG_1")]
  public static extern int AIS_InteractiveContext_AddSelect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Applicative")]
  public static extern global::System.IntPtr AIS_InteractiveContext_Applicative(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_AutomaticHilight")]
  public static extern bool AIS_InteractiveContext_AutomaticHilight(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_BeginImmediateDraw")]
  public static extern bool AIS_InteractiveContext_BeginImmediateDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_BoundingBoxOfSelection__SWIG_0")]
  public static extern global::System.IntPtr AIS_InteractiveContext_BoundingBoxOfSelection__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_BoundingBoxOfSelection__SWIG_1")]
  public static extern global::System.IntPtr AIS_InteractiveContext_BoundingBoxOfSelection__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ClearActiveSensitive")]
  public static extern void AIS_InteractiveContext_ClearActiveSensitive(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ClearCurrents")]
  public static extern void AIS_InteractiveContext_ClearCurrents(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ClearDetected__SWIG_0")]
  public static extern bool AIS_InteractiveContext_ClearDetected__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ClearDetected__SWIG_1")]
  public static extern bool AIS_InteractiveContext_ClearDetected__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ClearPrs")]
  public static extern void AIS_InteractiveContext_ClearPrs(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ClearSelected")]
  public static extern void AIS_InteractiveContext_ClearSelected(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Color")]
  public static extern void AIS_InteractiveContext_Color(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Current")]
  public static extern global::System.IntPtr AIS_InteractiveContext_Current(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_CurrentViewer")]
  public static extern global::System.IntPtr AIS_InteractiveContext_CurrentViewer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Deactivate__SWIG_0")]
  public static extern void AIS_InteractiveContext_Deactivate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Deactivate__SWIG_1")]
  public static extern void AIS_InteractiveContext_Deactivate__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Deactivate__SWIG_2")]
  public static extern void AIS_InteractiveContext_Deactivate__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Deactivate__SWIG_3")]
  public static extern void AIS_InteractiveContext_Deactivate__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DefaultDrawer")]
  public static extern global::System.IntPtr AIS_InteractiveContext_DefaultDrawer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DetectedCurrentObject")]
  public static extern global::System.IntPtr AIS_InteractiveContext_DetectedCurrentObject(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DetectedCurrentOwner")]
  public static extern global::System.IntPtr AIS_InteractiveContext_DetectedCurrentOwner(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DetectedCurrentShape")]
  public static extern global::System.IntPtr AIS_InteractiveContext_DetectedCurrentShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DetectedInteractive")]
  public static extern global::System.IntPtr AIS_InteractiveContext_DetectedInteractive(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DetectedOwner")]
  public static extern global::System.IntPtr AIS_InteractiveContext_DetectedOwner(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DetectedShape")]
  public static extern global::System.IntPtr AIS_InteractiveContext_DetectedShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DeviationAngle")]
  public static extern double AIS_InteractiveContext_DeviationAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DeviationCoefficient")]
  public static extern double AIS_InteractiveContext_DeviationCoefficient(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DisableDrawHiddenLine")]
  public static extern void AIS_InteractiveContext_DisableDrawHiddenLine(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Disconnect__SWIG_0")]
  public static extern void AIS_InteractiveContext_Disconnect__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Disconnect__SWIG_1")]
  public static extern void AIS_InteractiveContext_Disconnect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DisplayActiveSensitive__SWIG_0")]
  public static extern void AIS_InteractiveContext_DisplayActiveSensitive__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DisplayActiveSensitive__SWIG_1")]
  public static extern void AIS_InteractiveContext_DisplayActiveSensitive__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DisplayAll")]
  public static extern void AIS_InteractiveContext_DisplayAll(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DisplayMode")]
  public static extern int AIS_InteractiveContext_DisplayMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DisplayPriority")]
  public static extern int AIS_InteractiveContext_DisplayPriority(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DisplaySelected")]
  public static extern void AIS_InteractiveContext_DisplaySelected(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DisplayStatus")]
  public static extern int AIS_InteractiveContext_DisplayStatus(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Display__SWIG_0")]
  public static extern void AIS_InteractiveContext_Display__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Display__SWIG_1")]
  public static extern void AIS_InteractiveContext_Display__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, bool jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Display__SWIG_2")]
  public static extern void AIS_InteractiveContext_Display__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Display__SWIG_3")]
  public static extern void AIS_InteractiveContext_Display__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Display__SWIG_4")]
  public static extern void AIS_InteractiveContext_Display__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, bool jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DisplayedObjects__SWIG_0")]
  public static extern void AIS_InteractiveContext_DisplayedObjects__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DisplayedObjects__SWIG_1")]
  public static extern void AIS_InteractiveContext_DisplayedObjects__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DownCast")]
  public static extern global::System.IntPtr AIS_InteractiveContext_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DrawHiddenLine")]
  public static extern bool AIS_InteractiveContext_DrawHiddenLine(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DumpJson__SWIG_0")]
  public static extern void AIS_InteractiveContext_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_DumpJson__SWIG_1")]
  public static extern void AIS_InteractiveContext_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_EnableDrawHiddenLine")]
  public static extern void AIS_InteractiveContext_EnableDrawHiddenLine(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_EndImmediateDraw__SWIG_0")]
  public static extern bool AIS_InteractiveContext_EndImmediateDraw__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_EndImmediateDraw__SWIG_1")]
  public static extern bool AIS_InteractiveContext_EndImmediateDraw__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Erase")]
  public static extern void AIS_InteractiveContext_Erase(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_EraseAll")]
  public static extern void AIS_InteractiveContext_EraseAll(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_EraseSelected")]
  public static extern void AIS_InteractiveContext_EraseSelected(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ErasedObjects__SWIG_0")]
  public static extern void AIS_InteractiveContext_ErasedObjects__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ErasedObjects__SWIG_1")]
  public static extern void AIS_InteractiveContext_ErasedObjects__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_FilterType")]
  public static extern int AIS_InteractiveContext_FilterType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Filters")]
  public static extern global::System.IntPtr AIS_InteractiveContext_Filters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_FirstSelectedObject")]
  public static extern global::System.IntPtr AIS_InteractiveContext_FirstSelectedObject(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_FitSelected__SWIG_0")]
  public static extern void AIS_InteractiveContext_FitSelected__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_FitSelected__SWIG_1")]
  public static extern void AIS_InteractiveContext_FitSelected__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_GetAutoActivateSelection")]
  public static extern bool AIS_InteractiveContext_GetAutoActivateSelection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_GetZLayer")]
  public static extern int AIS_InteractiveContext_GetZLayer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_GlobalFilter")]
  public static extern global::System.IntPtr AIS_InteractiveContext_GlobalFilter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_GravityPoint")]
  public static extern global::System.IntPtr AIS_InteractiveContext_GravityPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HasApplicative")]
  public static extern bool AIS_InteractiveContext_HasApplicative(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HasColor")]
  public static extern bool AIS_InteractiveContext_HasColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HasDetected")]
  public static extern bool AIS_InteractiveContext_HasDetected(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HasDetectedShape")]
  public static extern bool AIS_InteractiveContext_HasDetectedShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HasLocation")]
  public static extern bool AIS_InteractiveContext_HasLocation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HasNextDetected")]
  public static extern bool AIS_InteractiveContext_HasNextDetected(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HasPolygonOffsets")]
  public static extern bool AIS_InteractiveContext_HasPolygonOffsets(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HasSelectedShape")]
  public static extern bool AIS_InteractiveContext_HasSelectedShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HiddenLineAspect")]
  public static extern global::System.IntPtr AIS_InteractiveContext_HiddenLineAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HighlightStyle__SWIG_0")]
  public static extern global::System.IntPtr AIS_InteractiveContext_HighlightStyle__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HighlightStyle__SWIG_1")]
  public static extern global::System.IntPtr AIS_InteractiveContext_HighlightStyle__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HighlightStyle__SWIG_2")]
  public static extern bool AIS_InteractiveContext_HighlightStyle__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HighlightStyle__SWIG_3")]
  public static extern bool AIS_InteractiveContext_HighlightStyle__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Hilight")]
  public static extern void AIS_InteractiveContext_Hilight(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HilightCurrents")]
  public static extern void AIS_InteractiveContext_HilightCurrents(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HilightNextDetected__SWIG_0")]
  public static extern int AIS_InteractiveContext_HilightNextDetected__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HilightNextDetected__SWIG_1")]
  public static extern int AIS_InteractiveContext_HilightNextDetected__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HilightPreviousDetected__SWIG_0")]
  public static extern int AIS_InteractiveContext_HilightPreviousDetected__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HilightPreviousDetected__SWIG_1")]
  public static extern int AIS_InteractiveContext_HilightPreviousDetected__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HilightSelected")]
  public static extern void AIS_InteractiveContext_HilightSelected(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_HilightWithColor")]
  public static extern void AIS_InteractiveContext_HilightWithColor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ImmediateAdd__SWIG_0")]
  public static extern bool AIS_InteractiveContext_ImmediateAdd__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ImmediateAdd__SWIG_1")]
  public static extern bool AIS_InteractiveContext_ImmediateAdd__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_InitCurrent")]
  public static extern void AIS_InteractiveContext_InitCurrent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_InitDetected")]
  public static extern void AIS_InteractiveContext_InitDetected(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_InitSelected")]
  public static extern void AIS_InteractiveContext_InitSelected(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsCurrent")]
  public static extern bool AIS_InteractiveContext_IsCurrent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsDisplayed__SWIG_0")]
  public static extern bool AIS_InteractiveContext_IsDisplayed__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsDisplayed__SWIG_1")]
  public static extern bool AIS_InteractiveContext_IsDisplayed__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsHilighted__SWIG_0")]
  public static extern bool AIS_InteractiveContext_IsHilighted__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsHilighted__SWIG_1")]
  public static extern bool AIS_InteractiveContext_IsHilighted__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsImmediateModeOn")]
  public static extern bool AIS_InteractiveContext_IsImmediateModeOn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsSelected__SWIG_0")]
  public static extern bool AIS_InteractiveContext_IsSelected__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsSelected__SWIG_1")]
  public static extern bool AIS_InteractiveContext_IsSelected__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsoNumber__SWIG_0")]
  public static extern int AIS_InteractiveContext_IsoNumber__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsoNumber__SWIG_1")]
  public static extern int AIS_InteractiveContext_IsoNumber__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsoOnPlane__SWIG_0")]
  public static extern void AIS_InteractiveContext_IsoOnPlane__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsoOnPlane__SWIG_1")]
  public static extern bool AIS_InteractiveContext_IsoOnPlane__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsoOnTriangulation__SWIG_0")]
  public static extern void AIS_InteractiveContext_IsoOnTriangulation__SWIG_0(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsoOnTriangulation__SWIG_1")]
  public static extern void AIS_InteractiveContext_IsoOnTriangulation__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_IsoOnTriangulation__SWIG_2")]
  public static extern bool AIS_InteractiveContext_IsoOnTriangulation__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_LastActiveView")]
  public static extern global::System.IntPtr AIS_InteractiveContext_LastActiveView(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Load__SWIG_0")]
  public static extern void AIS_InteractiveContext_Load__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Load__SWIG_1")]
  public static extern void AIS_InteractiveContext_Load__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Load__SWIG_2")]
  public static extern void AIS_InteractiveContext_Load__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Location")]
  public static extern global::System.IntPtr AIS_InteractiveContext_Location(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_MainPrsMgr")]
  public static extern global::System.IntPtr AIS_InteractiveContext_MainPrsMgr(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_MainSelector")]
  public static extern global::System.IntPtr AIS_InteractiveContext_MainSelector(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_MoreCurrent")]
  public static extern bool AIS_InteractiveContext_MoreCurrent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_MoreDetected")]
  public static extern bool AIS_InteractiveContext_MoreDetected(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_MoreSelected")]
  public static extern bool AIS_InteractiveContext_MoreSelected(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_MoveTo__SWIG_0")]
  public static extern int AIS_InteractiveContext_MoveTo__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_MoveTo__SWIG_1")]
  public static extern int AIS_InteractiveContext_MoveTo__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_NbCurrents")]
  public static extern int AIS_InteractiveContext_NbCurrents(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_NbSelected")]
  public static extern int AIS_InteractiveContext_NbSelected(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_NextCurrent")]
  public static extern void AIS_InteractiveContext_NextCurrent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_NextDetected")]
  public static extern void AIS_InteractiveContext_NextDetected(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_NextSelected")]
  public static extern void AIS_InteractiveContext_NextSelected(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ObjectsByDisplayStatus__SWIG_0")]
  public static extern void AIS_InteractiveContext_ObjectsByDisplayStatus__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ObjectsByDisplayStatus__SWIG_1")]
  public static extern void AIS_InteractiveContext_ObjectsByDisplayStatus__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ObjectsForView__SWIG_0")]
  public static extern void AIS_InteractiveContext_ObjectsForView__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ObjectsForView__SWIG_1")]
  public static extern void AIS_InteractiveContext_ObjectsForView__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ObjectsInside__SWIG_0")]
  public static extern void AIS_InteractiveContext_ObjectsInside__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ObjectsInside__SWIG_1")]
  public static extern void AIS_InteractiveContext_ObjectsInside__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ObjectsInside__SWIG_2")]
  public static extern void AIS_InteractiveContext_ObjectsInside__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_PickingStrategy")]
  public static extern int AIS_InteractiveContext_PickingStrategy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_PixelTolerance")]
  public static extern int AIS_InteractiveContext_PixelTolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_PlaneSize")]
  public static extern bool AIS_InteractiveContext_PlaneSize(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_PolygonOffsets")]
  public static extern void AIS_InteractiveContext_PolygonOffsets(HandleRef jarg1, HandleRef jarg2, ref int jarg3, ref float jarg4, ref float jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_RebuildSelectionStructs")]
  public static extern void AIS_InteractiveContext_RebuildSelectionStructs(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_RecomputePrsOnly__SWIG_0")]
  public static extern void AIS_InteractiveContext_RecomputePrsOnly__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_RecomputePrsOnly__SWIG_1")]
  public static extern void AIS_InteractiveContext_RecomputePrsOnly__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_RecomputeSelectionOnly")]
  public static extern void AIS_InteractiveContext_RecomputeSelectionOnly(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Redisplay__SWIG_0")]
  public static extern void AIS_InteractiveContext_Redisplay__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Redisplay__SWIG_1")]
  public static extern void AIS_InteractiveContext_Redisplay__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Redisplay__SWIG_2")]
  public static extern void AIS_InteractiveContext_Redisplay__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_RedrawImmediate")]
  public static extern void AIS_InteractiveContext_RedrawImmediate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Remove")]
  public static extern void AIS_InteractiveContext_Remove(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_RemoveAll")]
  public static extern void AIS_InteractiveContext_RemoveAll(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_RemoveFilter")]
  public static extern void AIS_InteractiveContext_RemoveFilter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_RemoveFilters")]
  public static extern void AIS_InteractiveContext_RemoveFilters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ResetLocation")]
  public static extern void AIS_InteractiveContext_ResetLocation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectDetected__SWIG_0")]
  public static extern int AIS_InteractiveContext_SelectDetected__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectDetected__SWIG_1")]
  public static extern int AIS_InteractiveContext_SelectDetected__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectPoint__SWIG_0")]
  public static extern int AIS_InteractiveContext_SelectPoint__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectPoint__SWIG_1")]
  public static extern int AIS_InteractiveContext_SelectPoint__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectPolygon__SWIG_0")]
  public static extern int AIS_InteractiveContext_SelectPolygon__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectPolygon__SWIG_1")]
  public static extern int AIS_InteractiveContext_SelectPolygon__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectRectangle__SWIG_0")]
  public static extern int AIS_InteractiveContext_SelectRectangle__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectRectangle__SWIG_1")]
  public static extern int AIS_InteractiveContext_SelectRectangle__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Select__SWIG_0")]
  public static extern int AIS_InteractiveContext_Select__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Select__SWIG_1")]
  public static extern int AIS_InteractiveContext_Select__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, HandleRef jarg6, bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Select__SWIG_2")]
  public static extern int AIS_InteractiveContext_Select__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Select__SWIG_3")]
  public static extern int AIS_InteractiveContext_Select__SWIG_3(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectedInteractive")]
  public static extern global::System.IntPtr AIS_InteractiveContext_SelectedInteractive(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectedOwner")]
  public static extern global::System.IntPtr AIS_InteractiveContext_SelectedOwner(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectedShape")]
  public static extern global::System.IntPtr AIS_InteractiveContext_SelectedShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Selection")]
  public static extern global::System.IntPtr AIS_InteractiveContext_Selection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectionManager")]
  public static extern global::System.IntPtr AIS_InteractiveContext_SelectionManager(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SelectionStyle")]
  public static extern global::System.IntPtr AIS_InteractiveContext_SelectionStyle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetAngleAndDeviation")]
  public static extern void AIS_InteractiveContext_SetAngleAndDeviation(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetAutoActivateSelection")]
  public static extern void AIS_InteractiveContext_SetAutoActivateSelection(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetAutomaticHilight")]
  public static extern void AIS_InteractiveContext_SetAutomaticHilight(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetColor")]
  public static extern void AIS_InteractiveContext_SetColor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetCurrentFacingModel__SWIG_0")]
  public static extern void AIS_InteractiveContext_SetCurrentFacingModel__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetCurrentFacingModel__SWIG_1")]
  public static extern void AIS_InteractiveContext_SetCurrentFacingModel__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetCurrentObject")]
  public static extern void AIS_InteractiveContext_SetCurrentObject(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetDefaultDrawer")]
  public static extern void AIS_InteractiveContext_SetDefaultDrawer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetDeviationAngle__SWIG_0")]
  public static extern void AIS_InteractiveContext_SetDeviationAngle__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetDeviationAngle__SWIG_1")]
  public static extern void AIS_InteractiveContext_SetDeviationAngle__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetDeviationCoefficient__SWIG_0")]
  public static extern void AIS_InteractiveContext_SetDeviationCoefficient__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetDeviationCoefficient__SWIG_1")]
  public static extern void AIS_InteractiveContext_SetDeviationCoefficient__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetDisplayMode__SWIG_0")]
  public static extern void AIS_InteractiveContext_SetDisplayMode__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetDisplayMode__SWIG_1")]
  public static extern void AIS_InteractiveContext_SetDisplayMode__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetDisplayPriority__SWIG_0")]
  public static extern void AIS_InteractiveContext_SetDisplayPriority__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetDisplayPriority__SWIG_1")]
  public static extern void AIS_InteractiveContext_SetDisplayPriority__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetFilterType")]
  public static extern void AIS_InteractiveContext_SetFilterType(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetHiddenLineAspect")]
  public static extern void AIS_InteractiveContext_SetHiddenLineAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetHighlightStyle__SWIG_0")]
  public static extern void AIS_InteractiveContext_SetHighlightStyle__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetHighlightStyle__SWIG_1")]
  public static extern void AIS_InteractiveContext_SetHighlightStyle__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetIsoNumber__SWIG_0")]
  public static extern void AIS_InteractiveContext_SetIsoNumber__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetIsoNumber__SWIG_1")]
  public static extern void AIS_InteractiveContext_SetIsoNumber__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetLocalAttributes")]
  public static extern void AIS_InteractiveContext_SetLocalAttributes(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetLocation")]
  public static extern void AIS_InteractiveContext_SetLocation(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetMaterial")]
  public static extern void AIS_InteractiveContext_SetMaterial(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetPickingStrategy")]
  public static extern void AIS_InteractiveContext_SetPickingStrategy(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetPixelTolerance__SWIG_0")]
  public static extern void AIS_InteractiveContext_SetPixelTolerance__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetPixelTolerance__SWIG_1")]
  public static extern void AIS_InteractiveContext_SetPixelTolerance__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetPlaneSize__SWIG_0")]
  public static extern void AIS_InteractiveContext_SetPlaneSize__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetPlaneSize__SWIG_1")]
  public static extern void AIS_InteractiveContext_SetPlaneSize__SWIG_1(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetPolygonOffsets")]
  public static extern void AIS_InteractiveContext_SetPolygonOffsets(HandleRef jarg1, HandleRef jarg2, int jarg3, float jarg4, float jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetSelectedAspect")]
  public static extern void AIS_InteractiveContext_SetSelectedAspect(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetSelectedState")]
  public static extern bool AIS_InteractiveContext_SetSelectedState(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetSelected__SWIG_0")]
  public static extern void AIS_InteractiveContext_SetSelected__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetSelected__SWIG_1")]
  public static extern void AIS_InteractiveContext_SetSelected__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetSelection")]
  public static extern void AIS_InteractiveContext_SetSelection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetSelectionModeActive__SWIG_0")]
  public static extern void AIS_InteractiveContext_SetSelectionModeActive__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetSelectionModeActive__SWIG_1")]
  public static extern void AIS_InteractiveContext_SetSelectionModeActive__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetSelectionModeActive__SWIG_2")]
  public static extern void AIS_InteractiveContext_SetSelectionModeActive__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetSelectionSensitivity")]
  public static extern void AIS_InteractiveContext_SetSelectionSensitivity(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetSelectionStyle")]
  public static extern void AIS_InteractiveContext_SetSelectionStyle(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetSubIntensityColor")]
  public static extern void AIS_InteractiveContext_SetSubIntensityColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetToHilightSelected")]
  public static extern void AIS_InteractiveContext_SetToHilightSelected(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetTransformPersistence")]
  public static extern void AIS_InteractiveContext_SetTransformPersistence(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetTransparency")]
  public static extern void AIS_InteractiveContext_SetTransparency(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetTrihedronSize")]
  public static extern void AIS_InteractiveContext_SetTrihedronSize(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetViewAffinity")]
  public static extern void AIS_InteractiveContext_SetViewAffinity(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetWidth")]
  public static extern void AIS_InteractiveContext_SetWidth(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SetZLayer")]
  public static extern void AIS_InteractiveContext_SetZLayer(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ShiftSelect__SWIG_0")]
  public static extern int AIS_InteractiveContext_ShiftSelect__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ShiftSelect__SWIG_1")]
  public static extern int AIS_InteractiveContext_ShiftSelect__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ShiftSelect__SWIG_2")]
  public static extern int AIS_InteractiveContext_ShiftSelect__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, HandleRef jarg6, bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Status")]
  public static extern void AIS_InteractiveContext_Status(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SubIntensityColor")]
  public static extern global::System.IntPtr AIS_InteractiveContext_SubIntensityColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SubIntensityOff")]
  public static extern void AIS_InteractiveContext_SubIntensityOff(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_SubIntensityOn")]
  public static extern void AIS_InteractiveContext_SubIntensityOn(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_ToHilightSelected")]
  public static extern bool AIS_InteractiveContext_ToHilightSelected(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_TrihedronSize")]
  public static extern double AIS_InteractiveContext_TrihedronSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_TypeOf")]
  public static extern global::System.IntPtr AIS_InteractiveContext_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Unhilight")]
  public static extern void AIS_InteractiveContext_Unhilight(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_UnhilightCurrents")]
  public static extern void AIS_InteractiveContext_UnhilightCurrents(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_UnhilightSelected")]
  public static extern void AIS_InteractiveContext_UnhilightSelected(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_UnsetColor")]
  public static extern void AIS_InteractiveContext_UnsetColor(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_UnsetDisplayMode")]
  public static extern void AIS_InteractiveContext_UnsetDisplayMode(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_UnsetLocalAttributes")]
  public static extern void AIS_InteractiveContext_UnsetLocalAttributes(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_UnsetMaterial")]
  public static extern void AIS_InteractiveContext_UnsetMaterial(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_UnsetTransparency")]
  public static extern void AIS_InteractiveContext_UnsetTransparency(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_UnsetWidth")]
  public static extern void AIS_InteractiveContext_UnsetWidth(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Update")]
  public static extern void AIS_InteractiveContext_Update(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_UpdateCurrent")]
  public static extern void AIS_InteractiveContext_UpdateCurrent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_UpdateCurrentViewer")]
  public static extern void AIS_InteractiveContext_UpdateCurrentViewer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_UpdateSelected")]
  public static extern void AIS_InteractiveContext_UpdateSelected(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_Width")]
  public static extern double AIS_InteractiveContext_Width(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveContext_get_type_name")]
  public static extern string AIS_InteractiveContext_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_ClearOwner")]
  public static extern void AIS_InteractiveObject_ClearOwner(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_DownCast")]
  public static extern global::System.IntPtr AIS_InteractiveObject_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_DumpJson__SWIG_0")]
  public static extern void AIS_InteractiveObject_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_DumpJson__SWIG_1")]
  public static extern void AIS_InteractiveObject_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_GetContext")]
  public static extern global::System.IntPtr AIS_InteractiveObject_GetContext(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_GetOwner")]
  public static extern global::System.IntPtr AIS_InteractiveObject_GetOwner(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_HasInteractiveContext")]
  public static extern bool AIS_InteractiveObject_HasInteractiveContext(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_HasOwner")]
  public static extern bool AIS_InteractiveObject_HasOwner(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_HasPresentation")]
  public static extern bool AIS_InteractiveObject_HasPresentation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_InteractiveContext")]
  public static extern global::System.IntPtr AIS_InteractiveObject_InteractiveContext(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_Presentation")]
  public static extern global::System.IntPtr AIS_InteractiveObject_Presentation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_ProcessDragging")]
  public static extern bool AIS_InteractiveObject_ProcessDragging(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_Redisplay__SWIG_0")]
  public static extern void AIS_InteractiveObject_Redisplay__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_Redisplay__SWIG_1")]
  public static extern void AIS_InteractiveObject_Redisplay__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_SetAspect")]
  public static extern void AIS_InteractiveObject_SetAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_SetContext")]
  public static extern void AIS_InteractiveObject_SetContext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_SetOwner")]
  public static extern void AIS_InteractiveObject_SetOwner(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_Signature")]
  public static extern int AIS_InteractiveObject_Signature(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_Type")]
  public static extern int AIS_InteractiveObject_Type(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_TypeOf")]
  public static extern global::System.IntPtr AIS_InteractiveObject_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_InteractiveObject_get_type_name")]
  public static extern string AIS_InteractiveObject_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Line_DownCast")]
  public static extern global::System.IntPtr AIS_Line_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Line_Line")]
  public static extern global::System.IntPtr AIS_Line_Line(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Line_Points")]
  public static extern void AIS_Line_Points(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Line_SetLine")]
  public static extern void AIS_Line_SetLine(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Line_SetPoints")]
  public static extern void AIS_Line_SetPoints(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Line_TypeOf")]
  public static extern global::System.IntPtr AIS_Line_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Line_get_type_name")]
  public static extern string AIS_Line_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Append__SWIG_0")]
  public static extern global::System.IntPtr AIS_ListOfInteractive_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Append__SWIG_1")]
  public static extern void AIS_ListOfInteractive_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Append__SWIG_2")]
  public static extern void AIS_ListOfInteractive_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Assign")]
  public static extern global::System.IntPtr AIS_ListOfInteractive_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Clear__SWIG_0")]
  public static extern void AIS_ListOfInteractive_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Clear__SWIG_1")]
  public static extern void AIS_ListOfInteractive_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_First")]
  public static extern global::System.IntPtr AIS_ListOfInteractive_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr AIS_ListOfInteractive_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_InsertAfter__SWIG_1")]
  public static extern void AIS_ListOfInteractive_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr AIS_ListOfInteractive_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_InsertBefore__SWIG_1")]
  public static extern void AIS_ListOfInteractive_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Iterator_ChangeValue")]
  public static extern global::System.IntPtr AIS_ListOfInteractive_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Iterator_More")]
  public static extern bool AIS_ListOfInteractive_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Iterator_Next")]
  public static extern void AIS_ListOfInteractive_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Iterator_Value")]
  public static extern global::System.IntPtr AIS_ListOfInteractive_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Last")]
  public static extern global::System.IntPtr AIS_ListOfInteractive_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Prepend__SWIG_0")]
  public static extern global::System.IntPtr AIS_ListOfInteractive_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Prepend__SWIG_1")]
  public static extern void AIS_ListOfInteractive_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Remove")]
  public static extern void AIS_ListOfInteractive_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_RemoveFirst")]
  public static extern void AIS_ListOfInteractive_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Reverse")]
  public static extern void AIS_ListOfInteractive_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ListOfInteractive_Size")]
  public static extern int AIS_ListOfInteractive_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ManipulatorOwner_DownCast")]
  public static extern global::System.IntPtr AIS_ManipulatorOwner_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ManipulatorOwner_Index")]
  public static extern int AIS_ManipulatorOwner_Index(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ManipulatorOwner_Mode")]
  public static extern int AIS_ManipulatorOwner_Mode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ManipulatorOwner_TypeOf")]
  public static extern global::System.IntPtr AIS_ManipulatorOwner_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ManipulatorOwner_get_type_name")]
  public static extern string AIS_ManipulatorOwner_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_ActiveAxisIndex")]
  public static extern int AIS_Manipulator_ActiveAxisIndex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_ActiveMode")]
  public static extern int AIS_Manipulator_ActiveMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Attach__SWIG_0")]
  public static extern void AIS_Manipulator_Attach__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Attach__SWIG_1")]
  public static extern void AIS_Manipulator_Attach__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Attach__SWIG_2")]
  public static extern void AIS_Manipulator_Attach__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Attach__SWIG_3")]
  public static extern void AIS_Manipulator_Attach__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_BehaviorOnTransform_FollowDragging_get")]
  public static extern bool AIS_Manipulator_BehaviorOnTransform_FollowDragging_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_BehaviorOnTransform_FollowDragging_set")]
  public static extern void AIS_Manipulator_BehaviorOnTransform_FollowDragging_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_BehaviorOnTransform_FollowRotation_get")]
  public static extern bool AIS_Manipulator_BehaviorOnTransform_FollowRotation_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_BehaviorOnTransform_FollowRotation_set")]
  public static extern void AIS_Manipulator_BehaviorOnTransform_FollowRotation_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_BehaviorOnTransform_FollowTranslation_get")]
  public static extern bool AIS_Manipulator_BehaviorOnTransform_FollowTranslation_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_BehaviorOnTransform_FollowTranslation_set")]
  public static extern void AIS_Manipulator_BehaviorOnTransform_FollowTranslation_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_BehaviorOnTransform_SetFollowDragging")]
  public static extern global::System.IntPtr AIS_Manipulator_BehaviorOnTransform_SetFollowDragging(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_BehaviorOnTransform_SetFollowRotation")]
  public static extern global::System.IntPtr AIS_Manipulator_BehaviorOnTransform_SetFollowRotation(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_BehaviorOnTransform_SetFollowTranslation")]
  public static extern global::System.IntPtr AIS_Manipulator_BehaviorOnTransform_SetFollowTranslation(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_ChangeTransformBehavior")]
  public static extern global::System.IntPtr AIS_Manipulator_ChangeTransformBehavior(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Compute__SWIG_0")]
  public static extern void AIS_Manipulator_Compute__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Compute__SWIG_1")]
  public static extern void AIS_Manipulator_Compute__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_DeactivateCurrentMode")]
  public static extern void AIS_Manipulator_DeactivateCurrentMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Detach")]
  public static extern void AIS_Manipulator_Detach(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_DownCast")]
  public static extern global::System.IntPtr AIS_Manipulator_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_EnableMode")]
  public static extern void AIS_Manipulator_EnableMode(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_HasActiveMode")]
  public static extern bool AIS_Manipulator_HasActiveMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_HasActiveTransformation")]
  public static extern bool AIS_Manipulator_HasActiveTransformation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_IsAttached")]
  public static extern bool AIS_Manipulator_IsAttached(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_IsModeActivationOnDetection")]
  public static extern bool AIS_Manipulator_IsModeActivationOnDetection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_ObjectTransformation")]
  public static extern bool AIS_Manipulator_ObjectTransformation(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Object__SWIG_0")]
  public static extern global::System.IntPtr AIS_Manipulator_Object__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Object__SWIG_1")]
  public static extern global::System.IntPtr AIS_Manipulator_Object__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Objects")]
  public static extern global::System.IntPtr AIS_Manipulator_Objects(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_OptionsForAttach_AdjustPosition_get")]
  public static extern bool AIS_Manipulator_OptionsForAttach_AdjustPosition_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_OptionsForAttach_AdjustPosition_set")]
  public static extern void AIS_Manipulator_OptionsForAttach_AdjustPosition_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_OptionsForAttach_AdjustSize_get")]
  public static extern bool AIS_Manipulator_OptionsForAttach_AdjustSize_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_OptionsForAttach_AdjustSize_set")]
  public static extern void AIS_Manipulator_OptionsForAttach_AdjustSize_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_OptionsForAttach_EnableModes_get")]
  public static extern bool AIS_Manipulator_OptionsForAttach_EnableModes_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_OptionsForAttach_EnableModes_set")]
  public static extern void AIS_Manipulator_OptionsForAttach_EnableModes_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_OptionsForAttach_SetAdjustPosition")]
  public static extern global::System.IntPtr AIS_Manipulator_OptionsForAttach_SetAdjustPosition(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_OptionsForAttach_SetAdjustSize")]
  public static extern global::System.IntPtr AIS_Manipulator_OptionsForAttach_SetAdjustSize(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_OptionsForAttach_SetEnableModes")]
  public static extern global::System.IntPtr AIS_Manipulator_OptionsForAttach_SetEnableModes(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Position")]
  public static extern global::System.IntPtr AIS_Manipulator_Position(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_RecomputeSelection")]
  public static extern void AIS_Manipulator_RecomputeSelection(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_SetGap")]
  public static extern void AIS_Manipulator_SetGap(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_SetModeActivationOnDetection")]
  public static extern void AIS_Manipulator_SetModeActivationOnDetection(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_SetPart__SWIG_0")]
  public static extern void AIS_Manipulator_SetPart__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_SetPart__SWIG_1")]
  public static extern void AIS_Manipulator_SetPart__SWIG_1(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_SetPosition")]
  public static extern void AIS_Manipulator_SetPosition(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_SetSize")]
  public static extern void AIS_Manipulator_SetSize(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_SetSkinMode")]
  public static extern void AIS_Manipulator_SetSkinMode(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_SetTransformBehavior")]
  public static extern void AIS_Manipulator_SetTransformBehavior(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_SetZoomPersistence")]
  public static extern void AIS_Manipulator_SetZoomPersistence(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Size")]
  public static extern float AIS_Manipulator_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_SkinMode")]
  public static extern int AIS_Manipulator_SkinMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_StartTransform")]
  public static extern void AIS_Manipulator_StartTransform(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_StartTransformation__SWIG_0")]
  public static extern global::System.IntPtr AIS_Manipulator_StartTransformation__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_StartTransformation__SWIG_1")]
  public static extern global::System.IntPtr AIS_Manipulator_StartTransformation__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_StopTransform__SWIG_0")]
  public static extern void AIS_Manipulator_StopTransform__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_StopTransform__SWIG_1")]
  public static extern void AIS_Manipulator_StopTransform__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_TransformBehavior")]
  public static extern global::System.IntPtr AIS_Manipulator_TransformBehavior(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Transform__SWIG_0")]
  public static extern void AIS_Manipulator_Transform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_Transform__SWIG_1")]
  public static extern global::System.IntPtr AIS_Manipulator_Transform__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_TypeOf")]
  public static extern global::System.IntPtr AIS_Manipulator_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_ZoomPersistence")]
  public static extern bool AIS_Manipulator_ZoomPersistence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Manipulator_get_type_name")]
  public static extern string AIS_Manipulator_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Assign")]
  public static extern global::System.IntPtr AIS_MouseGestureMap_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Bind")]
  public static extern bool AIS_MouseGestureMap_Bind(HandleRef jarg1, uint jarg2, ref global::OCC.AIS.AIS_MouseGesture jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_ChangeFind")]
  public static extern global::OCC.AIS.AIS_MouseGesture AIS_MouseGestureMap_ChangeFind(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Clear__SWIG_0")]
  public static extern void AIS_MouseGestureMap_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Clear__SWIG_1")]
  public static extern void AIS_MouseGestureMap_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Clear__SWIG_2")]
  public static extern void AIS_MouseGestureMap_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Exchange")]
  public static extern void AIS_MouseGestureMap_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Find__SWIG_0")]
  public static extern global::OCC.AIS.AIS_MouseGesture AIS_MouseGestureMap_Find__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Find__SWIG_1")]
  public static extern bool AIS_MouseGestureMap_Find__SWIG_1(HandleRef jarg1, uint jarg2, ref global::OCC.AIS.AIS_MouseGesture jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_IsBound")]
  public static extern bool AIS_MouseGestureMap_IsBound(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Iterator_ChangeValue")]
  public static extern global::OCC.AIS.AIS_MouseGesture AIS_MouseGestureMap_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Iterator_Key")]
  public static extern uint AIS_MouseGestureMap_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Iterator_More")]
  public static extern bool AIS_MouseGestureMap_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Iterator_Next")]
  public static extern void AIS_MouseGestureMap_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Iterator_Value")]
  public static extern global::OCC.AIS.AIS_MouseGesture AIS_MouseGestureMap_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_ReSize")]
  public static extern void AIS_MouseGestureMap_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_Size")]
  public static extern int AIS_MouseGestureMap_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseGestureMap_UnBind")]
  public static extern bool AIS_MouseGestureMap_UnBind(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Assign")]
  public static extern global::System.IntPtr AIS_MouseSelectionSchemeMap_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Bind")]
  public static extern bool AIS_MouseSelectionSchemeMap_Bind(HandleRef jarg1, uint jarg2, ref global::OCC.AIS.AIS_SelectionScheme jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_ChangeFind")]
  public static extern global::OCC.AIS.AIS_SelectionScheme AIS_MouseSelectionSchemeMap_ChangeFind(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Clear__SWIG_0")]
  public static extern void AIS_MouseSelectionSchemeMap_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Clear__SWIG_1")]
  public static extern void AIS_MouseSelectionSchemeMap_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Clear__SWIG_2")]
  public static extern void AIS_MouseSelectionSchemeMap_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Exchange")]
  public static extern void AIS_MouseSelectionSchemeMap_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Find__SWIG_0")]
  public static extern global::OCC.AIS.AIS_SelectionScheme AIS_MouseSelectionSchemeMap_Find__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Find__SWIG_1")]
  public static extern bool AIS_MouseSelectionSchemeMap_Find__SWIG_1(HandleRef jarg1, uint jarg2, ref global::OCC.AIS.AIS_SelectionScheme jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_IsBound")]
  public static extern bool AIS_MouseSelectionSchemeMap_IsBound(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Iterator_ChangeValue")]
  public static extern global::OCC.AIS.AIS_SelectionScheme AIS_MouseSelectionSchemeMap_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Iterator_Key")]
  public static extern uint AIS_MouseSelectionSchemeMap_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Iterator_More")]
  public static extern bool AIS_MouseSelectionSchemeMap_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Iterator_Next")]
  public static extern void AIS_MouseSelectionSchemeMap_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Iterator_Value")]
  public static extern global::OCC.AIS.AIS_SelectionScheme AIS_MouseSelectionSchemeMap_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_ReSize")]
  public static extern void AIS_MouseSelectionSchemeMap_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_Size")]
  public static extern int AIS_MouseSelectionSchemeMap_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_MouseSelectionSchemeMap_UnBind")]
  public static extern bool AIS_MouseSelectionSchemeMap_UnBind(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Assign")]
  public static extern global::System.IntPtr AIS_NArray1OfEntityOwner_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_ChangeFirst")]
  public static extern global::System.IntPtr AIS_NArray1OfEntityOwner_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_ChangeLast")]
  public static extern global::System.IntPtr AIS_NArray1OfEntityOwner_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_ChangeValue")]
  public static extern global::System.IntPtr AIS_NArray1OfEntityOwner_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Init")]
  public static extern void AIS_NArray1OfEntityOwner_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_IsDeletable")]
  public static extern bool AIS_NArray1OfEntityOwner_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_IsEmpty")]
  public static extern bool AIS_NArray1OfEntityOwner_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Iterator_ChangeValue")]
  public static extern global::System.IntPtr AIS_NArray1OfEntityOwner_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Iterator_More")]
  public static extern bool AIS_NArray1OfEntityOwner_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Iterator_Next")]
  public static extern void AIS_NArray1OfEntityOwner_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Iterator_Value")]
  public static extern global::System.IntPtr AIS_NArray1OfEntityOwner_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Length")]
  public static extern int AIS_NArray1OfEntityOwner_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Lower")]
  public static extern int AIS_NArray1OfEntityOwner_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Move__SWIG_0")]
  public static extern global::System.IntPtr AIS_NArray1OfEntityOwner_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Resize")]
  public static extern void AIS_NArray1OfEntityOwner_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_SetValue")]
  public static extern void AIS_NArray1OfEntityOwner_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Size")]
  public static extern int AIS_NArray1OfEntityOwner_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_UpdateLowerBound")]
  public static extern void AIS_NArray1OfEntityOwner_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_UpdateUpperBound")]
  public static extern void AIS_NArray1OfEntityOwner_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Upper")]
  public static extern int AIS_NArray1OfEntityOwner_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NArray1OfEntityOwner_Value")]
  public static extern global::System.IntPtr AIS_NArray1OfEntityOwner_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Append__SWIG_0")]
  public static extern global::System.IntPtr AIS_NListOfEntityOwner_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Append__SWIG_1")]
  public static extern void AIS_NListOfEntityOwner_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Append__SWIG_2")]
  public static extern void AIS_NListOfEntityOwner_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Assign")]
  public static extern global::System.IntPtr AIS_NListOfEntityOwner_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Clear__SWIG_0")]
  public static extern void AIS_NListOfEntityOwner_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Clear__SWIG_1")]
  public static extern void AIS_NListOfEntityOwner_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_First")]
  public static extern global::System.IntPtr AIS_NListOfEntityOwner_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr AIS_NListOfEntityOwner_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_InsertAfter__SWIG_1")]
  public static extern void AIS_NListOfEntityOwner_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr AIS_NListOfEntityOwner_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_InsertBefore__SWIG_1")]
  public static extern void AIS_NListOfEntityOwner_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Iterator_ChangeValue")]
  public static extern global::System.IntPtr AIS_NListOfEntityOwner_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Iterator_More")]
  public static extern bool AIS_NListOfEntityOwner_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Iterator_Next")]
  public static extern void AIS_NListOfEntityOwner_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Iterator_Value")]
  public static extern global::System.IntPtr AIS_NListOfEntityOwner_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Last")]
  public static extern global::System.IntPtr AIS_NListOfEntityOwner_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Prepend__SWIG_0")]
  public static extern global::System.IntPtr AIS_NListOfEntityOwner_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Prepend__SWIG_1")]
  public static extern void AIS_NListOfEntityOwner_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Remove")]
  public static extern void AIS_NListOfEntityOwner_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_RemoveFirst")]
  public static extern void AIS_NListOfEntityOwner_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Reverse")]
  public static extern void AIS_NListOfEntityOwner_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NListOfEntityOwner_Size")]
  public static extern int AIS_NListOfEntityOwner_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NavigationMode_LOWER_get")]
  public static extern int AIS_NavigationMode_LOWER_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_NavigationMode_UPPER_get")]
  public static extern int AIS_NavigationMode_UPPER_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_PlaneTrihedron_Component")]
  public static extern global::System.IntPtr AIS_PlaneTrihedron_Component(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_PlaneTrihedron_DownCast")]
  public static extern global::System.IntPtr AIS_PlaneTrihedron_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_PlaneTrihedron_GetLength")]
  public static extern double AIS_PlaneTrihedron_GetLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_PlaneTrihedron_Position")]
  public static extern global::System.IntPtr AIS_PlaneTrihedron_Position(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_PlaneTrihedron_SetComponent")]
  public static extern void AIS_PlaneTrihedron_SetComponent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_PlaneTrihedron_SetLength")]
  public static extern void AIS_PlaneTrihedron_SetLength(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_PlaneTrihedron_SetXLabel")]
  public static extern void AIS_PlaneTrihedron_SetXLabel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_PlaneTrihedron_SetYLabel")]
  public static extern void AIS_PlaneTrihedron_SetYLabel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_PlaneTrihedron_TypeOf")]
  public static extern global::System.IntPtr AIS_PlaneTrihedron_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_PlaneTrihedron_XAxis")]
  public static extern global::System.IntPtr AIS_PlaneTrihedron_XAxis(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_PlaneTrihedron_YAxis")]
  public static extern global::System.IntPtr AIS_PlaneTrihedron_YAxis(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_PlaneTrihedron_get_type_name")]
  public static extern string AIS_PlaneTrihedron_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_Axis2Placement")]
  public static extern global::System.IntPtr AIS_Plane_Axis2Placement(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_Center")]
  public static extern global::System.IntPtr AIS_Plane_Center(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_Component")]
  public static extern global::System.IntPtr AIS_Plane_Component(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_CurrentMode")]
  public static extern bool AIS_Plane_CurrentMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_DownCast")]
  public static extern global::System.IntPtr AIS_Plane_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_HasMinimumSize")]
  public static extern bool AIS_Plane_HasMinimumSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_HasOwnSize")]
  public static extern bool AIS_Plane_HasOwnSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_IsXYZPlane")]
  public static extern bool AIS_Plane_IsXYZPlane(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_PlaneAttributes")]
  public static extern bool AIS_Plane_PlaneAttributes(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_SetAxis2Placement")]
  public static extern void AIS_Plane_SetAxis2Placement(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_SetCenter")]
  public static extern void AIS_Plane_SetCenter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_SetComponent")]
  public static extern void AIS_Plane_SetComponent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_SetCurrentMode")]
  public static extern void AIS_Plane_SetCurrentMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_SetMinimumSize")]
  public static extern void AIS_Plane_SetMinimumSize(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_SetPlaneAttributes")]
  public static extern void AIS_Plane_SetPlaneAttributes(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_SetSize__SWIG_0")]
  public static extern void AIS_Plane_SetSize__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_SetSize__SWIG_1")]
  public static extern void AIS_Plane_SetSize__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_SetTypeOfSensitivity")]
  public static extern void AIS_Plane_SetTypeOfSensitivity(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_Size")]
  public static extern bool AIS_Plane_Size(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_TypeOf")]
  public static extern global::System.IntPtr AIS_Plane_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_TypeOfPlane")]
  public static extern int AIS_Plane_TypeOfPlane(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_TypeOfSensitivity")]
  public static extern int AIS_Plane_TypeOfSensitivity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_UnsetMinimumSize")]
  public static extern void AIS_Plane_UnsetMinimumSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_UnsetSize")]
  public static extern void AIS_Plane_UnsetSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Plane_get_type_name")]
  public static extern string AIS_Plane_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Point_Component")]
  public static extern global::System.IntPtr AIS_Point_Component(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Point_DownCast")]
  public static extern global::System.IntPtr AIS_Point_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Point_HasMarker")]
  public static extern bool AIS_Point_HasMarker(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Point_SetComponent")]
  public static extern void AIS_Point_SetComponent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Point_SetMarker")]
  public static extern void AIS_Point_SetMarker(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Point_TypeOf")]
  public static extern global::System.IntPtr AIS_Point_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Point_UnsetMarker")]
  public static extern void AIS_Point_UnsetMarker(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Point_Vertex")]
  public static extern global::System.IntPtr AIS_Point_Vertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Point_get_type_name")]
  public static extern string AIS_Point_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RotationMode_LOWER_get")]
  public static extern int AIS_RotationMode_LOWER_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RotationMode_UPPER_get")]
  public static extern int AIS_RotationMode_UPPER_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_AddPoint")]
  public static extern void AIS_RubberBand_AddPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_ClearPoints")]
  public static extern void AIS_RubberBand_ClearPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_DownCast")]
  public static extern global::System.IntPtr AIS_RubberBand_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_FillColor")]
  public static extern global::System.IntPtr AIS_RubberBand_FillColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_FillTransparency")]
  public static extern double AIS_RubberBand_FillTransparency(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_IsFilling")]
  public static extern bool AIS_RubberBand_IsFilling(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_IsPolygonClosed")]
  public static extern bool AIS_RubberBand_IsPolygonClosed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_LineColor")]
  public static extern global::System.IntPtr AIS_RubberBand_LineColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_LineType")]
  public static extern int AIS_RubberBand_LineType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_LineWidth")]
  public static extern double AIS_RubberBand_LineWidth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_Points")]
  public static extern global::System.IntPtr AIS_RubberBand_Points(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_RemoveLastPoint")]
  public static extern void AIS_RubberBand_RemoveLastPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_SetFillColor")]
  public static extern void AIS_RubberBand_SetFillColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_SetFillTransparency")]
  public static extern void AIS_RubberBand_SetFillTransparency(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_SetFilling__SWIG_0")]
  public static extern void AIS_RubberBand_SetFilling__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_SetFilling__SWIG_1")]
  public static extern void AIS_RubberBand_SetFilling__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_SetLineColor")]
  public static extern void AIS_RubberBand_SetLineColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_SetLineType")]
  public static extern void AIS_RubberBand_SetLineType(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_SetLineWidth")]
  public static extern void AIS_RubberBand_SetLineWidth(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_SetPolygonClosed")]
  public static extern void AIS_RubberBand_SetPolygonClosed(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_SetRectangle")]
  public static extern void AIS_RubberBand_SetRectangle(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_TypeOf")]
  public static extern global::System.IntPtr AIS_RubberBand_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_RubberBand_get_type_name")]
  public static extern string AIS_RubberBand_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_AddSelect")]
  public static extern int AIS_Selection_AddSelect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_Clear")]
  public static extern void AIS_Selection_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_ClearAndSelect")]
  public static extern void AIS_Selection_ClearAndSelect(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_DownCast")]
  public static extern global::System.IntPtr AIS_Selection_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_Extent")]
  public static extern int AIS_Selection_Extent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_Init")]
  public static extern void AIS_Selection_Init(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_IsEmpty")]
  public static extern bool AIS_Selection_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_IsSelected")]
  public static extern bool AIS_Selection_IsSelected(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_More")]
  public static extern bool AIS_Selection_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_Next")]
  public static extern void AIS_Selection_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_Objects")]
  public static extern global::System.IntPtr AIS_Selection_Objects(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_Select")]
  public static extern int AIS_Selection_Select(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_SelectOwners")]
  public static extern void AIS_Selection_SelectOwners(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_TypeOf")]
  public static extern global::System.IntPtr AIS_Selection_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_Value")]
  public static extern global::System.IntPtr AIS_Selection_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Selection_get_type_name")]
  public static extern string AIS_Selection_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Append__SWIG_0")]
  public static extern void AIS_SequenceOfAnimation_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Append__SWIG_1")]
  public static extern void AIS_SequenceOfAnimation_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Assign")]
  public static extern global::System.IntPtr AIS_SequenceOfAnimation_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_ChangeFirst")]
  public static extern global::System.IntPtr AIS_SequenceOfAnimation_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_ChangeLast")]
  public static extern global::System.IntPtr AIS_SequenceOfAnimation_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_ChangeValue")]
  public static extern global::System.IntPtr AIS_SequenceOfAnimation_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Clear__SWIG_0")]
  public static extern void AIS_SequenceOfAnimation_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Clear__SWIG_1")]
  public static extern void AIS_SequenceOfAnimation_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Exchange")]
  public static extern void AIS_SequenceOfAnimation_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_InsertAfter__SWIG_0")]
  public static extern void AIS_SequenceOfAnimation_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_InsertAfter__SWIG_1")]
  public static extern void AIS_SequenceOfAnimation_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_InsertAfter__SWIG_2")]
  public static extern void AIS_SequenceOfAnimation_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_InsertBefore__SWIG_0")]
  public static extern void AIS_SequenceOfAnimation_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_InsertBefore__SWIG_1")]
  public static extern void AIS_SequenceOfAnimation_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_IsEmpty")]
  public static extern bool AIS_SequenceOfAnimation_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Iterator_ChangeValue")]
  public static extern global::System.IntPtr AIS_SequenceOfAnimation_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Iterator_More")]
  public static extern bool AIS_SequenceOfAnimation_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Iterator_Next")]
  public static extern void AIS_SequenceOfAnimation_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Iterator_Value")]
  public static extern global::System.IntPtr AIS_SequenceOfAnimation_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Length")]
  public static extern int AIS_SequenceOfAnimation_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Lower")]
  public static extern int AIS_SequenceOfAnimation_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Prepend__SWIG_0")]
  public static extern void AIS_SequenceOfAnimation_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Prepend__SWIG_1")]
  public static extern void AIS_SequenceOfAnimation_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Remove__SWIG_0")]
  public static extern void AIS_SequenceOfAnimation_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Remove__SWIG_1")]
  public static extern void AIS_SequenceOfAnimation_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Remove__SWIG_2")]
  public static extern void AIS_SequenceOfAnimation_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Reverse")]
  public static extern void AIS_SequenceOfAnimation_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_SetValue")]
  public static extern void AIS_SequenceOfAnimation_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Size")]
  public static extern int AIS_SequenceOfAnimation_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Split")]
  public static extern void AIS_SequenceOfAnimation_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Upper")]
  public static extern int AIS_SequenceOfAnimation_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_SequenceOfAnimation_Value")]
  public static extern global::System.IntPtr AIS_SequenceOfAnimation_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_BoundingBox__SWIG_0")]
  public static extern global::System.IntPtr AIS_Shape_BoundingBox__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_BoundingBox__SWIG_1_0")]
  public static extern void AIS_Shape_BoundingBox__SWIG_1_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_DownCast")]
  public static extern global::System.IntPtr AIS_Shape_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_DumpJson__SWIG_0")]
  public static extern void AIS_Shape_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_DumpJson__SWIG_1")]
  public static extern void AIS_Shape_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_OwnDeviationAngle")]
  public static extern bool AIS_Shape_OwnDeviationAngle(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_OwnDeviationCoefficient")]
  public static extern bool AIS_Shape_OwnDeviationCoefficient(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SelectionMode")]
  public static extern int AIS_Shape_SelectionMode(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SelectionType")]
  public static extern int AIS_Shape_SelectionType(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_Set")]
  public static extern void AIS_Shape_Set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SetAngleAndDeviation")]
  public static extern void AIS_Shape_SetAngleAndDeviation(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SetOwnDeviationAngle__SWIG_0")]
  public static extern bool AIS_Shape_SetOwnDeviationAngle__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SetOwnDeviationAngle__SWIG_1")]
  public static extern void AIS_Shape_SetOwnDeviationAngle__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SetOwnDeviationCoefficient__SWIG_0")]
  public static extern bool AIS_Shape_SetOwnDeviationCoefficient__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SetOwnDeviationCoefficient__SWIG_1")]
  public static extern void AIS_Shape_SetOwnDeviationCoefficient__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SetShape")]
  public static extern void AIS_Shape_SetShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SetTextureOriginUV")]
  public static extern void AIS_Shape_SetTextureOriginUV(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SetTextureRepeatUV")]
  public static extern void AIS_Shape_SetTextureRepeatUV(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SetTextureScaleUV")]
  public static extern void AIS_Shape_SetTextureScaleUV(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SetTransparency__SWIG_0")]
  public static extern void AIS_Shape_SetTransparency__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SetTransparency__SWIG_1")]
  public static extern void AIS_Shape_SetTransparency__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_SetTypeOfHLR")]
  public static extern void AIS_Shape_SetTypeOfHLR(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_Shape")]
  public static extern global::System.IntPtr AIS_Shape_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_TextureOriginUV")]
  public static extern global::System.IntPtr AIS_Shape_TextureOriginUV(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_TextureRepeatUV")]
  public static extern global::System.IntPtr AIS_Shape_TextureRepeatUV(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_TextureScaleUV")]
  public static extern global::System.IntPtr AIS_Shape_TextureScaleUV(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_TypeOf")]
  public static extern global::System.IntPtr AIS_Shape_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_TypeOfHLR")]
  public static extern int AIS_Shape_TypeOfHLR(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_UserAngle")]
  public static extern double AIS_Shape_UserAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_computeHlrPresentation")]
  public static extern void AIS_Shape_computeHlrPresentation(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Shape_get_type_name")]
  public static extern string AIS_Shape_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_DownCast")]
  public static extern global::System.IntPtr AIS_TextLabel_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_FontAspect")]
  public static extern int AIS_TextLabel_FontAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_FontName")]
  public static extern global::System.IntPtr AIS_TextLabel_FontName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_HasFlipping")]
  public static extern bool AIS_TextLabel_HasFlipping(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_HasOrientation3D")]
  public static extern bool AIS_TextLabel_HasOrientation3D(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_HasOwnAnchorPoint")]
  public static extern bool AIS_TextLabel_HasOwnAnchorPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_Orientation3D")]
  public static extern global::System.IntPtr AIS_TextLabel_Orientation3D(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_Position")]
  public static extern global::System.IntPtr AIS_TextLabel_Position(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetAngle")]
  public static extern void AIS_TextLabel_SetAngle(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetColorSubTitle")]
  public static extern void AIS_TextLabel_SetColorSubTitle(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetDisplayType")]
  public static extern void AIS_TextLabel_SetDisplayType(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetFlipping")]
  public static extern void AIS_TextLabel_SetFlipping(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetFont")]
  public static extern void AIS_TextLabel_SetFont(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetFontAspect")]
  public static extern void AIS_TextLabel_SetFontAspect(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetHJustification")]
  public static extern void AIS_TextLabel_SetHJustification(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetHeight")]
  public static extern void AIS_TextLabel_SetHeight(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetOrientation3D")]
  public static extern void AIS_TextLabel_SetOrientation3D(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetOwnAnchorPoint")]
  public static extern void AIS_TextLabel_SetOwnAnchorPoint(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetPosition")]
  public static extern void AIS_TextLabel_SetPosition(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetText")]
  public static extern void AIS_TextLabel_SetText(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetTextFormatter")]
  public static extern void AIS_TextLabel_SetTextFormatter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetVJustification")]
  public static extern void AIS_TextLabel_SetVJustification(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_SetZoomable")]
  public static extern void AIS_TextLabel_SetZoomable(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_Text")]
  public static extern global::System.IntPtr AIS_TextLabel_Text(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_TextFormatter")]
  public static extern global::System.IntPtr AIS_TextLabel_TextFormatter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_TypeOf")]
  public static extern global::System.IntPtr AIS_TextLabel_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_UnsetOrientation3D")]
  public static extern void AIS_TextLabel_UnsetOrientation3D(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TextLabel_get_type_name")]
  public static extern string AIS_TextLabel_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_DisableTextureModulate")]
  public static extern void AIS_TexturedShape_DisableTextureModulate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_DownCast")]
  public static extern global::System.IntPtr AIS_TexturedShape_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_EnableTextureModulate")]
  public static extern void AIS_TexturedShape_EnableTextureModulate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTextureFileName")]
  public static extern void AIS_TexturedShape_SetTextureFileName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTextureMapOff")]
  public static extern void AIS_TexturedShape_SetTextureMapOff(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTextureMapOn")]
  public static extern void AIS_TexturedShape_SetTextureMapOn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTextureOrigin__SWIG_0")]
  public static extern void AIS_TexturedShape_SetTextureOrigin__SWIG_0(HandleRef jarg1, bool jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTextureOrigin__SWIG_1")]
  public static extern void AIS_TexturedShape_SetTextureOrigin__SWIG_1(HandleRef jarg1, bool jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTextureOrigin__SWIG_2")]
  public static extern void AIS_TexturedShape_SetTextureOrigin__SWIG_2(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTexturePixMap")]
  public static extern void AIS_TexturedShape_SetTexturePixMap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTextureRepeat__SWIG_0")]
  public static extern void AIS_TexturedShape_SetTextureRepeat__SWIG_0(HandleRef jarg1, bool jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTextureRepeat__SWIG_1")]
  public static extern void AIS_TexturedShape_SetTextureRepeat__SWIG_1(HandleRef jarg1, bool jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTextureRepeat__SWIG_2")]
  public static extern void AIS_TexturedShape_SetTextureRepeat__SWIG_2(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTextureScale__SWIG_0")]
  public static extern void AIS_TexturedShape_SetTextureScale__SWIG_0(HandleRef jarg1, bool jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTextureScale__SWIG_1")]
  public static extern void AIS_TexturedShape_SetTextureScale__SWIG_1(HandleRef jarg1, bool jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_SetTextureScale__SWIG_2")]
  public static extern void AIS_TexturedShape_SetTextureScale__SWIG_2(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_ShowTriangles__SWIG_0")]
  public static extern bool AIS_TexturedShape_ShowTriangles__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_ShowTriangles__SWIG_1")]
  public static extern void AIS_TexturedShape_ShowTriangles__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_TextureFile")]
  public static extern string AIS_TexturedShape_TextureFile(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_TextureMapState")]
  public static extern bool AIS_TexturedShape_TextureMapState(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_TextureModulate")]
  public static extern bool AIS_TexturedShape_TextureModulate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_TextureOrigin")]
  public static extern bool AIS_TexturedShape_TextureOrigin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_TexturePixMap")]
  public static extern global::System.IntPtr AIS_TexturedShape_TexturePixMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_TextureRepeat")]
  public static extern bool AIS_TexturedShape_TextureRepeat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_TextureScale")]
  public static extern bool AIS_TexturedShape_TextureScale(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_TextureScaleU")]
  public static extern double AIS_TexturedShape_TextureScaleU(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_TextureScaleV")]
  public static extern double AIS_TexturedShape_TextureScaleV(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_TextureUOrigin")]
  public static extern double AIS_TexturedShape_TextureUOrigin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_TextureVOrigin")]
  public static extern double AIS_TexturedShape_TextureVOrigin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_TypeOf")]
  public static extern global::System.IntPtr AIS_TexturedShape_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_URepeat")]
  public static extern double AIS_TexturedShape_URepeat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_UpdateAttributes")]
  public static extern void AIS_TexturedShape_UpdateAttributes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_VRepeat")]
  public static extern double AIS_TexturedShape_VRepeat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_TexturedShape_get_type_name")]
  public static extern string AIS_TexturedShape_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Triangulation_DownCast")]
  public static extern global::System.IntPtr AIS_Triangulation_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Triangulation_GetColors")]
  public static extern global::System.IntPtr AIS_Triangulation_GetColors(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Triangulation_GetTriangulation")]
  public static extern global::System.IntPtr AIS_Triangulation_GetTriangulation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Triangulation_HasVertexColors")]
  public static extern bool AIS_Triangulation_HasVertexColors(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Triangulation_SetColors")]
  public static extern void AIS_Triangulation_SetColors(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Triangulation_SetTransparency__SWIG_0")]
  public static extern void AIS_Triangulation_SetTransparency__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Triangulation_SetTransparency__SWIG_1")]
  public static extern void AIS_Triangulation_SetTransparency__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Triangulation_SetTriangulation")]
  public static extern void AIS_Triangulation_SetTriangulation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Triangulation_TypeOf")]
  public static extern global::System.IntPtr AIS_Triangulation_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Triangulation_get_type_name")]
  public static extern string AIS_Triangulation_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_ArrowColor")]
  public static extern global::System.IntPtr AIS_Trihedron_ArrowColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_Component")]
  public static extern global::System.IntPtr AIS_Trihedron_Component(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_DatumDisplayMode")]
  public static extern int AIS_Trihedron_DatumDisplayMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_DatumPartColor")]
  public static extern global::System.IntPtr AIS_Trihedron_DatumPartColor(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_DownCast")]
  public static extern global::System.IntPtr AIS_Trihedron_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_HasArrowColor")]
  public static extern bool AIS_Trihedron_HasArrowColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_HasOwnSize")]
  public static extern bool AIS_Trihedron_HasOwnSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_HasTextColor")]
  public static extern bool AIS_Trihedron_HasTextColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_Label")]
  public static extern global::System.IntPtr AIS_Trihedron_Label(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SelectionPriority")]
  public static extern int AIS_Trihedron_SelectionPriority(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetArrowColor__SWIG_0")]
  public static extern void AIS_Trihedron_SetArrowColor__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetArrowColor__SWIG_1")]
  public static extern void AIS_Trihedron_SetArrowColor__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetAxisColor")]
  public static extern void AIS_Trihedron_SetAxisColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetComponent")]
  public static extern void AIS_Trihedron_SetComponent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetDatumDisplayMode")]
  public static extern void AIS_Trihedron_SetDatumDisplayMode(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetDatumPartColor")]
  public static extern void AIS_Trihedron_SetDatumPartColor(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetDrawArrows")]
  public static extern void AIS_Trihedron_SetDrawArrows(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetLabel")]
  public static extern void AIS_Trihedron_SetLabel(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetOriginColor")]
  public static extern void AIS_Trihedron_SetOriginColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetSelectionPriority")]
  public static extern void AIS_Trihedron_SetSelectionPriority(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetSize")]
  public static extern void AIS_Trihedron_SetSize(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetTextColor__SWIG_0")]
  public static extern void AIS_Trihedron_SetTextColor__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetTextColor__SWIG_1")]
  public static extern void AIS_Trihedron_SetTextColor__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetXAxisColor")]
  public static extern void AIS_Trihedron_SetXAxisColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_SetYAxisColor")]
  public static extern void AIS_Trihedron_SetYAxisColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_Size")]
  public static extern double AIS_Trihedron_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_TextColor")]
  public static extern global::System.IntPtr AIS_Trihedron_TextColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_ToDrawArrows")]
  public static extern bool AIS_Trihedron_ToDrawArrows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_TypeOf")]
  public static extern global::System.IntPtr AIS_Trihedron_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_UnsetSize")]
  public static extern void AIS_Trihedron_UnsetSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_Trihedron_get_type_name")]
  public static extern string AIS_Trihedron_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_AbortViewAnimation")]
  public static extern void AIS_ViewController_AbortViewAnimation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_AddTouchPointSwigExplicitAIS_ViewController__SWIG_0")]
  public static extern void AIS_ViewController_AddTouchPointSwigExplicitAIS_ViewController__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_AddTouchPointSwigExplicitAIS_ViewController__SWIG_1")]
  public static extern void AIS_ViewController_AddTouchPointSwigExplicitAIS_ViewController__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_AddTouchPoint__SWIG_0")]
  public static extern void AIS_ViewController_AddTouchPoint__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_AddTouchPoint__SWIG_1")]
  public static extern void AIS_ViewController_AddTouchPoint__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ChangeKeys")]
  public static extern global::System.IntPtr AIS_ViewController_ChangeKeys(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ChangeMouseGestureMap")]
  public static extern global::System.IntPtr AIS_ViewController_ChangeMouseGestureMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ChangeMouseSelectionSchemes")]
  public static extern global::System.IntPtr AIS_ViewController_ChangeMouseSelectionSchemes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_EventTime")]
  public static extern double AIS_ViewController_EventTime(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_FetchNavigationKeys")]
  public static extern global::System.IntPtr AIS_ViewController_FetchNavigationKeys(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_FitAllAuto")]
  public static extern void AIS_ViewController_FitAllAuto(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_FitAllAutoSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_FitAllAutoSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_FlushViewEventsSwigExplicitAIS_ViewController__SWIG_0")]
  public static extern void AIS_ViewController_FlushViewEventsSwigExplicitAIS_ViewController__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_FlushViewEventsSwigExplicitAIS_ViewController__SWIG_1")]
  public static extern void AIS_ViewController_FlushViewEventsSwigExplicitAIS_ViewController__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_FlushViewEvents__SWIG_0")]
  public static extern void AIS_ViewController_FlushViewEvents__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_FlushViewEvents__SWIG_1")]
  public static extern void AIS_ViewController_FlushViewEvents__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_GravityPoint")]
  public static extern global::System.IntPtr AIS_ViewController_GravityPoint(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_GravityPointSwigExplicitAIS_ViewController")]
  public static extern global::System.IntPtr AIS_ViewController_GravityPointSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_HandleViewEvents")]
  public static extern void AIS_ViewController_HandleViewEvents(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_HandleViewEventsSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_HandleViewEventsSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_HasPreviousMoveTo")]
  public static extern bool AIS_ViewController_HasPreviousMoveTo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_HasTouchPoints")]
  public static extern bool AIS_ViewController_HasTouchPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_IsContinuousRedraw")]
  public static extern bool AIS_ViewController_IsContinuousRedraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_KeyDownSwigExplicitAIS_ViewController__SWIG_0")]
  public static extern void AIS_ViewController_KeyDownSwigExplicitAIS_ViewController__SWIG_0(HandleRef jarg1, uint jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_KeyDownSwigExplicitAIS_ViewController__SWIG_1")]
  public static extern void AIS_ViewController_KeyDownSwigExplicitAIS_ViewController__SWIG_1(HandleRef jarg1, uint jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_KeyDown__SWIG_0")]
  public static extern void AIS_ViewController_KeyDown__SWIG_0(HandleRef jarg1, uint jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_KeyDown__SWIG_1")]
  public static extern void AIS_ViewController_KeyDown__SWIG_1(HandleRef jarg1, uint jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_KeyFromAxis")]
  public static extern void AIS_ViewController_KeyFromAxis(HandleRef jarg1, uint jarg2, uint jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_KeyFromAxisSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_KeyFromAxisSwigExplicitAIS_ViewController(HandleRef jarg1, uint jarg2, uint jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_KeyUp")]
  public static extern void AIS_ViewController_KeyUp(HandleRef jarg1, uint jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_KeyUpSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_KeyUpSwigExplicitAIS_ViewController(HandleRef jarg1, uint jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_Keys")]
  public static extern global::System.IntPtr AIS_ViewController_Keys(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_LastMouseFlags")]
  public static extern uint AIS_ViewController_LastMouseFlags(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_LastMousePosition")]
  public static extern global::System.IntPtr AIS_ViewController_LastMousePosition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_MinZoomDistance")]
  public static extern double AIS_ViewController_MinZoomDistance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_MouseAcceleration")]
  public static extern float AIS_ViewController_MouseAcceleration(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_MouseDoubleClickInterval")]
  public static extern double AIS_ViewController_MouseDoubleClickInterval(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_MouseGestureMap")]
  public static extern global::System.IntPtr AIS_ViewController_MouseGestureMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_MouseSelectionSchemes")]
  public static extern global::System.IntPtr AIS_ViewController_MouseSelectionSchemes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_NavigationMode")]
  public static extern int AIS_ViewController_NavigationMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ObjectsAnimation")]
  public static extern global::System.IntPtr AIS_ViewController_ObjectsAnimation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_OnObjectDragged")]
  public static extern void AIS_ViewController_OnObjectDragged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_OnObjectDraggedSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_OnObjectDraggedSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_OnSelectionChanged")]
  public static extern void AIS_ViewController_OnSelectionChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_OnSelectionChangedSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_OnSelectionChangedSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_OnSubviewChanged")]
  public static extern void AIS_ViewController_OnSubviewChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_OnSubviewChangedSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_OnSubviewChangedSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_OrbitAcceleration")]
  public static extern float AIS_ViewController_OrbitAcceleration(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_PickAxis")]
  public static extern bool AIS_ViewController_PickAxis(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_PickPoint")]
  public static extern bool AIS_ViewController_PickPoint(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_PressMouseButton")]
  public static extern bool AIS_ViewController_PressMouseButton(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_PressedMouseButtons")]
  public static extern uint AIS_ViewController_PressedMouseButtons(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_PreviousMoveTo")]
  public static extern global::System.IntPtr AIS_ViewController_PreviousMoveTo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ProcessClose")]
  public static extern void AIS_ViewController_ProcessClose(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ProcessCloseSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_ProcessCloseSwigExplicitAIS_ViewController(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ProcessConfigure")]
  public static extern void AIS_ViewController_ProcessConfigure(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ProcessConfigureSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_ProcessConfigureSwigExplicitAIS_ViewController(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ProcessExpose")]
  public static extern void AIS_ViewController_ProcessExpose(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ProcessExposeSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_ProcessExposeSwigExplicitAIS_ViewController(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ProcessFocus")]
  public static extern void AIS_ViewController_ProcessFocus(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ProcessFocusSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_ProcessFocusSwigExplicitAIS_ViewController(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ProcessInput")]
  public static extern void AIS_ViewController_ProcessInput(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ProcessInputSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_ProcessInputSwigExplicitAIS_ViewController(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ReleaseMouseButton")]
  public static extern bool AIS_ViewController_ReleaseMouseButton(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_RemoveTouchPointSwigExplicitAIS_ViewController__SWIG_0")]
  public static extern bool AIS_ViewController_RemoveTouchPointSwigExplicitAIS_ViewController__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_RemoveTouchPointSwigExplicitAIS_ViewController__SWIG_1")]
  public static extern bool AIS_ViewController_RemoveTouchPointSwigExplicitAIS_ViewController__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_RemoveTouchPoint__SWIG_0")]
  public static extern bool AIS_ViewController_RemoveTouchPoint__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_RemoveTouchPoint__SWIG_1")]
  public static extern bool AIS_ViewController_RemoveTouchPoint__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ResetPreviousMoveTo")]
  public static extern void AIS_ViewController_ResetPreviousMoveTo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ResetViewInput")]
  public static extern void AIS_ViewController_ResetViewInput(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ResetViewInputSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_ResetViewInputSwigExplicitAIS_ViewController(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_RotationMode")]
  public static extern int AIS_ViewController_RotationMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SWIGUpcast")]
  public static extern global::System.IntPtr AIS_ViewController_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SelectInViewerSwigExplicitAIS_ViewController__SWIG_0")]
  public static extern void AIS_ViewController_SelectInViewerSwigExplicitAIS_ViewController__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SelectInViewerSwigExplicitAIS_ViewController__SWIG_1")]
  public static extern void AIS_ViewController_SelectInViewerSwigExplicitAIS_ViewController__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SelectInViewerSwigExplicitAIS_ViewController__SWIG_2")]
  public static extern void AIS_ViewController_SelectInViewerSwigExplicitAIS_ViewController__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SelectInViewerSwigExplicitAIS_ViewController__SWIG_3")]
  public static extern void AIS_ViewController_SelectInViewerSwigExplicitAIS_ViewController__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SelectInViewer__SWIG_0")]
  public static extern void AIS_ViewController_SelectInViewer__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SelectInViewer__SWIG_1")]
  public static extern void AIS_ViewController_SelectInViewer__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SelectInViewer__SWIG_2")]
  public static extern void AIS_ViewController_SelectInViewer__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SelectInViewer__SWIG_3")]
  public static extern void AIS_ViewController_SelectInViewer__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetAllowDragging")]
  public static extern void AIS_ViewController_SetAllowDragging(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetAllowHighlight")]
  public static extern void AIS_ViewController_SetAllowHighlight(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetAllowPanning")]
  public static extern void AIS_ViewController_SetAllowPanning(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetAllowRotation")]
  public static extern void AIS_ViewController_SetAllowRotation(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetAllowTouchZRotation")]
  public static extern void AIS_ViewController_SetAllowTouchZRotation(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetAllowZFocus")]
  public static extern void AIS_ViewController_SetAllowZFocus(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetAllowZooming")]
  public static extern void AIS_ViewController_SetAllowZooming(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetContinuousRedraw")]
  public static extern void AIS_ViewController_SetContinuousRedraw(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetDisplayXRAuxDevices")]
  public static extern void AIS_ViewController_SetDisplayXRAuxDevices(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetDisplayXRHands")]
  public static extern void AIS_ViewController_SetDisplayXRHands(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetInvertPitch")]
  public static extern void AIS_ViewController_SetInvertPitch(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetLockOrbitZUp")]
  public static extern void AIS_ViewController_SetLockOrbitZUp(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetMinZoomDistance")]
  public static extern void AIS_ViewController_SetMinZoomDistance(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetMouseAcceleration")]
  public static extern void AIS_ViewController_SetMouseAcceleration(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetMouseDoubleClickInterval")]
  public static extern void AIS_ViewController_SetMouseDoubleClickInterval(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetNavigationMode")]
  public static extern void AIS_ViewController_SetNavigationMode(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetObjectsAnimation")]
  public static extern void AIS_ViewController_SetObjectsAnimation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetOrbitAcceleration")]
  public static extern void AIS_ViewController_SetOrbitAcceleration(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetPauseObjectsAnimation")]
  public static extern void AIS_ViewController_SetPauseObjectsAnimation(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetRotationMode")]
  public static extern void AIS_ViewController_SetRotationMode(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetShowPanAnchorPoint")]
  public static extern void AIS_ViewController_SetShowPanAnchorPoint(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetShowRotateCenter")]
  public static extern void AIS_ViewController_SetShowRotateCenter(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetStickToRayOnRotation")]
  public static extern void AIS_ViewController_SetStickToRayOnRotation(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetStickToRayOnZoom")]
  public static extern void AIS_ViewController_SetStickToRayOnZoom(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetThrustSpeed")]
  public static extern void AIS_ViewController_SetThrustSpeed(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetTouchToleranceScale")]
  public static extern void AIS_ViewController_SetTouchToleranceScale(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetViewAnimation")]
  public static extern void AIS_ViewController_SetViewAnimation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetWalkSpeedAbsolute")]
  public static extern void AIS_ViewController_SetWalkSpeedAbsolute(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_SetWalkSpeedRelative")]
  public static extern void AIS_ViewController_SetWalkSpeedRelative(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ThrustSpeed")]
  public static extern float AIS_ViewController_ThrustSpeed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToAllowDragging")]
  public static extern bool AIS_ViewController_ToAllowDragging(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToAllowHighlight")]
  public static extern bool AIS_ViewController_ToAllowHighlight(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToAllowPanning")]
  public static extern bool AIS_ViewController_ToAllowPanning(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToAllowRotation")]
  public static extern bool AIS_ViewController_ToAllowRotation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToAllowTouchZRotation")]
  public static extern bool AIS_ViewController_ToAllowTouchZRotation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToAllowZFocus")]
  public static extern bool AIS_ViewController_ToAllowZFocus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToAllowZooming")]
  public static extern bool AIS_ViewController_ToAllowZooming(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToDisplayXRAuxDevices")]
  public static extern bool AIS_ViewController_ToDisplayXRAuxDevices(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToDisplayXRHands")]
  public static extern bool AIS_ViewController_ToDisplayXRHands(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToInvertPitch")]
  public static extern bool AIS_ViewController_ToInvertPitch(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToLockOrbitZUp")]
  public static extern bool AIS_ViewController_ToLockOrbitZUp(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToPauseObjectsAnimation")]
  public static extern bool AIS_ViewController_ToPauseObjectsAnimation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToShowPanAnchorPoint")]
  public static extern bool AIS_ViewController_ToShowPanAnchorPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToShowRotateCenter")]
  public static extern bool AIS_ViewController_ToShowRotateCenter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToStickToRayOnRotation")]
  public static extern bool AIS_ViewController_ToStickToRayOnRotation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ToStickToRayOnZoom")]
  public static extern bool AIS_ViewController_ToStickToRayOnZoom(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_TouchToleranceScale")]
  public static extern float AIS_ViewController_TouchToleranceScale(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_Update3dMouse")]
  public static extern bool AIS_ViewController_Update3dMouse(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_Update3dMouseSwigExplicitAIS_ViewController")]
  public static extern bool AIS_ViewController_Update3dMouseSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateMouseButtons")]
  public static extern bool AIS_ViewController_UpdateMouseButtons(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateMouseButtonsSwigExplicitAIS_ViewController")]
  public static extern bool AIS_ViewController_UpdateMouseButtonsSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateMouseClick")]
  public static extern bool AIS_ViewController_UpdateMouseClick(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateMouseClickSwigExplicitAIS_ViewController")]
  public static extern bool AIS_ViewController_UpdateMouseClickSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateMousePosition")]
  public static extern bool AIS_ViewController_UpdateMousePosition(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateMousePositionSwigExplicitAIS_ViewController")]
  public static extern bool AIS_ViewController_UpdateMousePositionSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateMouseScroll")]
  public static extern bool AIS_ViewController_UpdateMouseScroll(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateMouseScrollSwigExplicitAIS_ViewController")]
  public static extern bool AIS_ViewController_UpdateMouseScrollSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdatePolySelection")]
  public static extern void AIS_ViewController_UpdatePolySelection(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdatePolySelectionSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_UpdatePolySelectionSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateRubberBand")]
  public static extern void AIS_ViewController_UpdateRubberBand(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateRubberBandSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_UpdateRubberBandSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateTouchPoint")]
  public static extern void AIS_ViewController_UpdateTouchPoint(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateTouchPointSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_UpdateTouchPointSwigExplicitAIS_ViewController(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateViewOrientation")]
  public static extern void AIS_ViewController_UpdateViewOrientation(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateViewOrientationSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_UpdateViewOrientationSwigExplicitAIS_ViewController(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateZRotation")]
  public static extern bool AIS_ViewController_UpdateZRotation(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateZRotationSwigExplicitAIS_ViewController")]
  public static extern bool AIS_ViewController_UpdateZRotationSwigExplicitAIS_ViewController(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateZoom")]
  public static extern bool AIS_ViewController_UpdateZoom(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_UpdateZoomSwigExplicitAIS_ViewController")]
  public static extern bool AIS_ViewController_UpdateZoomSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_ViewAnimation")]
  public static extern global::System.IntPtr AIS_ViewController_ViewAnimation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_WalkSpeedAbsolute")]
  public static extern float AIS_ViewController_WalkSpeedAbsolute(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_WalkSpeedRelative")]
  public static extern float AIS_ViewController_WalkSpeedRelative(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_contextLazyMoveTo")]
  public static extern void AIS_ViewController_contextLazyMoveTo(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_contextLazyMoveToSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_contextLazyMoveToSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_director_connect")]
  public static extern void AIS_ViewController_director_connect(HandleRef jarg1, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_0 jarg2, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_1 jarg3, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_2 jarg4, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_3 jarg5, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_4 jarg6, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_5 jarg7, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_6 jarg8, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_7 jarg9, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_8 jarg10, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_9 jarg11, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_10 jarg12, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_11 jarg13, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_12 jarg14, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_13 jarg15, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_14 jarg16, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_15 jarg17, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_16 jarg18, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_17 jarg19, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_18 jarg20, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_19 jarg21, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_20 jarg22, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_21 jarg23, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_22 jarg24, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_23 jarg25, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_24 jarg26, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_25 jarg27, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_26 jarg28, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_27 jarg29, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_28 jarg30, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_29 jarg31, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_30 jarg32, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_31 jarg33, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_32 jarg34, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_33 jarg35, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_34 jarg36, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_35 jarg37, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_36 jarg38, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_37 jarg39, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_38 jarg40, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_39 jarg41, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_40 jarg42, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_41 jarg43, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_42 jarg44, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_43 jarg45, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_44 jarg46, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_45 jarg47, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_46 jarg48, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_47 jarg49, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_48 jarg50, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_49 jarg51, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_50 jarg52, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_51 jarg53, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_52 jarg54, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_53 jarg55, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_54 jarg56, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_55 jarg57, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_56 jarg58, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_57 jarg59, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_58 jarg60, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_59 jarg61, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_60 jarg62, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_61 jarg63, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_62 jarg64, global::OCC.AIS.AIS_ViewController.SwigDelegateAIS_ViewController_63 jarg65);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_flushBuffers")]
  public static extern void AIS_ViewController_flushBuffers(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_flushBuffersSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_flushBuffersSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_flushGestures")]
  public static extern void AIS_ViewController_flushGestures(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_flushGesturesSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_flushGesturesSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleCameraActions")]
  public static extern void AIS_ViewController_handleCameraActions(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleCameraActionsSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleCameraActionsSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleDynamicHighlight")]
  public static extern void AIS_ViewController_handleDynamicHighlight(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleDynamicHighlightSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleDynamicHighlightSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleMoveTo")]
  public static extern void AIS_ViewController_handleMoveTo(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleMoveToSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleMoveToSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleNavigationKeys")]
  public static extern global::System.IntPtr AIS_ViewController_handleNavigationKeys(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleNavigationKeysSwigExplicitAIS_ViewController")]
  public static extern global::System.IntPtr AIS_ViewController_handleNavigationKeysSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleOrbitRotation")]
  public static extern void AIS_ViewController_handleOrbitRotation(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleOrbitRotationSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleOrbitRotationSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handlePanning")]
  public static extern void AIS_ViewController_handlePanning(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handlePanningSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handlePanningSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleSelectionPick")]
  public static extern void AIS_ViewController_handleSelectionPick(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleSelectionPickSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleSelectionPickSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleSelectionPoly")]
  public static extern void AIS_ViewController_handleSelectionPoly(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleSelectionPolySwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleSelectionPolySwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleViewOrientationKeys")]
  public static extern void AIS_ViewController_handleViewOrientationKeys(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleViewOrientationKeysSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleViewOrientationKeysSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleViewRedraw")]
  public static extern void AIS_ViewController_handleViewRedraw(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleViewRedrawSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleViewRedrawSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleViewRotation")]
  public static extern void AIS_ViewController_handleViewRotation(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleViewRotationSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleViewRotationSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRHighlight")]
  public static extern void AIS_ViewController_handleXRHighlight(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRHighlightSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleXRHighlightSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRInput")]
  public static extern void AIS_ViewController_handleXRInput(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRInputSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleXRInputSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRMoveTo")]
  public static extern int AIS_ViewController_handleXRMoveTo(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRMoveToSwigExplicitAIS_ViewController")]
  public static extern int AIS_ViewController_handleXRMoveToSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRPicking")]
  public static extern void AIS_ViewController_handleXRPicking(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRPickingSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleXRPickingSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRPresentations")]
  public static extern void AIS_ViewController_handleXRPresentations(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRPresentationsSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleXRPresentationsSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRTeleport")]
  public static extern void AIS_ViewController_handleXRTeleport(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRTeleportSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleXRTeleportSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRTurnPad")]
  public static extern void AIS_ViewController_handleXRTurnPad(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleXRTurnPadSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleXRTurnPadSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleZFocusScroll")]
  public static extern void AIS_ViewController_handleZFocusScroll(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleZFocusScrollSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleZFocusScrollSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleZRotate")]
  public static extern void AIS_ViewController_handleZRotate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleZRotateSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleZRotateSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleZoom")]
  public static extern void AIS_ViewController_handleZoom(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_handleZoomSwigExplicitAIS_ViewController")]
  public static extern void AIS_ViewController_handleZoomSwigExplicitAIS_ViewController(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_hasPanningAnchorPoint")]
  public static extern bool AIS_ViewController_hasPanningAnchorPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_panningAnchorPoint")]
  public static extern global::System.IntPtr AIS_ViewController_panningAnchorPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_setAskNextFrame__SWIG_0")]
  public static extern void AIS_ViewController_setAskNextFrame__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_setAskNextFrame__SWIG_1")]
  public static extern void AIS_ViewController_setAskNextFrame__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_setPanningAnchorPoint")]
  public static extern void AIS_ViewController_setPanningAnchorPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewController_toAskNextFrame")]
  public static extern bool AIS_ViewController_toAskNextFrame(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCubeOwner_DownCast")]
  public static extern global::System.IntPtr AIS_ViewCubeOwner_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCubeOwner_MainOrientation")]
  public static extern int AIS_ViewCubeOwner_MainOrientation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCubeOwner_TypeOf")]
  public static extern global::System.IntPtr AIS_ViewCubeOwner_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCubeOwner_get_type_name")]
  public static extern string AIS_ViewCubeOwner_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCubeSensitive_DownCast")]
  public static extern global::System.IntPtr AIS_ViewCubeSensitive_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCubeSensitive_TypeOf")]
  public static extern global::System.IntPtr AIS_ViewCubeSensitive_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCubeSensitive_get_type_name")]
  public static extern string AIS_ViewCubeSensitive_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_AxesConeRadius")]
  public static extern double AIS_ViewCube_AxesConeRadius(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_AxesPadding")]
  public static extern double AIS_ViewCube_AxesPadding(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_AxesRadius")]
  public static extern double AIS_ViewCube_AxesRadius(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_AxesSphereRadius")]
  public static extern double AIS_ViewCube_AxesSphereRadius(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_AxisLabel")]
  public static extern global::System.IntPtr AIS_ViewCube_AxisLabel(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_BoxColor")]
  public static extern global::System.IntPtr AIS_ViewCube_BoxColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_BoxCornerMinSize")]
  public static extern double AIS_ViewCube_BoxCornerMinSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_BoxCornerStyle")]
  public static extern global::System.IntPtr AIS_ViewCube_BoxCornerStyle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_BoxEdgeGap")]
  public static extern double AIS_ViewCube_BoxEdgeGap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_BoxEdgeMinSize")]
  public static extern double AIS_ViewCube_BoxEdgeMinSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_BoxEdgeStyle")]
  public static extern global::System.IntPtr AIS_ViewCube_BoxEdgeStyle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_BoxFacetExtension")]
  public static extern double AIS_ViewCube_BoxFacetExtension(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_BoxSideLabel")]
  public static extern global::System.IntPtr AIS_ViewCube_BoxSideLabel(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_BoxSideStyle")]
  public static extern global::System.IntPtr AIS_ViewCube_BoxSideStyle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_BoxTransparency")]
  public static extern double AIS_ViewCube_BoxTransparency(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_Compute__SWIG_0")]
  public static extern void AIS_ViewCube_Compute__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_Compute__SWIG_1")]
  public static extern void AIS_ViewCube_Compute__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_DownCast")]
  public static extern global::System.IntPtr AIS_ViewCube_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_Duration")]
  public static extern double AIS_ViewCube_Duration(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_Font")]
  public static extern global::System.IntPtr AIS_ViewCube_Font(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_FontHeight")]
  public static extern double AIS_ViewCube_FontHeight(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_HandleClick")]
  public static extern void AIS_ViewCube_HandleClick(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_HasAnimation")]
  public static extern bool AIS_ViewCube_HasAnimation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_InnerColor")]
  public static extern global::System.IntPtr AIS_ViewCube_InnerColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_IsBoxCorner")]
  public static extern bool AIS_ViewCube_IsBoxCorner(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_IsBoxEdge")]
  public static extern bool AIS_ViewCube_IsBoxEdge(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_IsBoxSide")]
  public static extern bool AIS_ViewCube_IsBoxSide(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_IsFixedAnimationLoop")]
  public static extern bool AIS_ViewCube_IsFixedAnimationLoop(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_IsYup")]
  public static extern bool AIS_ViewCube_IsYup(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_ResetStyles")]
  public static extern void AIS_ViewCube_ResetStyles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_RoundRadius")]
  public static extern double AIS_ViewCube_RoundRadius(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetAutoStartAnimation")]
  public static extern void AIS_ViewCube_SetAutoStartAnimation(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetAxesConeRadius")]
  public static extern void AIS_ViewCube_SetAxesConeRadius(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetAxesLabels")]
  public static extern void AIS_ViewCube_SetAxesLabels(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetAxesPadding")]
  public static extern void AIS_ViewCube_SetAxesPadding(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetAxesRadius")]
  public static extern void AIS_ViewCube_SetAxesRadius(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetAxesSphereRadius")]
  public static extern void AIS_ViewCube_SetAxesSphereRadius(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetBoxColor")]
  public static extern void AIS_ViewCube_SetBoxColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetBoxCornerMinSize")]
  public static extern void AIS_ViewCube_SetBoxCornerMinSize(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetBoxEdgeGap")]
  public static extern void AIS_ViewCube_SetBoxEdgeGap(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetBoxEdgeMinSize")]
  public static extern void AIS_ViewCube_SetBoxEdgeMinSize(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetBoxFacetExtension")]
  public static extern void AIS_ViewCube_SetBoxFacetExtension(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetBoxSideLabel")]
  public static extern void AIS_ViewCube_SetBoxSideLabel(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetBoxTransparency")]
  public static extern void AIS_ViewCube_SetBoxTransparency(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetDrawAxes")]
  public static extern void AIS_ViewCube_SetDrawAxes(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetDrawEdges")]
  public static extern void AIS_ViewCube_SetDrawEdges(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetDrawVertices")]
  public static extern void AIS_ViewCube_SetDrawVertices(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetDuration")]
  public static extern void AIS_ViewCube_SetDuration(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetFitSelected")]
  public static extern void AIS_ViewCube_SetFitSelected(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetFixedAnimationLoop")]
  public static extern void AIS_ViewCube_SetFixedAnimationLoop(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetFont")]
  public static extern void AIS_ViewCube_SetFont(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetFontHeight")]
  public static extern void AIS_ViewCube_SetFontHeight(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetInnerColor")]
  public static extern void AIS_ViewCube_SetInnerColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetResetCamera")]
  public static extern void AIS_ViewCube_SetResetCamera(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetRoundRadius")]
  public static extern void AIS_ViewCube_SetRoundRadius(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetSize__SWIG_0")]
  public static extern void AIS_ViewCube_SetSize__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetSize__SWIG_1")]
  public static extern void AIS_ViewCube_SetSize__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetTextColor")]
  public static extern void AIS_ViewCube_SetTextColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetViewAnimation")]
  public static extern void AIS_ViewCube_SetViewAnimation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetYup__SWIG_0")]
  public static extern void AIS_ViewCube_SetYup__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_SetYup__SWIG_1")]
  public static extern void AIS_ViewCube_SetYup__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_Size")]
  public static extern double AIS_ViewCube_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_StartAnimation")]
  public static extern void AIS_ViewCube_StartAnimation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_TextColor")]
  public static extern global::System.IntPtr AIS_ViewCube_TextColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_ToAutoStartAnimation")]
  public static extern bool AIS_ViewCube_ToAutoStartAnimation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_ToDrawAxes")]
  public static extern bool AIS_ViewCube_ToDrawAxes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_ToDrawEdges")]
  public static extern bool AIS_ViewCube_ToDrawEdges(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_ToDrawVertices")]
  public static extern bool AIS_ViewCube_ToDrawVertices(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_ToFitSelected")]
  public static extern bool AIS_ViewCube_ToFitSelected(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_ToResetCameraUp")]
  public static extern bool AIS_ViewCube_ToResetCameraUp(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_TypeOf")]
  public static extern global::System.IntPtr AIS_ViewCube_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_UpdateAnimation")]
  public static extern bool AIS_ViewCube_UpdateAnimation(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_ViewAnimation")]
  public static extern global::System.IntPtr AIS_ViewCube_ViewAnimation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewCube_get_type_name")]
  public static extern string AIS_ViewCube_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_Dragging_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer_Dragging_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_Dragging_set")]
  public static extern void AIS_ViewInputBuffer_Dragging_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_IsNewGesture_get")]
  public static extern bool AIS_ViewInputBuffer_IsNewGesture_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_IsNewGesture_set")]
  public static extern void AIS_ViewInputBuffer_IsNewGesture_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_MoveTo_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer_MoveTo_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_MoveTo_set")]
  public static extern void AIS_ViewInputBuffer_MoveTo_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_OrbitRotation_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer_OrbitRotation_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_OrbitRotation_set")]
  public static extern void AIS_ViewInputBuffer_OrbitRotation_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_Orientation_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer_Orientation_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_Orientation_set")]
  public static extern void AIS_ViewInputBuffer_Orientation_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_Panning_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer_Panning_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_Panning_set")]
  public static extern void AIS_ViewInputBuffer_Panning_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_Reset")]
  public static extern void AIS_ViewInputBuffer_Reset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_Selection_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer_Selection_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_Selection_set")]
  public static extern void AIS_ViewInputBuffer_Selection_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_ViewRotation_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer_ViewRotation_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_ViewRotation_set")]
  public static extern void AIS_ViewInputBuffer_ViewRotation_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_ZRotate_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer_ZRotate_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_ZRotate_set")]
  public static extern void AIS_ViewInputBuffer_ZRotate_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_ZoomActions_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer_ZoomActions_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer_ZoomActions_set")]
  public static extern void AIS_ViewInputBuffer_ZoomActions_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_PointStart_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer__draggingParams_PointStart_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_PointStart_set")]
  public static extern void AIS_ViewInputBuffer__draggingParams_PointStart_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_PointTo_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer__draggingParams_PointTo_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_PointTo_set")]
  public static extern void AIS_ViewInputBuffer__draggingParams_PointTo_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_ToAbort_get")]
  public static extern bool AIS_ViewInputBuffer__draggingParams_ToAbort_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_ToAbort_set")]
  public static extern void AIS_ViewInputBuffer__draggingParams_ToAbort_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_ToConfirm_get")]
  public static extern bool AIS_ViewInputBuffer__draggingParams_ToConfirm_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_ToConfirm_set")]
  public static extern void AIS_ViewInputBuffer__draggingParams_ToConfirm_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_ToMove_get")]
  public static extern bool AIS_ViewInputBuffer__draggingParams_ToMove_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_ToMove_set")]
  public static extern void AIS_ViewInputBuffer__draggingParams_ToMove_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_ToStart_get")]
  public static extern bool AIS_ViewInputBuffer__draggingParams_ToStart_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_ToStart_set")]
  public static extern void AIS_ViewInputBuffer__draggingParams_ToStart_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_ToStop_get")]
  public static extern bool AIS_ViewInputBuffer__draggingParams_ToStop_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__draggingParams_ToStop_set")]
  public static extern void AIS_ViewInputBuffer__draggingParams_ToStop_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__highlighting_Point_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer__highlighting_Point_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__highlighting_Point_set")]
  public static extern void AIS_ViewInputBuffer__highlighting_Point_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__highlighting_ToHilight_get")]
  public static extern bool AIS_ViewInputBuffer__highlighting_ToHilight_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__highlighting_ToHilight_set")]
  public static extern void AIS_ViewInputBuffer__highlighting_ToHilight_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orbitRotation_PointStart_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer__orbitRotation_PointStart_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orbitRotation_PointStart_set")]
  public static extern void AIS_ViewInputBuffer__orbitRotation_PointStart_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orbitRotation_PointTo_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer__orbitRotation_PointTo_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orbitRotation_PointTo_set")]
  public static extern void AIS_ViewInputBuffer__orbitRotation_PointTo_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orbitRotation_ToRotate_get")]
  public static extern bool AIS_ViewInputBuffer__orbitRotation_ToRotate_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orbitRotation_ToRotate_set")]
  public static extern void AIS_ViewInputBuffer__orbitRotation_ToRotate_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orbitRotation_ToStart_get")]
  public static extern bool AIS_ViewInputBuffer__orbitRotation_ToStart_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orbitRotation_ToStart_set")]
  public static extern void AIS_ViewInputBuffer__orbitRotation_ToStart_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orientation_ToFitAll_get")]
  public static extern bool AIS_ViewInputBuffer__orientation_ToFitAll_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orientation_ToFitAll_set")]
  public static extern void AIS_ViewInputBuffer__orientation_ToFitAll_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orientation_ToSetViewOrient_get")]
  public static extern bool AIS_ViewInputBuffer__orientation_ToSetViewOrient_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orientation_ToSetViewOrient_set")]
  public static extern void AIS_ViewInputBuffer__orientation_ToSetViewOrient_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orientation_ViewOrient_get")]
  public static extern int AIS_ViewInputBuffer__orientation_ViewOrient_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__orientation_ViewOrient_set")]
  public static extern void AIS_ViewInputBuffer__orientation_ViewOrient_set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__panningParams_Delta_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer__panningParams_Delta_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__panningParams_Delta_set")]
  public static extern void AIS_ViewInputBuffer__panningParams_Delta_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__panningParams_PointStart_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer__panningParams_PointStart_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__panningParams_PointStart_set")]
  public static extern void AIS_ViewInputBuffer__panningParams_PointStart_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__panningParams_ToPan_get")]
  public static extern bool AIS_ViewInputBuffer__panningParams_ToPan_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__panningParams_ToPan_set")]
  public static extern void AIS_ViewInputBuffer__panningParams_ToPan_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__panningParams_ToStart_get")]
  public static extern bool AIS_ViewInputBuffer__panningParams_ToStart_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__panningParams_ToStart_set")]
  public static extern void AIS_ViewInputBuffer__panningParams_ToStart_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__selection_Points_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer__selection_Points_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__selection_Points_set")]
  public static extern void AIS_ViewInputBuffer__selection_Points_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__selection_Scheme_get")]
  public static extern int AIS_ViewInputBuffer__selection_Scheme_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__selection_Scheme_set")]
  public static extern void AIS_ViewInputBuffer__selection_Scheme_set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__selection_ToApplyTool_get")]
  public static extern bool AIS_ViewInputBuffer__selection_ToApplyTool_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__selection_ToApplyTool_set")]
  public static extern void AIS_ViewInputBuffer__selection_ToApplyTool_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__selection_Tool_get")]
  public static extern int AIS_ViewInputBuffer__selection_Tool_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__selection_Tool_set")]
  public static extern void AIS_ViewInputBuffer__selection_Tool_set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__viewRotation_PointStart_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer__viewRotation_PointStart_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__viewRotation_PointStart_set")]
  public static extern void AIS_ViewInputBuffer__viewRotation_PointStart_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__viewRotation_PointTo_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer__viewRotation_PointTo_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__viewRotation_PointTo_set")]
  public static extern void AIS_ViewInputBuffer__viewRotation_PointTo_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__viewRotation_ToRotate_get")]
  public static extern bool AIS_ViewInputBuffer__viewRotation_ToRotate_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__viewRotation_ToRotate_set")]
  public static extern void AIS_ViewInputBuffer__viewRotation_ToRotate_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__viewRotation_ToStart_get")]
  public static extern bool AIS_ViewInputBuffer__viewRotation_ToStart_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__viewRotation_ToStart_set")]
  public static extern void AIS_ViewInputBuffer__viewRotation_ToStart_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__zrotateParams_Angle_get")]
  public static extern double AIS_ViewInputBuffer__zrotateParams_Angle_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__zrotateParams_Angle_set")]
  public static extern void AIS_ViewInputBuffer__zrotateParams_Angle_set(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__zrotateParams_Point_get")]
  public static extern global::System.IntPtr AIS_ViewInputBuffer__zrotateParams_Point_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__zrotateParams_Point_set")]
  public static extern void AIS_ViewInputBuffer__zrotateParams_Point_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__zrotateParams_ToRotate_get")]
  public static extern bool AIS_ViewInputBuffer__zrotateParams_ToRotate_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_ViewInputBuffer__zrotateParams_ToRotate_set")]
  public static extern void AIS_ViewInputBuffer__zrotateParams_ToRotate_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkDelta_IsCrouching")]
  public static extern bool AIS_WalkDelta_IsCrouching(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkDelta_IsDefined")]
  public static extern bool AIS_WalkDelta_IsDefined(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkDelta_IsEmpty")]
  public static extern bool AIS_WalkDelta_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkDelta_IsJumping")]
  public static extern bool AIS_WalkDelta_IsJumping(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkDelta_IsRunning")]
  public static extern bool AIS_WalkDelta_IsRunning(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkDelta_MakeCopy")]
  public static extern global::System.IntPtr AIS_WalkDelta_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkDelta_SetCrouching")]
  public static extern void AIS_WalkDelta_SetCrouching(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkDelta_SetDefined")]
  public static extern void AIS_WalkDelta_SetDefined(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkDelta_SetJumping")]
  public static extern void AIS_WalkDelta_SetJumping(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkDelta_SetRunning")]
  public static extern void AIS_WalkDelta_SetRunning(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkDelta_ToMove")]
  public static extern bool AIS_WalkDelta_ToMove(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkDelta_ToRotate")]
  public static extern bool AIS_WalkDelta_ToRotate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkPart_Duration_get")]
  public static extern double AIS_WalkPart_Duration_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkPart_Duration_set")]
  public static extern void AIS_WalkPart_Duration_set(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkPart_IsEmpty")]
  public static extern bool AIS_WalkPart_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkPart_Pressure_get")]
  public static extern double AIS_WalkPart_Pressure_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkPart_Pressure_set")]
  public static extern void AIS_WalkPart_Pressure_set(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkPart_Value_get")]
  public static extern double AIS_WalkPart_Value_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AIS_WalkPart_Value_set")]
  public static extern void AIS_WalkPart_Value_set(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_BSpline")]
  public static extern global::System.IntPtr Adaptor2d_Curve2d_BSpline(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Bezier")]
  public static extern global::System.IntPtr Adaptor2d_Curve2d_Bezier(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Circle")]
  public static extern global::System.IntPtr Adaptor2d_Curve2d_Circle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Continuity")]
  public static extern int Adaptor2d_Curve2d_Continuity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_D0")]
  public static extern void Adaptor2d_Curve2d_D0(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_D1")]
  public static extern void Adaptor2d_Curve2d_D1(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_D2")]
  public static extern void Adaptor2d_Curve2d_D2(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_D3")]
  public static extern void Adaptor2d_Curve2d_D3(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_DN")]
  public static extern global::System.IntPtr Adaptor2d_Curve2d_DN(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Degree")]
  public static extern int Adaptor2d_Curve2d_Degree(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_DownCast")]
  public static extern global::System.IntPtr Adaptor2d_Curve2d_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Ellipse")]
  public static extern global::System.IntPtr Adaptor2d_Curve2d_Ellipse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_FirstParameter")]
  public static extern double Adaptor2d_Curve2d_FirstParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_GetCurveType")]
  public static extern int Adaptor2d_Curve2d_GetCurveType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Hyperbola")]
  public static extern global::System.IntPtr Adaptor2d_Curve2d_Hyperbola(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Intervals")]
  public static extern void Adaptor2d_Curve2d_Intervals(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_IsClosed")]
  public static extern bool Adaptor2d_Curve2d_IsClosed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_IsPeriodic")]
  public static extern bool Adaptor2d_Curve2d_IsPeriodic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_IsRational")]
  public static extern bool Adaptor2d_Curve2d_IsRational(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_LastParameter")]
  public static extern double Adaptor2d_Curve2d_LastParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Line")]
  public static extern global::System.IntPtr Adaptor2d_Curve2d_Line(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_NbIntervals")]
  public static extern int Adaptor2d_Curve2d_NbIntervals(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_NbKnots")]
  public static extern int Adaptor2d_Curve2d_NbKnots(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_NbPoles")]
  public static extern int Adaptor2d_Curve2d_NbPoles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_NbSamples")]
  public static extern int Adaptor2d_Curve2d_NbSamples(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Parabola")]
  public static extern global::System.IntPtr Adaptor2d_Curve2d_Parabola(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Period")]
  public static extern double Adaptor2d_Curve2d_Period(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Resolution")]
  public static extern double Adaptor2d_Curve2d_Resolution(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Trim")]
  public static extern global::System.IntPtr Adaptor2d_Curve2d_Trim(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_TypeOf")]
  public static extern global::System.IntPtr Adaptor2d_Curve2d_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_Value")]
  public static extern global::System.IntPtr Adaptor2d_Curve2d_Value(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor2d_Curve2d_get_type_name")]
  public static extern string Adaptor2d_Curve2d_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_CurveOnSurface_ChangeCurve")]
  public static extern global::System.IntPtr Adaptor3d_CurveOnSurface_ChangeCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_CurveOnSurface_ChangeSurface")]
  public static extern global::System.IntPtr Adaptor3d_CurveOnSurface_ChangeSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_CurveOnSurface_DownCast")]
  public static extern global::System.IntPtr Adaptor3d_CurveOnSurface_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_CurveOnSurface_GetCurve")]
  public static extern global::System.IntPtr Adaptor3d_CurveOnSurface_GetCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_CurveOnSurface_GetSurface")]
  public static extern global::System.IntPtr Adaptor3d_CurveOnSurface_GetSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_CurveOnSurface_Load__SWIG_0")]
  public static extern void Adaptor3d_CurveOnSurface_Load__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_CurveOnSurface_Load__SWIG_1")]
  public static extern void Adaptor3d_CurveOnSurface_Load__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_CurveOnSurface_Load__SWIG_2")]
  public static extern void Adaptor3d_CurveOnSurface_Load__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_CurveOnSurface_TypeOf")]
  public static extern global::System.IntPtr Adaptor3d_CurveOnSurface_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_CurveOnSurface_get_type_name")]
  public static extern string Adaptor3d_CurveOnSurface_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_BSpline")]
  public static extern global::System.IntPtr Adaptor3d_Curve_BSpline(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Bezier")]
  public static extern global::System.IntPtr Adaptor3d_Curve_Bezier(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Circle")]
  public static extern global::System.IntPtr Adaptor3d_Curve_Circle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Continuity")]
  public static extern int Adaptor3d_Curve_Continuity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_D0")]
  public static extern void Adaptor3d_Curve_D0(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_D1")]
  public static extern void Adaptor3d_Curve_D1(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_D2")]
  public static extern void Adaptor3d_Curve_D2(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_D3")]
  public static extern void Adaptor3d_Curve_D3(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_DN")]
  public static extern global::System.IntPtr Adaptor3d_Curve_DN(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Degree")]
  public static extern int Adaptor3d_Curve_Degree(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_DownCast")]
  public static extern global::System.IntPtr Adaptor3d_Curve_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Ellipse")]
  public static extern global::System.IntPtr Adaptor3d_Curve_Ellipse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_FirstParameter")]
  public static extern double Adaptor3d_Curve_FirstParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_GetCurveType")]
  public static extern int Adaptor3d_Curve_GetCurveType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Hyperbola")]
  public static extern global::System.IntPtr Adaptor3d_Curve_Hyperbola(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Intervals")]
  public static extern void Adaptor3d_Curve_Intervals(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_IsClosed")]
  public static extern bool Adaptor3d_Curve_IsClosed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_IsPeriodic")]
  public static extern bool Adaptor3d_Curve_IsPeriodic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_IsRational")]
  public static extern bool Adaptor3d_Curve_IsRational(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_LastParameter")]
  public static extern double Adaptor3d_Curve_LastParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Line")]
  public static extern global::System.IntPtr Adaptor3d_Curve_Line(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_NbIntervals")]
  public static extern int Adaptor3d_Curve_NbIntervals(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_NbKnots")]
  public static extern int Adaptor3d_Curve_NbKnots(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_NbPoles")]
  public static extern int Adaptor3d_Curve_NbPoles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_OffsetCurve")]
  public static extern global::System.IntPtr Adaptor3d_Curve_OffsetCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Parabola")]
  public static extern global::System.IntPtr Adaptor3d_Curve_Parabola(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Period")]
  public static extern double Adaptor3d_Curve_Period(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Resolution")]
  public static extern double Adaptor3d_Curve_Resolution(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Trim")]
  public static extern global::System.IntPtr Adaptor3d_Curve_Trim(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_TypeOf")]
  public static extern global::System.IntPtr Adaptor3d_Curve_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_Value")]
  public static extern global::System.IntPtr Adaptor3d_Curve_Value(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Curve_get_type_name")]
  public static extern string Adaptor3d_Curve_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_AxeOfRevolution")]
  public static extern global::System.IntPtr Adaptor3d_Surface_AxeOfRevolution(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_BSpline")]
  public static extern global::System.IntPtr Adaptor3d_Surface_BSpline(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_BasisCurve")]
  public static extern global::System.IntPtr Adaptor3d_Surface_BasisCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_BasisSurface")]
  public static extern global::System.IntPtr Adaptor3d_Surface_BasisSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_Bezier")]
  public static extern global::System.IntPtr Adaptor3d_Surface_Bezier(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_Cone")]
  public static extern global::System.IntPtr Adaptor3d_Surface_Cone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_Cylinder")]
  public static extern global::System.IntPtr Adaptor3d_Surface_Cylinder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_D0")]
  public static extern void Adaptor3d_Surface_D0(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_D1")]
  public static extern void Adaptor3d_Surface_D1(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_D2")]
  public static extern void Adaptor3d_Surface_D2(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8, HandleRef jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_D3")]
  public static extern void Adaptor3d_Surface_D3(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8, HandleRef jarg9, HandleRef jarg10, HandleRef jarg11, HandleRef jarg12, HandleRef jarg13);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_DN")]
  public static extern global::System.IntPtr Adaptor3d_Surface_DN(HandleRef jarg1, double jarg2, double jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_Direction")]
  public static extern global::System.IntPtr Adaptor3d_Surface_Direction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_DownCast")]
  public static extern global::System.IntPtr Adaptor3d_Surface_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_FirstUParameter")]
  public static extern double Adaptor3d_Surface_FirstUParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_FirstVParameter")]
  public static extern double Adaptor3d_Surface_FirstVParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_GetSurfaceType")]
  public static extern int Adaptor3d_Surface_GetSurfaceType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_IsUClosed")]
  public static extern bool Adaptor3d_Surface_IsUClosed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_IsUPeriodic")]
  public static extern bool Adaptor3d_Surface_IsUPeriodic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_IsURational")]
  public static extern bool Adaptor3d_Surface_IsURational(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_IsVClosed")]
  public static extern bool Adaptor3d_Surface_IsVClosed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_IsVPeriodic")]
  public static extern bool Adaptor3d_Surface_IsVPeriodic(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_IsVRational")]
  public static extern bool Adaptor3d_Surface_IsVRational(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_LastUParameter")]
  public static extern double Adaptor3d_Surface_LastUParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_LastVParameter")]
  public static extern double Adaptor3d_Surface_LastVParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_NbUIntervals")]
  public static extern int Adaptor3d_Surface_NbUIntervals(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_NbUKnots")]
  public static extern int Adaptor3d_Surface_NbUKnots(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_NbUPoles")]
  public static extern int Adaptor3d_Surface_NbUPoles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_NbVIntervals")]
  public static extern int Adaptor3d_Surface_NbVIntervals(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_NbVKnots")]
  public static extern int Adaptor3d_Surface_NbVKnots(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_NbVPoles")]
  public static extern int Adaptor3d_Surface_NbVPoles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_OffsetValue")]
  public static extern double Adaptor3d_Surface_OffsetValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_Plane")]
  public static extern global::System.IntPtr Adaptor3d_Surface_Plane(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_Sphere")]
  public static extern global::System.IntPtr Adaptor3d_Surface_Sphere(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_Torus")]
  public static extern global::System.IntPtr Adaptor3d_Surface_Torus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_TypeOf")]
  public static extern global::System.IntPtr Adaptor3d_Surface_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_UContinuity")]
  public static extern int Adaptor3d_Surface_UContinuity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_UDegree")]
  public static extern int Adaptor3d_Surface_UDegree(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_UIntervals")]
  public static extern void Adaptor3d_Surface_UIntervals(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_UPeriod")]
  public static extern double Adaptor3d_Surface_UPeriod(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_UResolution")]
  public static extern double Adaptor3d_Surface_UResolution(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_UTrim")]
  public static extern global::System.IntPtr Adaptor3d_Surface_UTrim(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_VContinuity")]
  public static extern int Adaptor3d_Surface_VContinuity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_VDegree")]
  public static extern int Adaptor3d_Surface_VDegree(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_VIntervals")]
  public static extern void Adaptor3d_Surface_VIntervals(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_VPeriod")]
  public static extern double Adaptor3d_Surface_VPeriod(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_VResolution")]
  public static extern double Adaptor3d_Surface_VResolution(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_VTrim")]
  public static extern global::System.IntPtr Adaptor3d_Surface_VTrim(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_Value")]
  public static extern global::System.IntPtr Adaptor3d_Surface_Value(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Adaptor3d_Surface_get_type_name")]
  public static extern string Adaptor3d_Surface_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Assign")]
  public static extern global::System.IntPtr AppDef_Array1OfMultiPointConstraint_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_ChangeFirst")]
  public static extern global::System.IntPtr AppDef_Array1OfMultiPointConstraint_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_ChangeLast")]
  public static extern global::System.IntPtr AppDef_Array1OfMultiPointConstraint_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_ChangeValue")]
  public static extern global::System.IntPtr AppDef_Array1OfMultiPointConstraint_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Init")]
  public static extern void AppDef_Array1OfMultiPointConstraint_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_IsDeletable")]
  public static extern bool AppDef_Array1OfMultiPointConstraint_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_IsEmpty")]
  public static extern bool AppDef_Array1OfMultiPointConstraint_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Iterator_ChangeValue")]
  public static extern global::System.IntPtr AppDef_Array1OfMultiPointConstraint_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Iterator_More")]
  public static extern bool AppDef_Array1OfMultiPointConstraint_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Iterator_Next")]
  public static extern void AppDef_Array1OfMultiPointConstraint_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Iterator_Value")]
  public static extern global::System.IntPtr AppDef_Array1OfMultiPointConstraint_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Length")]
  public static extern int AppDef_Array1OfMultiPointConstraint_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Lower")]
  public static extern int AppDef_Array1OfMultiPointConstraint_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Move__SWIG_0")]
  public static extern global::System.IntPtr AppDef_Array1OfMultiPointConstraint_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Resize")]
  public static extern void AppDef_Array1OfMultiPointConstraint_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_SetValue")]
  public static extern void AppDef_Array1OfMultiPointConstraint_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Size")]
  public static extern int AppDef_Array1OfMultiPointConstraint_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_UpdateLowerBound")]
  public static extern void AppDef_Array1OfMultiPointConstraint_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_UpdateUpperBound")]
  public static extern void AppDef_Array1OfMultiPointConstraint_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Upper")]
  public static extern int AppDef_Array1OfMultiPointConstraint_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_Array1OfMultiPointConstraint_Value")]
  public static extern global::System.IntPtr AppDef_Array1OfMultiPointConstraint_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_ChangeValue")]
  public static extern global::System.IntPtr AppDef_BSplineCompute_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Error")]
  public static extern void AppDef_BSplineCompute_Error(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Init__SWIG_0")]
  public static extern void AppDef_BSplineCompute_Init__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6, bool jarg7, int jarg8, bool jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Init__SWIG_1")]
  public static extern void AppDef_BSplineCompute_Init__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6, bool jarg7, int jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Init__SWIG_2")]
  public static extern void AppDef_BSplineCompute_Init__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6, bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Init__SWIG_3")]
  public static extern void AppDef_BSplineCompute_Init__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Init__SWIG_4")]
  public static extern void AppDef_BSplineCompute_Init__SWIG_4(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Init__SWIG_5")]
  public static extern void AppDef_BSplineCompute_Init__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Init__SWIG_6")]
  public static extern void AppDef_BSplineCompute_Init__SWIG_6(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Init__SWIG_7")]
  public static extern void AppDef_BSplineCompute_Init__SWIG_7(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Init__SWIG_8")]
  public static extern void AppDef_BSplineCompute_Init__SWIG_8(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Interpol")]
  public static extern void AppDef_BSplineCompute_Interpol(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_IsAllApproximated")]
  public static extern bool AppDef_BSplineCompute_IsAllApproximated(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_IsToleranceReached")]
  public static extern bool AppDef_BSplineCompute_IsToleranceReached(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Parameters")]
  public static extern global::System.IntPtr AppDef_BSplineCompute_Parameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Perform")]
  public static extern void AppDef_BSplineCompute_Perform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_SetConstraints")]
  public static extern void AppDef_BSplineCompute_SetConstraints(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_SetContinuity")]
  public static extern void AppDef_BSplineCompute_SetContinuity(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_SetDegrees")]
  public static extern void AppDef_BSplineCompute_SetDegrees(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_SetKnots")]
  public static extern void AppDef_BSplineCompute_SetKnots(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_SetKnotsAndMultiplicities")]
  public static extern void AppDef_BSplineCompute_SetKnotsAndMultiplicities(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_SetParameters")]
  public static extern void AppDef_BSplineCompute_SetParameters(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_SetPeriodic")]
  public static extern void AppDef_BSplineCompute_SetPeriodic(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_SetTolerances")]
  public static extern void AppDef_BSplineCompute_SetTolerances(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_BSplineCompute_Value")]
  public static extern global::System.IntPtr AppDef_BSplineCompute_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiLine_Dump")]
  public static extern void AppDef_MultiLine_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiLine_NbMultiPoints")]
  public static extern int AppDef_MultiLine_NbMultiPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiLine_NbPoints")]
  public static extern int AppDef_MultiLine_NbPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiLine_SetValue")]
  public static extern void AppDef_MultiLine_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiLine_Value")]
  public static extern global::System.IntPtr AppDef_MultiLine_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiPointConstraint_Curv")]
  public static extern global::System.IntPtr AppDef_MultiPointConstraint_Curv(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiPointConstraint_Curv2d")]
  public static extern global::System.IntPtr AppDef_MultiPointConstraint_Curv2d(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiPointConstraint_IsCurvaturePoint")]
  public static extern bool AppDef_MultiPointConstraint_IsCurvaturePoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiPointConstraint_IsTangencyPoint")]
  public static extern bool AppDef_MultiPointConstraint_IsTangencyPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiPointConstraint_SWIGUpcast")]
  public static extern global::System.IntPtr AppDef_MultiPointConstraint_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiPointConstraint_SetCurv")]
  public static extern void AppDef_MultiPointConstraint_SetCurv(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiPointConstraint_SetCurv2d")]
  public static extern void AppDef_MultiPointConstraint_SetCurv2d(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiPointConstraint_SetTang")]
  public static extern void AppDef_MultiPointConstraint_SetTang(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiPointConstraint_SetTang2d")]
  public static extern void AppDef_MultiPointConstraint_SetTang2d(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiPointConstraint_Tang")]
  public static extern global::System.IntPtr AppDef_MultiPointConstraint_Tang(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppDef_MultiPointConstraint_Tang2d")]
  public static extern global::System.IntPtr AppDef_MultiPointConstraint_Tang2d(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Assign")]
  public static extern global::System.IntPtr AppParCurves_Array1OfMultiPoint_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_ChangeFirst")]
  public static extern global::System.IntPtr AppParCurves_Array1OfMultiPoint_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_ChangeLast")]
  public static extern global::System.IntPtr AppParCurves_Array1OfMultiPoint_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_ChangeValue")]
  public static extern global::System.IntPtr AppParCurves_Array1OfMultiPoint_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Init")]
  public static extern void AppParCurves_Array1OfMultiPoint_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_IsDeletable")]
  public static extern bool AppParCurves_Array1OfMultiPoint_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_IsEmpty")]
  public static extern bool AppParCurves_Array1OfMultiPoint_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Iterator_ChangeValue")]
  public static extern global::System.IntPtr AppParCurves_Array1OfMultiPoint_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Iterator_More")]
  public static extern bool AppParCurves_Array1OfMultiPoint_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Iterator_Next")]
  public static extern void AppParCurves_Array1OfMultiPoint_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Iterator_Value")]
  public static extern global::System.IntPtr AppParCurves_Array1OfMultiPoint_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Length")]
  public static extern int AppParCurves_Array1OfMultiPoint_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Lower")]
  public static extern int AppParCurves_Array1OfMultiPoint_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Move__SWIG_0")]
  public static extern global::System.IntPtr AppParCurves_Array1OfMultiPoint_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Resize")]
  public static extern void AppParCurves_Array1OfMultiPoint_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_SetValue")]
  public static extern void AppParCurves_Array1OfMultiPoint_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Size")]
  public static extern int AppParCurves_Array1OfMultiPoint_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_UpdateLowerBound")]
  public static extern void AppParCurves_Array1OfMultiPoint_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_UpdateUpperBound")]
  public static extern void AppParCurves_Array1OfMultiPoint_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Upper")]
  public static extern int AppParCurves_Array1OfMultiPoint_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_Array1OfMultiPoint_Value")]
  public static extern global::System.IntPtr AppParCurves_Array1OfMultiPoint_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiBSpCurve_D1__SWIG_0")]
  public static extern void AppParCurves_MultiBSpCurve_D1__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiBSpCurve_D1__SWIG_1")]
  public static extern void AppParCurves_MultiBSpCurve_D1__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiBSpCurve_D2__SWIG_0")]
  public static extern void AppParCurves_MultiBSpCurve_D2__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiBSpCurve_D2__SWIG_1")]
  public static extern void AppParCurves_MultiBSpCurve_D2__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiBSpCurve_Knots")]
  public static extern global::System.IntPtr AppParCurves_MultiBSpCurve_Knots(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiBSpCurve_Multiplicities")]
  public static extern global::System.IntPtr AppParCurves_MultiBSpCurve_Multiplicities(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiBSpCurve_SWIGUpcast")]
  public static extern global::System.IntPtr AppParCurves_MultiBSpCurve_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiBSpCurve_SetKnots")]
  public static extern void AppParCurves_MultiBSpCurve_SetKnots(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiBSpCurve_SetMultiplicities")]
  public static extern void AppParCurves_MultiBSpCurve_SetMultiplicities(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiBSpCurve_Value__SWIG_0")]
  public static extern void AppParCurves_MultiBSpCurve_Value__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiBSpCurve_Value__SWIG_1")]
  public static extern void AppParCurves_MultiBSpCurve_Value__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_Curve__SWIG_0")]
  public static extern void AppParCurves_MultiCurve_Curve__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_Curve__SWIG_1")]
  public static extern void AppParCurves_MultiCurve_Curve__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_D1__SWIG_0")]
  public static extern void AppParCurves_MultiCurve_D1__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_D1__SWIG_1")]
  public static extern void AppParCurves_MultiCurve_D1__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_D2__SWIG_0")]
  public static extern void AppParCurves_MultiCurve_D2__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_D2__SWIG_1")]
  public static extern void AppParCurves_MultiCurve_D2__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_Degree")]
  public static extern int AppParCurves_MultiCurve_Degree(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_Dimension")]
  public static extern int AppParCurves_MultiCurve_Dimension(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_Dump")]
  public static extern void AppParCurves_MultiCurve_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_NbCurves")]
  public static extern int AppParCurves_MultiCurve_NbCurves(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_NbPoles")]
  public static extern int AppParCurves_MultiCurve_NbPoles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_Pole")]
  public static extern global::System.IntPtr AppParCurves_MultiCurve_Pole(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_Pole2d")]
  public static extern global::System.IntPtr AppParCurves_MultiCurve_Pole2d(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_SetNbPoles")]
  public static extern void AppParCurves_MultiCurve_SetNbPoles(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_SetValue")]
  public static extern void AppParCurves_MultiCurve_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_Transform")]
  public static extern void AppParCurves_MultiCurve_Transform(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_Transform2d")]
  public static extern void AppParCurves_MultiCurve_Transform2d(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_Value__SWIG_0")]
  public static extern global::System.IntPtr AppParCurves_MultiCurve_Value__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_Value__SWIG_1")]
  public static extern void AppParCurves_MultiCurve_Value__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiCurve_Value__SWIG_2")]
  public static extern void AppParCurves_MultiCurve_Value__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiPoint_Dimension")]
  public static extern int AppParCurves_MultiPoint_Dimension(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiPoint_Dump")]
  public static extern void AppParCurves_MultiPoint_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiPoint_NbPoints")]
  public static extern int AppParCurves_MultiPoint_NbPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiPoint_NbPoints2d")]
  public static extern int AppParCurves_MultiPoint_NbPoints2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiPoint_Point")]
  public static extern global::System.IntPtr AppParCurves_MultiPoint_Point(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiPoint_Point2d")]
  public static extern global::System.IntPtr AppParCurves_MultiPoint_Point2d(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiPoint_SetPoint")]
  public static extern void AppParCurves_MultiPoint_SetPoint(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiPoint_SetPoint2d")]
  public static extern void AppParCurves_MultiPoint_SetPoint2d(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiPoint_Transform")]
  public static extern void AppParCurves_MultiPoint_Transform(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppParCurves_MultiPoint_Transform2d")]
  public static extern void AppParCurves_MultiPoint_Transform2d(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppStdL_Application_DownCast")]
  public static extern global::System.IntPtr AppStdL_Application_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppStdL_Application_DumpJson__SWIG_0")]
  public static extern void AppStdL_Application_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppStdL_Application_DumpJson__SWIG_1")]
  public static extern void AppStdL_Application_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppStdL_Application_TypeOf")]
  public static extern global::System.IntPtr AppStdL_Application_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_AppStdL_Application_get_type_name")]
  public static extern string AppStdL_Application_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_AspectFillAreaDefinitionError_SWIGUpcast")]
  public static extern global::System.IntPtr Aspect_AspectFillAreaDefinitionError_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_AspectFillAreaDefinitionError_get_type_name")]
  public static extern string Aspect_AspectFillAreaDefinitionError_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Background_Color")]
  public static extern global::System.IntPtr Aspect_Background_Color(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Background_MakeCopy")]
  public static extern global::System.IntPtr Aspect_Background_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Background_SetColor")]
  public static extern void Aspect_Background_SetColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_DisplayConnection_DownCast")]
  public static extern global::System.IntPtr Aspect_DisplayConnection_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_DisplayConnection_TypeOf")]
  public static extern global::System.IntPtr Aspect_DisplayConnection_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_DisplayConnection_get_type_name")]
  public static extern string Aspect_DisplayConnection_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_FrustumLRBT_Standard_Real_MakeCopy")]
  public static extern global::System.IntPtr Aspect_FrustumLRBT_Standard_Real_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_FrustumLRBT_Standard_Real_MirrorX")]
  public static extern void Aspect_FrustumLRBT_Standard_Real_MirrorX(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_FrustumLRBT_Standard_Real_MirrorY")]
  public static extern void Aspect_FrustumLRBT_Standard_Real_MirrorY(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_FrustumLRBT_Standard_Real_Multiply")]
  public static extern void Aspect_FrustumLRBT_Standard_Real_Multiply(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_GradientBackground_BgGradientFillMethod")]
  public static extern int Aspect_GradientBackground_BgGradientFillMethod(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_GradientBackground_Colors")]
  public static extern void Aspect_GradientBackground_Colors(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_GradientBackground_DumpJson__SWIG_0")]
  public static extern void Aspect_GradientBackground_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_GradientBackground_DumpJson__SWIG_1")]
  public static extern void Aspect_GradientBackground_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_GradientBackground_MakeCopy")]
  public static extern global::System.IntPtr Aspect_GradientBackground_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_GradientBackground_SWIGUpcast")]
  public static extern global::System.IntPtr Aspect_GradientBackground_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_GradientBackground_SetColors__SWIG_0")]
  public static extern void Aspect_GradientBackground_SetColors__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_GradientBackground_SetColors__SWIG_1")]
  public static extern void Aspect_GradientBackground_SetColors__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_GraphicDeviceDefinitionError_SWIGUpcast")]
  public static extern global::System.IntPtr Aspect_GraphicDeviceDefinitionError_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_GraphicDeviceDefinitionError_get_type_name")]
  public static extern string Aspect_GraphicDeviceDefinitionError_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_Activate")]
  public static extern void Aspect_Grid_Activate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_Colors")]
  public static extern void Aspect_Grid_Colors(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_Compute")]
  public static extern void Aspect_Grid_Compute(HandleRef jarg1, double jarg2, double jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_Deactivate")]
  public static extern void Aspect_Grid_Deactivate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_Display")]
  public static extern void Aspect_Grid_Display(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_DownCast")]
  public static extern global::System.IntPtr Aspect_Grid_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_DrawMode")]
  public static extern int Aspect_Grid_DrawMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_DumpJson__SWIG_0")]
  public static extern void Aspect_Grid_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_DumpJson__SWIG_1")]
  public static extern void Aspect_Grid_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_Erase")]
  public static extern void Aspect_Grid_Erase(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_Hit")]
  public static extern void Aspect_Grid_Hit(HandleRef jarg1, double jarg2, double jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_Init")]
  public static extern void Aspect_Grid_Init(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_IsActive")]
  public static extern bool Aspect_Grid_IsActive(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_IsDisplayed")]
  public static extern bool Aspect_Grid_IsDisplayed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_Rotate")]
  public static extern void Aspect_Grid_Rotate(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_RotationAngle")]
  public static extern double Aspect_Grid_RotationAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_SetColors")]
  public static extern void Aspect_Grid_SetColors(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_SetDrawMode")]
  public static extern void Aspect_Grid_SetDrawMode(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_SetRotationAngle")]
  public static extern void Aspect_Grid_SetRotationAngle(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_SetXOrigin")]
  public static extern void Aspect_Grid_SetXOrigin(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_SetYOrigin")]
  public static extern void Aspect_Grid_SetYOrigin(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_Translate")]
  public static extern void Aspect_Grid_Translate(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_TypeOf")]
  public static extern global::System.IntPtr Aspect_Grid_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_XOrigin")]
  public static extern double Aspect_Grid_XOrigin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_YOrigin")]
  public static extern double Aspect_Grid_YOrigin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Grid_get_type_name")]
  public static extern string Aspect_Grid_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_IdentDefinitionError_SWIGUpcast")]
  public static extern global::System.IntPtr Aspect_IdentDefinitionError_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_IdentDefinitionError_get_type_name")]
  public static extern string Aspect_IdentDefinitionError_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_NeutralWindow_DownCast")]
  public static extern global::System.IntPtr Aspect_NeutralWindow_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_NeutralWindow_SetNativeHandle")]
  public static extern bool Aspect_NeutralWindow_SetNativeHandle(HandleRef jarg1, global::System.IntPtr jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_NeutralWindow_SetNativeHandles")]
  public static extern bool Aspect_NeutralWindow_SetNativeHandles(HandleRef jarg1, global::System.IntPtr jarg2, global::System.IntPtr jarg3, global::System.IntPtr jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_NeutralWindow_SetPosition__SWIG_0")]
  public static extern bool Aspect_NeutralWindow_SetPosition__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_NeutralWindow_SetPosition__SWIG_1")]
  public static extern bool Aspect_NeutralWindow_SetPosition__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_NeutralWindow_SetSize")]
  public static extern bool Aspect_NeutralWindow_SetSize(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_NeutralWindow_TypeOf")]
  public static extern global::System.IntPtr Aspect_NeutralWindow_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_NeutralWindow_get_type_name")]
  public static extern string Aspect_NeutralWindow_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_ScrollDelta_HasPoint")]
  public static extern bool Aspect_ScrollDelta_HasPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_ScrollDelta_MakeCopy")]
  public static extern global::System.IntPtr Aspect_ScrollDelta_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_ScrollDelta_ResetPoint")]
  public static extern void Aspect_ScrollDelta_ResetPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SequenceOfColor_Append")]
  public static extern void Aspect_SequenceOfColor_Append(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SequenceOfColor_Clear")]
  public static extern void Aspect_SequenceOfColor_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SequenceOfColor_First")]
  public static extern global::System.IntPtr Aspect_SequenceOfColor_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SequenceOfColor_IsEmpty")]
  public static extern bool Aspect_SequenceOfColor_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SequenceOfColor_Last")]
  public static extern global::System.IntPtr Aspect_SequenceOfColor_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SequenceOfColor_Length")]
  public static extern int Aspect_SequenceOfColor_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SequenceOfColor_MakeCopy")]
  public static extern global::System.IntPtr Aspect_SequenceOfColor_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SequenceOfColor_Prepend")]
  public static extern void Aspect_SequenceOfColor_Prepend(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SequenceOfColor_Remove")]
  public static extern void Aspect_SequenceOfColor_Remove(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SequenceOfColor_SetValue")]
  public static extern void Aspect_SequenceOfColor_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SequenceOfColor_Size")]
  public static extern int Aspect_SequenceOfColor_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SequenceOfColor_Value")]
  public static extern global::System.IntPtr Aspect_SequenceOfColor_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_Cloudiness")]
  public static extern float Aspect_SkydomeBackground_Cloudiness(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_DumpJson__SWIG_0")]
  public static extern void Aspect_SkydomeBackground_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_DumpJson__SWIG_1")]
  public static extern void Aspect_SkydomeBackground_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_Fogginess")]
  public static extern float Aspect_SkydomeBackground_Fogginess(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_MakeCopy")]
  public static extern global::System.IntPtr Aspect_SkydomeBackground_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_SetCloudiness")]
  public static extern void Aspect_SkydomeBackground_SetCloudiness(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_SetFogginess")]
  public static extern void Aspect_SkydomeBackground_SetFogginess(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_SetSize")]
  public static extern void Aspect_SkydomeBackground_SetSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_SetSunDirection")]
  public static extern void Aspect_SkydomeBackground_SetSunDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_SetTimeParameter")]
  public static extern void Aspect_SkydomeBackground_SetTimeParameter(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_Size")]
  public static extern int Aspect_SkydomeBackground_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_SunDirection")]
  public static extern global::System.IntPtr Aspect_SkydomeBackground_SunDirection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_SkydomeBackground_TimeParameter")]
  public static extern float Aspect_SkydomeBackground_TimeParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Add")]
  public static extern int Aspect_TouchMap_Add(HandleRef jarg1, ulong jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Assign")]
  public static extern global::System.IntPtr Aspect_TouchMap_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_ChangeFromIndex")]
  public static extern global::System.IntPtr Aspect_TouchMap_ChangeFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_ChangeFromKey")]
  public static extern global::System.IntPtr Aspect_TouchMap_ChangeFromKey(HandleRef jarg1, ulong jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Clear__SWIG_0")]
  public static extern void Aspect_TouchMap_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Clear__SWIG_1")]
  public static extern void Aspect_TouchMap_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Clear__SWIG_2")]
  public static extern void Aspect_TouchMap_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Contains")]
  public static extern bool Aspect_TouchMap_Contains(HandleRef jarg1, ulong jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Exchange")]
  public static extern void Aspect_TouchMap_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_FindFromIndex")]
  public static extern global::System.IntPtr Aspect_TouchMap_FindFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_FindFromKey__SWIG_0")]
  public static extern global::System.IntPtr Aspect_TouchMap_FindFromKey__SWIG_0(HandleRef jarg1, ulong jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_FindFromKey__SWIG_1")]
  public static extern bool Aspect_TouchMap_FindFromKey__SWIG_1(HandleRef jarg1, ulong jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_FindIndex")]
  public static extern int Aspect_TouchMap_FindIndex(HandleRef jarg1, ulong jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_FindKey")]
  public static extern ulong Aspect_TouchMap_FindKey(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Aspect_TouchMap_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Iterator_Key")]
  public static extern ulong Aspect_TouchMap_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Iterator_More")]
  public static extern bool Aspect_TouchMap_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Iterator_Next")]
  public static extern void Aspect_TouchMap_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Iterator_Value")]
  public static extern global::System.IntPtr Aspect_TouchMap_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_ReSize")]
  public static extern void Aspect_TouchMap_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_RemoveFromIndex")]
  public static extern void Aspect_TouchMap_RemoveFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_RemoveKey")]
  public static extern void Aspect_TouchMap_RemoveKey(HandleRef jarg1, ulong jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_RemoveLast")]
  public static extern void Aspect_TouchMap_RemoveLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Size")]
  public static extern int Aspect_TouchMap_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Substitute")]
  public static extern void Aspect_TouchMap_Substitute(HandleRef jarg1, int jarg2, ulong jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TouchMap_Swap")]
  public static extern void Aspect_TouchMap_Swap(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Touch_Delta")]
  public static extern global::System.IntPtr Aspect_Touch_Delta(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Touch_From_get")]
  public static extern global::System.IntPtr Aspect_Touch_From_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Touch_From_set")]
  public static extern void Aspect_Touch_From_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Touch_IsPreciseDevice_get")]
  public static extern bool Aspect_Touch_IsPreciseDevice_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Touch_IsPreciseDevice_set")]
  public static extern void Aspect_Touch_IsPreciseDevice_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Touch_MakeCopy")]
  public static extern global::System.IntPtr Aspect_Touch_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Touch_To_get")]
  public static extern global::System.IntPtr Aspect_Touch_To_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Touch_To_set")]
  public static extern void Aspect_Touch_To_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Assign")]
  public static extern global::System.IntPtr Aspect_TrackedDevicePoseArray_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_ChangeFirst")]
  public static extern global::System.IntPtr Aspect_TrackedDevicePoseArray_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_ChangeLast")]
  public static extern global::System.IntPtr Aspect_TrackedDevicePoseArray_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_ChangeValue")]
  public static extern global::System.IntPtr Aspect_TrackedDevicePoseArray_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Init")]
  public static extern void Aspect_TrackedDevicePoseArray_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_IsDeletable")]
  public static extern bool Aspect_TrackedDevicePoseArray_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_IsEmpty")]
  public static extern bool Aspect_TrackedDevicePoseArray_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Aspect_TrackedDevicePoseArray_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Iterator_More")]
  public static extern bool Aspect_TrackedDevicePoseArray_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Iterator_Next")]
  public static extern void Aspect_TrackedDevicePoseArray_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Iterator_Value")]
  public static extern global::System.IntPtr Aspect_TrackedDevicePoseArray_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Length")]
  public static extern int Aspect_TrackedDevicePoseArray_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Lower")]
  public static extern int Aspect_TrackedDevicePoseArray_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Move__SWIG_0")]
  public static extern global::System.IntPtr Aspect_TrackedDevicePoseArray_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Resize")]
  public static extern void Aspect_TrackedDevicePoseArray_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_SetValue")]
  public static extern void Aspect_TrackedDevicePoseArray_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Size")]
  public static extern int Aspect_TrackedDevicePoseArray_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_UpdateLowerBound")]
  public static extern void Aspect_TrackedDevicePoseArray_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_UpdateUpperBound")]
  public static extern void Aspect_TrackedDevicePoseArray_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Upper")]
  public static extern int Aspect_TrackedDevicePoseArray_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePoseArray_Value")]
  public static extern global::System.IntPtr Aspect_TrackedDevicePoseArray_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePose_AngularVelocity_get")]
  public static extern global::System.IntPtr Aspect_TrackedDevicePose_AngularVelocity_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePose_AngularVelocity_set")]
  public static extern void Aspect_TrackedDevicePose_AngularVelocity_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePose_IsConnectedDevice_get")]
  public static extern bool Aspect_TrackedDevicePose_IsConnectedDevice_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePose_IsConnectedDevice_set")]
  public static extern void Aspect_TrackedDevicePose_IsConnectedDevice_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePose_IsValidPose_get")]
  public static extern bool Aspect_TrackedDevicePose_IsValidPose_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePose_IsValidPose_set")]
  public static extern void Aspect_TrackedDevicePose_IsValidPose_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePose_MakeCopy")]
  public static extern global::System.IntPtr Aspect_TrackedDevicePose_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePose_Orientation_get")]
  public static extern global::System.IntPtr Aspect_TrackedDevicePose_Orientation_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePose_Orientation_set")]
  public static extern void Aspect_TrackedDevicePose_Orientation_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePose_Velocity_get")]
  public static extern global::System.IntPtr Aspect_TrackedDevicePose_Velocity_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_TrackedDevicePose_Velocity_set")]
  public static extern void Aspect_TrackedDevicePose_Velocity_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKey2Modifier")]
  public static extern uint Aspect_VKey2Modifier(uint jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeyFlags_ALL_get")]
  public static extern int Aspect_VKeyFlags_ALL_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeyFlags_ALT_get")]
  public static extern int Aspect_VKeyFlags_ALT_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeyFlags_CTRL_get")]
  public static extern int Aspect_VKeyFlags_CTRL_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeyFlags_MENU_get")]
  public static extern int Aspect_VKeyFlags_MENU_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeyFlags_META_get")]
  public static extern int Aspect_VKeyFlags_META_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeyFlags_NONE_get")]
  public static extern int Aspect_VKeyFlags_NONE_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeyFlags_SHIFT_get")]
  public static extern int Aspect_VKeyFlags_SHIFT_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeyMouse_LeftButton_get")]
  public static extern int Aspect_VKeyMouse_LeftButton_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeyMouse_MainButtons_get")]
  public static extern int Aspect_VKeyMouse_MainButtons_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeyMouse_MiddleButton_get")]
  public static extern int Aspect_VKeyMouse_MiddleButton_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeyMouse_NONE_get")]
  public static extern int Aspect_VKeyMouse_NONE_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeyMouse_RightButton_get")]
  public static extern int Aspect_VKeyMouse_RightButton_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_DownCast")]
  public static extern global::System.IntPtr Aspect_VKeySet_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_DownTime")]
  public static extern double Aspect_VKeySet_DownTime(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_HoldDuration__SWIG_0")]
  public static extern bool Aspect_VKeySet_HoldDuration__SWIG_0(HandleRef jarg1, uint jarg2, double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_HoldDuration__SWIG_1")]
  public static extern bool Aspect_VKeySet_HoldDuration__SWIG_1(HandleRef jarg1, uint jarg2, double jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_IsFreeKey")]
  public static extern bool Aspect_VKeySet_IsFreeKey(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_IsKeyDown")]
  public static extern bool Aspect_VKeySet_IsKeyDown(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_KeyDown__SWIG_0")]
  public static extern void Aspect_VKeySet_KeyDown__SWIG_0(HandleRef jarg1, uint jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_KeyDown__SWIG_1")]
  public static extern void Aspect_VKeySet_KeyDown__SWIG_1(HandleRef jarg1, uint jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_KeyFromAxis")]
  public static extern void Aspect_VKeySet_KeyFromAxis(HandleRef jarg1, uint jarg2, uint jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_KeyUp")]
  public static extern void Aspect_VKeySet_KeyUp(HandleRef jarg1, uint jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_Modifiers")]
  public static extern uint Aspect_VKeySet_Modifiers(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_Mutex")]
  public static extern global::System.IntPtr Aspect_VKeySet_Mutex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_Reset")]
  public static extern void Aspect_VKeySet_Reset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_TimeUp")]
  public static extern double Aspect_VKeySet_TimeUp(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_TypeOf")]
  public static extern global::System.IntPtr Aspect_VKeySet_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKeySet_get_type_name")]
  public static extern string Aspect_VKeySet_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKey_Lower_get")]
  public static extern int Aspect_VKey_Lower_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKey_MAX_get")]
  public static extern int Aspect_VKey_MAX_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKey_ModifiersLower_get")]
  public static extern int Aspect_VKey_ModifiersLower_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKey_ModifiersUpper_get")]
  public static extern int Aspect_VKey_ModifiersUpper_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKey_NB_get")]
  public static extern int Aspect_VKey_NB_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKey_NavigationKeysLower_get")]
  public static extern int Aspect_VKey_NavigationKeysLower_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKey_NavigationKeysUpper_get")]
  public static extern int Aspect_VKey_NavigationKeysUpper_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_VKey_Upper_get")]
  public static extern int Aspect_VKey_Upper_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowDefinitionError_SWIGUpcast")]
  public static extern global::System.IntPtr Aspect_WindowDefinitionError_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowDefinitionError_get_type_name")]
  public static extern string Aspect_WindowDefinitionError_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowError_SWIGUpcast")]
  public static extern global::System.IntPtr Aspect_WindowError_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowError_get_type_name")]
  public static extern string Aspect_WindowError_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_AddTouchPoint__SWIG_0")]
  public static extern void Aspect_WindowInputListener_AddTouchPoint__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_AddTouchPoint__SWIG_1")]
  public static extern void Aspect_WindowInputListener_AddTouchPoint__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_Change3dMouseIsNoRotate")]
  public static extern global::System.IntPtr Aspect_WindowInputListener_Change3dMouseIsNoRotate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_Change3dMouseToReverse")]
  public static extern global::System.IntPtr Aspect_WindowInputListener_Change3dMouseToReverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_ChangeKeys")]
  public static extern global::System.IntPtr Aspect_WindowInputListener_ChangeKeys(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_EventTime")]
  public static extern double Aspect_WindowInputListener_EventTime(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_Get3dMouseIsNoRotate")]
  public static extern global::System.IntPtr Aspect_WindowInputListener_Get3dMouseIsNoRotate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_Get3dMouseRotationScale")]
  public static extern float Aspect_WindowInputListener_Get3dMouseRotationScale(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_Get3dMouseToReverse")]
  public static extern global::System.IntPtr Aspect_WindowInputListener_Get3dMouseToReverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_Get3dMouseTranslationScale")]
  public static extern float Aspect_WindowInputListener_Get3dMouseTranslationScale(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_HasTouchPoints")]
  public static extern bool Aspect_WindowInputListener_HasTouchPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_KeyDown__SWIG_0")]
  public static extern void Aspect_WindowInputListener_KeyDown__SWIG_0(HandleRef jarg1, uint jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_KeyDown__SWIG_1")]
  public static extern void Aspect_WindowInputListener_KeyDown__SWIG_1(HandleRef jarg1, uint jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_KeyFromAxis")]
  public static extern void Aspect_WindowInputListener_KeyFromAxis(HandleRef jarg1, uint jarg2, uint jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_KeyUp")]
  public static extern void Aspect_WindowInputListener_KeyUp(HandleRef jarg1, uint jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_Keys")]
  public static extern global::System.IntPtr Aspect_WindowInputListener_Keys(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_LastMouseFlags")]
  public static extern uint Aspect_WindowInputListener_LastMouseFlags(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_LastMousePosition")]
  public static extern global::System.IntPtr Aspect_WindowInputListener_LastMousePosition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_PressMouseButton")]
  public static extern bool Aspect_WindowInputListener_PressMouseButton(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_PressedMouseButtons")]
  public static extern uint Aspect_WindowInputListener_PressedMouseButtons(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_ProcessClose")]
  public static extern void Aspect_WindowInputListener_ProcessClose(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_ProcessConfigure")]
  public static extern void Aspect_WindowInputListener_ProcessConfigure(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_ProcessExpose")]
  public static extern void Aspect_WindowInputListener_ProcessExpose(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_ProcessFocus")]
  public static extern void Aspect_WindowInputListener_ProcessFocus(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_ProcessInput")]
  public static extern void Aspect_WindowInputListener_ProcessInput(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_ReleaseMouseButton")]
  public static extern bool Aspect_WindowInputListener_ReleaseMouseButton(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_RemoveTouchPoint__SWIG_0")]
  public static extern bool Aspect_WindowInputListener_RemoveTouchPoint__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_RemoveTouchPoint__SWIG_1")]
  public static extern bool Aspect_WindowInputListener_RemoveTouchPoint__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_Set3dMousePreciseInput")]
  public static extern void Aspect_WindowInputListener_Set3dMousePreciseInput(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_Set3dMouseRotationScale")]
  public static extern void Aspect_WindowInputListener_Set3dMouseRotationScale(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_Set3dMouseTranslationScale")]
  public static extern void Aspect_WindowInputListener_Set3dMouseTranslationScale(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_To3dMousePreciseInput")]
  public static extern bool Aspect_WindowInputListener_To3dMousePreciseInput(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_TouchPoints")]
  public static extern global::System.IntPtr Aspect_WindowInputListener_TouchPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_Update3dMouse")]
  public static extern bool Aspect_WindowInputListener_Update3dMouse(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_UpdateMouseButtons")]
  public static extern bool Aspect_WindowInputListener_UpdateMouseButtons(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_UpdateMousePosition")]
  public static extern bool Aspect_WindowInputListener_UpdateMousePosition(HandleRef jarg1, HandleRef jarg2, uint jarg3, uint jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_UpdateMouseScroll")]
  public static extern bool Aspect_WindowInputListener_UpdateMouseScroll(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_UpdateTouchPoint")]
  public static extern void Aspect_WindowInputListener_UpdateTouchPoint(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_update3dMouseKeys")]
  public static extern bool Aspect_WindowInputListener_update3dMouseKeys(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_update3dMouseRotation")]
  public static extern bool Aspect_WindowInputListener_update3dMouseRotation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_WindowInputListener_update3dMouseTranslation")]
  public static extern bool Aspect_WindowInputListener_update3dMouseTranslation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_Background")]
  public static extern global::System.IntPtr Aspect_Window_Background(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_BackgroundFillMethod")]
  public static extern int Aspect_Window_BackgroundFillMethod(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_ConvertPointFromBacking")]
  public static extern global::System.IntPtr Aspect_Window_ConvertPointFromBacking(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_ConvertPointToBacking")]
  public static extern global::System.IntPtr Aspect_Window_ConvertPointToBacking(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_DevicePixelRatio")]
  public static extern double Aspect_Window_DevicePixelRatio(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_Dimensions")]
  public static extern global::System.IntPtr Aspect_Window_Dimensions(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_DisplayConnection")]
  public static extern global::System.IntPtr Aspect_Window_DisplayConnection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_DoMapping")]
  public static extern bool Aspect_Window_DoMapping(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_DoResize")]
  public static extern int Aspect_Window_DoResize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_DownCast")]
  public static extern global::System.IntPtr Aspect_Window_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_DumpJson__SWIG_0")]
  public static extern void Aspect_Window_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_DumpJson__SWIG_1")]
  public static extern void Aspect_Window_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_GradientBackground")]
  public static extern global::System.IntPtr Aspect_Window_GradientBackground(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_InvalidateContent")]
  public static extern void Aspect_Window_InvalidateContent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_IsMapped")]
  public static extern bool Aspect_Window_IsMapped(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_IsVirtual")]
  public static extern bool Aspect_Window_IsVirtual(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_Map")]
  public static extern void Aspect_Window_Map(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_NativeHandle")]
  public static extern global::System.IntPtr Aspect_Window_NativeHandle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_NativeParentHandle")]
  public static extern global::System.IntPtr Aspect_Window_NativeParentHandle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_Position")]
  public static extern void Aspect_Window_Position(HandleRef jarg1, ref int jarg2, ref int jarg3, ref int jarg4, ref int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_Ratio")]
  public static extern double Aspect_Window_Ratio(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_SetBackground__SWIG_0")]
  public static extern void Aspect_Window_SetBackground__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_SetBackground__SWIG_1")]
  public static extern void Aspect_Window_SetBackground__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_SetBackground__SWIG_2")]
  public static extern void Aspect_Window_SetBackground__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_SetBackground__SWIG_3")]
  public static extern void Aspect_Window_SetBackground__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_SetTitle")]
  public static extern void Aspect_Window_SetTitle(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_SetVirtual")]
  public static extern void Aspect_Window_SetVirtual(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_Size")]
  public static extern void Aspect_Window_Size(HandleRef jarg1, ref int jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_TopLeft")]
  public static extern global::System.IntPtr Aspect_Window_TopLeft(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_TypeOf")]
  public static extern global::System.IntPtr Aspect_Window_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_Unmap")]
  public static extern void Aspect_Window_Unmap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_Window_get_type_name")]
  public static extern string Aspect_Window_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Add")]
  public static extern int Aspect_XRActionMap_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Assign")]
  public static extern global::System.IntPtr Aspect_XRActionMap_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_ChangeFromIndex")]
  public static extern global::System.IntPtr Aspect_XRActionMap_ChangeFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_ChangeFromKey")]
  public static extern global::System.IntPtr Aspect_XRActionMap_ChangeFromKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Clear__SWIG_0")]
  public static extern void Aspect_XRActionMap_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Clear__SWIG_1")]
  public static extern void Aspect_XRActionMap_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Clear__SWIG_2")]
  public static extern void Aspect_XRActionMap_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Contains")]
  public static extern bool Aspect_XRActionMap_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Exchange")]
  public static extern void Aspect_XRActionMap_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_FindFromIndex")]
  public static extern global::System.IntPtr Aspect_XRActionMap_FindFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_FindFromKey__SWIG_0")]
  public static extern global::System.IntPtr Aspect_XRActionMap_FindFromKey__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_FindFromKey__SWIG_1")]
  public static extern bool Aspect_XRActionMap_FindFromKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_FindIndex")]
  public static extern int Aspect_XRActionMap_FindIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_FindKey")]
  public static extern global::System.IntPtr Aspect_XRActionMap_FindKey(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Aspect_XRActionMap_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Iterator_Key")]
  public static extern global::System.IntPtr Aspect_XRActionMap_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Iterator_More")]
  public static extern bool Aspect_XRActionMap_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Iterator_Next")]
  public static extern void Aspect_XRActionMap_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Iterator_Value")]
  public static extern global::System.IntPtr Aspect_XRActionMap_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_ReSize")]
  public static extern void Aspect_XRActionMap_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_RemoveFromIndex")]
  public static extern void Aspect_XRActionMap_RemoveFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_RemoveKey")]
  public static extern void Aspect_XRActionMap_RemoveKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_RemoveLast")]
  public static extern void Aspect_XRActionMap_RemoveLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Size")]
  public static extern int Aspect_XRActionMap_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Substitute")]
  public static extern void Aspect_XRActionMap_Substitute(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionMap_Swap")]
  public static extern void Aspect_XRActionMap_Swap(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Add")]
  public static extern int Aspect_XRActionSetMap_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Assign")]
  public static extern global::System.IntPtr Aspect_XRActionSetMap_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_ChangeFromIndex")]
  public static extern global::System.IntPtr Aspect_XRActionSetMap_ChangeFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_ChangeFromKey")]
  public static extern global::System.IntPtr Aspect_XRActionSetMap_ChangeFromKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Clear__SWIG_0")]
  public static extern void Aspect_XRActionSetMap_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Clear__SWIG_1")]
  public static extern void Aspect_XRActionSetMap_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Clear__SWIG_2")]
  public static extern void Aspect_XRActionSetMap_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Contains")]
  public static extern bool Aspect_XRActionSetMap_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Exchange")]
  public static extern void Aspect_XRActionSetMap_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_FindFromIndex")]
  public static extern global::System.IntPtr Aspect_XRActionSetMap_FindFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_FindFromKey__SWIG_0")]
  public static extern global::System.IntPtr Aspect_XRActionSetMap_FindFromKey__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_FindFromKey__SWIG_1")]
  public static extern bool Aspect_XRActionSetMap_FindFromKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_FindIndex")]
  public static extern int Aspect_XRActionSetMap_FindIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_FindKey")]
  public static extern global::System.IntPtr Aspect_XRActionSetMap_FindKey(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Aspect_XRActionSetMap_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Iterator_Key")]
  public static extern global::System.IntPtr Aspect_XRActionSetMap_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Iterator_More")]
  public static extern bool Aspect_XRActionSetMap_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Iterator_Next")]
  public static extern void Aspect_XRActionSetMap_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Iterator_Value")]
  public static extern global::System.IntPtr Aspect_XRActionSetMap_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_ReSize")]
  public static extern void Aspect_XRActionSetMap_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_RemoveFromIndex")]
  public static extern void Aspect_XRActionSetMap_RemoveFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_RemoveKey")]
  public static extern void Aspect_XRActionSetMap_RemoveKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_RemoveLast")]
  public static extern void Aspect_XRActionSetMap_RemoveLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Size")]
  public static extern int Aspect_XRActionSetMap_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Substitute")]
  public static extern void Aspect_XRActionSetMap_Substitute(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSetMap_Swap")]
  public static extern void Aspect_XRActionSetMap_Swap(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSet_Actions")]
  public static extern global::System.IntPtr Aspect_XRActionSet_Actions(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSet_AddAction")]
  public static extern void Aspect_XRActionSet_AddAction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSet_DownCast")]
  public static extern global::System.IntPtr Aspect_XRActionSet_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSet_Id")]
  public static extern global::System.IntPtr Aspect_XRActionSet_Id(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSet_RawHandle")]
  public static extern ulong Aspect_XRActionSet_RawHandle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSet_SetRawHandle")]
  public static extern void Aspect_XRActionSet_SetRawHandle(HandleRef jarg1, ulong jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSet_TypeOf")]
  public static extern global::System.IntPtr Aspect_XRActionSet_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRActionSet_get_type_name")]
  public static extern string Aspect_XRActionSet_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAction_DownCast")]
  public static extern global::System.IntPtr Aspect_XRAction_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAction_Id")]
  public static extern global::System.IntPtr Aspect_XRAction_Id(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAction_IsValid")]
  public static extern bool Aspect_XRAction_IsValid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAction_RawHandle")]
  public static extern ulong Aspect_XRAction_RawHandle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAction_SetRawHandle")]
  public static extern void Aspect_XRAction_SetRawHandle(HandleRef jarg1, ulong jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAction_Type")]
  public static extern int Aspect_XRAction_Type(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAction_TypeOf")]
  public static extern global::System.IntPtr Aspect_XRAction_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAction_get_type_name")]
  public static extern string Aspect_XRAction_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAnalogActionData_ActiveOrigin_get")]
  public static extern ulong Aspect_XRAnalogActionData_ActiveOrigin_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAnalogActionData_ActiveOrigin_set")]
  public static extern void Aspect_XRAnalogActionData_ActiveOrigin_set(HandleRef jarg1, ulong jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAnalogActionData_DeltaXYZ_get")]
  public static extern global::System.IntPtr Aspect_XRAnalogActionData_DeltaXYZ_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAnalogActionData_DeltaXYZ_set")]
  public static extern void Aspect_XRAnalogActionData_DeltaXYZ_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAnalogActionData_IsActive_get")]
  public static extern bool Aspect_XRAnalogActionData_IsActive_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAnalogActionData_IsActive_set")]
  public static extern void Aspect_XRAnalogActionData_IsActive_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAnalogActionData_IsChanged")]
  public static extern bool Aspect_XRAnalogActionData_IsChanged(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAnalogActionData_MakeCopy")]
  public static extern global::System.IntPtr Aspect_XRAnalogActionData_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAnalogActionData_UpdateTime_get")]
  public static extern float Aspect_XRAnalogActionData_UpdateTime_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAnalogActionData_UpdateTime_set")]
  public static extern void Aspect_XRAnalogActionData_UpdateTime_set(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAnalogActionData_VecXYZ_get")]
  public static extern global::System.IntPtr Aspect_XRAnalogActionData_VecXYZ_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRAnalogActionData_VecXYZ_set")]
  public static extern void Aspect_XRAnalogActionData_VecXYZ_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRDigitalActionData_ActiveOrigin_get")]
  public static extern ulong Aspect_XRDigitalActionData_ActiveOrigin_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRDigitalActionData_ActiveOrigin_set")]
  public static extern void Aspect_XRDigitalActionData_ActiveOrigin_set(HandleRef jarg1, ulong jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRDigitalActionData_IsActive_get")]
  public static extern bool Aspect_XRDigitalActionData_IsActive_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRDigitalActionData_IsActive_set")]
  public static extern void Aspect_XRDigitalActionData_IsActive_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRDigitalActionData_IsChanged_get")]
  public static extern bool Aspect_XRDigitalActionData_IsChanged_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRDigitalActionData_IsChanged_set")]
  public static extern void Aspect_XRDigitalActionData_IsChanged_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRDigitalActionData_IsPressed_get")]
  public static extern bool Aspect_XRDigitalActionData_IsPressed_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRDigitalActionData_IsPressed_set")]
  public static extern void Aspect_XRDigitalActionData_IsPressed_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRDigitalActionData_MakeCopy")]
  public static extern global::System.IntPtr Aspect_XRDigitalActionData_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRDigitalActionData_UpdateTime_get")]
  public static extern float Aspect_XRDigitalActionData_UpdateTime_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRDigitalActionData_UpdateTime_set")]
  public static extern void Aspect_XRDigitalActionData_UpdateTime_set(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRGenericAction_NB_get")]
  public static extern int Aspect_XRGenericAction_NB_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRHapticActionData_Amplitude_get")]
  public static extern float Aspect_XRHapticActionData_Amplitude_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRHapticActionData_Amplitude_set")]
  public static extern void Aspect_XRHapticActionData_Amplitude_set(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRHapticActionData_Delay_get")]
  public static extern float Aspect_XRHapticActionData_Delay_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRHapticActionData_Delay_set")]
  public static extern void Aspect_XRHapticActionData_Delay_set(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRHapticActionData_Duration_get")]
  public static extern float Aspect_XRHapticActionData_Duration_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRHapticActionData_Duration_set")]
  public static extern void Aspect_XRHapticActionData_Duration_set(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRHapticActionData_Frequency_get")]
  public static extern float Aspect_XRHapticActionData_Frequency_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRHapticActionData_Frequency_set")]
  public static extern void Aspect_XRHapticActionData_Frequency_set(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRHapticActionData_IsValid")]
  public static extern bool Aspect_XRHapticActionData_IsValid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRHapticActionData_MakeCopy")]
  public static extern global::System.IntPtr Aspect_XRHapticActionData_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRPoseActionData_ActiveOrigin_get")]
  public static extern ulong Aspect_XRPoseActionData_ActiveOrigin_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRPoseActionData_ActiveOrigin_set")]
  public static extern void Aspect_XRPoseActionData_ActiveOrigin_set(HandleRef jarg1, ulong jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRPoseActionData_IsActive_get")]
  public static extern bool Aspect_XRPoseActionData_IsActive_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRPoseActionData_IsActive_set")]
  public static extern void Aspect_XRPoseActionData_IsActive_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRPoseActionData_MakeCopy")]
  public static extern global::System.IntPtr Aspect_XRPoseActionData_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRPoseActionData_Pose_get")]
  public static extern global::System.IntPtr Aspect_XRPoseActionData_Pose_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRPoseActionData_Pose_set")]
  public static extern void Aspect_XRPoseActionData_Pose_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_AbortHapticVibrationAction")]
  public static extern void Aspect_XRSession_AbortHapticVibrationAction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_Aspect")]
  public static extern double Aspect_XRSession_Aspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_Close")]
  public static extern void Aspect_XRSession_Close(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_DisplayFrequency")]
  public static extern float Aspect_XRSession_DisplayFrequency(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_DownCast")]
  public static extern global::System.IntPtr Aspect_XRSession_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_EyeToHeadTransform")]
  public static extern global::System.IntPtr Aspect_XRSession_EyeToHeadTransform(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_FieldOfView")]
  public static extern double Aspect_XRSession_FieldOfView(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_GenericAction")]
  public static extern global::System.IntPtr Aspect_XRSession_GenericAction(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_GetAnalogActionData")]
  public static extern global::System.IntPtr Aspect_XRSession_GetAnalogActionData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_GetDigitalActionData")]
  public static extern global::System.IntPtr Aspect_XRSession_GetDigitalActionData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_GetPoseActionDataForNextFrame")]
  public static extern global::System.IntPtr Aspect_XRSession_GetPoseActionDataForNextFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_GetString")]
  public static extern global::System.IntPtr Aspect_XRSession_GetString(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_HasProjectionFrustums")]
  public static extern bool Aspect_XRSession_HasProjectionFrustums(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_HasTrackedPose")]
  public static extern bool Aspect_XRSession_HasTrackedPose(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_HeadPose")]
  public static extern global::System.IntPtr Aspect_XRSession_HeadPose(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_HeadToEyeTransform")]
  public static extern global::System.IntPtr Aspect_XRSession_HeadToEyeTransform(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_IOD")]
  public static extern double Aspect_XRSession_IOD(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_IsOpen")]
  public static extern bool Aspect_XRSession_IsOpen(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_LeftHandPose")]
  public static extern global::System.IntPtr Aspect_XRSession_LeftHandPose(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_LoadRenderModel__SWIG_0")]
  public static extern global::System.IntPtr Aspect_XRSession_LoadRenderModel__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_LoadRenderModel__SWIG_1")]
  public static extern global::System.IntPtr Aspect_XRSession_LoadRenderModel__SWIG_1(HandleRef jarg1, int jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_NamedTrackedDevice")]
  public static extern int Aspect_XRSession_NamedTrackedDevice(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_Open")]
  public static extern bool Aspect_XRSession_Open(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_ProcessEvents")]
  public static extern void Aspect_XRSession_ProcessEvents(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_ProjectionFrustum")]
  public static extern global::System.IntPtr Aspect_XRSession_ProjectionFrustum(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_ProjectionMatrix")]
  public static extern global::System.IntPtr Aspect_XRSession_ProjectionMatrix(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_RecommendedViewport")]
  public static extern global::System.IntPtr Aspect_XRSession_RecommendedViewport(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_RightHandPose")]
  public static extern global::System.IntPtr Aspect_XRSession_RightHandPose(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_SetTrackingOrigin")]
  public static extern void Aspect_XRSession_SetTrackingOrigin(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_SetUnitFactor")]
  public static extern void Aspect_XRSession_SetUnitFactor(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_SubmitEye")]
  public static extern bool Aspect_XRSession_SubmitEye(HandleRef jarg1, global::System.IntPtr jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_TrackedPoses")]
  public static extern global::System.IntPtr Aspect_XRSession_TrackedPoses(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_TrackingOrigin")]
  public static extern int Aspect_XRSession_TrackingOrigin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_TriggerHapticVibrationAction")]
  public static extern void Aspect_XRSession_TriggerHapticVibrationAction(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_TypeOf")]
  public static extern global::System.IntPtr Aspect_XRSession_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_UnitFactor")]
  public static extern double Aspect_XRSession_UnitFactor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_WaitPoses")]
  public static extern bool Aspect_XRSession_WaitPoses(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRSession_get_type_name")]
  public static extern string Aspect_XRSession_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Aspect_XRTrackedDeviceRole_NB_get")]
  public static extern int Aspect_XRTrackedDeviceRole_NB_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_AnimationProgress")]
  public static extern void delete_AIS_AnimationProgress(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_DataMapOfIOStatus")]
  public static extern void delete_AIS_DataMapOfIOStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_DataMapOfIOStatus_Iterator")]
  public static extern void delete_AIS_DataMapOfIOStatus_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_DataMapOfShapeDrawer")]
  public static extern void delete_AIS_DataMapOfShapeDrawer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_DataMapOfShapeDrawer_Iterator")]
  public static extern void delete_AIS_DataMapOfShapeDrawer_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_ListOfInteractive")]
  public static extern void delete_AIS_ListOfInteractive(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_ListOfInteractive_Iterator")]
  public static extern void delete_AIS_ListOfInteractive_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_Manipulator_BehaviorOnTransform")]
  public static extern void delete_AIS_Manipulator_BehaviorOnTransform(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_Manipulator_OptionsForAttach")]
  public static extern void delete_AIS_Manipulator_OptionsForAttach(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_MouseGestureMap")]
  public static extern void delete_AIS_MouseGestureMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_MouseGestureMap_Iterator")]
  public static extern void delete_AIS_MouseGestureMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_MouseSelectionSchemeMap")]
  public static extern void delete_AIS_MouseSelectionSchemeMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_MouseSelectionSchemeMap_Iterator")]
  public static extern void delete_AIS_MouseSelectionSchemeMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_NArray1OfEntityOwner")]
  public static extern void delete_AIS_NArray1OfEntityOwner(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_NArray1OfEntityOwner_Iterator")]
  public static extern void delete_AIS_NArray1OfEntityOwner_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_NListOfEntityOwner")]
  public static extern void delete_AIS_NListOfEntityOwner(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_NListOfEntityOwner_Iterator")]
  public static extern void delete_AIS_NListOfEntityOwner_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_SequenceOfAnimation")]
  public static extern void delete_AIS_SequenceOfAnimation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_SequenceOfAnimation_Iterator")]
  public static extern void delete_AIS_SequenceOfAnimation_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_ViewController")]
  public static extern void delete_AIS_ViewController(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_ViewInputBuffer")]
  public static extern void delete_AIS_ViewInputBuffer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_ViewInputBuffer__draggingParams")]
  public static extern void delete_AIS_ViewInputBuffer__draggingParams(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_ViewInputBuffer__highlighting")]
  public static extern void delete_AIS_ViewInputBuffer__highlighting(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_ViewInputBuffer__orbitRotation")]
  public static extern void delete_AIS_ViewInputBuffer__orbitRotation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_ViewInputBuffer__orientation")]
  public static extern void delete_AIS_ViewInputBuffer__orientation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_ViewInputBuffer__panningParams")]
  public static extern void delete_AIS_ViewInputBuffer__panningParams(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_ViewInputBuffer__selection")]
  public static extern void delete_AIS_ViewInputBuffer__selection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_ViewInputBuffer__viewRotation")]
  public static extern void delete_AIS_ViewInputBuffer__viewRotation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_ViewInputBuffer__zrotateParams")]
  public static extern void delete_AIS_ViewInputBuffer__zrotateParams(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_WalkDelta")]
  public static extern void delete_AIS_WalkDelta(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AIS_WalkPart")]
  public static extern void delete_AIS_WalkPart(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AppDef_Array1OfMultiPointConstraint")]
  public static extern void delete_AppDef_Array1OfMultiPointConstraint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AppDef_Array1OfMultiPointConstraint_Iterator")]
  public static extern void delete_AppDef_Array1OfMultiPointConstraint_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AppDef_BSplineCompute")]
  public static extern void delete_AppDef_BSplineCompute(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AppDef_MultiLine")]
  public static extern void delete_AppDef_MultiLine(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AppDef_MultiPointConstraint")]
  public static extern void delete_AppDef_MultiPointConstraint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AppParCurves_Array1OfMultiPoint")]
  public static extern void delete_AppParCurves_Array1OfMultiPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AppParCurves_Array1OfMultiPoint_Iterator")]
  public static extern void delete_AppParCurves_Array1OfMultiPoint_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AppParCurves_MultiBSpCurve")]
  public static extern void delete_AppParCurves_MultiBSpCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AppParCurves_MultiCurve")]
  public static extern void delete_AppParCurves_MultiCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_AppParCurves_MultiPoint")]
  public static extern void delete_AppParCurves_MultiPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_AspectFillAreaDefinitionError")]
  public static extern void delete_Aspect_AspectFillAreaDefinitionError(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_Background")]
  public static extern void delete_Aspect_Background(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_FrustumLRBT_Standard_Real")]
  public static extern void delete_Aspect_FrustumLRBT_Standard_Real(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_GradientBackground")]
  public static extern void delete_Aspect_GradientBackground(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_GraphicDeviceDefinitionError")]
  public static extern void delete_Aspect_GraphicDeviceDefinitionError(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_IdentDefinitionError")]
  public static extern void delete_Aspect_IdentDefinitionError(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_ScrollDelta")]
  public static extern void delete_Aspect_ScrollDelta(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_SequenceOfColor")]
  public static extern void delete_Aspect_SequenceOfColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_SkydomeBackground")]
  public static extern void delete_Aspect_SkydomeBackground(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_Touch")]
  public static extern void delete_Aspect_Touch(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_TouchMap")]
  public static extern void delete_Aspect_TouchMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_TouchMap_Iterator")]
  public static extern void delete_Aspect_TouchMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_TrackedDevicePose")]
  public static extern void delete_Aspect_TrackedDevicePose(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_TrackedDevicePoseArray")]
  public static extern void delete_Aspect_TrackedDevicePoseArray(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_TrackedDevicePoseArray_Iterator")]
  public static extern void delete_Aspect_TrackedDevicePoseArray_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_WindowDefinitionError")]
  public static extern void delete_Aspect_WindowDefinitionError(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_WindowError")]
  public static extern void delete_Aspect_WindowError(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_WindowInputListener")]
  public static extern void delete_Aspect_WindowInputListener(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_XRActionMap")]
  public static extern void delete_Aspect_XRActionMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_XRActionMap_Iterator")]
  public static extern void delete_Aspect_XRActionMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_XRActionSetMap")]
  public static extern void delete_Aspect_XRActionSetMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_XRActionSetMap_Iterator")]
  public static extern void delete_Aspect_XRActionSetMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_XRAnalogActionData")]
  public static extern void delete_Aspect_XRAnalogActionData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_XRDigitalActionData")]
  public static extern void delete_Aspect_XRDigitalActionData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_XRHapticActionData")]
  public static extern void delete_Aspect_XRHapticActionData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Aspect_XRPoseActionData")]
  public static extern void delete_Aspect_XRPoseActionData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Animation")]
  public static extern global::System.IntPtr new_AIS_Animation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_AnimationCamera")]
  public static extern global::System.IntPtr new_AIS_AnimationCamera(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_AnimationObject")]
  public static extern global::System.IntPtr new_AIS_AnimationObject(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_AnimationProgress")]
  public static extern global::System.IntPtr new_AIS_AnimationProgress();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Axis__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_Axis__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Axis__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_Axis__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Axis__SWIG_2")]
  public static extern global::System.IntPtr new_AIS_Axis__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Axis__SWIG_3")]
  public static extern global::System.IntPtr new_AIS_Axis__SWIG_3(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Axis__SWIG_4")]
  public static extern global::System.IntPtr new_AIS_Axis__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ColorScale")]
  public static extern global::System.IntPtr new_AIS_ColorScale();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ColoredDrawer")]
  public static extern global::System.IntPtr new_AIS_ColoredDrawer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ColoredShape__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_ColoredShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ColoredShape__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_ColoredShape__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ConnectedInteractive__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_ConnectedInteractive__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ConnectedInteractive__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_ConnectedInteractive__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_CustomInteractiveObject")]
  public static extern global::System.IntPtr new_AIS_CustomInteractiveObject();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_DataMapOfIOStatus_Iterator")]
  public static extern global::System.IntPtr new_AIS_DataMapOfIOStatus_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_DataMapOfIOStatus__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_DataMapOfIOStatus__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_DataMapOfIOStatus__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_DataMapOfIOStatus__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_DataMapOfIOStatus__SWIG_2")]
  public static extern global::System.IntPtr new_AIS_DataMapOfIOStatus__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_DataMapOfIOStatus__SWIG_3")]
  public static extern global::System.IntPtr new_AIS_DataMapOfIOStatus__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_DataMapOfShapeDrawer_Iterator")]
  public static extern global::System.IntPtr new_AIS_DataMapOfShapeDrawer_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_DataMapOfShapeDrawer__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_DataMapOfShapeDrawer__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_DataMapOfShapeDrawer__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_DataMapOfShapeDrawer__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_DataMapOfShapeDrawer__SWIG_2")]
  public static extern global::System.IntPtr new_AIS_DataMapOfShapeDrawer__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_DataMapOfShapeDrawer__SWIG_3")]
  public static extern global::System.IntPtr new_AIS_DataMapOfShapeDrawer__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_GlobalStatus")]
  public static extern global::System.IntPtr new_AIS_GlobalStatus();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_InteractiveContext")]
  public static extern global::System.IntPtr new_AIS_InteractiveContext(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Line__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_Line__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Line__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_Line__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ListOfInteractive_Iterator")]
  public static extern global::System.IntPtr new_AIS_ListOfInteractive_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ListOfInteractive__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_ListOfInteractive__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ListOfInteractive__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_ListOfInteractive__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ListOfInteractive__SWIG_2")]
  public static extern global::System.IntPtr new_AIS_ListOfInteractive__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ManipulatorOwner__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_ManipulatorOwner__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ManipulatorOwner__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_ManipulatorOwner__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Manipulator_BehaviorOnTransform")]
  public static extern global::System.IntPtr new_AIS_Manipulator_BehaviorOnTransform();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Manipulator_OptionsForAttach")]
  public static extern global::System.IntPtr new_AIS_Manipulator_OptionsForAttach();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Manipulator__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_Manipulator__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Manipulator__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_Manipulator__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_MouseGestureMap_Iterator")]
  public static extern global::System.IntPtr new_AIS_MouseGestureMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_MouseGestureMap__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_MouseGestureMap__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_MouseGestureMap__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_MouseGestureMap__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_MouseGestureMap__SWIG_2")]
  public static extern global::System.IntPtr new_AIS_MouseGestureMap__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_MouseGestureMap__SWIG_3")]
  public static extern global::System.IntPtr new_AIS_MouseGestureMap__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_MouseSelectionSchemeMap_Iterator")]
  public static extern global::System.IntPtr new_AIS_MouseSelectionSchemeMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_MouseSelectionSchemeMap__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_MouseSelectionSchemeMap__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_MouseSelectionSchemeMap__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_MouseSelectionSchemeMap__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_MouseSelectionSchemeMap__SWIG_2")]
  public static extern global::System.IntPtr new_AIS_MouseSelectionSchemeMap__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_MouseSelectionSchemeMap__SWIG_3")]
  public static extern global::System.IntPtr new_AIS_MouseSelectionSchemeMap__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_NArray1OfEntityOwner_Iterator")]
  public static extern global::System.IntPtr new_AIS_NArray1OfEntityOwner_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_NArray1OfEntityOwner__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_NArray1OfEntityOwner__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_NArray1OfEntityOwner__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_NArray1OfEntityOwner__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_NArray1OfEntityOwner__SWIG_2")]
  public static extern global::System.IntPtr new_AIS_NArray1OfEntityOwner__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_NArray1OfEntityOwner__SWIG_3")]
  public static extern global::System.IntPtr new_AIS_NArray1OfEntityOwner__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_NArray1OfEntityOwner__SWIG_4")]
  public static extern global::System.IntPtr new_AIS_NArray1OfEntityOwner__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_NArray1OfEntityOwner__SWIG_5")]
  public static extern global::System.IntPtr new_AIS_NArray1OfEntityOwner__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_NListOfEntityOwner_Iterator")]
  public static extern global::System.IntPtr new_AIS_NListOfEntityOwner_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_NListOfEntityOwner__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_NListOfEntityOwner__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_NListOfEntityOwner__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_NListOfEntityOwner__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_NListOfEntityOwner__SWIG_2")]
  public static extern global::System.IntPtr new_AIS_NListOfEntityOwner__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_PlaneTrihedron")]
  public static extern global::System.IntPtr new_AIS_PlaneTrihedron(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Plane__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_Plane__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Plane__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_Plane__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Plane__SWIG_2")]
  public static extern global::System.IntPtr new_AIS_Plane__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Plane__SWIG_3")]
  public static extern global::System.IntPtr new_AIS_Plane__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Plane__SWIG_4")]
  public static extern global::System.IntPtr new_AIS_Plane__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Plane__SWIG_5")]
  public static extern global::System.IntPtr new_AIS_Plane__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Plane__SWIG_6")]
  public static extern global::System.IntPtr new_AIS_Plane__SWIG_6(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Plane__SWIG_7")]
  public static extern global::System.IntPtr new_AIS_Plane__SWIG_7(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Point")]
  public static extern global::System.IntPtr new_AIS_Point(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_RubberBand__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_RubberBand__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_RubberBand__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_RubberBand__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_RubberBand__SWIG_2")]
  public static extern global::System.IntPtr new_AIS_RubberBand__SWIG_2(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_RubberBand__SWIG_3")]
  public static extern global::System.IntPtr new_AIS_RubberBand__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_RubberBand__SWIG_4")]
  public static extern global::System.IntPtr new_AIS_RubberBand__SWIG_4(HandleRef jarg1, int jarg2, HandleRef jarg3, double jarg4, double jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_RubberBand__SWIG_5")]
  public static extern global::System.IntPtr new_AIS_RubberBand__SWIG_5(HandleRef jarg1, int jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_RubberBand__SWIG_6")]
  public static extern global::System.IntPtr new_AIS_RubberBand__SWIG_6(HandleRef jarg1, int jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_RubberBand__SWIG_7")]
  public static extern global::System.IntPtr new_AIS_RubberBand__SWIG_7(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Selection")]
  public static extern global::System.IntPtr new_AIS_Selection();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_SequenceOfAnimation_Iterator")]
  public static extern global::System.IntPtr new_AIS_SequenceOfAnimation_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_SequenceOfAnimation__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_SequenceOfAnimation__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_SequenceOfAnimation__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_SequenceOfAnimation__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_SequenceOfAnimation__SWIG_2")]
  public static extern global::System.IntPtr new_AIS_SequenceOfAnimation__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Shape")]
  public static extern global::System.IntPtr new_AIS_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_TextLabel")]
  public static extern global::System.IntPtr new_AIS_TextLabel();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_TexturedShape")]
  public static extern global::System.IntPtr new_AIS_TexturedShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Triangulation")]
  public static extern global::System.IntPtr new_AIS_Triangulation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_Trihedron")]
  public static extern global::System.IntPtr new_AIS_Trihedron(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewController")]
  public static extern global::System.IntPtr new_AIS_ViewController();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewCube")]
  public static extern global::System.IntPtr new_AIS_ViewCube();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewCubeOwner__SWIG_0")]
  public static extern global::System.IntPtr new_AIS_ViewCubeOwner__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewCubeOwner__SWIG_1")]
  public static extern global::System.IntPtr new_AIS_ViewCubeOwner__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewCubeSensitive")]
  public static extern global::System.IntPtr new_AIS_ViewCubeSensitive(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewInputBuffer")]
  public static extern global::System.IntPtr new_AIS_ViewInputBuffer();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewInputBuffer__draggingParams")]
  public static extern global::System.IntPtr new_AIS_ViewInputBuffer__draggingParams();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewInputBuffer__highlighting")]
  public static extern global::System.IntPtr new_AIS_ViewInputBuffer__highlighting();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewInputBuffer__orbitRotation")]
  public static extern global::System.IntPtr new_AIS_ViewInputBuffer__orbitRotation();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewInputBuffer__orientation")]
  public static extern global::System.IntPtr new_AIS_ViewInputBuffer__orientation();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewInputBuffer__panningParams")]
  public static extern global::System.IntPtr new_AIS_ViewInputBuffer__panningParams();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewInputBuffer__selection")]
  public static extern global::System.IntPtr new_AIS_ViewInputBuffer__selection();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewInputBuffer__viewRotation")]
  public static extern global::System.IntPtr new_AIS_ViewInputBuffer__viewRotation();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_ViewInputBuffer__zrotateParams")]
  public static extern global::System.IntPtr new_AIS_ViewInputBuffer__zrotateParams();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_WalkDelta")]
  public static extern global::System.IntPtr new_AIS_WalkDelta();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AIS_WalkPart")]
  public static extern global::System.IntPtr new_AIS_WalkPart();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Adaptor2d_Curve2d")]
  public static extern global::System.IntPtr new_Adaptor2d_Curve2d();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Adaptor3d_Curve")]
  public static extern global::System.IntPtr new_Adaptor3d_Curve();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Adaptor3d_CurveOnSurface__SWIG_0")]
  public static extern global::System.IntPtr new_Adaptor3d_CurveOnSurface__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Adaptor3d_CurveOnSurface__SWIG_1")]
  public static extern global::System.IntPtr new_Adaptor3d_CurveOnSurface__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Adaptor3d_CurveOnSurface__SWIG_2")]
  public static extern global::System.IntPtr new_Adaptor3d_CurveOnSurface__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Adaptor3d_Surface")]
  public static extern global::System.IntPtr new_Adaptor3d_Surface();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_Array1OfMultiPointConstraint_Iterator")]
  public static extern global::System.IntPtr new_AppDef_Array1OfMultiPointConstraint_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_Array1OfMultiPointConstraint__SWIG_0")]
  public static extern global::System.IntPtr new_AppDef_Array1OfMultiPointConstraint__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_Array1OfMultiPointConstraint__SWIG_1")]
  public static extern global::System.IntPtr new_AppDef_Array1OfMultiPointConstraint__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_Array1OfMultiPointConstraint__SWIG_2")]
  public static extern global::System.IntPtr new_AppDef_Array1OfMultiPointConstraint__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_Array1OfMultiPointConstraint__SWIG_3")]
  public static extern global::System.IntPtr new_AppDef_Array1OfMultiPointConstraint__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_Array1OfMultiPointConstraint__SWIG_4")]
  public static extern global::System.IntPtr new_AppDef_Array1OfMultiPointConstraint__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_Array1OfMultiPointConstraint__SWIG_5")]
  public static extern global::System.IntPtr new_AppDef_Array1OfMultiPointConstraint__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_0")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6, bool jarg7, int jarg8, bool jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_1")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6, bool jarg7, int jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_10")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_10(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, double jarg5, double jarg6, int jarg7, bool jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_11")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_11(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, double jarg5, double jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_12")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_12(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_13")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_13(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_14")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_14(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_15")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_15(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_16")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_16(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_17")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_17(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6, bool jarg7, bool jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_18")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_18(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6, bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_19")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_19(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_2")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6, bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_20")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_20(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_21")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_21(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_22")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_22(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_23")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_23(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_24")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_24(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_25")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_25(int jarg1, int jarg2, double jarg3, double jarg4, int jarg5, bool jarg6, int jarg7, bool jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_26")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_26(int jarg1, int jarg2, double jarg3, double jarg4, int jarg5, bool jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_27")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_27(int jarg1, int jarg2, double jarg3, double jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_28")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_28(int jarg1, int jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_29")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_29(int jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_3")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_30")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_30(int jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_31")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_31(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_32")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_32(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_33")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_33();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_4")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_4(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_5")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_6")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_6(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_7")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_7(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_8")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_8(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_BSplineCompute__SWIG_9")]
  public static extern global::System.IntPtr new_AppDef_BSplineCompute__SWIG_9(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, double jarg5, double jarg6, int jarg7, bool jarg8, bool jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiLine__SWIG_0")]
  public static extern global::System.IntPtr new_AppDef_MultiLine__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiLine__SWIG_1")]
  public static extern global::System.IntPtr new_AppDef_MultiLine__SWIG_1(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiLine__SWIG_2")]
  public static extern global::System.IntPtr new_AppDef_MultiLine__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiLine__SWIG_3")]
  public static extern global::System.IntPtr new_AppDef_MultiLine__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiLine__SWIG_4")]
  public static extern global::System.IntPtr new_AppDef_MultiLine__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiPointConstraint__SWIG_0")]
  public static extern global::System.IntPtr new_AppDef_MultiPointConstraint__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiPointConstraint__SWIG_1")]
  public static extern global::System.IntPtr new_AppDef_MultiPointConstraint__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiPointConstraint__SWIG_10")]
  public static extern global::System.IntPtr new_AppDef_MultiPointConstraint__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiPointConstraint__SWIG_2")]
  public static extern global::System.IntPtr new_AppDef_MultiPointConstraint__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiPointConstraint__SWIG_3")]
  public static extern global::System.IntPtr new_AppDef_MultiPointConstraint__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiPointConstraint__SWIG_4")]
  public static extern global::System.IntPtr new_AppDef_MultiPointConstraint__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiPointConstraint__SWIG_5")]
  public static extern global::System.IntPtr new_AppDef_MultiPointConstraint__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiPointConstraint__SWIG_6")]
  public static extern global::System.IntPtr new_AppDef_MultiPointConstraint__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiPointConstraint__SWIG_7")]
  public static extern global::System.IntPtr new_AppDef_MultiPointConstraint__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiPointConstraint__SWIG_8")]
  public static extern global::System.IntPtr new_AppDef_MultiPointConstraint__SWIG_8(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppDef_MultiPointConstraint__SWIG_9")]
  public static extern global::System.IntPtr new_AppDef_MultiPointConstraint__SWIG_9(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_Array1OfMultiPoint_Iterator")]
  public static extern global::System.IntPtr new_AppParCurves_Array1OfMultiPoint_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_Array1OfMultiPoint__SWIG_0")]
  public static extern global::System.IntPtr new_AppParCurves_Array1OfMultiPoint__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_Array1OfMultiPoint__SWIG_1")]
  public static extern global::System.IntPtr new_AppParCurves_Array1OfMultiPoint__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_Array1OfMultiPoint__SWIG_2")]
  public static extern global::System.IntPtr new_AppParCurves_Array1OfMultiPoint__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_Array1OfMultiPoint__SWIG_3")]
  public static extern global::System.IntPtr new_AppParCurves_Array1OfMultiPoint__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_Array1OfMultiPoint__SWIG_4")]
  public static extern global::System.IntPtr new_AppParCurves_Array1OfMultiPoint__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_Array1OfMultiPoint__SWIG_5")]
  public static extern global::System.IntPtr new_AppParCurves_Array1OfMultiPoint__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_MultiBSpCurve__SWIG_0")]
  public static extern global::System.IntPtr new_AppParCurves_MultiBSpCurve__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_MultiBSpCurve__SWIG_1")]
  public static extern global::System.IntPtr new_AppParCurves_MultiBSpCurve__SWIG_1(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_MultiBSpCurve__SWIG_2")]
  public static extern global::System.IntPtr new_AppParCurves_MultiBSpCurve__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_MultiBSpCurve__SWIG_3")]
  public static extern global::System.IntPtr new_AppParCurves_MultiBSpCurve__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_MultiCurve__SWIG_0")]
  public static extern global::System.IntPtr new_AppParCurves_MultiCurve__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_MultiCurve__SWIG_1")]
  public static extern global::System.IntPtr new_AppParCurves_MultiCurve__SWIG_1(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_MultiCurve__SWIG_2")]
  public static extern global::System.IntPtr new_AppParCurves_MultiCurve__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_MultiPoint__SWIG_0")]
  public static extern global::System.IntPtr new_AppParCurves_MultiPoint__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_MultiPoint__SWIG_1")]
  public static extern global::System.IntPtr new_AppParCurves_MultiPoint__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_MultiPoint__SWIG_2")]
  public static extern global::System.IntPtr new_AppParCurves_MultiPoint__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_MultiPoint__SWIG_3")]
  public static extern global::System.IntPtr new_AppParCurves_MultiPoint__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppParCurves_MultiPoint__SWIG_4")]
  public static extern global::System.IntPtr new_AppParCurves_MultiPoint__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_AppStdL_Application")]
  public static extern global::System.IntPtr new_AppStdL_Application();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_AspectFillAreaDefinitionError__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_AspectFillAreaDefinitionError__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_AspectFillAreaDefinitionError__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_AspectFillAreaDefinitionError__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_AspectFillAreaDefinitionError__SWIG_2")]
  public static extern global::System.IntPtr new_Aspect_AspectFillAreaDefinitionError__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_Background__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_Background__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_Background__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_Background__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_DisplayConnection__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_DisplayConnection__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_DisplayConnection__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_DisplayConnection__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_FrustumLRBT_Standard_Real")]
  public static extern global::System.IntPtr new_Aspect_FrustumLRBT_Standard_Real();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_GradientBackground__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_GradientBackground__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_GradientBackground__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_GradientBackground__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_GradientBackground__SWIG_2")]
  public static extern global::System.IntPtr new_Aspect_GradientBackground__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_GraphicDeviceDefinitionError__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_GraphicDeviceDefinitionError__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_GraphicDeviceDefinitionError__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_GraphicDeviceDefinitionError__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_GraphicDeviceDefinitionError__SWIG_2")]
  public static extern global::System.IntPtr new_Aspect_GraphicDeviceDefinitionError__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_IdentDefinitionError__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_IdentDefinitionError__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_IdentDefinitionError__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_IdentDefinitionError__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_IdentDefinitionError__SWIG_2")]
  public static extern global::System.IntPtr new_Aspect_IdentDefinitionError__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_NeutralWindow")]
  public static extern global::System.IntPtr new_Aspect_NeutralWindow();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_ScrollDelta__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_ScrollDelta__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_ScrollDelta__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_ScrollDelta__SWIG_1(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_ScrollDelta__SWIG_2")]
  public static extern global::System.IntPtr new_Aspect_ScrollDelta__SWIG_2(double jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_SequenceOfColor")]
  public static extern global::System.IntPtr new_Aspect_SequenceOfColor();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_SkydomeBackground__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_SkydomeBackground__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_SkydomeBackground__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_SkydomeBackground__SWIG_1(HandleRef jarg1, float jarg2, float jarg3, float jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TouchMap_Iterator")]
  public static extern global::System.IntPtr new_Aspect_TouchMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TouchMap__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_TouchMap__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TouchMap__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_TouchMap__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TouchMap__SWIG_2")]
  public static extern global::System.IntPtr new_Aspect_TouchMap__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TouchMap__SWIG_3")]
  public static extern global::System.IntPtr new_Aspect_TouchMap__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_Touch__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_Touch__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_Touch__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_Touch__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_Touch__SWIG_2")]
  public static extern global::System.IntPtr new_Aspect_Touch__SWIG_2(double jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TrackedDevicePose")]
  public static extern global::System.IntPtr new_Aspect_TrackedDevicePose();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TrackedDevicePoseArray_Iterator")]
  public static extern global::System.IntPtr new_Aspect_TrackedDevicePoseArray_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TrackedDevicePoseArray__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_TrackedDevicePoseArray__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TrackedDevicePoseArray__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_TrackedDevicePoseArray__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TrackedDevicePoseArray__SWIG_2")]
  public static extern global::System.IntPtr new_Aspect_TrackedDevicePoseArray__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TrackedDevicePoseArray__SWIG_3")]
  public static extern global::System.IntPtr new_Aspect_TrackedDevicePoseArray__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TrackedDevicePoseArray__SWIG_4")]
  public static extern global::System.IntPtr new_Aspect_TrackedDevicePoseArray__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_TrackedDevicePoseArray__SWIG_5")]
  public static extern global::System.IntPtr new_Aspect_TrackedDevicePoseArray__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_VKeySet")]
  public static extern global::System.IntPtr new_Aspect_VKeySet();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_WindowDefinitionError__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_WindowDefinitionError__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_WindowDefinitionError__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_WindowDefinitionError__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_WindowDefinitionError__SWIG_2")]
  public static extern global::System.IntPtr new_Aspect_WindowDefinitionError__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_WindowError__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_WindowError__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_WindowError__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_WindowError__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_WindowError__SWIG_2")]
  public static extern global::System.IntPtr new_Aspect_WindowError__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRAction")]
  public static extern global::System.IntPtr new_Aspect_XRAction(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRActionMap_Iterator")]
  public static extern global::System.IntPtr new_Aspect_XRActionMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRActionMap__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_XRActionMap__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRActionMap__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_XRActionMap__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRActionMap__SWIG_2")]
  public static extern global::System.IntPtr new_Aspect_XRActionMap__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRActionMap__SWIG_3")]
  public static extern global::System.IntPtr new_Aspect_XRActionMap__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRActionSet")]
  public static extern global::System.IntPtr new_Aspect_XRActionSet(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRActionSetMap_Iterator")]
  public static extern global::System.IntPtr new_Aspect_XRActionSetMap_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRActionSetMap__SWIG_0")]
  public static extern global::System.IntPtr new_Aspect_XRActionSetMap__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRActionSetMap__SWIG_1")]
  public static extern global::System.IntPtr new_Aspect_XRActionSetMap__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRActionSetMap__SWIG_2")]
  public static extern global::System.IntPtr new_Aspect_XRActionSetMap__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRActionSetMap__SWIG_3")]
  public static extern global::System.IntPtr new_Aspect_XRActionSetMap__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRAnalogActionData")]
  public static extern global::System.IntPtr new_Aspect_XRAnalogActionData();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRDigitalActionData")]
  public static extern global::System.IntPtr new_Aspect_XRDigitalActionData();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRHapticActionData")]
  public static extern global::System.IntPtr new_Aspect_XRHapticActionData();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Aspect_XRPoseActionData")]
  public static extern global::System.IntPtr new_Aspect_XRPoseActionData();

}
}
