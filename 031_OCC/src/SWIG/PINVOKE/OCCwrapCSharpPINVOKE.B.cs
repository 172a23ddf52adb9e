// Native entry points of the OCCwrapCSharp library (part B), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Algo_Perform__SWIG_0")]
  public static extern void BOPAlgo_Algo_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Algo_Perform__SWIG_1")]
  public static extern void BOPAlgo_Algo_Perform__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Algo_SWIGUpcast")]
  public static extern global::System.IntPtr BOPAlgo_Algo_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_ArgumentTypeMode")]
  public static extern bool BOPAlgo_ArgumentAnalyzer_ArgumentTypeMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_ContinuityMode")]
  public static extern bool BOPAlgo_ArgumentAnalyzer_ContinuityMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_CurveOnSurfaceMode")]
  public static extern bool BOPAlgo_ArgumentAnalyzer_CurveOnSurfaceMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_GetCheckResult")]
  public static extern global::System.IntPtr BOPAlgo_ArgumentAnalyzer_GetCheckResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_GetShape1")]
  public static extern global::System.IntPtr BOPAlgo_ArgumentAnalyzer_GetShape1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_GetShape2")]
  public static extern global::System.IntPtr BOPAlgo_ArgumentAnalyzer_GetShape2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_HasFaulty")]
  public static extern bool BOPAlgo_ArgumentAnalyzer_HasFaulty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_MergeEdgeMode")]
  public static extern bool BOPAlgo_ArgumentAnalyzer_MergeEdgeMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_MergeVertexMode")]
  public static extern bool BOPAlgo_ArgumentAnalyzer_MergeVertexMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_OperationType")]
  public static extern global::OCC.BOPAlgo.BOPAlgo_Operation BOPAlgo_ArgumentAnalyzer_OperationType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_Perform__SWIG_0")]
  public static extern void BOPAlgo_ArgumentAnalyzer_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_Perform__SWIG_1")]
  public static extern void BOPAlgo_ArgumentAnalyzer_Perform__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_RebuildFaceMode")]
  public static extern bool BOPAlgo_ArgumentAnalyzer_RebuildFaceMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_SWIGUpcast")]
  public static extern global::System.IntPtr BOPAlgo_ArgumentAnalyzer_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_SelfInterMode")]
  public static extern bool BOPAlgo_ArgumentAnalyzer_SelfInterMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_SetShape1")]
  public static extern void BOPAlgo_ArgumentAnalyzer_SetShape1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_SetShape2")]
  public static extern void BOPAlgo_ArgumentAnalyzer_SetShape2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_SmallEdgeMode")]
  public static extern bool BOPAlgo_ArgumentAnalyzer_SmallEdgeMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_StopOnFirstFaulty")]
  public static extern bool BOPAlgo_ArgumentAnalyzer_StopOnFirstFaulty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ArgumentAnalyzer_TangentMode")]
  public static extern bool BOPAlgo_ArgumentAnalyzer_TangentMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BOP_Operation")]
  public static extern int BOPAlgo_BOP_Operation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BOP_Perform__SWIG_0")]
  public static extern void BOPAlgo_BOP_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BOP_Perform__SWIG_1")]
  public static extern void BOPAlgo_BOP_Perform__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BOP_SWIGUpcast")]
  public static extern global::System.IntPtr BOPAlgo_BOP_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BOP_SetOperation")]
  public static extern void BOPAlgo_BOP_SetOperation(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderArea_Areas")]
  public static extern global::System.IntPtr BOPAlgo_BuilderArea_Areas(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderArea_IsAvoidInternalShapes")]
  public static extern bool BOPAlgo_BuilderArea_IsAvoidInternalShapes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderArea_Loops")]
  public static extern global::System.IntPtr BOPAlgo_BuilderArea_Loops(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderArea_SWIGUpcast")]
  public static extern global::System.IntPtr BOPAlgo_BuilderArea_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderArea_SetAvoidInternalShapes")]
  public static extern void BOPAlgo_BuilderArea_SetAvoidInternalShapes(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderArea_SetContext")]
  public static extern void BOPAlgo_BuilderArea_SetContext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderArea_SetShapes")]
  public static extern void BOPAlgo_BuilderArea_SetShapes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderArea_Shapes")]
  public static extern global::System.IntPtr BOPAlgo_BuilderArea_Shapes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderShape_Generated")]
  public static extern global::System.IntPtr BOPAlgo_BuilderShape_Generated(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderShape_HasDeleted")]
  public static extern bool BOPAlgo_BuilderShape_HasDeleted(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderShape_HasGenerated")]
  public static extern bool BOPAlgo_BuilderShape_HasGenerated(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderShape_HasHistory")]
  public static extern bool BOPAlgo_BuilderShape_HasHistory(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderShape_HasModified")]
  public static extern bool BOPAlgo_BuilderShape_HasModified(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderShape_History")]
  public static extern global::System.IntPtr BOPAlgo_BuilderShape_History(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderShape_IsDeleted")]
  public static extern bool BOPAlgo_BuilderShape_IsDeleted(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderShape_Modified")]
  public static extern global::System.IntPtr BOPAlgo_BuilderShape_Modified(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderShape_SWIGUpcast")]
  public static extern global::System.IntPtr BOPAlgo_BuilderShape_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderShape_SetToFillHistory")]
  public static extern void BOPAlgo_BuilderShape_SetToFillHistory(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderShape_Shape")]
  public static extern global::System.IntPtr BOPAlgo_BuilderShape_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderSolid_GetBoxesMap")]
  public static extern global::System.IntPtr BOPAlgo_BuilderSolid_GetBoxesMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderSolid_Perform__SWIG_0")]
  public static extern void BOPAlgo_BuilderSolid_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderSolid_Perform__SWIG_1")]
  public static extern void BOPAlgo_BuilderSolid_Perform__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_BuilderSolid_SWIGUpcast")]
  public static extern global::System.IntPtr BOPAlgo_BuilderSolid_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_AddArgument")]
  public static extern void BOPAlgo_Builder_AddArgument(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_Arguments")]
  public static extern global::System.IntPtr BOPAlgo_Builder_Arguments(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_BuildBOP__SWIG_0")]
  public static extern void BOPAlgo_Builder_BuildBOP__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, int jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_BuildBOP__SWIG_1")]
  public static extern void BOPAlgo_Builder_BuildBOP__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, int jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_BuildBOP__SWIG_2")]
  public static extern void BOPAlgo_Builder_BuildBOP__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_BuildBOP__SWIG_3")]
  public static extern void BOPAlgo_Builder_BuildBOP__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_CheckInverted")]
  public static extern bool BOPAlgo_Builder_CheckInverted(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_Context")]
  public static extern global::System.IntPtr BOPAlgo_Builder_Context(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_Glue")]
  public static extern int BOPAlgo_Builder_Glue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_Images")]
  public static extern global::System.IntPtr BOPAlgo_Builder_Images(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_NonDestructive")]
  public static extern bool BOPAlgo_Builder_NonDestructive(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_Origins")]
  public static extern global::System.IntPtr BOPAlgo_Builder_Origins(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_PDS")]
  public static extern global::System.IntPtr BOPAlgo_Builder_PDS(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_PPaveFiller")]
  public static extern global::System.IntPtr BOPAlgo_Builder_PPaveFiller(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_PerformWithFiller__SWIG_0")]
  public static extern void BOPAlgo_Builder_PerformWithFiller__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_PerformWithFiller__SWIG_1")]
  public static extern void BOPAlgo_Builder_PerformWithFiller__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_Perform__SWIG_0")]
  public static extern void BOPAlgo_Builder_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_Perform__SWIG_1")]
  public static extern void BOPAlgo_Builder_Perform__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_SWIGUpcast")]
  public static extern global::System.IntPtr BOPAlgo_Builder_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_SetArguments")]
  public static extern void BOPAlgo_Builder_SetArguments(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_SetCheckInverted")]
  public static extern void BOPAlgo_Builder_SetCheckInverted(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_SetGlue")]
  public static extern void BOPAlgo_Builder_SetGlue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_SetNonDestructive")]
  public static extern void BOPAlgo_Builder_SetNonDestructive(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Builder_ShapesSD")]
  public static extern global::System.IntPtr BOPAlgo_Builder_ShapesSD(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_AddFaultyShape1")]
  public static extern void BOPAlgo_CheckResult_AddFaultyShape1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_AddFaultyShape2")]
  public static extern void BOPAlgo_CheckResult_AddFaultyShape2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_GetCheckStatus")]
  public static extern int BOPAlgo_CheckResult_GetCheckStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_GetFaultyShapes1")]
  public static extern global::System.IntPtr BOPAlgo_CheckResult_GetFaultyShapes1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_GetFaultyShapes2")]
  public static extern global::System.IntPtr BOPAlgo_CheckResult_GetFaultyShapes2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_GetMaxDistance1")]
  public static extern double BOPAlgo_CheckResult_GetMaxDistance1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_GetMaxDistance2")]
  public static extern double BOPAlgo_CheckResult_GetMaxDistance2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_GetMaxParameter1")]
  public static extern double BOPAlgo_CheckResult_GetMaxParameter1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_GetMaxParameter2")]
  public static extern double BOPAlgo_CheckResult_GetMaxParameter2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_GetShape1")]
  public static extern global::System.IntPtr BOPAlgo_CheckResult_GetShape1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_GetShape2")]
  public static extern global::System.IntPtr BOPAlgo_CheckResult_GetShape2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_SetCheckStatus")]
  public static extern void BOPAlgo_CheckResult_SetCheckStatus(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_SetMaxDistance1")]
  public static extern void BOPAlgo_CheckResult_SetMaxDistance1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_SetMaxDistance2")]
  public static extern void BOPAlgo_CheckResult_SetMaxDistance2(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_SetMaxParameter1")]
  public static extern void BOPAlgo_CheckResult_SetMaxParameter1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_SetMaxParameter2")]
  public static extern void BOPAlgo_CheckResult_SetMaxParameter2(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_SetShape1")]
  public static extern void BOPAlgo_CheckResult_SetShape1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_CheckResult_SetShape2")]
  public static extern void BOPAlgo_CheckResult_SetShape2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Append__SWIG_0")]
  public static extern global::System.IntPtr BOPAlgo_ListOfCheckResult_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Append__SWIG_1")]
  public static extern void BOPAlgo_ListOfCheckResult_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Append__SWIG_2")]
  public static extern void BOPAlgo_ListOfCheckResult_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Assign")]
  public static extern global::System.IntPtr BOPAlgo_ListOfCheckResult_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Clear__SWIG_0")]
  public static extern void BOPAlgo_ListOfCheckResult_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Clear__SWIG_1")]
  public static extern void BOPAlgo_ListOfCheckResult_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_First")]
  public static extern global::System.IntPtr BOPAlgo_ListOfCheckResult_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr BOPAlgo_ListOfCheckResult_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_InsertAfter__SWIG_1")]
  public static extern void BOPAlgo_ListOfCheckResult_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr BOPAlgo_ListOfCheckResult_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_InsertBefore__SWIG_1")]
  public static extern void BOPAlgo_ListOfCheckResult_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Iterator_ChangeValue")]
  public static extern global::System.IntPtr BOPAlgo_ListOfCheckResult_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Iterator_More")]
  public static extern bool BOPAlgo_ListOfCheckResult_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Iterator_Next")]
  public static extern void BOPAlgo_ListOfCheckResult_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Iterator_Value")]
  public static extern global::System.IntPtr BOPAlgo_ListOfCheckResult_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Last")]
  public static extern global::System.IntPtr BOPAlgo_ListOfCheckResult_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Prepend__SWIG_0")]
  public static extern global::System.IntPtr BOPAlgo_ListOfCheckResult_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Prepend__SWIG_1")]
  public static extern void BOPAlgo_ListOfCheckResult_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Remove")]
  public static extern void BOPAlgo_ListOfCheckResult_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_RemoveFirst")]
  public static extern void BOPAlgo_ListOfCheckResult_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Reverse")]
  public static extern void BOPAlgo_ListOfCheckResult_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ListOfCheckResult_Size")]
  public static extern int BOPAlgo_ListOfCheckResult_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_AddError")]
  public static extern void BOPAlgo_Options_AddError(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_AddWarning")]
  public static extern void BOPAlgo_Options_AddWarning(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_Allocator")]
  public static extern global::System.IntPtr BOPAlgo_Options_Allocator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_Clear")]
  public static extern void BOPAlgo_Options_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_ClearWarnings")]
  public static extern void BOPAlgo_Options_ClearWarnings(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_DumpErrors")]
  public static extern void BOPAlgo_Options_DumpErrors(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_DumpWarnings")]
  public static extern void BOPAlgo_Options_DumpWarnings(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_FuzzyValue")]
  public static extern double BOPAlgo_Options_FuzzyValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_GetParallelMode")]
  public static extern bool BOPAlgo_Options_GetParallelMode();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_GetReport")]
  public static extern global::System.IntPtr BOPAlgo_Options_GetReport(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_HasError")]
  public static extern bool BOPAlgo_Options_HasError(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_HasErrors")]
  public static extern bool BOPAlgo_Options_HasErrors(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_HasWarning")]
  public static extern bool BOPAlgo_Options_HasWarning(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_HasWarnings")]
  public static extern bool BOPAlgo_Options_HasWarnings(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_RunParallel")]
  public static extern bool BOPAlgo_Options_RunParallel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_SetFuzzyValue")]
  public static extern void BOPAlgo_Options_SetFuzzyValue(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_SetParallelMode")]
  public static extern void BOPAlgo_Options_SetParallelMode(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_SetRunParallel")]
  public static extern void BOPAlgo_Options_SetRunParallel(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_SetUseOBB")]
  public static extern void BOPAlgo_Options_SetUseOBB(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_Options_UseOBB")]
  public static extern bool BOPAlgo_Options_UseOBB(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PISteps_ChangeSteps")]
  public static extern global::System.IntPtr BOPAlgo_PISteps_ChangeSteps(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PISteps_GetStep")]
  public static extern double BOPAlgo_PISteps_GetStep(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PISteps_SetStep")]
  public static extern void BOPAlgo_PISteps_SetStep(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PISteps_Steps")]
  public static extern global::System.IntPtr BOPAlgo_PISteps_Steps(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ParallelAlgo_SWIGUpcast")]
  public static extern global::System.IntPtr BOPAlgo_ParallelAlgo_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ParallelAlgo_SetProgressRange")]
  public static extern void BOPAlgo_ParallelAlgo_SetProgressRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_AddArgument")]
  public static extern void BOPAlgo_PaveFiller_AddArgument(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_Arguments")]
  public static extern global::System.IntPtr BOPAlgo_PaveFiller_Arguments(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_Context")]
  public static extern global::System.IntPtr BOPAlgo_PaveFiller_Context(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_DS")]
  public static extern global::System.IntPtr BOPAlgo_PaveFiller_DS(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_Glue")]
  public static extern int BOPAlgo_PaveFiller_Glue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_IsAvoidBuildPCurve")]
  public static extern bool BOPAlgo_PaveFiller_IsAvoidBuildPCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_NonDestructive")]
  public static extern bool BOPAlgo_PaveFiller_NonDestructive(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_PDS")]
  public static extern global::System.IntPtr BOPAlgo_PaveFiller_PDS(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_Perform__SWIG_0")]
  public static extern void BOPAlgo_PaveFiller_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_Perform__SWIG_1")]
  public static extern void BOPAlgo_PaveFiller_Perform__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_SWIGUpcast")]
  public static extern global::System.IntPtr BOPAlgo_PaveFiller_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_SetArguments")]
  public static extern void BOPAlgo_PaveFiller_SetArguments(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_SetAvoidBuildPCurve")]
  public static extern void BOPAlgo_PaveFiller_SetAvoidBuildPCurve(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_SetGlue")]
  public static extern void BOPAlgo_PaveFiller_SetGlue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_SetNonDestructive")]
  public static extern void BOPAlgo_PaveFiller_SetNonDestructive(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_PaveFiller_SetSectionAttribute")]
  public static extern void BOPAlgo_PaveFiller_SetSectionAttribute(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_SectionAttribute_Approximation__SWIG_0")]
  public static extern void BOPAlgo_SectionAttribute_Approximation__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_SectionAttribute_Approximation__SWIG_1")]
  public static extern bool BOPAlgo_SectionAttribute_Approximation__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_SectionAttribute_PCurveOnS1__SWIG_0")]
  public static extern void BOPAlgo_SectionAttribute_PCurveOnS1__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_SectionAttribute_PCurveOnS1__SWIG_1")]
  public static extern bool BOPAlgo_SectionAttribute_PCurveOnS1__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_SectionAttribute_PCurveOnS2__SWIG_0")]
  public static extern void BOPAlgo_SectionAttribute_PCurveOnS2__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_SectionAttribute_PCurveOnS2__SWIG_1")]
  public static extern bool BOPAlgo_SectionAttribute_PCurveOnS2__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ToolsProvider_AddTool")]
  public static extern void BOPAlgo_ToolsProvider_AddTool(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ToolsProvider_SWIGUpcast")]
  public static extern global::System.IntPtr BOPAlgo_ToolsProvider_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ToolsProvider_SetTools")]
  public static extern void BOPAlgo_ToolsProvider_SetTools(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPAlgo_ToolsProvider_Tools")]
  public static extern global::System.IntPtr BOPAlgo_ToolsProvider_Tools(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_AddFace")]
  public static extern void BOPDS_CommonBlock_AddFace(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_AddPaveBlock")]
  public static extern void BOPDS_CommonBlock_AddPaveBlock(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_AppendFaces")]
  public static extern void BOPDS_CommonBlock_AppendFaces(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_Contains__SWIG_0")]
  public static extern bool BOPDS_CommonBlock_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_Contains__SWIG_1")]
  public static extern bool BOPDS_CommonBlock_Contains__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_DownCast")]
  public static extern global::System.IntPtr BOPDS_CommonBlock_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_Dump")]
  public static extern void BOPDS_CommonBlock_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_Edge")]
  public static extern int BOPDS_CommonBlock_Edge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_Faces")]
  public static extern global::System.IntPtr BOPDS_CommonBlock_Faces(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_IsPaveBlockOnEdge")]
  public static extern bool BOPDS_CommonBlock_IsPaveBlockOnEdge(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_IsPaveBlockOnFace")]
  public static extern bool BOPDS_CommonBlock_IsPaveBlockOnFace(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_PaveBlock1")]
  public static extern global::System.IntPtr BOPDS_CommonBlock_PaveBlock1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_PaveBlockOnEdge")]
  public static extern global::System.IntPtr BOPDS_CommonBlock_PaveBlockOnEdge(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_PaveBlocks")]
  public static extern global::System.IntPtr BOPDS_CommonBlock_PaveBlocks(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_SetEdge")]
  public static extern void BOPDS_CommonBlock_SetEdge(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_SetFaces")]
  public static extern void BOPDS_CommonBlock_SetFaces(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_SetPaveBlocks")]
  public static extern void BOPDS_CommonBlock_SetPaveBlocks(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_SetRealPaveBlock")]
  public static extern void BOPDS_CommonBlock_SetRealPaveBlock(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_SetTolerance")]
  public static extern void BOPDS_CommonBlock_SetTolerance(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_Tolerance")]
  public static extern double BOPDS_CommonBlock_Tolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_TypeOf")]
  public static extern global::System.IntPtr BOPDS_CommonBlock_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_CommonBlock_get_type_name")]
  public static extern string BOPDS_CommonBlock_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_AddInterf")]
  public static extern bool BOPDS_DS_AddInterf(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_AddShapeSD")]
  public static extern void BOPDS_DS_AddShapeSD(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Allocator")]
  public static extern global::System.IntPtr BOPDS_DS_Allocator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_AloneVertices")]
  public static extern void BOPDS_DS_AloneVertices(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Append__SWIG_0")]
  public static extern int BOPDS_DS_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Append__SWIG_1")]
  public static extern int BOPDS_DS_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Arguments")]
  public static extern global::System.IntPtr BOPDS_DS_Arguments(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_BuildBndBoxSolid__SWIG_0")]
  public static extern void BOPDS_DS_BuildBndBoxSolid__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_BuildBndBoxSolid__SWIG_1")]
  public static extern void BOPDS_DS_BuildBndBoxSolid__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_ChangeFaceInfo")]
  public static extern global::System.IntPtr BOPDS_DS_ChangeFaceInfo(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_ChangePaveBlocks")]
  public static extern global::System.IntPtr BOPDS_DS_ChangePaveBlocks(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_ChangePaveBlocksPool")]
  public static extern global::System.IntPtr BOPDS_DS_ChangePaveBlocksPool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_ChangeShapeInfo")]
  public static extern global::System.IntPtr BOPDS_DS_ChangeShapeInfo(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Clear")]
  public static extern void BOPDS_DS_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_CommonBlock")]
  public static extern global::System.IntPtr BOPDS_DS_CommonBlock(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Dump")]
  public static extern void BOPDS_DS_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_FaceInfo")]
  public static extern global::System.IntPtr BOPDS_DS_FaceInfo(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_FaceInfoIn")]
  public static extern void BOPDS_DS_FaceInfoIn(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_FaceInfoOn")]
  public static extern void BOPDS_DS_FaceInfoOn(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_FaceInfoPool")]
  public static extern global::System.IntPtr BOPDS_DS_FaceInfoPool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_HasFaceInfo")]
  public static extern bool BOPDS_DS_HasFaceInfo(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_HasInterfShapeSubShapes__SWIG_0")]
  public static extern bool BOPDS_DS_HasInterfShapeSubShapes__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_HasInterfShapeSubShapes__SWIG_1")]
  public static extern bool BOPDS_DS_HasInterfShapeSubShapes__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_HasInterfSubShapes")]
  public static extern bool BOPDS_DS_HasInterfSubShapes(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_HasInterf__SWIG_0")]
  public static extern bool BOPDS_DS_HasInterf__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_HasInterf__SWIG_1")]
  public static extern bool BOPDS_DS_HasInterf__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_HasPaveBlocks")]
  public static extern bool BOPDS_DS_HasPaveBlocks(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_HasShapeSD")]
  public static extern bool BOPDS_DS_HasShapeSD(HandleRef jarg1, int jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Index")]
  public static extern int BOPDS_DS_Index(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_InitPaveBlocksForVertex")]
  public static extern void BOPDS_DS_InitPaveBlocksForVertex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Init__SWIG_0")]
  public static extern void BOPDS_DS_Init__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Init__SWIG_1")]
  public static extern void BOPDS_DS_Init__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_IsCommonBlock")]
  public static extern bool BOPDS_DS_IsCommonBlock(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_IsCommonBlockOnEdge")]
  public static extern bool BOPDS_DS_IsCommonBlockOnEdge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_IsNewShape")]
  public static extern bool BOPDS_DS_IsNewShape(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_IsSubShape")]
  public static extern bool BOPDS_DS_IsSubShape(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_IsValidShrunkData")]
  public static extern bool BOPDS_DS_IsValidShrunkData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_NbInterfTypes")]
  public static extern int BOPDS_DS_NbInterfTypes();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_NbRanges")]
  public static extern int BOPDS_DS_NbRanges(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_NbShapes")]
  public static extern int BOPDS_DS_NbShapes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_NbSourceShapes")]
  public static extern int BOPDS_DS_NbSourceShapes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_PaveBlocks")]
  public static extern global::System.IntPtr BOPDS_DS_PaveBlocks(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_PaveBlocksPool")]
  public static extern global::System.IntPtr BOPDS_DS_PaveBlocksPool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Paves")]
  public static extern void BOPDS_DS_Paves(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Range")]
  public static extern global::System.IntPtr BOPDS_DS_Range(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Rank")]
  public static extern int BOPDS_DS_Rank(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_RealPaveBlock")]
  public static extern global::System.IntPtr BOPDS_DS_RealPaveBlock(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_RefineFaceInfoIn")]
  public static extern void BOPDS_DS_RefineFaceInfoIn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_RefineFaceInfoOn")]
  public static extern void BOPDS_DS_RefineFaceInfoOn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_ReleasePaveBlocks")]
  public static extern void BOPDS_DS_ReleasePaveBlocks(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_SetArguments")]
  public static extern void BOPDS_DS_SetArguments(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_SetCommonBlock")]
  public static extern void BOPDS_DS_SetCommonBlock(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_Shape")]
  public static extern global::System.IntPtr BOPDS_DS_Shape(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_ShapeInfo")]
  public static extern global::System.IntPtr BOPDS_DS_ShapeInfo(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_SharedEdges")]
  public static extern void BOPDS_DS_SharedEdges(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_SubShapesOnIn")]
  public static extern void BOPDS_DS_SubShapesOnIn(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_UpdateCommonBlock")]
  public static extern void BOPDS_DS_UpdateCommonBlock(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_UpdateCommonBlockWithSDVertices")]
  public static extern void BOPDS_DS_UpdateCommonBlockWithSDVertices(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_UpdateFaceInfoIn__SWIG_0")]
  public static extern void BOPDS_DS_UpdateFaceInfoIn__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_UpdateFaceInfoIn__SWIG_1")]
  public static extern void BOPDS_DS_UpdateFaceInfoIn__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_UpdateFaceInfoOn__SWIG_0")]
  public static extern void BOPDS_DS_UpdateFaceInfoOn__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_UpdateFaceInfoOn__SWIG_1")]
  public static extern void BOPDS_DS_UpdateFaceInfoOn__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_UpdatePaveBlock")]
  public static extern void BOPDS_DS_UpdatePaveBlock(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_UpdatePaveBlockWithSDVertices")]
  public static extern void BOPDS_DS_UpdatePaveBlockWithSDVertices(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_UpdatePaveBlocks")]
  public static extern void BOPDS_DS_UpdatePaveBlocks(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_DS_UpdatePaveBlocksWithSDVertices")]
  public static extern void BOPDS_DS_UpdatePaveBlocksWithSDVertices(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_ChangePaveBlocksIn")]
  public static extern global::System.IntPtr BOPDS_FaceInfo_ChangePaveBlocksIn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_ChangePaveBlocksOn")]
  public static extern global::System.IntPtr BOPDS_FaceInfo_ChangePaveBlocksOn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_ChangePaveBlocksSc")]
  public static extern global::System.IntPtr BOPDS_FaceInfo_ChangePaveBlocksSc(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_ChangeVerticesIn")]
  public static extern global::System.IntPtr BOPDS_FaceInfo_ChangeVerticesIn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_ChangeVerticesOn")]
  public static extern global::System.IntPtr BOPDS_FaceInfo_ChangeVerticesOn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_ChangeVerticesSc")]
  public static extern global::System.IntPtr BOPDS_FaceInfo_ChangeVerticesSc(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_Clear")]
  public static extern void BOPDS_FaceInfo_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_Index")]
  public static extern int BOPDS_FaceInfo_Index(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_PaveBlocksIn")]
  public static extern global::System.IntPtr BOPDS_FaceInfo_PaveBlocksIn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_PaveBlocksOn")]
  public static extern global::System.IntPtr BOPDS_FaceInfo_PaveBlocksOn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_PaveBlocksSc")]
  public static extern global::System.IntPtr BOPDS_FaceInfo_PaveBlocksSc(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_SetIndex")]
  public static extern void BOPDS_FaceInfo_SetIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_VerticesIn")]
  public static extern global::System.IntPtr BOPDS_FaceInfo_VerticesIn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_VerticesOn")]
  public static extern global::System.IntPtr BOPDS_FaceInfo_VerticesOn(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_FaceInfo_VerticesSc")]
  public static extern global::System.IntPtr BOPDS_FaceInfo_VerticesSc(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexRange_Contains")]
  public static extern bool BOPDS_IndexRange_Contains(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexRange_Dump")]
  public static extern void BOPDS_IndexRange_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexRange_First")]
  public static extern int BOPDS_IndexRange_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexRange_Indices")]
  public static extern void BOPDS_IndexRange_Indices(HandleRef jarg1, ref int jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexRange_Last")]
  public static extern int BOPDS_IndexRange_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexRange_SetFirst")]
  public static extern void BOPDS_IndexRange_SetFirst(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexRange_SetIndices")]
  public static extern void BOPDS_IndexRange_SetIndices(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexRange_SetLast")]
  public static extern void BOPDS_IndexRange_SetLast(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Add")]
  public static extern int BOPDS_IndexedMapOfPaveBlock_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Assign")]
  public static extern global::System.IntPtr BOPDS_IndexedMapOfPaveBlock_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Clear__SWIG_0")]
  public static extern void BOPDS_IndexedMapOfPaveBlock_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Clear__SWIG_1")]
  public static extern void BOPDS_IndexedMapOfPaveBlock_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Clear__SWIG_2")]
  public static extern void BOPDS_IndexedMapOfPaveBlock_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Contains")]
  public static extern bool BOPDS_IndexedMapOfPaveBlock_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Exchange")]
  public static extern void BOPDS_IndexedMapOfPaveBlock_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_FindIndex")]
  public static extern int BOPDS_IndexedMapOfPaveBlock_FindIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_FindKey")]
  public static extern global::System.IntPtr BOPDS_IndexedMapOfPaveBlock_FindKey(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Iterator_More")]
  public static extern bool BOPDS_IndexedMapOfPaveBlock_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Iterator_Next")]
  public static extern void BOPDS_IndexedMapOfPaveBlock_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Iterator_Value")]
  public static extern global::System.IntPtr BOPDS_IndexedMapOfPaveBlock_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_ReSize")]
  public static extern void BOPDS_IndexedMapOfPaveBlock_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_RemoveFromIndex")]
  public static extern void BOPDS_IndexedMapOfPaveBlock_RemoveFromIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_RemoveKey")]
  public static extern bool BOPDS_IndexedMapOfPaveBlock_RemoveKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_RemoveLast")]
  public static extern void BOPDS_IndexedMapOfPaveBlock_RemoveLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Size")]
  public static extern int BOPDS_IndexedMapOfPaveBlock_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Substitute")]
  public static extern void BOPDS_IndexedMapOfPaveBlock_Substitute(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_IndexedMapOfPaveBlock_Swap")]
  public static extern void BOPDS_IndexedMapOfPaveBlock_Swap(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_BlockLength")]
  public static extern int BOPDS_Iterator_BlockLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_DS")]
  public static extern global::System.IntPtr BOPDS_Iterator_DS(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_ExpectedLength")]
  public static extern int BOPDS_Iterator_ExpectedLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_Initialize")]
  public static extern void BOPDS_Iterator_Initialize(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_IntersectExt")]
  public static extern void BOPDS_Iterator_IntersectExt(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_More")]
  public static extern bool BOPDS_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_NbExtInterfs")]
  public static extern int BOPDS_Iterator_NbExtInterfs();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_Next")]
  public static extern void BOPDS_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_Prepare__SWIG_0")]
  public static extern void BOPDS_Iterator_Prepare__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_Prepare__SWIG_1")]
  public static extern void BOPDS_Iterator_Prepare__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_Prepare__SWIG_2")]
  public static extern void BOPDS_Iterator_Prepare__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_Prepare__SWIG_3")]
  public static extern void BOPDS_Iterator_Prepare__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_RunParallel")]
  public static extern bool BOPDS_Iterator_RunParallel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_SetDS")]
  public static extern void BOPDS_Iterator_SetDS(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_SetRunParallel")]
  public static extern void BOPDS_Iterator_SetRunParallel(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Iterator_Value")]
  public static extern void BOPDS_Iterator_Value(HandleRef jarg1, ref int jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Append__SWIG_0")]
  public static extern global::System.IntPtr BOPDS_ListOfPaveBlock_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Append__SWIG_1")]
  public static extern void BOPDS_ListOfPaveBlock_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Append__SWIG_2")]
  public static extern void BOPDS_ListOfPaveBlock_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Assign")]
  public static extern global::System.IntPtr BOPDS_ListOfPaveBlock_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Clear__SWIG_0")]
  public static extern void BOPDS_ListOfPaveBlock_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Clear__SWIG_1")]
  public static extern void BOPDS_ListOfPaveBlock_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_First")]
  public static extern global::System.IntPtr BOPDS_ListOfPaveBlock_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr BOPDS_ListOfPaveBlock_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_InsertAfter__SWIG_1")]
  public static extern void BOPDS_ListOfPaveBlock_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr BOPDS_ListOfPaveBlock_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_InsertBefore__SWIG_1")]
  public static extern void BOPDS_ListOfPaveBlock_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Iterator_ChangeValue")]
  public static extern global::System.IntPtr BOPDS_ListOfPaveBlock_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Iterator_More")]
  public static extern bool BOPDS_ListOfPaveBlock_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Iterator_Next")]
  public static extern void BOPDS_ListOfPaveBlock_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Iterator_Value")]
  public static extern global::System.IntPtr BOPDS_ListOfPaveBlock_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Last")]
  public static extern global::System.IntPtr BOPDS_ListOfPaveBlock_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Prepend__SWIG_0")]
  public static extern global::System.IntPtr BOPDS_ListOfPaveBlock_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Prepend__SWIG_1")]
  public static extern void BOPDS_ListOfPaveBlock_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Remove")]
  public static extern void BOPDS_ListOfPaveBlock_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_RemoveFirst")]
  public static extern void BOPDS_ListOfPaveBlock_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Reverse")]
  public static extern void BOPDS_ListOfPaveBlock_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPaveBlock_Size")]
  public static extern int BOPDS_ListOfPaveBlock_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Append__SWIG_0")]
  public static extern global::System.IntPtr BOPDS_ListOfPave_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Append__SWIG_1")]
  public static extern void BOPDS_ListOfPave_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Append__SWIG_2")]
  public static extern void BOPDS_ListOfPave_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Assign")]
  public static extern global::System.IntPtr BOPDS_ListOfPave_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Clear__SWIG_0")]
  public static extern void BOPDS_ListOfPave_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Clear__SWIG_1")]
  public static extern void BOPDS_ListOfPave_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_First")]
  public static extern global::System.IntPtr BOPDS_ListOfPave_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr BOPDS_ListOfPave_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_InsertAfter__SWIG_1")]
  public static extern void BOPDS_ListOfPave_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr BOPDS_ListOfPave_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_InsertBefore__SWIG_1")]
  public static extern void BOPDS_ListOfPave_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Iterator_ChangeValue")]
  public static extern global::System.IntPtr BOPDS_ListOfPave_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Iterator_More")]
  public static extern bool BOPDS_ListOfPave_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Iterator_Next")]
  public static extern void BOPDS_ListOfPave_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Iterator_Value")]
  public static extern global::System.IntPtr BOPDS_ListOfPave_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Last")]
  public static extern global::System.IntPtr BOPDS_ListOfPave_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Prepend__SWIG_0")]
  public static extern global::System.IntPtr BOPDS_ListOfPave_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Prepend__SWIG_1")]
  public static extern void BOPDS_ListOfPave_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Remove")]
  public static extern void BOPDS_ListOfPave_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_RemoveFirst")]
  public static extern void BOPDS_ListOfPave_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Reverse")]
  public static extern void BOPDS_ListOfPave_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ListOfPave_Size")]
  public static extern int BOPDS_ListOfPave_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Add")]
  public static extern bool BOPDS_MapOfPaveBlock_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Added")]
  public static extern global::System.IntPtr BOPDS_MapOfPaveBlock_Added(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Assign")]
  public static extern global::System.IntPtr BOPDS_MapOfPaveBlock_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Clear__SWIG_0")]
  public static extern void BOPDS_MapOfPaveBlock_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Clear__SWIG_1")]
  public static extern void BOPDS_MapOfPaveBlock_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Clear__SWIG_2")]
  public static extern void BOPDS_MapOfPaveBlock_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Contains__SWIG_0")]
  public static extern bool BOPDS_MapOfPaveBlock_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Contains__SWIG_1")]
  public static extern bool BOPDS_MapOfPaveBlock_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Differ")]
  public static extern bool BOPDS_MapOfPaveBlock_Differ(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Difference")]
  public static extern void BOPDS_MapOfPaveBlock_Difference(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Exchange")]
  public static extern void BOPDS_MapOfPaveBlock_Exchange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_HasIntersection")]
  public static extern bool BOPDS_MapOfPaveBlock_HasIntersection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Intersect")]
  public static extern bool BOPDS_MapOfPaveBlock_Intersect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Intersection")]
  public static extern void BOPDS_MapOfPaveBlock_Intersection(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_IsEqual")]
  public static extern bool BOPDS_MapOfPaveBlock_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Iterator_More")]
  public static extern bool BOPDS_MapOfPaveBlock_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Iterator_Next")]
  public static extern void BOPDS_MapOfPaveBlock_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Iterator_Value")]
  public static extern global::System.IntPtr BOPDS_MapOfPaveBlock_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_ReSize")]
  public static extern void BOPDS_MapOfPaveBlock_ReSize(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Remove")]
  public static extern bool BOPDS_MapOfPaveBlock_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Size")]
  public static extern int BOPDS_MapOfPaveBlock_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Subtract")]
  public static extern bool BOPDS_MapOfPaveBlock_Subtract(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Subtraction")]
  public static extern void BOPDS_MapOfPaveBlock_Subtraction(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Union")]
  public static extern void BOPDS_MapOfPaveBlock_Union(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_MapOfPaveBlock_Unite")]
  public static extern bool BOPDS_MapOfPaveBlock_Unite(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_AppendExtPave")]
  public static extern void BOPDS_PaveBlock_AppendExtPave(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_AppendExtPave1")]
  public static extern void BOPDS_PaveBlock_AppendExtPave1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_ChangeExtPaves")]
  public static extern global::System.IntPtr BOPDS_PaveBlock_ChangeExtPaves(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_ContainsParameter")]
  public static extern bool BOPDS_PaveBlock_ContainsParameter(HandleRef jarg1, double jarg2, double jarg3, ref int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_DownCast")]
  public static extern global::System.IntPtr BOPDS_PaveBlock_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_Dump")]
  public static extern void BOPDS_PaveBlock_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_Edge")]
  public static extern int BOPDS_PaveBlock_Edge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_ExtPaves")]
  public static extern global::System.IntPtr BOPDS_PaveBlock_ExtPaves(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_HasEdge__SWIG_0")]
  public static extern bool BOPDS_PaveBlock_HasEdge__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_HasEdge__SWIG_1")]
  public static extern bool BOPDS_PaveBlock_HasEdge__SWIG_1(HandleRef jarg1, ref int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_HasSameBounds")]
  public static extern bool BOPDS_PaveBlock_HasSameBounds(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_HasShrunkData")]
  public static extern bool BOPDS_PaveBlock_HasShrunkData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_Indices")]
  public static extern void BOPDS_PaveBlock_Indices(HandleRef jarg1, ref int jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_IsSplitEdge")]
  public static extern bool BOPDS_PaveBlock_IsSplitEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_IsSplittable")]
  public static extern bool BOPDS_PaveBlock_IsSplittable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_IsToUpdate")]
  public static extern bool BOPDS_PaveBlock_IsToUpdate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_OriginalEdge")]
  public static extern int BOPDS_PaveBlock_OriginalEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_Pave1")]
  public static extern global::System.IntPtr BOPDS_PaveBlock_Pave1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_Pave2")]
  public static extern global::System.IntPtr BOPDS_PaveBlock_Pave2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_Range")]
  public static extern void BOPDS_PaveBlock_Range(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_RemoveExtPave")]
  public static extern void BOPDS_PaveBlock_RemoveExtPave(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_SetEdge")]
  public static extern void BOPDS_PaveBlock_SetEdge(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_SetOriginalEdge")]
  public static extern void BOPDS_PaveBlock_SetOriginalEdge(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_SetPave1")]
  public static extern void BOPDS_PaveBlock_SetPave1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_SetPave2")]
  public static extern void BOPDS_PaveBlock_SetPave2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_SetShrunkData")]
  public static extern void BOPDS_PaveBlock_SetShrunkData(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_ShrunkData")]
  public static extern void BOPDS_PaveBlock_ShrunkData(HandleRef jarg1, ref double jarg2, ref double jarg3, HandleRef jarg4, ref bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_TypeOf")]
  public static extern global::System.IntPtr BOPDS_PaveBlock_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_Update__SWIG_0")]
  public static extern void BOPDS_PaveBlock_Update__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_Update__SWIG_1")]
  public static extern void BOPDS_PaveBlock_Update__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_PaveBlock_get_type_name")]
  public static extern string BOPDS_PaveBlock_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Pave_Contents")]
  public static extern void BOPDS_Pave_Contents(HandleRef jarg1, ref int jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Pave_Dump")]
  public static extern void BOPDS_Pave_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Pave_Index")]
  public static extern int BOPDS_Pave_Index(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Pave_IsEqual")]
  public static extern bool BOPDS_Pave_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Pave_IsLess")]
  public static extern bool BOPDS_Pave_IsLess(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Pave_Parameter")]
  public static extern double BOPDS_Pave_Parameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Pave_SetIndex")]
  public static extern void BOPDS_Pave_SetIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_Pave_SetParameter")]
  public static extern void BOPDS_Pave_SetParameter(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_Box")]
  public static extern global::System.IntPtr BOPDS_ShapeInfo_Box(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_ChangeBox")]
  public static extern global::System.IntPtr BOPDS_ShapeInfo_ChangeBox(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_ChangeSubShapes")]
  public static extern global::System.IntPtr BOPDS_ShapeInfo_ChangeSubShapes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_Dump")]
  public static extern void BOPDS_ShapeInfo_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_Flag")]
  public static extern int BOPDS_ShapeInfo_Flag(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_HasBRep")]
  public static extern bool BOPDS_ShapeInfo_HasBRep(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_HasFlag__SWIG_0")]
  public static extern bool BOPDS_ShapeInfo_HasFlag__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_HasFlag__SWIG_1")]
  public static extern bool BOPDS_ShapeInfo_HasFlag__SWIG_1(HandleRef jarg1, ref int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_HasReference")]
  public static extern bool BOPDS_ShapeInfo_HasReference(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_HasSubShape")]
  public static extern bool BOPDS_ShapeInfo_HasSubShape(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_IsInterfering")]
  public static extern bool BOPDS_ShapeInfo_IsInterfering(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_Reference")]
  public static extern int BOPDS_ShapeInfo_Reference(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_SetBox")]
  public static extern void BOPDS_ShapeInfo_SetBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_SetFlag")]
  public static extern void BOPDS_ShapeInfo_SetFlag(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_SetReference")]
  public static extern void BOPDS_ShapeInfo_SetReference(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_SetShape")]
  public static extern void BOPDS_ShapeInfo_SetShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_SetShapeType")]
  public static extern void BOPDS_ShapeInfo_SetShapeType(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_Shape")]
  public static extern global::System.IntPtr BOPDS_ShapeInfo_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_ShapeType")]
  public static extern int BOPDS_ShapeInfo_ShapeType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_ShapeInfo_SubShapes")]
  public static extern global::System.IntPtr BOPDS_ShapeInfo_SubShapes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Append")]
  public static extern global::System.IntPtr BOPDS_VectorOfFaceInfo_Append(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Appended")]
  public static extern global::System.IntPtr BOPDS_VectorOfFaceInfo_Appended(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Assign__SWIG_0")]
  public static extern global::System.IntPtr BOPDS_VectorOfFaceInfo_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Assign__SWIG_1")]
  public static extern global::System.IntPtr BOPDS_VectorOfFaceInfo_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_ChangeFirst")]
  public static extern global::System.IntPtr BOPDS_VectorOfFaceInfo_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_ChangeLast")]
  public static extern global::System.IntPtr BOPDS_VectorOfFaceInfo_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_ChangeValue")]
  public static extern global::System.IntPtr BOPDS_VectorOfFaceInfo_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Clear__SWIG_0")]
  public static extern void BOPDS_VectorOfFaceInfo_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Clear__SWIG_1")]
  public static extern void BOPDS_VectorOfFaceInfo_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_EraseLast")]
  public static extern void BOPDS_VectorOfFaceInfo_EraseLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_IsEmpty")]
  public static extern bool BOPDS_VectorOfFaceInfo_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Iterator_ChangeValue")]
  public static extern global::System.IntPtr BOPDS_VectorOfFaceInfo_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Iterator_More")]
  public static extern bool BOPDS_VectorOfFaceInfo_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Iterator_Next")]
  public static extern void BOPDS_VectorOfFaceInfo_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Iterator_Value")]
  public static extern global::System.IntPtr BOPDS_VectorOfFaceInfo_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Length")]
  public static extern int BOPDS_VectorOfFaceInfo_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Lower")]
  public static extern int BOPDS_VectorOfFaceInfo_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_SetIncrement")]
  public static extern void BOPDS_VectorOfFaceInfo_SetIncrement(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_SetValue")]
  public static extern global::System.IntPtr BOPDS_VectorOfFaceInfo_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Size")]
  public static extern int BOPDS_VectorOfFaceInfo_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Upper")]
  public static extern int BOPDS_VectorOfFaceInfo_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfFaceInfo_Value")]
  public static extern global::System.IntPtr BOPDS_VectorOfFaceInfo_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Append")]
  public static extern global::System.IntPtr BOPDS_VectorOfListOfPaveBlock_Append(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Appended")]
  public static extern global::System.IntPtr BOPDS_VectorOfListOfPaveBlock_Appended(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Assign__SWIG_0")]
  public static extern global::System.IntPtr BOPDS_VectorOfListOfPaveBlock_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Assign__SWIG_1")]
  public static extern global::System.IntPtr BOPDS_VectorOfListOfPaveBlock_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_ChangeFirst")]
  public static extern global::System.IntPtr BOPDS_VectorOfListOfPaveBlock_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_ChangeLast")]
  public static extern global::System.IntPtr BOPDS_VectorOfListOfPaveBlock_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_ChangeValue")]
  public static extern global::System.IntPtr BOPDS_VectorOfListOfPaveBlock_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Clear__SWIG_0")]
  public static extern void BOPDS_VectorOfListOfPaveBlock_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Clear__SWIG_1")]
  public static extern void BOPDS_VectorOfListOfPaveBlock_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_EraseLast")]
  public static extern void BOPDS_VectorOfListOfPaveBlock_EraseLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_IsEmpty")]
  public static extern bool BOPDS_VectorOfListOfPaveBlock_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Iterator_ChangeValue")]
  public static extern global::System.IntPtr BOPDS_VectorOfListOfPaveBlock_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Iterator_More")]
  public static extern bool BOPDS_VectorOfListOfPaveBlock_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Iterator_Next")]
  public static extern void BOPDS_VectorOfListOfPaveBlock_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Iterator_Value")]
  public static extern global::System.IntPtr BOPDS_VectorOfListOfPaveBlock_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Length")]
  public static extern int BOPDS_VectorOfListOfPaveBlock_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Lower")]
  public static extern int BOPDS_VectorOfListOfPaveBlock_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_SetIncrement")]
  public static extern void BOPDS_VectorOfListOfPaveBlock_SetIncrement(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_SetValue")]
  public static extern global::System.IntPtr BOPDS_VectorOfListOfPaveBlock_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Size")]
  public static extern int BOPDS_VectorOfListOfPaveBlock_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Upper")]
  public static extern int BOPDS_VectorOfListOfPaveBlock_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BOPDS_VectorOfListOfPaveBlock_Value")]
  public static extern global::System.IntPtr BOPDS_VectorOfListOfPaveBlock_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Assign")]
  public static extern global::System.IntPtr BRepAdaptor_Array1OfCurve_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_ChangeFirst")]
  public static extern global::System.IntPtr BRepAdaptor_Array1OfCurve_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_ChangeLast")]
  public static extern global::System.IntPtr BRepAdaptor_Array1OfCurve_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_ChangeValue")]
  public static extern global::System.IntPtr BRepAdaptor_Array1OfCurve_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Init")]
  public static extern void BRepAdaptor_Array1OfCurve_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_IsDeletable")]
  public static extern bool BRepAdaptor_Array1OfCurve_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_IsEmpty")]
  public static extern bool BRepAdaptor_Array1OfCurve_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Iterator_ChangeValue")]
  public static extern global::System.IntPtr BRepAdaptor_Array1OfCurve_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Iterator_More")]
  public static extern bool BRepAdaptor_Array1OfCurve_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Iterator_Next")]
  public static extern void BRepAdaptor_Array1OfCurve_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Iterator_Value")]
  public static extern global::System.IntPtr BRepAdaptor_Array1OfCurve_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Length")]
  public static extern int BRepAdaptor_Array1OfCurve_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Lower")]
  public static extern int BRepAdaptor_Array1OfCurve_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Move__SWIG_0")]
  public static extern global::System.IntPtr BRepAdaptor_Array1OfCurve_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Resize")]
  public static extern void BRepAdaptor_Array1OfCurve_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_SetValue")]
  public static extern void BRepAdaptor_Array1OfCurve_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Size")]
  public static extern int BRepAdaptor_Array1OfCurve_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_UpdateLowerBound")]
  public static extern void BRepAdaptor_Array1OfCurve_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_UpdateUpperBound")]
  public static extern void BRepAdaptor_Array1OfCurve_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Upper")]
  public static extern int BRepAdaptor_Array1OfCurve_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Array1OfCurve_Value")]
  public static extern global::System.IntPtr BRepAdaptor_Array1OfCurve_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_CompCurve_DownCast")]
  public static extern global::System.IntPtr BRepAdaptor_CompCurve_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_CompCurve_Edge")]
  public static extern void BRepAdaptor_CompCurve_Edge(HandleRef jarg1, double jarg2, HandleRef jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_CompCurve_Initialize__SWIG_0")]
  public static extern void BRepAdaptor_CompCurve_Initialize__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_CompCurve_Initialize__SWIG_1")]
  public static extern void BRepAdaptor_CompCurve_Initialize__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_CompCurve_TypeOf")]
  public static extern global::System.IntPtr BRepAdaptor_CompCurve_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_CompCurve_Wire")]
  public static extern global::System.IntPtr BRepAdaptor_CompCurve_Wire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_CompCurve_get_type_name")]
  public static extern string BRepAdaptor_CompCurve_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve2d_DownCast")]
  public static extern global::System.IntPtr BRepAdaptor_Curve2d_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve2d_Edge")]
  public static extern global::System.IntPtr BRepAdaptor_Curve2d_Edge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve2d_Face")]
  public static extern global::System.IntPtr BRepAdaptor_Curve2d_Face(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve2d_Initialize")]
  public static extern void BRepAdaptor_Curve2d_Initialize(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve2d_TypeOf")]
  public static extern global::System.IntPtr BRepAdaptor_Curve2d_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve2d_get_type_name")]
  public static extern string BRepAdaptor_Curve2d_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_Curve")]
  public static extern global::System.IntPtr BRepAdaptor_Curve_Curve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_CurveOnSurface")]
  public static extern global::System.IntPtr BRepAdaptor_Curve_CurveOnSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_DownCast")]
  public static extern global::System.IntPtr BRepAdaptor_Curve_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_Edge")]
  public static extern global::System.IntPtr BRepAdaptor_Curve_Edge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_Initialize__SWIG_0")]
  public static extern void BRepAdaptor_Curve_Initialize__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_Initialize__SWIG_1")]
  public static extern void BRepAdaptor_Curve_Initialize__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_Is3DCurve")]
  public static extern bool BRepAdaptor_Curve_Is3DCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_IsCurveOnSurface")]
  public static extern bool BRepAdaptor_Curve_IsCurveOnSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_Reset")]
  public static extern void BRepAdaptor_Curve_Reset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_Tolerance")]
  public static extern double BRepAdaptor_Curve_Tolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_Trsf")]
  public static extern global::System.IntPtr BRepAdaptor_Curve_Trsf(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_TypeOf")]
  public static extern global::System.IntPtr BRepAdaptor_Curve_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Curve_get_type_name")]
  public static extern string BRepAdaptor_Curve_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_HArray1OfCurve_Array1")]
  public static extern global::System.IntPtr BRepAdaptor_HArray1OfCurve_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_HArray1OfCurve_ChangeArray1")]
  public static extern global::System.IntPtr BRepAdaptor_HArray1OfCurve_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_HArray1OfCurve_ChangeValue")]
  public static extern global::System.IntPtr BRepAdaptor_HArray1OfCurve_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_HArray1OfCurve_DownCast")]
  public static extern global::System.IntPtr BRepAdaptor_HArray1OfCurve_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_HArray1OfCurve_Length")]
  public static extern int BRepAdaptor_HArray1OfCurve_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_HArray1OfCurve_Lower")]
  public static extern int BRepAdaptor_HArray1OfCurve_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_HArray1OfCurve_SetValue")]
  public static extern void BRepAdaptor_HArray1OfCurve_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_HArray1OfCurve_Size")]
  public static extern int BRepAdaptor_HArray1OfCurve_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_HArray1OfCurve_TypeOf")]
  public static extern global::System.IntPtr BRepAdaptor_HArray1OfCurve_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_HArray1OfCurve_Upper")]
  public static extern int BRepAdaptor_HArray1OfCurve_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_HArray1OfCurve_Value")]
  public static extern global::System.IntPtr BRepAdaptor_HArray1OfCurve_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Surface_ChangeSurface")]
  public static extern global::System.IntPtr BRepAdaptor_Surface_ChangeSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Surface_DownCast")]
  public static extern global::System.IntPtr BRepAdaptor_Surface_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Surface_Face")]
  public static extern global::System.IntPtr BRepAdaptor_Surface_Face(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Surface_Initialize__SWIG_0")]
  public static extern void BRepAdaptor_Surface_Initialize__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Surface_Initialize__SWIG_1")]
  public static extern void BRepAdaptor_Surface_Initialize__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Surface_Surface")]
  public static extern global::System.IntPtr BRepAdaptor_Surface_Surface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Surface_Tolerance")]
  public static extern double BRepAdaptor_Surface_Tolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Surface_Trsf")]
  public static extern global::System.IntPtr BRepAdaptor_Surface_Trsf(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Surface_TypeOf")]
  public static extern global::System.IntPtr BRepAdaptor_Surface_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAdaptor_Surface_get_type_name")]
  public static extern string BRepAdaptor_Surface_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_Clear")]
  public static extern void BRepAlgoAPI_Algo_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_ClearWarnings")]
  public static extern void BRepAlgoAPI_Algo_ClearWarnings(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_DumpErrors")]
  public static extern void BRepAlgoAPI_Algo_DumpErrors(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_DumpWarnings")]
  public static extern void BRepAlgoAPI_Algo_DumpWarnings(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_FuzzyValue")]
  public static extern double BRepAlgoAPI_Algo_FuzzyValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_GetReport")]
  public static extern global::System.IntPtr BRepAlgoAPI_Algo_GetReport(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_HasError")]
  public static extern bool BRepAlgoAPI_Algo_HasError(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_HasErrors")]
  public static extern bool BRepAlgoAPI_Algo_HasErrors(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_HasWarning")]
  public static extern bool BRepAlgoAPI_Algo_HasWarning(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_HasWarnings")]
  public static extern bool BRepAlgoAPI_Algo_HasWarnings(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_RunParallel")]
  public static extern bool BRepAlgoAPI_Algo_RunParallel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_SWIGUpcast")]
  public static extern global::System.IntPtr BRepAlgoAPI_Algo_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_SetFuzzyValue")]
  public static extern void BRepAlgoAPI_Algo_SetFuzzyValue(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_SetRunParallel")]
  public static extern void BRepAlgoAPI_Algo_SetRunParallel(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Algo_SetUseOBB")]
  public static extern void BRepAlgoAPI_Algo_SetUseOBB(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BooleanOperation_Build__SWIG_0")]
  public static extern void BRepAlgoAPI_BooleanOperation_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BooleanOperation_Build__SWIG_1")]
  public static extern void BRepAlgoAPI_BooleanOperation_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BooleanOperation_Operation")]
  public static extern int BRepAlgoAPI_BooleanOperation_Operation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BooleanOperation_SWIGUpcast")]
  public static extern global::System.IntPtr BRepAlgoAPI_BooleanOperation_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BooleanOperation_SetOperation")]
  public static extern void BRepAlgoAPI_BooleanOperation_SetOperation(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BooleanOperation_SetTools")]
  public static extern void BRepAlgoAPI_BooleanOperation_SetTools(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BooleanOperation_Shape1")]
  public static extern global::System.IntPtr BRepAlgoAPI_BooleanOperation_Shape1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BooleanOperation_Shape2")]
  public static extern global::System.IntPtr BRepAlgoAPI_BooleanOperation_Shape2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BooleanOperation_Tools")]
  public static extern global::System.IntPtr BRepAlgoAPI_BooleanOperation_Tools(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_Arguments")]
  public static extern global::System.IntPtr BRepAlgoAPI_BuilderAlgo_Arguments(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_Build__SWIG_0")]
  public static extern void BRepAlgoAPI_BuilderAlgo_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_Build__SWIG_1")]
  public static extern void BRepAlgoAPI_BuilderAlgo_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_CheckInverted")]
  public static extern bool BRepAlgoAPI_BuilderAlgo_CheckInverted(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_DSFiller")]
  public static extern global::System.IntPtr BRepAlgoAPI_BuilderAlgo_DSFiller(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_Glue")]
  public static extern int BRepAlgoAPI_BuilderAlgo_Glue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_HasDeleted")]
  public static extern bool BRepAlgoAPI_BuilderAlgo_HasDeleted(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_HasGenerated")]
  public static extern bool BRepAlgoAPI_BuilderAlgo_HasGenerated(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_HasHistory")]
  public static extern bool BRepAlgoAPI_BuilderAlgo_HasHistory(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_HasModified")]
  public static extern bool BRepAlgoAPI_BuilderAlgo_HasModified(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_History")]
  public static extern global::System.IntPtr BRepAlgoAPI_BuilderAlgo_History(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_NonDestructive")]
  public static extern bool BRepAlgoAPI_BuilderAlgo_NonDestructive(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_SWIGUpcast")]
  public static extern global::System.IntPtr BRepAlgoAPI_BuilderAlgo_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_SectionEdges")]
  public static extern global::System.IntPtr BRepAlgoAPI_BuilderAlgo_SectionEdges(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_SetArguments")]
  public static extern void BRepAlgoAPI_BuilderAlgo_SetArguments(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_SetCheckInverted")]
  public static extern void BRepAlgoAPI_BuilderAlgo_SetCheckInverted(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_SetGlue")]
  public static extern void BRepAlgoAPI_BuilderAlgo_SetGlue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_SetNonDestructive")]
  public static extern void BRepAlgoAPI_BuilderAlgo_SetNonDestructive(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_SetToFillHistory")]
  public static extern void BRepAlgoAPI_BuilderAlgo_SetToFillHistory(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_SimplifyResult__SWIG_0")]
  public static extern void BRepAlgoAPI_BuilderAlgo_SimplifyResult__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_SimplifyResult__SWIG_1")]
  public static extern void BRepAlgoAPI_BuilderAlgo_SimplifyResult__SWIG_1(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_SimplifyResult__SWIG_2")]
  public static extern void BRepAlgoAPI_BuilderAlgo_SimplifyResult__SWIG_2(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_BuilderAlgo_SimplifyResult__SWIG_3")]
  public static extern void BRepAlgoAPI_BuilderAlgo_SimplifyResult__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Common_SWIGUpcast")]
  public static extern global::System.IntPtr BRepAlgoAPI_Common_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Cut_SWIGUpcast")]
  public static extern global::System.IntPtr BRepAlgoAPI_Cut_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Fuse_SWIGUpcast")]
  public static extern global::System.IntPtr BRepAlgoAPI_Fuse_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_Approximation")]
  public static extern void BRepAlgoAPI_Section_Approximation(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_Build__SWIG_0")]
  public static extern void BRepAlgoAPI_Section_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_Build__SWIG_1")]
  public static extern void BRepAlgoAPI_Section_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_ComputePCurveOn1")]
  public static extern void BRepAlgoAPI_Section_ComputePCurveOn1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_ComputePCurveOn2")]
  public static extern void BRepAlgoAPI_Section_ComputePCurveOn2(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_HasAncestorFaceOn1")]
  public static extern bool BRepAlgoAPI_Section_HasAncestorFaceOn1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_HasAncestorFaceOn2")]
  public static extern bool BRepAlgoAPI_Section_HasAncestorFaceOn2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_Init1__SWIG_0")]
  public static extern void BRepAlgoAPI_Section_Init1__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_Init1__SWIG_1")]
  public static extern void BRepAlgoAPI_Section_Init1__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_Init1__SWIG_2")]
  public static extern void BRepAlgoAPI_Section_Init1__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_Init2__SWIG_0")]
  public static extern void BRepAlgoAPI_Section_Init2__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_Init2__SWIG_1")]
  public static extern void BRepAlgoAPI_Section_Init2__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_Init2__SWIG_2")]
  public static extern void BRepAlgoAPI_Section_Init2__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgoAPI_Section_SWIGUpcast")]
  public static extern global::System.IntPtr BRepAlgoAPI_Section_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_ConcatenateWireC0")]
  public static extern global::System.IntPtr BRepAlgo_ConcatenateWireC0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_ConcatenateWire__SWIG_0")]
  public static extern global::System.IntPtr BRepAlgo_ConcatenateWire__SWIG_0(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_ConcatenateWire__SWIG_1")]
  public static extern global::System.IntPtr BRepAlgo_ConcatenateWire__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_ConvertFace")]
  public static extern global::System.IntPtr BRepAlgo_ConvertFace(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_ConvertWire")]
  public static extern global::System.IntPtr BRepAlgo_ConvertWire(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_Add__SWIG_0")]
  public static extern void BRepAlgo_Image_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_Add__SWIG_1")]
  public static extern void BRepAlgo_Image_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_Bind__SWIG_0")]
  public static extern void BRepAlgo_Image_Bind__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_Bind__SWIG_1")]
  public static extern void BRepAlgo_Image_Bind__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_Clear")]
  public static extern void BRepAlgo_Image_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_Compact")]
  public static extern void BRepAlgo_Image_Compact(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_Filter")]
  public static extern void BRepAlgo_Image_Filter(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_HasImage")]
  public static extern bool BRepAlgo_Image_HasImage(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_Image")]
  public static extern global::System.IntPtr BRepAlgo_Image_Image(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_ImageFrom")]
  public static extern global::System.IntPtr BRepAlgo_Image_ImageFrom(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_IsImage")]
  public static extern bool BRepAlgo_Image_IsImage(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_LastImage")]
  public static extern void BRepAlgo_Image_LastImage(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_Remove")]
  public static extern void BRepAlgo_Image_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_RemoveRoot")]
  public static extern void BRepAlgo_Image_RemoveRoot(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_ReplaceRoot")]
  public static extern void BRepAlgo_Image_ReplaceRoot(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_Root")]
  public static extern global::System.IntPtr BRepAlgo_Image_Root(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_Roots")]
  public static extern global::System.IntPtr BRepAlgo_Image_Roots(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_Image_SetRoot")]
  public static extern void BRepAlgo_Image_SetRoot(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_IsTopologicallyValid")]
  public static extern bool BRepAlgo_IsTopologicallyValid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_IsValid__SWIG_0")]
  public static extern bool BRepAlgo_IsValid__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_IsValid__SWIG_1")]
  public static extern bool BRepAlgo_IsValid__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_IsValid__SWIG_2")]
  public static extern bool BRepAlgo_IsValid__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_IsValid__SWIG_3")]
  public static extern bool BRepAlgo_IsValid__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_Add")]
  public static extern void BRepAlgo_NormalProjection_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_Ancestor")]
  public static extern global::System.IntPtr BRepAlgo_NormalProjection_Ancestor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_Build")]
  public static extern void BRepAlgo_NormalProjection_Build(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_BuildWire")]
  public static extern bool BRepAlgo_NormalProjection_BuildWire(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_Compute3d__SWIG_0")]
  public static extern void BRepAlgo_NormalProjection_Compute3d__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_Compute3d__SWIG_1")]
  public static extern void BRepAlgo_NormalProjection_Compute3d__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_Couple")]
  public static extern global::System.IntPtr BRepAlgo_NormalProjection_Couple(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_Generated")]
  public static extern global::System.IntPtr BRepAlgo_NormalProjection_Generated(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_Init")]
  public static extern void BRepAlgo_NormalProjection_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_IsDone")]
  public static extern bool BRepAlgo_NormalProjection_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_IsElementary")]
  public static extern bool BRepAlgo_NormalProjection_IsElementary(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_Projection")]
  public static extern global::System.IntPtr BRepAlgo_NormalProjection_Projection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_SetDefaultParams")]
  public static extern void BRepAlgo_NormalProjection_SetDefaultParams(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_SetLimit__SWIG_0")]
  public static extern void BRepAlgo_NormalProjection_SetLimit__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_SetLimit__SWIG_1")]
  public static extern void BRepAlgo_NormalProjection_SetLimit__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_SetMaxDistance")]
  public static extern void BRepAlgo_NormalProjection_SetMaxDistance(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepAlgo_NormalProjection_SetParams")]
  public static extern void BRepAlgo_NormalProjection_SetParams(HandleRef jarg1, double jarg2, double jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBndLib_AddClose")]
  public static extern void BRepBndLib_AddClose(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBndLib_AddOBB__SWIG_0")]
  public static extern void BRepBndLib_AddOBB__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBndLib_AddOBB__SWIG_1")]
  public static extern void BRepBndLib_AddOBB__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBndLib_AddOBB__SWIG_2")]
  public static extern void BRepBndLib_AddOBB__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBndLib_AddOBB__SWIG_3")]
  public static extern void BRepBndLib_AddOBB__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBndLib_AddOptimal__SWIG_0")]
  public static extern void BRepBndLib_AddOptimal__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBndLib_AddOptimal__SWIG_1")]
  public static extern void BRepBndLib_AddOptimal__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBndLib_AddOptimal__SWIG_2")]
  public static extern void BRepBndLib_AddOptimal__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBndLib_Add__SWIG_0")]
  public static extern void BRepBndLib_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBndLib_Add__SWIG_1")]
  public static extern void BRepBndLib_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Collect_Add")]
  public static extern void BRepBuilderAPI_Collect_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Collect_AddGenerated")]
  public static extern void BRepBuilderAPI_Collect_AddGenerated(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Collect_AddModif")]
  public static extern void BRepBuilderAPI_Collect_AddModif(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Collect_Filter")]
  public static extern void BRepBuilderAPI_Collect_Filter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Collect_Generated")]
  public static extern global::System.IntPtr BRepBuilderAPI_Collect_Generated(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Collect_Modification")]
  public static extern global::System.IntPtr BRepBuilderAPI_Collect_Modification(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Command_Check")]
  public static extern void BRepBuilderAPI_Command_Check(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Command_IsDone")]
  public static extern bool BRepBuilderAPI_Command_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Copy_Perform__SWIG_0")]
  public static extern void BRepBuilderAPI_Copy_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Copy_Perform__SWIG_1")]
  public static extern void BRepBuilderAPI_Copy_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Copy_Perform__SWIG_2")]
  public static extern void BRepBuilderAPI_Copy_Perform__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Copy_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_Copy_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_FindPlane_Found")]
  public static extern bool BRepBuilderAPI_FindPlane_Found(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_FindPlane_Init__SWIG_0")]
  public static extern void BRepBuilderAPI_FindPlane_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_FindPlane_Init__SWIG_1")]
  public static extern void BRepBuilderAPI_FindPlane_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_FindPlane_Plane")]
  public static extern global::System.IntPtr BRepBuilderAPI_FindPlane_Plane(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_GTransform_Perform__SWIG_0")]
  public static extern void BRepBuilderAPI_GTransform_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_GTransform_Perform__SWIG_1")]
  public static extern void BRepBuilderAPI_GTransform_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_GTransform_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_GTransform_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge2d_Edge")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeEdge2d_Edge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge2d_Error")]
  public static extern int BRepBuilderAPI_MakeEdge2d_Error(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge2d_Init__SWIG_0")]
  public static extern void BRepBuilderAPI_MakeEdge2d_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge2d_Init__SWIG_1")]
  public static extern void BRepBuilderAPI_MakeEdge2d_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge2d_Init__SWIG_2")]
  public static extern void BRepBuilderAPI_MakeEdge2d_Init__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge2d_Init__SWIG_3")]
  public static extern void BRepBuilderAPI_MakeEdge2d_Init__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge2d_Init__SWIG_4")]
  public static extern void BRepBuilderAPI_MakeEdge2d_Init__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge2d_Init__SWIG_5")]
  public static extern void BRepBuilderAPI_MakeEdge2d_Init__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge2d_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeEdge2d_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge2d_Vertex1")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeEdge2d_Vertex1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge2d_Vertex2")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeEdge2d_Vertex2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Edge")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeEdge_Edge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Error")]
  public static extern int BRepBuilderAPI_MakeEdge_Error(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Init__SWIG_0")]
  public static extern void BRepBuilderAPI_MakeEdge_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Init__SWIG_1")]
  public static extern void BRepBuilderAPI_MakeEdge_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Init__SWIG_10")]
  public static extern void BRepBuilderAPI_MakeEdge_Init__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Init__SWIG_11")]
  public static extern void BRepBuilderAPI_MakeEdge_Init__SWIG_11(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Init__SWIG_2")]
  public static extern void BRepBuilderAPI_MakeEdge_Init__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Init__SWIG_3")]
  public static extern void BRepBuilderAPI_MakeEdge_Init__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Init__SWIG_4")]
  public static extern void BRepBuilderAPI_MakeEdge_Init__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Init__SWIG_5")]
  public static extern void BRepBuilderAPI_MakeEdge_Init__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Init__SWIG_6")]
  public static extern void BRepBuilderAPI_MakeEdge_Init__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Init__SWIG_7")]
  public static extern void BRepBuilderAPI_MakeEdge_Init__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Init__SWIG_8")]
  public static extern void BRepBuilderAPI_MakeEdge_Init__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Init__SWIG_9")]
  public static extern void BRepBuilderAPI_MakeEdge_Init__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeEdge_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Vertex1")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeEdge_Vertex1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeEdge_Vertex2")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeEdge_Vertex2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeFace_Add")]
  public static extern void BRepBuilderAPI_MakeFace_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeFace_Error")]
  public static extern int BRepBuilderAPI_MakeFace_Error(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeFace_Face")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeFace_Face(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeFace_Init__SWIG_0")]
  public static extern void BRepBuilderAPI_MakeFace_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeFace_Init__SWIG_1")]
  public static extern void BRepBuilderAPI_MakeFace_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeFace_Init__SWIG_2")]
  public static extern void BRepBuilderAPI_MakeFace_Init__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeFace_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeFace_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakePolygon_Add__SWIG_0")]
  public static extern void BRepBuilderAPI_MakePolygon_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakePolygon_Add__SWIG_1")]
  public static extern void BRepBuilderAPI_MakePolygon_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakePolygon_Added")]
  public static extern bool BRepBuilderAPI_MakePolygon_Added(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakePolygon_Close")]
  public static extern void BRepBuilderAPI_MakePolygon_Close(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakePolygon_Edge")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakePolygon_Edge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakePolygon_FirstVertex")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakePolygon_FirstVertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakePolygon_LastVertex")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakePolygon_LastVertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakePolygon_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakePolygon_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakePolygon_Wire")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakePolygon_Wire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeShape_Build__SWIG_0")]
  public static extern void BRepBuilderAPI_MakeShape_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeShape_Build__SWIG_1")]
  public static extern void BRepBuilderAPI_MakeShape_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeShape_Generated")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeShape_Generated(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeShape_IsDeleted")]
  public static extern bool BRepBuilderAPI_MakeShape_IsDeleted(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeShape_Modified")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeShape_Modified(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeShape_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeShape_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeShape_Shape")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeShape_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeShell_Error")]
  public static extern int BRepBuilderAPI_MakeShell_Error(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeShell_Init__SWIG_0")]
  public static extern void BRepBuilderAPI_MakeShell_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5, double jarg6, bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeShell_Init__SWIG_1")]
  public static extern void BRepBuilderAPI_MakeShell_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeShell_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeShell_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeShell_Shell")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeShell_Shell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeSolid_Add")]
  public static extern void BRepBuilderAPI_MakeSolid_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeSolid_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeSolid_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeSolid_Solid")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeSolid_Solid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeVertex_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeVertex_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeVertex_Vertex")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeVertex_Vertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeWire_Add__SWIG_0")]
  public static extern void BRepBuilderAPI_MakeWire_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeWire_Add__SWIG_1")]
  public static extern void BRepBuilderAPI_MakeWire_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeWire_Add__SWIG_2")]
  public static extern void BRepBuilderAPI_MakeWire_Add__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeWire_Edge")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeWire_Edge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeWire_Error")]
  public static extern int BRepBuilderAPI_MakeWire_Error(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeWire_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeWire_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeWire_Vertex")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeWire_Vertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_MakeWire_Wire")]
  public static extern global::System.IntPtr BRepBuilderAPI_MakeWire_Wire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_ModifyShape_ModifiedShape")]
  public static extern global::System.IntPtr BRepBuilderAPI_ModifyShape_ModifiedShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_ModifyShape_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_ModifyShape_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_NurbsConvert_Perform__SWIG_0")]
  public static extern void BRepBuilderAPI_NurbsConvert_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_NurbsConvert_Perform__SWIG_1")]
  public static extern void BRepBuilderAPI_NurbsConvert_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_NurbsConvert_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_NurbsConvert_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Plane__SWIG_0")]
  public static extern void BRepBuilderAPI_Plane__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Plane__SWIG_1")]
  public static extern global::System.IntPtr BRepBuilderAPI_Plane__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Precision__SWIG_0")]
  public static extern void BRepBuilderAPI_Precision__SWIG_0(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Precision__SWIG_1")]
  public static extern double BRepBuilderAPI_Precision__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Add")]
  public static extern void BRepBuilderAPI_Sewing_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_ContigousEdge")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_ContigousEdge(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_ContigousEdgeCouple")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_ContigousEdgeCouple(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_DegeneratedShape")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_DegeneratedShape(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_DeletedFace")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_DeletedFace(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_DownCast")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Dump")]
  public static extern void BRepBuilderAPI_Sewing_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_FaceMode")]
  public static extern bool BRepBuilderAPI_Sewing_FaceMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_FloatingEdgesMode")]
  public static extern bool BRepBuilderAPI_Sewing_FloatingEdgesMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_FreeEdge")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_FreeEdge(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_GetContext")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_GetContext(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Init__SWIG_0")]
  public static extern void BRepBuilderAPI_Sewing_Init__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3, bool jarg4, bool jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Init__SWIG_1")]
  public static extern void BRepBuilderAPI_Sewing_Init__SWIG_1(HandleRef jarg1, double jarg2, bool jarg3, bool jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Init__SWIG_2")]
  public static extern void BRepBuilderAPI_Sewing_Init__SWIG_2(HandleRef jarg1, double jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Init__SWIG_3")]
  public static extern void BRepBuilderAPI_Sewing_Init__SWIG_3(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Init__SWIG_4")]
  public static extern void BRepBuilderAPI_Sewing_Init__SWIG_4(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Init__SWIG_5")]
  public static extern void BRepBuilderAPI_Sewing_Init__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_IsDegenerated")]
  public static extern bool BRepBuilderAPI_Sewing_IsDegenerated(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_IsModified")]
  public static extern bool BRepBuilderAPI_Sewing_IsModified(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_IsModifiedSubShape")]
  public static extern bool BRepBuilderAPI_Sewing_IsModifiedSubShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_IsSectionBound")]
  public static extern bool BRepBuilderAPI_Sewing_IsSectionBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Load")]
  public static extern void BRepBuilderAPI_Sewing_Load(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_LocalTolerancesMode")]
  public static extern bool BRepBuilderAPI_Sewing_LocalTolerancesMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_MaxTolerance")]
  public static extern double BRepBuilderAPI_Sewing_MaxTolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_MinTolerance")]
  public static extern double BRepBuilderAPI_Sewing_MinTolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Modified")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_Modified(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_ModifiedSubShape")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_ModifiedSubShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_MultipleEdge")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_MultipleEdge(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_NbContigousEdges")]
  public static extern int BRepBuilderAPI_Sewing_NbContigousEdges(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_NbDegeneratedShapes")]
  public static extern int BRepBuilderAPI_Sewing_NbDegeneratedShapes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_NbDeletedFaces")]
  public static extern int BRepBuilderAPI_Sewing_NbDeletedFaces(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_NbFreeEdges")]
  public static extern int BRepBuilderAPI_Sewing_NbFreeEdges(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_NbMultipleEdges")]
  public static extern int BRepBuilderAPI_Sewing_NbMultipleEdges(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_NonManifoldMode")]
  public static extern bool BRepBuilderAPI_Sewing_NonManifoldMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Perform__SWIG_0")]
  public static extern void BRepBuilderAPI_Sewing_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Perform__SWIG_1")]
  public static extern void BRepBuilderAPI_Sewing_Perform__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_SameParameterMode")]
  public static extern bool BRepBuilderAPI_Sewing_SameParameterMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_SectionToBoundary")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_SectionToBoundary(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_SetContext")]
  public static extern void BRepBuilderAPI_Sewing_SetContext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_SetFaceMode")]
  public static extern void BRepBuilderAPI_Sewing_SetFaceMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_SetFloatingEdgesMode")]
  public static extern void BRepBuilderAPI_Sewing_SetFloatingEdgesMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_SetLocalTolerancesMode")]
  public static extern void BRepBuilderAPI_Sewing_SetLocalTolerancesMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_SetMaxTolerance")]
  public static extern void BRepBuilderAPI_Sewing_SetMaxTolerance(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_SetMinTolerance")]
  public static extern void BRepBuilderAPI_Sewing_SetMinTolerance(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_SetNonManifoldMode")]
  public static extern void BRepBuilderAPI_Sewing_SetNonManifoldMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_SetSameParameterMode")]
  public static extern void BRepBuilderAPI_Sewing_SetSameParameterMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_SetTolerance")]
  public static extern void BRepBuilderAPI_Sewing_SetTolerance(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_SewedShape")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_SewedShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_Tolerance")]
  public static extern double BRepBuilderAPI_Sewing_Tolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_TypeOf")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_WhichFace__SWIG_0")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_WhichFace__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_WhichFace__SWIG_1")]
  public static extern global::System.IntPtr BRepBuilderAPI_Sewing_WhichFace__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Sewing_get_type_name")]
  public static extern string BRepBuilderAPI_Sewing_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Transform_Perform__SWIG_0")]
  public static extern void BRepBuilderAPI_Transform_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Transform_Perform__SWIG_1")]
  public static extern void BRepBuilderAPI_Transform_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Transform_Perform__SWIG_2")]
  public static extern void BRepBuilderAPI_Transform_Perform__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepBuilderAPI_Transform_SWIGUpcast")]
  public static extern global::System.IntPtr BRepBuilderAPI_Transform_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Add")]
  public static extern void BRepCheck_Add(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Analyzer_Init__SWIG_0")]
  public static extern void BRepCheck_Analyzer_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Analyzer_Init__SWIG_1")]
  public static extern void BRepCheck_Analyzer_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Analyzer_IsExactMethod")]
  public static extern bool BRepCheck_Analyzer_IsExactMethod(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Analyzer_IsParallel")]
  public static extern bool BRepCheck_Analyzer_IsParallel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Analyzer_IsValid__SWIG_0")]
  public static extern bool BRepCheck_Analyzer_IsValid__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Analyzer_IsValid__SWIG_1")]
  public static extern bool BRepCheck_Analyzer_IsValid__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Analyzer_Result")]
  public static extern global::System.IntPtr BRepCheck_Analyzer_Result(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Analyzer_SetExactMethod")]
  public static extern void BRepCheck_Analyzer_SetExactMethod(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Analyzer_SetParallel")]
  public static extern void BRepCheck_Analyzer_SetParallel(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Edge_CheckPolygonOnTriangulation")]
  public static extern int BRepCheck_Edge_CheckPolygonOnTriangulation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Edge_DownCast")]
  public static extern global::System.IntPtr BRepCheck_Edge_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Edge_GeometricControls__SWIG_0")]
  public static extern bool BRepCheck_Edge_GeometricControls__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Edge_GeometricControls__SWIG_1")]
  public static extern void BRepCheck_Edge_GeometricControls__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Edge_IsExactMethod")]
  public static extern bool BRepCheck_Edge_IsExactMethod(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Edge_SetExactMethod")]
  public static extern void BRepCheck_Edge_SetExactMethod(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Edge_SetStatus")]
  public static extern void BRepCheck_Edge_SetStatus(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Edge_Tolerance")]
  public static extern double BRepCheck_Edge_Tolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Edge_TypeOf")]
  public static extern global::System.IntPtr BRepCheck_Edge_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Edge_get_type_name")]
  public static extern string BRepCheck_Edge_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_ClassifyWires__SWIG_0")]
  public static extern int BRepCheck_Face_ClassifyWires__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_ClassifyWires__SWIG_1")]
  public static extern int BRepCheck_Face_ClassifyWires__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_DownCast")]
  public static extern global::System.IntPtr BRepCheck_Face_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_GeometricControls__SWIG_0")]
  public static extern bool BRepCheck_Face_GeometricControls__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_GeometricControls__SWIG_1")]
  public static extern void BRepCheck_Face_GeometricControls__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_IntersectWires__SWIG_0")]
  public static extern int BRepCheck_Face_IntersectWires__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_IntersectWires__SWIG_1")]
  public static extern int BRepCheck_Face_IntersectWires__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_IsUnorientable")]
  public static extern bool BRepCheck_Face_IsUnorientable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_OrientationOfWires__SWIG_0")]
  public static extern int BRepCheck_Face_OrientationOfWires__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_OrientationOfWires__SWIG_1")]
  public static extern int BRepCheck_Face_OrientationOfWires__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_SetStatus")]
  public static extern void BRepCheck_Face_SetStatus(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_SetUnorientable")]
  public static extern void BRepCheck_Face_SetUnorientable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_TypeOf")]
  public static extern global::System.IntPtr BRepCheck_Face_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Face_get_type_name")]
  public static extern string BRepCheck_Face_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Append__SWIG_0")]
  public static extern global::OCC.BRepCheck.BRepCheck_Status BRepCheck_ListOfStatus_Append__SWIG_0(HandleRef jarg1, ref global::OCC.BRepCheck.BRepCheck_Status jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Append__SWIG_1")]
  public static extern void BRepCheck_ListOfStatus_Append__SWIG_1(HandleRef jarg1, ref global::OCC.BRepCheck.BRepCheck_Status jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Append__SWIG_2")]
  public static extern void BRepCheck_ListOfStatus_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Assign")]
  public static extern global::System.IntPtr BRepCheck_ListOfStatus_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Clear__SWIG_0")]
  public static extern void BRepCheck_ListOfStatus_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Clear__SWIG_1")]
  public static extern void BRepCheck_ListOfStatus_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_First")]
  public static extern global::OCC.BRepCheck.BRepCheck_Status BRepCheck_ListOfStatus_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Iterator_ChangeValue")]
  public static extern global::OCC.BRepCheck.BRepCheck_Status BRepCheck_ListOfStatus_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Iterator_More")]
  public static extern bool BRepCheck_ListOfStatus_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Iterator_Next")]
  public static extern void BRepCheck_ListOfStatus_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Iterator_Value")]
  public static extern global::OCC.BRepCheck.BRepCheck_Status BRepCheck_ListOfStatus_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Last")]
  public static extern global::OCC.BRepCheck.BRepCheck_Status BRepCheck_ListOfStatus_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Prepend__SWIG_0")]
  public static extern global::OCC.BRepCheck.BRepCheck_Status BRepCheck_ListOfStatus_Prepend__SWIG_0(HandleRef jarg1, ref global::OCC.BRepCheck.BRepCheck_Status jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Prepend__SWIG_1")]
  public static extern void BRepCheck_ListOfStatus_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Remove")]
  public static extern void BRepCheck_ListOfStatus_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_RemoveFirst")]
  public static extern void BRepCheck_ListOfStatus_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Reverse")]
  public static extern void BRepCheck_ListOfStatus_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_ListOfStatus_Size")]
  public static extern int BRepCheck_ListOfStatus_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_PrecCurve")]
  public static extern double BRepCheck_PrecCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_PrecSurface")]
  public static extern double BRepCheck_PrecSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Print")]
  public static extern void BRepCheck_Print(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_Blind")]
  public static extern void BRepCheck_Result_Blind(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_ContextualShape")]
  public static extern global::System.IntPtr BRepCheck_Result_ContextualShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_DownCast")]
  public static extern global::System.IntPtr BRepCheck_Result_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_InContext")]
  public static extern void BRepCheck_Result_InContext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_Init")]
  public static extern void BRepCheck_Result_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_InitContextIterator")]
  public static extern void BRepCheck_Result_InitContextIterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_IsBlind")]
  public static extern bool BRepCheck_Result_IsBlind(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_IsMinimum")]
  public static extern bool BRepCheck_Result_IsMinimum(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_IsStatusOnShape")]
  public static extern bool BRepCheck_Result_IsStatusOnShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_Minimum")]
  public static extern void BRepCheck_Result_Minimum(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_MoreShapeInContext")]
  public static extern bool BRepCheck_Result_MoreShapeInContext(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_NextShapeInContext")]
  public static extern void BRepCheck_Result_NextShapeInContext(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_SetFailStatus")]
  public static extern void BRepCheck_Result_SetFailStatus(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_SetParallel")]
  public static extern void BRepCheck_Result_SetParallel(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_Status")]
  public static extern global::System.IntPtr BRepCheck_Result_Status(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_StatusOnShape__SWIG_0")]
  public static extern global::System.IntPtr BRepCheck_Result_StatusOnShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_StatusOnShape__SWIG_1")]
  public static extern global::System.IntPtr BRepCheck_Result_StatusOnShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_TypeOf")]
  public static extern global::System.IntPtr BRepCheck_Result_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Result_get_type_name")]
  public static extern string BRepCheck_Result_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_SelfIntersection")]
  public static extern bool BRepCheck_SelfIntersection(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Shell_Closed__SWIG_0")]
  public static extern int BRepCheck_Shell_Closed__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Shell_Closed__SWIG_1")]
  public static extern int BRepCheck_Shell_Closed__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Shell_DownCast")]
  public static extern global::System.IntPtr BRepCheck_Shell_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Shell_IsUnorientable")]
  public static extern bool BRepCheck_Shell_IsUnorientable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Shell_NbConnectedSet")]
  public static extern int BRepCheck_Shell_NbConnectedSet(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Shell_Orientation__SWIG_0")]
  public static extern int BRepCheck_Shell_Orientation__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Shell_Orientation__SWIG_1")]
  public static extern int BRepCheck_Shell_Orientation__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Shell_SetUnorientable")]
  public static extern void BRepCheck_Shell_SetUnorientable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Shell_TypeOf")]
  public static extern global::System.IntPtr BRepCheck_Shell_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Shell_get_type_name")]
  public static extern string BRepCheck_Shell_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Vertex_DownCast")]
  public static extern global::System.IntPtr BRepCheck_Vertex_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Vertex_Tolerance")]
  public static extern double BRepCheck_Vertex_Tolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Vertex_TypeOf")]
  public static extern global::System.IntPtr BRepCheck_Vertex_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Vertex_get_type_name")]
  public static extern string BRepCheck_Vertex_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_Closed2d__SWIG_0")]
  public static extern int BRepCheck_Wire_Closed2d__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_Closed2d__SWIG_1")]
  public static extern int BRepCheck_Wire_Closed2d__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_Closed__SWIG_0")]
  public static extern int BRepCheck_Wire_Closed__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_Closed__SWIG_1")]
  public static extern int BRepCheck_Wire_Closed__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_DownCast")]
  public static extern global::System.IntPtr BRepCheck_Wire_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_GeometricControls__SWIG_0")]
  public static extern bool BRepCheck_Wire_GeometricControls__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_GeometricControls__SWIG_1")]
  public static extern void BRepCheck_Wire_GeometricControls__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_Orientation__SWIG_0")]
  public static extern int BRepCheck_Wire_Orientation__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_Orientation__SWIG_1")]
  public static extern int BRepCheck_Wire_Orientation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_SelfIntersect__SWIG_0")]
  public static extern int BRepCheck_Wire_SelfIntersect__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_SelfIntersect__SWIG_1")]
  public static extern int BRepCheck_Wire_SelfIntersect__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_SetStatus")]
  public static extern void BRepCheck_Wire_SetStatus(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_TypeOf")]
  public static extern global::System.IntPtr BRepCheck_Wire_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepCheck_Wire_get_type_name")]
  public static extern string BRepCheck_Wire_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SClassifier_Face")]
  public static extern global::System.IntPtr BRepClass3d_SClassifier_Face(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SClassifier_IsOnAFace")]
  public static extern bool BRepClass3d_SClassifier_IsOnAFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SClassifier_Perform")]
  public static extern void BRepClass3d_SClassifier_Perform(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SClassifier_PerformInfinitePoint")]
  public static extern void BRepClass3d_SClassifier_PerformInfinitePoint(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SClassifier_Rejected")]
  public static extern bool BRepClass3d_SClassifier_Rejected(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SClassifier_State")]
  public static extern int BRepClass3d_SClassifier_State(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidClassifier_Destroy")]
  public static extern void BRepClass3d_SolidClassifier_Destroy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidClassifier_Load")]
  public static extern void BRepClass3d_SolidClassifier_Load(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidClassifier_Perform")]
  public static extern void BRepClass3d_SolidClassifier_Perform(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidClassifier_PerformInfinitePoint")]
  public static extern void BRepClass3d_SolidClassifier_PerformInfinitePoint(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidClassifier_SWIGUpcast")]
  public static extern global::System.IntPtr BRepClass3d_SolidClassifier_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_Box")]
  public static extern global::System.IntPtr BRepClass3d_SolidExplorer_Box(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_CurrentFace")]
  public static extern global::System.IntPtr BRepClass3d_SolidExplorer_CurrentFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_CurrentShell")]
  public static extern global::System.IntPtr BRepClass3d_SolidExplorer_CurrentShell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_Destroy")]
  public static extern void BRepClass3d_SolidExplorer_Destroy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_DumpSegment")]
  public static extern void BRepClass3d_SolidExplorer_DumpSegment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_0")]
  public static extern bool BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_0(HandleRef jarg1, HandleRef jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_1")]
  public static extern bool BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_1(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_2")]
  public static extern bool BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_2(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4, ref double jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_3")]
  public static extern bool BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_3(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_4")]
  public static extern bool BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_5")]
  public static extern bool BRepClass3d_SolidExplorer_FindAPointInTheFace__SWIG_5(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_GetFaceSegmentIndex")]
  public static extern int BRepClass3d_SolidExplorer_GetFaceSegmentIndex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_GetMapEV")]
  public static extern global::System.IntPtr BRepClass3d_SolidExplorer_GetMapEV(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_GetShape")]
  public static extern global::System.IntPtr BRepClass3d_SolidExplorer_GetShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_InitFace")]
  public static extern void BRepClass3d_SolidExplorer_InitFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_InitShape")]
  public static extern void BRepClass3d_SolidExplorer_InitShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_InitShell")]
  public static extern void BRepClass3d_SolidExplorer_InitShell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_Intersector")]
  public static extern global::System.IntPtr BRepClass3d_SolidExplorer_Intersector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_MoreFace")]
  public static extern bool BRepClass3d_SolidExplorer_MoreFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_MoreShell")]
  public static extern bool BRepClass3d_SolidExplorer_MoreShell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_NextFace")]
  public static extern void BRepClass3d_SolidExplorer_NextFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_NextShell")]
  public static extern void BRepClass3d_SolidExplorer_NextShell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_OtherSegment")]
  public static extern int BRepClass3d_SolidExplorer_OtherSegment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_PointInTheFace__SWIG_0")]
  public static extern bool BRepClass3d_SolidExplorer_PointInTheFace__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5, ref double jarg6, ref int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_PointInTheFace__SWIG_1")]
  public static extern bool BRepClass3d_SolidExplorer_PointInTheFace__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5, ref double jarg6, ref int jarg7, HandleRef jarg8, double jarg9, double jarg10, double jarg11, double jarg12);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_PointInTheFace__SWIG_2")]
  public static extern bool BRepClass3d_SolidExplorer_PointInTheFace__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5, ref double jarg6, ref int jarg7, HandleRef jarg8, double jarg9, double jarg10, double jarg11, double jarg12, HandleRef jarg13, HandleRef jarg14);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_Reject")]
  public static extern bool BRepClass3d_SolidExplorer_Reject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_RejectFace")]
  public static extern bool BRepClass3d_SolidExplorer_RejectFace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_RejectShell")]
  public static extern bool BRepClass3d_SolidExplorer_RejectShell(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepClass3d_SolidExplorer_Segment")]
  public static extern int BRepClass3d_SolidExplorer_Segment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_Dump")]
  public static extern void BRepExtrema_DistShapeShape_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_InnerSolution")]
  public static extern bool BRepExtrema_DistShapeShape_InnerSolution(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_IsDone")]
  public static extern bool BRepExtrema_DistShapeShape_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_IsMultiThread")]
  public static extern bool BRepExtrema_DistShapeShape_IsMultiThread(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_LoadS1")]
  public static extern void BRepExtrema_DistShapeShape_LoadS1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_LoadS2")]
  public static extern void BRepExtrema_DistShapeShape_LoadS2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_NbSolution")]
  public static extern int BRepExtrema_DistShapeShape_NbSolution(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_ParOnEdgeS1")]
  public static extern void BRepExtrema_DistShapeShape_ParOnEdgeS1(HandleRef jarg1, int jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_ParOnEdgeS2")]
  public static extern void BRepExtrema_DistShapeShape_ParOnEdgeS2(HandleRef jarg1, int jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_ParOnFaceS1")]
  public static extern void BRepExtrema_DistShapeShape_ParOnFaceS1(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_ParOnFaceS2")]
  public static extern void BRepExtrema_DistShapeShape_ParOnFaceS2(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_Perform__SWIG_0")]
  public static extern bool BRepExtrema_DistShapeShape_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_Perform__SWIG_1")]
  public static extern bool BRepExtrema_DistShapeShape_Perform__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_PointOnShape1")]
  public static extern global::System.IntPtr BRepExtrema_DistShapeShape_PointOnShape1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_PointOnShape2")]
  public static extern global::System.IntPtr BRepExtrema_DistShapeShape_PointOnShape2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_SetAlgo")]
  public static extern void BRepExtrema_DistShapeShape_SetAlgo(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_SetDeflection")]
  public static extern void BRepExtrema_DistShapeShape_SetDeflection(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_SetFlag")]
  public static extern void BRepExtrema_DistShapeShape_SetFlag(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_SetMultiThread")]
  public static extern void BRepExtrema_DistShapeShape_SetMultiThread(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_SupportOnShape1")]
  public static extern global::System.IntPtr BRepExtrema_DistShapeShape_SupportOnShape1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_SupportOnShape2")]
  public static extern global::System.IntPtr BRepExtrema_DistShapeShape_SupportOnShape2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_SupportTypeShape1")]
  public static extern int BRepExtrema_DistShapeShape_SupportTypeShape1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_SupportTypeShape2")]
  public static extern int BRepExtrema_DistShapeShape_SupportTypeShape2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistShapeShape_Value")]
  public static extern double BRepExtrema_DistShapeShape_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistanceSS_DistValue")]
  public static extern double BRepExtrema_DistanceSS_DistValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistanceSS_IsDone")]
  public static extern bool BRepExtrema_DistanceSS_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistanceSS_Seq1Value")]
  public static extern global::System.IntPtr BRepExtrema_DistanceSS_Seq1Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_DistanceSS_Seq2Value")]
  public static extern global::System.IntPtr BRepExtrema_DistanceSS_Seq2Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCC_Initialize")]
  public static extern void BRepExtrema_ExtCC_Initialize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCC_IsDone")]
  public static extern bool BRepExtrema_ExtCC_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCC_IsParallel")]
  public static extern bool BRepExtrema_ExtCC_IsParallel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCC_NbExt")]
  public static extern int BRepExtrema_ExtCC_NbExt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCC_ParameterOnE1")]
  public static extern double BRepExtrema_ExtCC_ParameterOnE1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCC_ParameterOnE2")]
  public static extern double BRepExtrema_ExtCC_ParameterOnE2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCC_Perform")]
  public static extern void BRepExtrema_ExtCC_Perform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCC_PointOnE1")]
  public static extern global::System.IntPtr BRepExtrema_ExtCC_PointOnE1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCC_PointOnE2")]
  public static extern global::System.IntPtr BRepExtrema_ExtCC_PointOnE2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCC_SquareDistance")]
  public static extern double BRepExtrema_ExtCC_SquareDistance(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCC_TrimmedSquareDistances")]
  public static extern void BRepExtrema_ExtCC_TrimmedSquareDistances(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, ref double jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8, HandleRef jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCF_Initialize")]
  public static extern void BRepExtrema_ExtCF_Initialize(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCF_IsDone")]
  public static extern bool BRepExtrema_ExtCF_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCF_IsParallel")]
  public static extern bool BRepExtrema_ExtCF_IsParallel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCF_NbExt")]
  public static extern int BRepExtrema_ExtCF_NbExt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCF_ParameterOnEdge")]
  public static extern double BRepExtrema_ExtCF_ParameterOnEdge(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCF_ParameterOnFace")]
  public static extern void BRepExtrema_ExtCF_ParameterOnFace(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCF_Perform")]
  public static extern void BRepExtrema_ExtCF_Perform(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCF_PointOnEdge")]
  public static extern global::System.IntPtr BRepExtrema_ExtCF_PointOnEdge(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCF_PointOnFace")]
  public static extern global::System.IntPtr BRepExtrema_ExtCF_PointOnFace(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtCF_SquareDistance")]
  public static extern double BRepExtrema_ExtCF_SquareDistance(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtFF_Initialize")]
  public static extern void BRepExtrema_ExtFF_Initialize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtFF_IsDone")]
  public static extern bool BRepExtrema_ExtFF_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtFF_IsParallel")]
  public static extern bool BRepExtrema_ExtFF_IsParallel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtFF_NbExt")]
  public static extern int BRepExtrema_ExtFF_NbExt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtFF_ParameterOnFace1")]
  public static extern void BRepExtrema_ExtFF_ParameterOnFace1(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtFF_ParameterOnFace2")]
  public static extern void BRepExtrema_ExtFF_ParameterOnFace2(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtFF_Perform")]
  public static extern void BRepExtrema_ExtFF_Perform(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtFF_PointOnFace1")]
  public static extern global::System.IntPtr BRepExtrema_ExtFF_PointOnFace1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtFF_PointOnFace2")]
  public static extern global::System.IntPtr BRepExtrema_ExtFF_PointOnFace2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtFF_SquareDistance")]
  public static extern double BRepExtrema_ExtFF_SquareDistance(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPC_Initialize")]
  public static extern void BRepExtrema_ExtPC_Initialize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPC_IsDone")]
  public static extern bool BRepExtrema_ExtPC_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPC_IsMin")]
  public static extern bool BRepExtrema_ExtPC_IsMin(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPC_NbExt")]
  public static extern int BRepExtrema_ExtPC_NbExt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPC_Parameter")]
  public static extern double BRepExtrema_ExtPC_Parameter(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPC_Perform")]
  public static extern void BRepExtrema_ExtPC_Perform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPC_Point")]
  public static extern global::System.IntPtr BRepExtrema_ExtPC_Point(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPC_SquareDistance")]
  public static extern double BRepExtrema_ExtPC_SquareDistance(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPC_TrimmedSquareDistances")]
  public static extern void BRepExtrema_ExtPC_TrimmedSquareDistances(HandleRef jarg1, ref double jarg2, ref double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPF_Initialize__SWIG_0")]
  public static extern void BRepExtrema_ExtPF_Initialize__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPF_Initialize__SWIG_1")]
  public static extern void BRepExtrema_ExtPF_Initialize__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPF_Initialize__SWIG_2")]
  public static extern void BRepExtrema_ExtPF_Initialize__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPF_IsDone")]
  public static extern bool BRepExtrema_ExtPF_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPF_NbExt")]
  public static extern int BRepExtrema_ExtPF_NbExt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPF_Parameter")]
  public static extern void BRepExtrema_ExtPF_Parameter(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPF_Perform")]
  public static extern void BRepExtrema_ExtPF_Perform(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPF_Point")]
  public static extern global::System.IntPtr BRepExtrema_ExtPF_Point(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPF_SetAlgo")]
  public static extern void BRepExtrema_ExtPF_SetAlgo(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPF_SetFlag")]
  public static extern void BRepExtrema_ExtPF_SetFlag(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_ExtPF_SquareDistance")]
  public static extern double BRepExtrema_ExtPF_SquareDistance(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_Poly_Distance")]
  public static extern bool BRepExtrema_Poly_Distance(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Append__SWIG_0")]
  public static extern void BRepExtrema_SeqOfSolution_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Append__SWIG_1")]
  public static extern void BRepExtrema_SeqOfSolution_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Assign")]
  public static extern global::System.IntPtr BRepExtrema_SeqOfSolution_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_ChangeFirst")]
  public static extern global::System.IntPtr BRepExtrema_SeqOfSolution_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_ChangeLast")]
  public static extern global::System.IntPtr BRepExtrema_SeqOfSolution_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_ChangeValue")]
  public static extern global::System.IntPtr BRepExtrema_SeqOfSolution_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Clear__SWIG_0")]
  public static extern void BRepExtrema_SeqOfSolution_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Clear__SWIG_1")]
  public static extern void BRepExtrema_SeqOfSolution_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Exchange")]
  public static extern void BRepExtrema_SeqOfSolution_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_InsertAfter__SWIG_0")]
  public static extern void BRepExtrema_SeqOfSolution_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_InsertAfter__SWIG_1")]
  public static extern void BRepExtrema_SeqOfSolution_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_InsertAfter__SWIG_2")]
  public static extern void BRepExtrema_SeqOfSolution_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_InsertBefore__SWIG_0")]
  public static extern void BRepExtrema_SeqOfSolution_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_InsertBefore__SWIG_1")]
  public static extern void BRepExtrema_SeqOfSolution_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_IsEmpty")]
  public static extern bool BRepExtrema_SeqOfSolution_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Iterator_ChangeValue")]
  public static extern global::System.IntPtr BRepExtrema_SeqOfSolution_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Iterator_More")]
  public static extern bool BRepExtrema_SeqOfSolution_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Iterator_Next")]
  public static extern void BRepExtrema_SeqOfSolution_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Iterator_Value")]
  public static extern global::System.IntPtr BRepExtrema_SeqOfSolution_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Length")]
  public static extern int BRepExtrema_SeqOfSolution_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Lower")]
  public static extern int BRepExtrema_SeqOfSolution_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Prepend__SWIG_0")]
  public static extern void BRepExtrema_SeqOfSolution_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Prepend__SWIG_1")]
  public static extern void BRepExtrema_SeqOfSolution_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Remove__SWIG_0")]
  public static extern void BRepExtrema_SeqOfSolution_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Remove__SWIG_1")]
  public static extern void BRepExtrema_SeqOfSolution_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Remove__SWIG_2")]
  public static extern void BRepExtrema_SeqOfSolution_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Reverse")]
  public static extern void BRepExtrema_SeqOfSolution_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_SetValue")]
  public static extern void BRepExtrema_SeqOfSolution_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Size")]
  public static extern int BRepExtrema_SeqOfSolution_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Split")]
  public static extern void BRepExtrema_SeqOfSolution_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Upper")]
  public static extern int BRepExtrema_SeqOfSolution_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SeqOfSolution_Value")]
  public static extern global::System.IntPtr BRepExtrema_SeqOfSolution_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SolutionElem_Dist")]
  public static extern double BRepExtrema_SolutionElem_Dist(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SolutionElem_Edge")]
  public static extern global::System.IntPtr BRepExtrema_SolutionElem_Edge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SolutionElem_EdgeParameter")]
  public static extern void BRepExtrema_SolutionElem_EdgeParameter(HandleRef jarg1, ref double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SolutionElem_Face")]
  public static extern global::System.IntPtr BRepExtrema_SolutionElem_Face(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SolutionElem_FaceParameter")]
  public static extern void BRepExtrema_SolutionElem_FaceParameter(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SolutionElem_Point")]
  public static extern global::System.IntPtr BRepExtrema_SolutionElem_Point(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SolutionElem_SupportKind")]
  public static extern int BRepExtrema_SolutionElem_SupportKind(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_SolutionElem_Vertex")]
  public static extern global::System.IntPtr BRepExtrema_SolutionElem_Vertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_UnCompatibleShape_SWIGUpcast")]
  public static extern global::System.IntPtr BRepExtrema_UnCompatibleShape_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepExtrema_UnCompatibleShape_get_type_name")]
  public static extern string BRepExtrema_UnCompatibleShape_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_Add__SWIG_0")]
  public static extern bool BRepFeat_SplitShape_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_Add__SWIG_1")]
  public static extern void BRepFeat_SplitShape_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_Add__SWIG_2")]
  public static extern void BRepFeat_SplitShape_Add__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_Add__SWIG_3")]
  public static extern void BRepFeat_SplitShape_Add__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_Add__SWIG_4")]
  public static extern void BRepFeat_SplitShape_Add__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_Build__SWIG_0")]
  public static extern void BRepFeat_SplitShape_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_Build__SWIG_1")]
  public static extern void BRepFeat_SplitShape_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_DirectLeft")]
  public static extern global::System.IntPtr BRepFeat_SplitShape_DirectLeft(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_Init")]
  public static extern void BRepFeat_SplitShape_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_Left")]
  public static extern global::System.IntPtr BRepFeat_SplitShape_Left(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_Right")]
  public static extern global::System.IntPtr BRepFeat_SplitShape_Right(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_SWIGUpcast")]
  public static extern global::System.IntPtr BRepFeat_SplitShape_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFeat_SplitShape_SetCheckInterior")]
  public static extern void BRepFeat_SplitShape_SetCheckInterior(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Axe")]
  public static extern void BRepFill_Axe(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref bool jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_ComputeACR")]
  public static extern void BRepFill_ComputeACR(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Evolved_Bottom")]
  public static extern global::System.IntPtr BRepFill_Evolved_Bottom(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Evolved_GeneratedShapes")]
  public static extern global::System.IntPtr BRepFill_Evolved_GeneratedShapes(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Evolved_IsDone")]
  public static extern bool BRepFill_Evolved_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Evolved_JoinType")]
  public static extern int BRepFill_Evolved_JoinType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Evolved_Perform__SWIG_0")]
  public static extern void BRepFill_Evolved_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Evolved_Perform__SWIG_1")]
  public static extern void BRepFill_Evolved_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Evolved_Perform__SWIG_2")]
  public static extern void BRepFill_Evolved_Perform__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Evolved_Perform__SWIG_3")]
  public static extern void BRepFill_Evolved_Perform__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Evolved_Perform__SWIG_4")]
  public static extern void BRepFill_Evolved_Perform__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Evolved_Perform__SWIG_5")]
  public static extern void BRepFill_Evolved_Perform__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Evolved_Shape")]
  public static extern global::System.IntPtr BRepFill_Evolved_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Evolved_Top")]
  public static extern global::System.IntPtr BRepFill_Evolved_Top(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Face")]
  public static extern global::System.IntPtr BRepFill_Face(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_Add__SWIG_0")]
  public static extern int BRepFill_Filling_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_Add__SWIG_1")]
  public static extern int BRepFill_Filling_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_Add__SWIG_2")]
  public static extern int BRepFill_Filling_Add__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_Add__SWIG_3")]
  public static extern int BRepFill_Filling_Add__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_Add__SWIG_4")]
  public static extern int BRepFill_Filling_Add__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_Add__SWIG_5")]
  public static extern int BRepFill_Filling_Add__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_Add__SWIG_6")]
  public static extern int BRepFill_Filling_Add__SWIG_6(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_Build")]
  public static extern void BRepFill_Filling_Build(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_Face")]
  public static extern global::System.IntPtr BRepFill_Filling_Face(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_G0Error__SWIG_0")]
  public static extern double BRepFill_Filling_G0Error__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_G0Error__SWIG_1")]
  public static extern double BRepFill_Filling_G0Error__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_G1Error__SWIG_0")]
  public static extern double BRepFill_Filling_G1Error__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_G1Error__SWIG_1")]
  public static extern double BRepFill_Filling_G1Error__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_G2Error__SWIG_0")]
  public static extern double BRepFill_Filling_G2Error__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_G2Error__SWIG_1")]
  public static extern double BRepFill_Filling_G2Error__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_Generated")]
  public static extern global::System.IntPtr BRepFill_Filling_Generated(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_IsDone")]
  public static extern bool BRepFill_Filling_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_LoadInitSurface")]
  public static extern void BRepFill_Filling_LoadInitSurface(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetApproxParam__SWIG_0")]
  public static extern void BRepFill_Filling_SetApproxParam__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetApproxParam__SWIG_1")]
  public static extern void BRepFill_Filling_SetApproxParam__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetApproxParam__SWIG_2")]
  public static extern void BRepFill_Filling_SetApproxParam__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetConstrParam__SWIG_0")]
  public static extern void BRepFill_Filling_SetConstrParam__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetConstrParam__SWIG_1")]
  public static extern void BRepFill_Filling_SetConstrParam__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetConstrParam__SWIG_2")]
  public static extern void BRepFill_Filling_SetConstrParam__SWIG_2(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetConstrParam__SWIG_3")]
  public static extern void BRepFill_Filling_SetConstrParam__SWIG_3(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetConstrParam__SWIG_4")]
  public static extern void BRepFill_Filling_SetConstrParam__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetResolParam__SWIG_0")]
  public static extern void BRepFill_Filling_SetResolParam__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetResolParam__SWIG_1")]
  public static extern void BRepFill_Filling_SetResolParam__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetResolParam__SWIG_2")]
  public static extern void BRepFill_Filling_SetResolParam__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetResolParam__SWIG_3")]
  public static extern void BRepFill_Filling_SetResolParam__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Filling_SetResolParam__SWIG_4")]
  public static extern void BRepFill_Filling_SetResolParam__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_InsertACR")]
  public static extern global::System.IntPtr BRepFill_InsertACR(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_Edge")]
  public static extern global::System.IntPtr BRepFill_Pipe_Edge(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_ErrorOnSurface")]
  public static extern double BRepFill_Pipe_ErrorOnSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_Face")]
  public static extern global::System.IntPtr BRepFill_Pipe_Face(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_FirstShape")]
  public static extern global::System.IntPtr BRepFill_Pipe_FirstShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_Generated")]
  public static extern void BRepFill_Pipe_Generated(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_LastShape")]
  public static extern global::System.IntPtr BRepFill_Pipe_LastShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_Perform__SWIG_0")]
  public static extern void BRepFill_Pipe_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_Perform__SWIG_1")]
  public static extern void BRepFill_Pipe_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_PipeLine")]
  public static extern global::System.IntPtr BRepFill_Pipe_PipeLine(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_Profile")]
  public static extern global::System.IntPtr BRepFill_Pipe_Profile(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_Section")]
  public static extern global::System.IntPtr BRepFill_Pipe_Section(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_Shape")]
  public static extern global::System.IntPtr BRepFill_Pipe_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Pipe_Spine")]
  public static extern global::System.IntPtr BRepFill_Pipe_Spine(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFill_Shell")]
  public static extern global::System.IntPtr BRepFill_Shell(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_Abscissa")]
  public static extern double BRepFilletAPI_LocalOperation_Abscissa(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_Add")]
  public static extern void BRepFilletAPI_LocalOperation_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_Closed")]
  public static extern bool BRepFilletAPI_LocalOperation_Closed(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_ClosedAndTangent")]
  public static extern bool BRepFilletAPI_LocalOperation_ClosedAndTangent(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_Contour")]
  public static extern int BRepFilletAPI_LocalOperation_Contour(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_Edge")]
  public static extern global::System.IntPtr BRepFilletAPI_LocalOperation_Edge(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_FirstVertex")]
  public static extern global::System.IntPtr BRepFilletAPI_LocalOperation_FirstVertex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_LastVertex")]
  public static extern global::System.IntPtr BRepFilletAPI_LocalOperation_LastVertex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_Length")]
  public static extern double BRepFilletAPI_LocalOperation_Length(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_NbContours")]
  public static extern int BRepFilletAPI_LocalOperation_NbContours(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_NbEdges")]
  public static extern int BRepFilletAPI_LocalOperation_NbEdges(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_NbSurf")]
  public static extern int BRepFilletAPI_LocalOperation_NbSurf(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_RelativeAbscissa")]
  public static extern double BRepFilletAPI_LocalOperation_RelativeAbscissa(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_Remove")]
  public static extern void BRepFilletAPI_LocalOperation_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_Reset")]
  public static extern void BRepFilletAPI_LocalOperation_Reset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_ResetContour")]
  public static extern void BRepFilletAPI_LocalOperation_ResetContour(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_SWIGUpcast")]
  public static extern global::System.IntPtr BRepFilletAPI_LocalOperation_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_LocalOperation_Simulate")]
  public static extern void BRepFilletAPI_LocalOperation_Simulate(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_AddDA")]
  public static extern void BRepFilletAPI_MakeChamfer_AddDA(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_Add__SWIG_0")]
  public static extern void BRepFilletAPI_MakeChamfer_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_Add__SWIG_1")]
  public static extern void BRepFilletAPI_MakeChamfer_Add__SWIG_1(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_Add__SWIG_2")]
  public static extern void BRepFilletAPI_MakeChamfer_Add__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_Build__SWIG_0")]
  public static extern void BRepFilletAPI_MakeChamfer_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_Build__SWIG_1")]
  public static extern void BRepFilletAPI_MakeChamfer_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_Dists")]
  public static extern void BRepFilletAPI_MakeChamfer_Dists(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_GetDist")]
  public static extern void BRepFilletAPI_MakeChamfer_GetDist(HandleRef jarg1, int jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_GetDistAngle")]
  public static extern void BRepFilletAPI_MakeChamfer_GetDistAngle(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_IsDistanceAngle")]
  public static extern bool BRepFilletAPI_MakeChamfer_IsDistanceAngle(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_IsSymetric")]
  public static extern bool BRepFilletAPI_MakeChamfer_IsSymetric(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_IsTwoDistances")]
  public static extern bool BRepFilletAPI_MakeChamfer_IsTwoDistances(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_SWIGUpcast")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeChamfer_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_SetDist")]
  public static extern void BRepFilletAPI_MakeChamfer_SetDist(HandleRef jarg1, double jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_SetDistAngle")]
  public static extern void BRepFilletAPI_MakeChamfer_SetDistAngle(HandleRef jarg1, double jarg2, double jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_SetDists")]
  public static extern void BRepFilletAPI_MakeChamfer_SetDists(HandleRef jarg1, double jarg2, double jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeChamfer_SetMode")]
  public static extern void BRepFilletAPI_MakeChamfer_SetMode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_AddChamfer__SWIG_0")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_AddChamfer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_AddChamfer__SWIG_1")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_AddChamfer__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_AddFillet")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_AddFillet(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_BasisEdge")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_BasisEdge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_Build__SWIG_0")]
  public static extern void BRepFilletAPI_MakeFillet2d_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_Build__SWIG_1")]
  public static extern void BRepFilletAPI_MakeFillet2d_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_ChamferEdges")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_ChamferEdges(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_DescendantEdge")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_DescendantEdge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_FilletEdges")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_FilletEdges(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_HasDescendant")]
  public static extern bool BRepFilletAPI_MakeFillet2d_HasDescendant(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_Init__SWIG_0")]
  public static extern void BRepFilletAPI_MakeFillet2d_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_Init__SWIG_1")]
  public static extern void BRepFilletAPI_MakeFillet2d_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_IsModified")]
  public static extern bool BRepFilletAPI_MakeFillet2d_IsModified(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_ModifyChamfer__SWIG_0")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_ModifyChamfer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_ModifyChamfer__SWIG_1")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_ModifyChamfer__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_ModifyFillet")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_ModifyFillet(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_NbChamfer")]
  public static extern int BRepFilletAPI_MakeFillet2d_NbChamfer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_NbCurves")]
  public static extern int BRepFilletAPI_MakeFillet2d_NbCurves(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_NbFillet")]
  public static extern int BRepFilletAPI_MakeFillet2d_NbFillet(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_NewEdges")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_NewEdges(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_RemoveChamfer")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_RemoveChamfer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_RemoveFillet")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_RemoveFillet(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_SWIGUpcast")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet2d_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet2d_Status")]
  public static extern int BRepFilletAPI_MakeFillet2d_Status(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_Add__SWIG_0")]
  public static extern void BRepFilletAPI_MakeFillet_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_Add__SWIG_1")]
  public static extern void BRepFilletAPI_MakeFillet_Add__SWIG_1(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_Add__SWIG_2")]
  public static extern void BRepFilletAPI_MakeFillet_Add__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_Add__SWIG_3")]
  public static extern void BRepFilletAPI_MakeFillet_Add__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_Add__SWIG_4")]
  public static extern void BRepFilletAPI_MakeFillet_Add__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_BadShape")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet_BadShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_Build__SWIG_0")]
  public static extern void BRepFilletAPI_MakeFillet_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_Build__SWIG_1")]
  public static extern void BRepFilletAPI_MakeFillet_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_ComputedSurface")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet_ComputedSurface(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_FaultyContour")]
  public static extern int BRepFilletAPI_MakeFillet_FaultyContour(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_FaultyVertex")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet_FaultyVertex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_GetBounds")]
  public static extern bool BRepFilletAPI_MakeFillet_GetBounds(HandleRef jarg1, int jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_GetFilletShape")]
  public static extern int BRepFilletAPI_MakeFillet_GetFilletShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_GetLaw")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet_GetLaw(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_HasResult")]
  public static extern bool BRepFilletAPI_MakeFillet_HasResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_IsConstant__SWIG_0")]
  public static extern bool BRepFilletAPI_MakeFillet_IsConstant__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_IsConstant__SWIG_1")]
  public static extern bool BRepFilletAPI_MakeFillet_IsConstant__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_NbComputedSurfaces")]
  public static extern int BRepFilletAPI_MakeFillet_NbComputedSurfaces(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_NbFaultyContours")]
  public static extern int BRepFilletAPI_MakeFillet_NbFaultyContours(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_NbFaultyVertices")]
  public static extern int BRepFilletAPI_MakeFillet_NbFaultyVertices(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_NbSurfaces")]
  public static extern int BRepFilletAPI_MakeFillet_NbSurfaces(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_NewFaces")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet_NewFaces(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_Radius__SWIG_0")]
  public static extern double BRepFilletAPI_MakeFillet_Radius__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_Radius__SWIG_1")]
  public static extern double BRepFilletAPI_MakeFillet_Radius__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_SWIGUpcast")]
  public static extern global::System.IntPtr BRepFilletAPI_MakeFillet_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_SetContinuity")]
  public static extern void BRepFilletAPI_MakeFillet_SetContinuity(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_SetFilletShape")]
  public static extern void BRepFilletAPI_MakeFillet_SetFilletShape(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_SetLaw")]
  public static extern void BRepFilletAPI_MakeFillet_SetLaw(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_SetParams")]
  public static extern void BRepFilletAPI_MakeFillet_SetParams(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_SetRadius__SWIG_0")]
  public static extern void BRepFilletAPI_MakeFillet_SetRadius__SWIG_0(HandleRef jarg1, double jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_SetRadius__SWIG_1")]
  public static extern void BRepFilletAPI_MakeFillet_SetRadius__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_SetRadius__SWIG_2")]
  public static extern void BRepFilletAPI_MakeFillet_SetRadius__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_SetRadius__SWIG_3")]
  public static extern void BRepFilletAPI_MakeFillet_SetRadius__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_SetRadius__SWIG_4")]
  public static extern void BRepFilletAPI_MakeFillet_SetRadius__SWIG_4(HandleRef jarg1, double jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_SetRadius__SWIG_5")]
  public static extern void BRepFilletAPI_MakeFillet_SetRadius__SWIG_5(HandleRef jarg1, double jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepFilletAPI_MakeFillet_StripeStatus")]
  public static extern int BRepFilletAPI_MakeFillet_StripeStatus(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Domain_Init__SWIG_0")]
  public static extern void BRepGProp_Domain_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Domain_Init__SWIG_1")]
  public static extern void BRepGProp_Domain_Init__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Domain_More")]
  public static extern bool BRepGProp_Domain_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Domain_Next")]
  public static extern void BRepGProp_Domain_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Domain_Value")]
  public static extern global::System.IntPtr BRepGProp_Domain_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_EdgeTool_D1")]
  public static extern void BRepGProp_EdgeTool_D1(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_EdgeTool_FirstParameter")]
  public static extern double BRepGProp_EdgeTool_FirstParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_EdgeTool_IntegrationOrder")]
  public static extern int BRepGProp_EdgeTool_IntegrationOrder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_EdgeTool_Intervals")]
  public static extern void BRepGProp_EdgeTool_Intervals(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_EdgeTool_LastParameter")]
  public static extern double BRepGProp_EdgeTool_LastParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_EdgeTool_NbIntervals")]
  public static extern int BRepGProp_EdgeTool_NbIntervals(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_EdgeTool_Value")]
  public static extern global::System.IntPtr BRepGProp_EdgeTool_Value(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_Bounds")]
  public static extern void BRepGProp_Face_Bounds(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_D12d")]
  public static extern void BRepGProp_Face_D12d(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_FirstParameter")]
  public static extern double BRepGProp_Face_FirstParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_GetFace")]
  public static extern global::System.IntPtr BRepGProp_Face_GetFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_GetTKnots")]
  public static extern void BRepGProp_Face_GetTKnots(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_GetUKnots")]
  public static extern void BRepGProp_Face_GetUKnots(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_IntegrationOrder")]
  public static extern int BRepGProp_Face_IntegrationOrder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_LIntOrder")]
  public static extern int BRepGProp_Face_LIntOrder(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_LIntSubs")]
  public static extern int BRepGProp_Face_LIntSubs(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_LKnots")]
  public static extern void BRepGProp_Face_LKnots(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_LastParameter")]
  public static extern double BRepGProp_Face_LastParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_Load__SWIG_0")]
  public static extern void BRepGProp_Face_Load__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_Load__SWIG_1")]
  public static extern bool BRepGProp_Face_Load__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_Load__SWIG_2")]
  public static extern void BRepGProp_Face_Load__SWIG_2(HandleRef jarg1, bool jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_NaturalRestriction")]
  public static extern bool BRepGProp_Face_NaturalRestriction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_Normal")]
  public static extern void BRepGProp_Face_Normal(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_SIntOrder")]
  public static extern int BRepGProp_Face_SIntOrder(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_SUIntSubs")]
  public static extern int BRepGProp_Face_SUIntSubs(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_SVIntSubs")]
  public static extern int BRepGProp_Face_SVIntSubs(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_UIntegrationOrder")]
  public static extern int BRepGProp_Face_UIntegrationOrder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_UKnots")]
  public static extern void BRepGProp_Face_UKnots(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_VIntegrationOrder")]
  public static extern int BRepGProp_Face_VIntegrationOrder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_VKnots")]
  public static extern void BRepGProp_Face_VKnots(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Face_Value2d")]
  public static extern global::System.IntPtr BRepGProp_Face_Value2d(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Sinert_GetEpsilon")]
  public static extern double BRepGProp_Sinert_GetEpsilon(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Sinert_Perform__SWIG_0")]
  public static extern void BRepGProp_Sinert_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Sinert_Perform__SWIG_1")]
  public static extern void BRepGProp_Sinert_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Sinert_Perform__SWIG_2")]
  public static extern double BRepGProp_Sinert_Perform__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Sinert_Perform__SWIG_3")]
  public static extern double BRepGProp_Sinert_Perform__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Sinert_SWIGUpcast")]
  public static extern global::System.IntPtr BRepGProp_Sinert_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Sinert_SetLocation")]
  public static extern void BRepGProp_Sinert_SetLocation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_GetEpsilon")]
  public static extern double BRepGProp_Vinert_GetEpsilon(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_Perform__SWIG_0")]
  public static extern void BRepGProp_Vinert_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_Perform__SWIG_1")]
  public static extern double BRepGProp_Vinert_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_Perform__SWIG_10")]
  public static extern void BRepGProp_Vinert_Perform__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_Perform__SWIG_11")]
  public static extern double BRepGProp_Vinert_Perform__SWIG_11(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_Perform__SWIG_2")]
  public static extern void BRepGProp_Vinert_Perform__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_Perform__SWIG_3")]
  public static extern double BRepGProp_Vinert_Perform__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_Perform__SWIG_4")]
  public static extern void BRepGProp_Vinert_Perform__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_Perform__SWIG_5")]
  public static extern double BRepGProp_Vinert_Perform__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_Perform__SWIG_6")]
  public static extern void BRepGProp_Vinert_Perform__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_Perform__SWIG_7")]
  public static extern double BRepGProp_Vinert_Perform__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_Perform__SWIG_8")]
  public static extern void BRepGProp_Vinert_Perform__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_Perform__SWIG_9")]
  public static extern double BRepGProp_Vinert_Perform__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_SWIGUpcast")]
  public static extern global::System.IntPtr BRepGProp_Vinert_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepGProp_Vinert_SetLocation")]
  public static extern void BRepGProp_Vinert_SetLocation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BoundingVertex")]
  public static extern void BRepLib_BoundingVertex(HandleRef jarg1, HandleRef jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BuildCurve3d__SWIG_0")]
  public static extern bool BRepLib_BuildCurve3d__SWIG_0(HandleRef jarg1, double jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BuildCurve3d__SWIG_1")]
  public static extern bool BRepLib_BuildCurve3d__SWIG_1(HandleRef jarg1, double jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BuildCurve3d__SWIG_2")]
  public static extern bool BRepLib_BuildCurve3d__SWIG_2(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BuildCurve3d__SWIG_3")]
  public static extern bool BRepLib_BuildCurve3d__SWIG_3(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BuildCurve3d__SWIG_4")]
  public static extern bool BRepLib_BuildCurve3d__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BuildCurves3d__SWIG_0")]
  public static extern bool BRepLib_BuildCurves3d__SWIG_0(HandleRef jarg1, double jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BuildCurves3d__SWIG_1")]
  public static extern bool BRepLib_BuildCurves3d__SWIG_1(HandleRef jarg1, double jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BuildCurves3d__SWIG_2")]
  public static extern bool BRepLib_BuildCurves3d__SWIG_2(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BuildCurves3d__SWIG_3")]
  public static extern bool BRepLib_BuildCurves3d__SWIG_3(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BuildCurves3d__SWIG_4")]
  public static extern bool BRepLib_BuildCurves3d__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BuildPCurveForEdgeOnPlane__SWIG_0")]
  public static extern void BRepLib_BuildPCurveForEdgeOnPlane__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_BuildPCurveForEdgeOnPlane__SWIG_1")]
  public static extern void BRepLib_BuildPCurveForEdgeOnPlane__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_CheckSameRange__SWIG_0")]
  public static extern bool BRepLib_CheckSameRange__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_CheckSameRange__SWIG_1")]
  public static extern bool BRepLib_CheckSameRange__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_ContinuityOfFaces")]
  public static extern int BRepLib_ContinuityOfFaces(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_EncodeRegularity__SWIG_0")]
  public static extern void BRepLib_EncodeRegularity__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_EncodeRegularity__SWIG_1")]
  public static extern void BRepLib_EncodeRegularity__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_EncodeRegularity__SWIG_2")]
  public static extern void BRepLib_EncodeRegularity__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_EncodeRegularity__SWIG_3")]
  public static extern void BRepLib_EncodeRegularity__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_EncodeRegularity__SWIG_4")]
  public static extern void BRepLib_EncodeRegularity__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_EncodeRegularity__SWIG_5")]
  public static extern void BRepLib_EncodeRegularity__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_EnsureNormalConsistency__SWIG_0")]
  public static extern bool BRepLib_EnsureNormalConsistency__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_EnsureNormalConsistency__SWIG_1")]
  public static extern bool BRepLib_EnsureNormalConsistency__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_EnsureNormalConsistency__SWIG_2")]
  public static extern bool BRepLib_EnsureNormalConsistency__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_ExtendFace")]
  public static extern void BRepLib_ExtendFace(HandleRef jarg1, double jarg2, bool jarg3, bool jarg4, bool jarg5, bool jarg6, HandleRef jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_FindValidRange__SWIG_0")]
  public static extern bool BRepLib_FindValidRange__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, double jarg5, double jarg6, HandleRef jarg7, double jarg8, ref double jarg9, ref double jarg10);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_FindValidRange__SWIG_1")]
  public static extern bool BRepLib_FindValidRange__SWIG_1(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_OrientClosedSolid")]
  public static extern bool BRepLib_OrientClosedSolid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_Plane__SWIG_0")]
  public static extern void BRepLib_Plane__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_Plane__SWIG_1")]
  public static extern global::System.IntPtr BRepLib_Plane__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_Precision__SWIG_0")]
  public static extern void BRepLib_Precision__SWIG_0(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_Precision__SWIG_1")]
  public static extern double BRepLib_Precision__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_ReverseSortFaces")]
  public static extern void BRepLib_ReverseSortFaces(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_SameParameter__SWIG_0")]
  public static extern void BRepLib_SameParameter__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_SameParameter__SWIG_1")]
  public static extern void BRepLib_SameParameter__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_SameParameter__SWIG_2")]
  public static extern global::System.IntPtr BRepLib_SameParameter__SWIG_2(HandleRef jarg1, double jarg2, ref double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_SameParameter__SWIG_3")]
  public static extern void BRepLib_SameParameter__SWIG_3(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_SameParameter__SWIG_4")]
  public static extern void BRepLib_SameParameter__SWIG_4(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_SameParameter__SWIG_5")]
  public static extern void BRepLib_SameParameter__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_SameParameter__SWIG_6")]
  public static extern void BRepLib_SameParameter__SWIG_6(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_SameParameter__SWIG_7")]
  public static extern void BRepLib_SameParameter__SWIG_7(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_SameParameter__SWIG_8")]
  public static extern void BRepLib_SameParameter__SWIG_8(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_SameRange__SWIG_0")]
  public static extern void BRepLib_SameRange__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_SameRange__SWIG_1")]
  public static extern void BRepLib_SameRange__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_SortFaces")]
  public static extern void BRepLib_SortFaces(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_ToolTriangulatedShape_ComputeNormals")]
  public static extern void BRepLib_ToolTriangulatedShape_ComputeNormals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_ToolTriangulatedShape_MakeCopy")]
  public static extern global::System.IntPtr BRepLib_ToolTriangulatedShape_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_UpdateDeflection")]
  public static extern void BRepLib_UpdateDeflection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_UpdateEdgeTol")]
  public static extern bool BRepLib_UpdateEdgeTol(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_UpdateEdgeTolerance")]
  public static extern bool BRepLib_UpdateEdgeTolerance(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_UpdateInnerTolerances")]
  public static extern void BRepLib_UpdateInnerTolerances(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_UpdateTolerances__SWIG_0")]
  public static extern void BRepLib_UpdateTolerances__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_UpdateTolerances__SWIG_1")]
  public static extern void BRepLib_UpdateTolerances__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_UpdateTolerances__SWIG_2")]
  public static extern void BRepLib_UpdateTolerances__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepLib_UpdateTolerances__SWIG_3")]
  public static extern void BRepLib_UpdateTolerances__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_DiscretRoot_DownCast")]
  public static extern global::System.IntPtr BRepMesh_DiscretRoot_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_DiscretRoot_IsDone")]
  public static extern bool BRepMesh_DiscretRoot_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_DiscretRoot_Perform__SWIG_0")]
  public static extern void BRepMesh_DiscretRoot_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_DiscretRoot_Perform__SWIG_1")]
  public static extern void BRepMesh_DiscretRoot_Perform__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_DiscretRoot_SetShape")]
  public static extern void BRepMesh_DiscretRoot_SetShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_DiscretRoot_Shape")]
  public static extern global::System.IntPtr BRepMesh_DiscretRoot_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_DiscretRoot_TypeOf")]
  public static extern global::System.IntPtr BRepMesh_DiscretRoot_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_DiscretRoot_get_type_name")]
  public static extern string BRepMesh_DiscretRoot_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_ChangeParameters")]
  public static extern global::System.IntPtr BRepMesh_IncrementalMesh_ChangeParameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_DownCast")]
  public static extern global::System.IntPtr BRepMesh_IncrementalMesh_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_GetStatusFlags")]
  public static extern int BRepMesh_IncrementalMesh_GetStatusFlags(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_IsModified")]
  public static extern bool BRepMesh_IncrementalMesh_IsModified(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_IsParallelDefault")]
  public static extern bool BRepMesh_IncrementalMesh_IsParallelDefault();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_Parameters")]
  public static extern global::System.IntPtr BRepMesh_IncrementalMesh_Parameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_Perform__SWIG_0")]
  public static extern void BRepMesh_IncrementalMesh_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_Perform__SWIG_1")]
  public static extern void BRepMesh_IncrementalMesh_Perform__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_Perform__SWIG_2")]
  public static extern void BRepMesh_IncrementalMesh_Perform__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_Perform__SWIG_3")]
  public static extern void BRepMesh_IncrementalMesh_Perform__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_SetParallelDefault")]
  public static extern void BRepMesh_IncrementalMesh_SetParallelDefault(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_TypeOf")]
  public static extern global::System.IntPtr BRepMesh_IncrementalMesh_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepMesh_IncrementalMesh_get_type_name")]
  public static extern string BRepMesh_IncrementalMesh_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_AddDone")]
  public static extern bool BRepOffsetAPI_DraftAngle_AddDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_Add__SWIG_0")]
  public static extern void BRepOffsetAPI_DraftAngle_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, HandleRef jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_Add__SWIG_1")]
  public static extern void BRepOffsetAPI_DraftAngle_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_Build__SWIG_0")]
  public static extern void BRepOffsetAPI_DraftAngle_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_Build__SWIG_1")]
  public static extern void BRepOffsetAPI_DraftAngle_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_Clear")]
  public static extern void BRepOffsetAPI_DraftAngle_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_ConnectedFaces")]
  public static extern global::System.IntPtr BRepOffsetAPI_DraftAngle_ConnectedFaces(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_CorrectWires")]
  public static extern void BRepOffsetAPI_DraftAngle_CorrectWires(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_Init")]
  public static extern void BRepOffsetAPI_DraftAngle_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_ModifiedFaces")]
  public static extern global::System.IntPtr BRepOffsetAPI_DraftAngle_ModifiedFaces(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_ProblematicShape")]
  public static extern global::System.IntPtr BRepOffsetAPI_DraftAngle_ProblematicShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_Remove")]
  public static extern void BRepOffsetAPI_DraftAngle_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_SWIGUpcast")]
  public static extern global::System.IntPtr BRepOffsetAPI_DraftAngle_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_DraftAngle_Status")]
  public static extern int BRepOffsetAPI_DraftAngle_Status(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_Perform__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeDraft_Perform__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_Perform__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeDraft_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_Perform__SWIG_2")]
  public static extern void BRepOffsetAPI_MakeDraft_Perform__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_Perform__SWIG_3")]
  public static extern void BRepOffsetAPI_MakeDraft_Perform__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_Perform__SWIG_4")]
  public static extern void BRepOffsetAPI_MakeDraft_Perform__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_SWIGUpcast")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeDraft_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_SetDraft__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeDraft_SetDraft__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_SetDraft__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeDraft_SetDraft__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_SetOptions__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeDraft_SetOptions__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_SetOptions__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeDraft_SetOptions__SWIG_1(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_SetOptions__SWIG_2")]
  public static extern void BRepOffsetAPI_MakeDraft_SetOptions__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_SetOptions__SWIG_3")]
  public static extern void BRepOffsetAPI_MakeDraft_SetOptions__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeDraft_Shell")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeDraft_Shell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeEvolved_Bottom")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeEvolved_Bottom(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeEvolved_Build__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeEvolved_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeEvolved_Build__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeEvolved_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeEvolved_Evolved")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeEvolved_Evolved(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeEvolved_GeneratedShapes")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeEvolved_GeneratedShapes(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeEvolved_SWIGUpcast")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeEvolved_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeEvolved_Top")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeEvolved_Top(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_Add__SWIG_0")]
  public static extern int BRepOffsetAPI_MakeFilling_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_Add__SWIG_1")]
  public static extern int BRepOffsetAPI_MakeFilling_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_Add__SWIG_2")]
  public static extern int BRepOffsetAPI_MakeFilling_Add__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_Add__SWIG_3")]
  public static extern int BRepOffsetAPI_MakeFilling_Add__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_Add__SWIG_4")]
  public static extern int BRepOffsetAPI_MakeFilling_Add__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_Add__SWIG_5")]
  public static extern int BRepOffsetAPI_MakeFilling_Add__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_Add__SWIG_6")]
  public static extern int BRepOffsetAPI_MakeFilling_Add__SWIG_6(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_Build__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeFilling_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_Build__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeFilling_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_G0Error__SWIG_0")]
  public static extern double BRepOffsetAPI_MakeFilling_G0Error__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_G0Error__SWIG_1")]
  public static extern double BRepOffsetAPI_MakeFilling_G0Error__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_G1Error__SWIG_0")]
  public static extern double BRepOffsetAPI_MakeFilling_G1Error__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_G1Error__SWIG_1")]
  public static extern double BRepOffsetAPI_MakeFilling_G1Error__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_G2Error__SWIG_0")]
  public static extern double BRepOffsetAPI_MakeFilling_G2Error__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_G2Error__SWIG_1")]
  public static extern double BRepOffsetAPI_MakeFilling_G2Error__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_LoadInitSurface")]
  public static extern void BRepOffsetAPI_MakeFilling_LoadInitSurface(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SWIGUpcast")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeFilling_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetApproxParam__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeFilling_SetApproxParam__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetApproxParam__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeFilling_SetApproxParam__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetApproxParam__SWIG_2")]
  public static extern void BRepOffsetAPI_MakeFilling_SetApproxParam__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_2")]
  public static extern void BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_2(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_3")]
  public static extern void BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_3(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_4")]
  public static extern void BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_2")]
  public static extern void BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_3")]
  public static extern void BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_4")]
  public static extern void BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_Build__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeOffsetShape_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_Build__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeOffsetShape_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_GetJoinType")]
  public static extern int BRepOffsetAPI_MakeOffsetShape_GetJoinType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_MakeOffset")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeOffsetShape_MakeOffset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5, bool jarg6, bool jarg7, int jarg8, bool jarg9, HandleRef jarg10);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5, bool jarg6, bool jarg7, int jarg8, bool jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_2")]
  public static extern void BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5, bool jarg6, bool jarg7, int jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_3")]
  public static extern void BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_3(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5, bool jarg6, bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_4")]
  public static extern void BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_4(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_5")]
  public static extern void BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_5(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_6")]
  public static extern void BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_6(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_PerformBySimple")]
  public static extern void BRepOffsetAPI_MakeOffsetShape_PerformBySimple(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffsetShape_SWIGUpcast")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeOffsetShape_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_AddWire")]
  public static extern void BRepOffsetAPI_MakeOffset_AddWire(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_Build__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeOffset_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_Build__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeOffset_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_ConvertFace")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeOffset_ConvertFace(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_Init__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeOffset_Init__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_Init__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeOffset_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_Init__SWIG_2")]
  public static extern void BRepOffsetAPI_MakeOffset_Init__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_Init__SWIG_3")]
  public static extern void BRepOffsetAPI_MakeOffset_Init__SWIG_3(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_Init__SWIG_4")]
  public static extern void BRepOffsetAPI_MakeOffset_Init__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_Init__SWIG_5")]
  public static extern void BRepOffsetAPI_MakeOffset_Init__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_Perform__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeOffset_Perform__SWIG_0(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_Perform__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeOffset_Perform__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_SWIGUpcast")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeOffset_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeOffset_SetApprox")]
  public static extern void BRepOffsetAPI_MakeOffset_SetApprox(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_Add__SWIG_0")]
  public static extern void BRepOffsetAPI_MakePipeShell_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_Add__SWIG_1")]
  public static extern void BRepOffsetAPI_MakePipeShell_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_Add__SWIG_2")]
  public static extern void BRepOffsetAPI_MakePipeShell_Add__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_Add__SWIG_3")]
  public static extern void BRepOffsetAPI_MakePipeShell_Add__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_Add__SWIG_4")]
  public static extern void BRepOffsetAPI_MakePipeShell_Add__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_Add__SWIG_5")]
  public static extern void BRepOffsetAPI_MakePipeShell_Add__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_Build__SWIG_0")]
  public static extern void BRepOffsetAPI_MakePipeShell_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_Build__SWIG_1")]
  public static extern void BRepOffsetAPI_MakePipeShell_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_Delete")]
  public static extern void BRepOffsetAPI_MakePipeShell_Delete(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_ErrorOnSurface")]
  public static extern double BRepOffsetAPI_MakePipeShell_ErrorOnSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_GetStatus")]
  public static extern int BRepOffsetAPI_MakePipeShell_GetStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_IsReady")]
  public static extern bool BRepOffsetAPI_MakePipeShell_IsReady(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_MakeSolid")]
  public static extern bool BRepOffsetAPI_MakePipeShell_MakeSolid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_Profiles")]
  public static extern void BRepOffsetAPI_MakePipeShell_Profiles(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SWIGUpcast")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakePipeShell_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetDiscreteMode")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetDiscreteMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetForceApproxC1")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetForceApproxC1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_0")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_1")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_2")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_3")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_4")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_5")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetLaw__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetMaxDegree")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetMaxDegree(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetMaxSegments")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetMaxSegments(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetMode__SWIG_0")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetMode__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetMode__SWIG_1")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetMode__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetMode__SWIG_2")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetMode__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetMode__SWIG_3")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetMode__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetMode__SWIG_4")]
  public static extern bool BRepOffsetAPI_MakePipeShell_SetMode__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetMode__SWIG_5")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetMode__SWIG_5(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetMode__SWIG_6")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetMode__SWIG_6(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_0")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_1")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_2")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_2(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_3")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetTransitionMode__SWIG_0")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetTransitionMode__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_SetTransitionMode__SWIG_1")]
  public static extern void BRepOffsetAPI_MakePipeShell_SetTransitionMode__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_Simulate")]
  public static extern void BRepOffsetAPI_MakePipeShell_Simulate(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipeShell_Spine")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakePipeShell_Spine(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipe_Build__SWIG_0")]
  public static extern void BRepOffsetAPI_MakePipe_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipe_Build__SWIG_1")]
  public static extern void BRepOffsetAPI_MakePipe_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipe_ErrorOnSurface")]
  public static extern double BRepOffsetAPI_MakePipe_ErrorOnSurface(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipe_Generated__SWIG_0")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakePipe_Generated__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipe_Generated__SWIG_1")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakePipe_Generated__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipe_Pipe")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakePipe_Pipe(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakePipe_SWIGUpcast")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakePipe_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeThickSolid_Build__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeThickSolid_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeThickSolid_Build__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeThickSolid_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_0")]
  public static extern void BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5, int jarg6, bool jarg7, bool jarg8, int jarg9, bool jarg10, HandleRef jarg11);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_1")]
  public static extern void BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5, int jarg6, bool jarg7, bool jarg8, int jarg9, bool jarg10);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_2")]
  public static extern void BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5, int jarg6, bool jarg7, bool jarg8, int jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_3")]
  public static extern void BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5, int jarg6, bool jarg7, bool jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_4")]
  public static extern void BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5, int jarg6, bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_5")]
  public static extern void BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_6")]
  public static extern void BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeThickSolid_MakeThickSolidBySimple")]
  public static extern void BRepOffsetAPI_MakeThickSolid_MakeThickSolidBySimple(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_MakeThickSolid_SWIGUpcast")]
  public static extern global::System.IntPtr BRepOffsetAPI_MakeThickSolid_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_Add")]
  public static extern void BRepOffsetAPI_NormalProjection_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_Ancestor")]
  public static extern global::System.IntPtr BRepOffsetAPI_NormalProjection_Ancestor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_BuildWire")]
  public static extern bool BRepOffsetAPI_NormalProjection_BuildWire(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_Build__SWIG_0")]
  public static extern void BRepOffsetAPI_NormalProjection_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_Build__SWIG_1")]
  public static extern void BRepOffsetAPI_NormalProjection_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_Compute3d__SWIG_0")]
  public static extern void BRepOffsetAPI_NormalProjection_Compute3d__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_Compute3d__SWIG_1")]
  public static extern void BRepOffsetAPI_NormalProjection_Compute3d__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_Couple")]
  public static extern global::System.IntPtr BRepOffsetAPI_NormalProjection_Couple(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_Init")]
  public static extern void BRepOffsetAPI_NormalProjection_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_Projection")]
  public static extern global::System.IntPtr BRepOffsetAPI_NormalProjection_Projection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_SWIGUpcast")]
  public static extern global::System.IntPtr BRepOffsetAPI_NormalProjection_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_SetLimit__SWIG_0")]
  public static extern void BRepOffsetAPI_NormalProjection_SetLimit__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_SetLimit__SWIG_1")]
  public static extern void BRepOffsetAPI_NormalProjection_SetLimit__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_SetMaxDistance")]
  public static extern void BRepOffsetAPI_NormalProjection_SetMaxDistance(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_NormalProjection_SetParams")]
  public static extern void BRepOffsetAPI_NormalProjection_SetParams(HandleRef jarg1, double jarg2, double jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_AddVertex")]
  public static extern void BRepOffsetAPI_ThruSections_AddVertex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_AddWire")]
  public static extern void BRepOffsetAPI_ThruSections_AddWire(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_Build__SWIG_0")]
  public static extern void BRepOffsetAPI_ThruSections_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_Build__SWIG_1")]
  public static extern void BRepOffsetAPI_ThruSections_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_CheckCompatibility__SWIG_0")]
  public static extern void BRepOffsetAPI_ThruSections_CheckCompatibility__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_CheckCompatibility__SWIG_1")]
  public static extern void BRepOffsetAPI_ThruSections_CheckCompatibility__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_Continuity")]
  public static extern int BRepOffsetAPI_ThruSections_Continuity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_CriteriumWeight")]
  public static extern void BRepOffsetAPI_ThruSections_CriteriumWeight(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_FirstShape")]
  public static extern global::System.IntPtr BRepOffsetAPI_ThruSections_FirstShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_GeneratedFace")]
  public static extern global::System.IntPtr BRepOffsetAPI_ThruSections_GeneratedFace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_GetStatus")]
  public static extern global::System.IntPtr BRepOffsetAPI_ThruSections_GetStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_Init__SWIG_0")]
  public static extern void BRepOffsetAPI_ThruSections_Init__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_Init__SWIG_1")]
  public static extern void BRepOffsetAPI_ThruSections_Init__SWIG_1(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_Init__SWIG_2")]
  public static extern void BRepOffsetAPI_ThruSections_Init__SWIG_2(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_Init__SWIG_3")]
  public static extern void BRepOffsetAPI_ThruSections_Init__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_IsMutableInput")]
  public static extern bool BRepOffsetAPI_ThruSections_IsMutableInput(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_LastShape")]
  public static extern global::System.IntPtr BRepOffsetAPI_ThruSections_LastShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_MaxDegree")]
  public static extern int BRepOffsetAPI_ThruSections_MaxDegree(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_ParType")]
  public static extern int BRepOffsetAPI_ThruSections_ParType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_SWIGUpcast")]
  public static extern global::System.IntPtr BRepOffsetAPI_ThruSections_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_SetContinuity")]
  public static extern void BRepOffsetAPI_ThruSections_SetContinuity(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_SetCriteriumWeight")]
  public static extern void BRepOffsetAPI_ThruSections_SetCriteriumWeight(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_SetMaxDegree")]
  public static extern void BRepOffsetAPI_ThruSections_SetMaxDegree(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_SetMutableInput")]
  public static extern void BRepOffsetAPI_ThruSections_SetMutableInput(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_SetParType")]
  public static extern void BRepOffsetAPI_ThruSections_SetParType(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_SetSmoothing")]
  public static extern void BRepOffsetAPI_ThruSections_SetSmoothing(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_UseSmoothing")]
  public static extern bool BRepOffsetAPI_ThruSections_UseSmoothing(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffsetAPI_ThruSections_Wires")]
  public static extern global::System.IntPtr BRepOffsetAPI_ThruSections_Wires(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_AddFace")]
  public static extern void BRepOffset_MakeOffset_AddFace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_AllowLinearization")]
  public static extern void BRepOffset_MakeOffset_AllowLinearization(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_CheckInputData")]
  public static extern bool BRepOffset_MakeOffset_CheckInputData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_Clear")]
  public static extern void BRepOffset_MakeOffset_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_ClosingFaces")]
  public static extern global::System.IntPtr BRepOffset_MakeOffset_ClosingFaces(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_Error")]
  public static extern int BRepOffset_MakeOffset_Error(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_Generated")]
  public static extern global::System.IntPtr BRepOffset_MakeOffset_Generated(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_GetBadShape")]
  public static extern global::System.IntPtr BRepOffset_MakeOffset_GetBadShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_GetJoinType")]
  public static extern int BRepOffset_MakeOffset_GetJoinType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_InitShape")]
  public static extern global::System.IntPtr BRepOffset_MakeOffset_InitShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_Initialize__SWIG_0")]
  public static extern void BRepOffset_MakeOffset_Initialize__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5, bool jarg6, bool jarg7, int jarg8, bool jarg9, bool jarg10);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_Initialize__SWIG_1")]
  public static extern void BRepOffset_MakeOffset_Initialize__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5, bool jarg6, bool jarg7, int jarg8, bool jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_Initialize__SWIG_2")]
  public static extern void BRepOffset_MakeOffset_Initialize__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5, bool jarg6, bool jarg7, int jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_Initialize__SWIG_3")]
  public static extern void BRepOffset_MakeOffset_Initialize__SWIG_3(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5, bool jarg6, bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_Initialize__SWIG_4")]
  public static extern void BRepOffset_MakeOffset_Initialize__SWIG_4(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_Initialize__SWIG_5")]
  public static extern void BRepOffset_MakeOffset_Initialize__SWIG_5(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_Initialize__SWIG_6")]
  public static extern void BRepOffset_MakeOffset_Initialize__SWIG_6(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_IsDeleted")]
  public static extern bool BRepOffset_MakeOffset_IsDeleted(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_IsDone")]
  public static extern bool BRepOffset_MakeOffset_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_MakeOffsetShape__SWIG_0")]
  public static extern void BRepOffset_MakeOffset_MakeOffsetShape__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_MakeOffsetShape__SWIG_1")]
  public static extern void BRepOffset_MakeOffset_MakeOffsetShape__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_MakeThickSolid__SWIG_0")]
  public static extern void BRepOffset_MakeOffset_MakeThickSolid__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_MakeThickSolid__SWIG_1")]
  public static extern void BRepOffset_MakeOffset_MakeThickSolid__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_Modified")]
  public static extern global::System.IntPtr BRepOffset_MakeOffset_Modified(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_OffsetEdgesFromShapes")]
  public static extern global::System.IntPtr BRepOffset_MakeOffset_OffsetEdgesFromShapes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_OffsetFacesFromShapes")]
  public static extern global::System.IntPtr BRepOffset_MakeOffset_OffsetFacesFromShapes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_SetOffsetOnFace")]
  public static extern void BRepOffset_MakeOffset_SetOffsetOnFace(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepOffset_MakeOffset_Shape")]
  public static extern global::System.IntPtr BRepOffset_MakeOffset_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_BackFace")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeBox_BackFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_BottomFace")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeBox_BottomFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_Build__SWIG_0")]
  public static extern void BRepPrimAPI_MakeBox_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_Build__SWIG_1")]
  public static extern void BRepPrimAPI_MakeBox_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_FrontFace")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeBox_FrontFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_Init__SWIG_0")]
  public static extern void BRepPrimAPI_MakeBox_Init__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_Init__SWIG_1")]
  public static extern void BRepPrimAPI_MakeBox_Init__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_Init__SWIG_2")]
  public static extern void BRepPrimAPI_MakeBox_Init__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_Init__SWIG_3")]
  public static extern void BRepPrimAPI_MakeBox_Init__SWIG_3(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_LeftFace")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeBox_LeftFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_RightFace")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeBox_RightFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeBox_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_Shell")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeBox_Shell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_Solid")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeBox_Solid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_TopFace")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeBox_TopFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeBox_Wedge")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeBox_Wedge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeCone_Cone")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeCone_Cone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeCone_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeCone_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeCylinder_Cylinder")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeCylinder_Cylinder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeCylinder_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeCylinder_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeHalfSpace_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeHalfSpace_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeHalfSpace_Solid")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeHalfSpace_Solid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeOneAxis_Build__SWIG_0")]
  public static extern void BRepPrimAPI_MakeOneAxis_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeOneAxis_Build__SWIG_1")]
  public static extern void BRepPrimAPI_MakeOneAxis_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeOneAxis_Face")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeOneAxis_Face(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeOneAxis_OneAxis")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeOneAxis_OneAxis(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeOneAxis_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeOneAxis_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeOneAxis_Shell")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeOneAxis_Shell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeOneAxis_Solid")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeOneAxis_Solid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakePrism_Build__SWIG_0")]
  public static extern void BRepPrimAPI_MakePrism_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakePrism_Build__SWIG_1")]
  public static extern void BRepPrimAPI_MakePrism_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakePrism_FirstShape__SWIG_0")]
  public static extern global::System.IntPtr BRepPrimAPI_MakePrism_FirstShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakePrism_FirstShape__SWIG_1")]
  public static extern global::System.IntPtr BRepPrimAPI_MakePrism_FirstShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakePrism_LastShape__SWIG_0")]
  public static extern global::System.IntPtr BRepPrimAPI_MakePrism_LastShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakePrism_LastShape__SWIG_1")]
  public static extern global::System.IntPtr BRepPrimAPI_MakePrism_LastShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakePrism_Prism")]
  public static extern global::System.IntPtr BRepPrimAPI_MakePrism_Prism(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakePrism_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrimAPI_MakePrism_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeRevol_Build__SWIG_0")]
  public static extern void BRepPrimAPI_MakeRevol_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeRevol_Build__SWIG_1")]
  public static extern void BRepPrimAPI_MakeRevol_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeRevol_Degenerated")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeRevol_Degenerated(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeRevol_FirstShape__SWIG_0")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeRevol_FirstShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeRevol_FirstShape__SWIG_1")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeRevol_FirstShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeRevol_HasDegenerated")]
  public static extern bool BRepPrimAPI_MakeRevol_HasDegenerated(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeRevol_LastShape__SWIG_0")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeRevol_LastShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeRevol_LastShape__SWIG_1")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeRevol_LastShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeRevol_Revol")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeRevol_Revol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeRevol_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeRevol_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeRevolution_Revolution")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeRevolution_Revolution(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeRevolution_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeRevolution_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeSphere_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeSphere_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeSphere_Sphere")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeSphere_Sphere(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeSweep_FirstShape")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeSweep_FirstShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeSweep_LastShape")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeSweep_LastShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeSweep_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeSweep_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeTorus_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeTorus_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeTorus_Torus")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeTorus_Torus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeWedge_Build__SWIG_0")]
  public static extern void BRepPrimAPI_MakeWedge_Build__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeWedge_Build__SWIG_1")]
  public static extern void BRepPrimAPI_MakeWedge_Build__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeWedge_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeWedge_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeWedge_Shell")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeWedge_Shell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeWedge_Solid")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeWedge_Solid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrimAPI_MakeWedge_Wedge")]
  public static extern global::System.IntPtr BRepPrimAPI_MakeWedge_Wedge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_AddEdgeVertex__SWIG_0")]
  public static extern void BRepPrim_Builder_AddEdgeVertex__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_AddEdgeVertex__SWIG_1")]
  public static extern void BRepPrim_Builder_AddEdgeVertex__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_AddFaceWire")]
  public static extern void BRepPrim_Builder_AddFaceWire(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_AddShellFace")]
  public static extern void BRepPrim_Builder_AddShellFace(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_AddWireEdge")]
  public static extern void BRepPrim_Builder_AddWireEdge(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_Builder")]
  public static extern global::System.IntPtr BRepPrim_Builder_Builder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_CompleteEdge")]
  public static extern void BRepPrim_Builder_CompleteEdge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_CompleteFace")]
  public static extern void BRepPrim_Builder_CompleteFace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_CompleteShell")]
  public static extern void BRepPrim_Builder_CompleteShell(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_CompleteWire")]
  public static extern void BRepPrim_Builder_CompleteWire(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_MakeDegeneratedEdge")]
  public static extern void BRepPrim_Builder_MakeDegeneratedEdge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_MakeEdge__SWIG_0")]
  public static extern void BRepPrim_Builder_MakeEdge__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_MakeEdge__SWIG_1")]
  public static extern void BRepPrim_Builder_MakeEdge__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_MakeFace")]
  public static extern void BRepPrim_Builder_MakeFace(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_MakeShell")]
  public static extern void BRepPrim_Builder_MakeShell(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_MakeVertex")]
  public static extern void BRepPrim_Builder_MakeVertex(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_MakeWire")]
  public static extern void BRepPrim_Builder_MakeWire(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_ReverseFace")]
  public static extern void BRepPrim_Builder_ReverseFace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_SetPCurve__SWIG_0")]
  public static extern void BRepPrim_Builder_SetPCurve__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_SetPCurve__SWIG_1")]
  public static extern void BRepPrim_Builder_SetPCurve__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_SetPCurve__SWIG_2")]
  public static extern void BRepPrim_Builder_SetPCurve__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Builder_SetParameters")]
  public static extern void BRepPrim_Builder_SetParameters(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Cone_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrim_Cone_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Cylinder_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrim_Cylinder_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_Axes")]
  public static extern global::System.IntPtr BRepPrim_GWedge_Axes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_Close")]
  public static extern void BRepPrim_GWedge_Close(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_Edge")]
  public static extern global::System.IntPtr BRepPrim_GWedge_Edge(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_Face")]
  public static extern global::System.IntPtr BRepPrim_GWedge_Face(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_GetX2Max")]
  public static extern double BRepPrim_GWedge_GetX2Max(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_GetX2Min")]
  public static extern double BRepPrim_GWedge_GetX2Min(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_GetXMax")]
  public static extern double BRepPrim_GWedge_GetXMax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_GetXMin")]
  public static extern double BRepPrim_GWedge_GetXMin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_GetYMax")]
  public static extern double BRepPrim_GWedge_GetYMax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_GetYMin")]
  public static extern double BRepPrim_GWedge_GetYMin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_GetZ2Max")]
  public static extern double BRepPrim_GWedge_GetZ2Max(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_GetZ2Min")]
  public static extern double BRepPrim_GWedge_GetZ2Min(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_GetZMax")]
  public static extern double BRepPrim_GWedge_GetZMax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_GetZMin")]
  public static extern double BRepPrim_GWedge_GetZMin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_HasEdge")]
  public static extern bool BRepPrim_GWedge_HasEdge(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_HasFace")]
  public static extern bool BRepPrim_GWedge_HasFace(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_HasVertex")]
  public static extern bool BRepPrim_GWedge_HasVertex(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_HasWire")]
  public static extern bool BRepPrim_GWedge_HasWire(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_IsDegeneratedShape")]
  public static extern bool BRepPrim_GWedge_IsDegeneratedShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_IsInfinite")]
  public static extern bool BRepPrim_GWedge_IsInfinite(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_Line")]
  public static extern global::System.IntPtr BRepPrim_GWedge_Line(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_Open")]
  public static extern void BRepPrim_GWedge_Open(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_Plane")]
  public static extern global::System.IntPtr BRepPrim_GWedge_Plane(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_Point")]
  public static extern global::System.IntPtr BRepPrim_GWedge_Point(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_Shell")]
  public static extern global::System.IntPtr BRepPrim_GWedge_Shell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_Vertex")]
  public static extern global::System.IntPtr BRepPrim_GWedge_Vertex(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_GWedge_Wire")]
  public static extern global::System.IntPtr BRepPrim_GWedge_Wire(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_Angle__SWIG_0")]
  public static extern double BRepPrim_OneAxis_Angle__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_Angle__SWIG_1")]
  public static extern void BRepPrim_OneAxis_Angle__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_Axes__SWIG_0")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_Axes__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_Axes__SWIG_1")]
  public static extern void BRepPrim_OneAxis_Axes__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_AxisBottomVertex")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_AxisBottomVertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_AxisEdge")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_AxisEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_AxisEndWire")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_AxisEndWire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_AxisStartWire")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_AxisStartWire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_AxisTopVertex")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_AxisTopVertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_BottomEdge")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_BottomEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_BottomEndVertex")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_BottomEndVertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_BottomFace")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_BottomFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_BottomStartVertex")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_BottomStartVertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_BottomWire")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_BottomWire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_EndBottomEdge")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_EndBottomEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_EndEdge")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_EndEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_EndFace")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_EndFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_EndTopEdge")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_EndTopEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_EndWire")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_EndWire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_HasBottom")]
  public static extern bool BRepPrim_OneAxis_HasBottom(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_HasSides")]
  public static extern bool BRepPrim_OneAxis_HasSides(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_HasTop")]
  public static extern bool BRepPrim_OneAxis_HasTop(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_LateralEndWire")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_LateralEndWire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_LateralFace")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_LateralFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_LateralStartWire")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_LateralStartWire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_LateralWire")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_LateralWire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_MakeEmptyLateralFace")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_MakeEmptyLateralFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_MakeEmptyMeridianEdge")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_MakeEmptyMeridianEdge(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_MeridianClosed")]
  public static extern bool BRepPrim_OneAxis_MeridianClosed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_MeridianOnAxis")]
  public static extern bool BRepPrim_OneAxis_MeridianOnAxis(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_MeridianValue")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_MeridianValue(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_SetMeridianOffset__SWIG_0")]
  public static extern void BRepPrim_OneAxis_SetMeridianOffset__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_SetMeridianOffset__SWIG_1")]
  public static extern void BRepPrim_OneAxis_SetMeridianOffset__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_SetMeridianPCurve")]
  public static extern void BRepPrim_OneAxis_SetMeridianPCurve(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_Shell")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_Shell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_StartBottomEdge")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_StartBottomEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_StartEdge")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_StartEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_StartFace")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_StartFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_StartTopEdge")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_StartTopEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_StartWire")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_StartWire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_TopEdge")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_TopEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_TopEndVertex")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_TopEndVertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_TopFace")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_TopFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_TopStartVertex")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_TopStartVertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_TopWire")]
  public static extern global::System.IntPtr BRepPrim_OneAxis_TopWire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_VMaxInfinite")]
  public static extern bool BRepPrim_OneAxis_VMaxInfinite(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_VMax__SWIG_0")]
  public static extern double BRepPrim_OneAxis_VMax__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_VMax__SWIG_1")]
  public static extern void BRepPrim_OneAxis_VMax__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_VMinInfinite")]
  public static extern bool BRepPrim_OneAxis_VMinInfinite(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_VMin__SWIG_0")]
  public static extern double BRepPrim_OneAxis_VMin__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_OneAxis_VMin__SWIG_1")]
  public static extern void BRepPrim_OneAxis_VMin__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Revolution_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrim_Revolution_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Sphere_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrim_Sphere_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Torus_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrim_Torus_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepPrim_Wedge_SWIGUpcast")]
  public static extern global::System.IntPtr BRepPrim_Wedge_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepProj_Projection_Current")]
  public static extern global::System.IntPtr BRepProj_Projection_Current(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepProj_Projection_Init")]
  public static extern void BRepProj_Projection_Init(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepProj_Projection_IsDone")]
  public static extern bool BRepProj_Projection_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepProj_Projection_More")]
  public static extern bool BRepProj_Projection_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepProj_Projection_Next")]
  public static extern void BRepProj_Projection_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepProj_Projection_Shape")]
  public static extern global::System.IntPtr BRepProj_Projection_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Prism_FirstShape__SWIG_0")]
  public static extern global::System.IntPtr BRepSweep_Prism_FirstShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Prism_FirstShape__SWIG_1")]
  public static extern global::System.IntPtr BRepSweep_Prism_FirstShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Prism_GenIsUsed")]
  public static extern bool BRepSweep_Prism_GenIsUsed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Prism_IsUsed")]
  public static extern bool BRepSweep_Prism_IsUsed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Prism_LastShape__SWIG_0")]
  public static extern global::System.IntPtr BRepSweep_Prism_LastShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Prism_LastShape__SWIG_1")]
  public static extern global::System.IntPtr BRepSweep_Prism_LastShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Prism_Shape__SWIG_0")]
  public static extern global::System.IntPtr BRepSweep_Prism_Shape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Prism_Shape__SWIG_1")]
  public static extern global::System.IntPtr BRepSweep_Prism_Shape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Prism_Vec")]
  public static extern global::System.IntPtr BRepSweep_Prism_Vec(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Revol_Angle")]
  public static extern double BRepSweep_Revol_Angle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Revol_Axe")]
  public static extern global::System.IntPtr BRepSweep_Revol_Axe(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Revol_FirstShape__SWIG_0")]
  public static extern global::System.IntPtr BRepSweep_Revol_FirstShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Revol_FirstShape__SWIG_1")]
  public static extern global::System.IntPtr BRepSweep_Revol_FirstShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Revol_IsUsed")]
  public static extern bool BRepSweep_Revol_IsUsed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Revol_LastShape__SWIG_0")]
  public static extern global::System.IntPtr BRepSweep_Revol_LastShape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Revol_LastShape__SWIG_1")]
  public static extern global::System.IntPtr BRepSweep_Revol_LastShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Revol_Shape__SWIG_0")]
  public static extern global::System.IntPtr BRepSweep_Revol_Shape__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepSweep_Revol_Shape__SWIG_1")]
  public static extern global::System.IntPtr BRepSweep_Revol_Shape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ActivateTriangulation__SWIG_0")]
  public static extern bool BRepTools_ActivateTriangulation__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ActivateTriangulation__SWIG_1")]
  public static extern bool BRepTools_ActivateTriangulation__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_AddUVBounds__SWIG_0")]
  public static extern void BRepTools_AddUVBounds__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_AddUVBounds__SWIG_1")]
  public static extern void BRepTools_AddUVBounds__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_AddUVBounds__SWIG_2")]
  public static extern void BRepTools_AddUVBounds__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_CheckLocations")]
  public static extern void BRepTools_CheckLocations(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_CleanGeometry")]
  public static extern void BRepTools_CleanGeometry(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Clean__SWIG_0")]
  public static extern void BRepTools_Clean__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Clean__SWIG_1")]
  public static extern void BRepTools_Clean__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Compare__SWIG_0")]
  public static extern bool BRepTools_Compare__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Compare__SWIG_1")]
  public static extern bool BRepTools_Compare__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_DetectClosedness")]
  public static extern void BRepTools_DetectClosedness(HandleRef jarg1, ref bool jarg2, ref bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Dump")]
  public static extern void BRepTools_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_EvalAndUpdateTol")]
  public static extern double BRepTools_EvalAndUpdateTol(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_AddGenerated")]
  public static extern void BRepTools_History_AddGenerated(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_AddModified")]
  public static extern void BRepTools_History_AddModified(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_Clear")]
  public static extern void BRepTools_History_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_DownCast")]
  public static extern global::System.IntPtr BRepTools_History_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_Dump")]
  public static extern void BRepTools_History_Dump(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_Generated")]
  public static extern global::System.IntPtr BRepTools_History_Generated(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_HasGenerated")]
  public static extern bool BRepTools_History_HasGenerated(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_HasModified")]
  public static extern bool BRepTools_History_HasModified(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_HasRemoved")]
  public static extern bool BRepTools_History_HasRemoved(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_IsRemoved")]
  public static extern bool BRepTools_History_IsRemoved(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_IsSupportedType")]
  public static extern bool BRepTools_History_IsSupportedType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_Merge")]
  public static extern void BRepTools_History_Merge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_Modified")]
  public static extern global::System.IntPtr BRepTools_History_Modified(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_Remove")]
  public static extern void BRepTools_History_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_ReplaceGenerated")]
  public static extern void BRepTools_History_ReplaceGenerated(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_ReplaceModified")]
  public static extern void BRepTools_History_ReplaceModified(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_TypeOf")]
  public static extern global::System.IntPtr BRepTools_History_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_History_get_type_name")]
  public static extern string BRepTools_History_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_IsReallyClosed")]
  public static extern bool BRepTools_IsReallyClosed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_LoadAllTriangulations__SWIG_0")]
  public static extern bool BRepTools_LoadAllTriangulations__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_LoadAllTriangulations__SWIG_1")]
  public static extern bool BRepTools_LoadAllTriangulations__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_LoadTriangulation__SWIG_0")]
  public static extern bool BRepTools_LoadTriangulation__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_LoadTriangulation__SWIG_1")]
  public static extern bool BRepTools_LoadTriangulation__SWIG_1(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_LoadTriangulation__SWIG_2")]
  public static extern bool BRepTools_LoadTriangulation__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_LoadTriangulation__SWIG_3")]
  public static extern bool BRepTools_LoadTriangulation__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Map3DEdges")]
  public static extern void BRepTools_Map3DEdges(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modification_Continuity")]
  public static extern int BRepTools_Modification_Continuity(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modification_DownCast")]
  public static extern global::System.IntPtr BRepTools_Modification_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modification_NewCurve")]
  public static extern bool BRepTools_Modification_NewCurve(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modification_NewCurve2d")]
  public static extern bool BRepTools_Modification_NewCurve2d(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, ref double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modification_NewParameter")]
  public static extern bool BRepTools_Modification_NewParameter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modification_NewPoint")]
  public static extern bool BRepTools_Modification_NewPoint(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modification_NewPolygon")]
  public static extern bool BRepTools_Modification_NewPolygon(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modification_NewPolygonOnTriangulation")]
  public static extern bool BRepTools_Modification_NewPolygonOnTriangulation(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modification_NewSurface")]
  public static extern bool BRepTools_Modification_NewSurface(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, ref double jarg5, ref bool jarg6, ref bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modification_NewTriangulation")]
  public static extern bool BRepTools_Modification_NewTriangulation(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modification_TypeOf")]
  public static extern global::System.IntPtr BRepTools_Modification_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modification_get_type_name")]
  public static extern string BRepTools_Modification_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modifier_Init")]
  public static extern void BRepTools_Modifier_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modifier_IsDone")]
  public static extern bool BRepTools_Modifier_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modifier_IsMutableInput")]
  public static extern bool BRepTools_Modifier_IsMutableInput(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modifier_ModifiedShape")]
  public static extern global::System.IntPtr BRepTools_Modifier_ModifiedShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modifier_Perform__SWIG_0")]
  public static extern void BRepTools_Modifier_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modifier_Perform__SWIG_1")]
  public static extern void BRepTools_Modifier_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Modifier_SetMutableInput")]
  public static extern void BRepTools_Modifier_SetMutableInput(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_OriEdgeInFace")]
  public static extern int BRepTools_OriEdgeInFace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_OuterWire")]
  public static extern global::System.IntPtr BRepTools_OuterWire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_Apply__SWIG_0")]
  public static extern global::System.IntPtr BRepTools_ReShape_Apply__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_Apply__SWIG_1")]
  public static extern global::System.IntPtr BRepTools_ReShape_Apply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_Clear")]
  public static extern void BRepTools_ReShape_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_CopyVertex__SWIG_0")]
  public static extern global::System.IntPtr BRepTools_ReShape_CopyVertex__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_CopyVertex__SWIG_1")]
  public static extern global::System.IntPtr BRepTools_ReShape_CopyVertex__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_CopyVertex__SWIG_2")]
  public static extern global::System.IntPtr BRepTools_ReShape_CopyVertex__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_DownCast")]
  public static extern global::System.IntPtr BRepTools_ReShape_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_IsNewShape")]
  public static extern bool BRepTools_ReShape_IsNewShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_IsRecorded")]
  public static extern bool BRepTools_ReShape_IsRecorded(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_ModeConsiderLocation")]
  public static extern bool BRepTools_ReShape_ModeConsiderLocation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_Remove")]
  public static extern void BRepTools_ReShape_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_Replace")]
  public static extern void BRepTools_ReShape_Replace(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_Status__SWIG_0")]
  public static extern int BRepTools_ReShape_Status__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_Status__SWIG_1")]
  public static extern int BRepTools_ReShape_Status__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_TypeOf")]
  public static extern global::System.IntPtr BRepTools_ReShape_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_Value")]
  public static extern global::System.IntPtr BRepTools_ReShape_Value(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_ReShape_get_type_name")]
  public static extern string BRepTools_ReShape_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Read__SWIG_0")]
  public static extern void BRepTools_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Read__SWIG_1")]
  public static extern void BRepTools_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Read__SWIG_2")]
  public static extern bool BRepTools_Read__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Read__SWIG_3")]
  public static extern bool BRepTools_Read__SWIG_3(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_RemoveInternals__SWIG_0")]
  public static extern void BRepTools_RemoveInternals__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_RemoveInternals__SWIG_1")]
  public static extern void BRepTools_RemoveInternals__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_RemoveUnusedPCurves")]
  public static extern void BRepTools_RemoveUnusedPCurves(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Triangulation__SWIG_0")]
  public static extern bool BRepTools_Triangulation__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Triangulation__SWIG_1")]
  public static extern bool BRepTools_Triangulation__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_TrsfModification_DownCast")]
  public static extern global::System.IntPtr BRepTools_TrsfModification_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_TrsfModification_IsCopyMesh")]
  public static extern bool BRepTools_TrsfModification_IsCopyMesh(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_TrsfModification_Trsf")]
  public static extern global::System.IntPtr BRepTools_TrsfModification_Trsf(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_TrsfModification_TypeOf")]
  public static extern global::System.IntPtr BRepTools_TrsfModification_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_TrsfModification_get_type_name")]
  public static extern string BRepTools_TrsfModification_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_UVBounds__SWIG_0")]
  public static extern void BRepTools_UVBounds__SWIG_0(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_UVBounds__SWIG_1")]
  public static extern void BRepTools_UVBounds__SWIG_1(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4, ref double jarg5, ref double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_UVBounds__SWIG_2")]
  public static extern void BRepTools_UVBounds__SWIG_2(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4, ref double jarg5, ref double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_UnloadAllTriangulations")]
  public static extern bool BRepTools_UnloadAllTriangulations(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_UnloadTriangulation__SWIG_0")]
  public static extern bool BRepTools_UnloadTriangulation__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_UnloadTriangulation__SWIG_1")]
  public static extern bool BRepTools_UnloadTriangulation__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_UpdateFaceUVPoints")]
  public static extern void BRepTools_UpdateFaceUVPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Update__SWIG_0")]
  public static extern void BRepTools_Update__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Update__SWIG_1")]
  public static extern void BRepTools_Update__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Update__SWIG_2")]
  public static extern void BRepTools_Update__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Update__SWIG_3")]
  public static extern void BRepTools_Update__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Update__SWIG_4")]
  public static extern void BRepTools_Update__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Update__SWIG_5")]
  public static extern void BRepTools_Update__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Update__SWIG_6")]
  public static extern void BRepTools_Update__SWIG_6(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Update__SWIG_7")]
  public static extern void BRepTools_Update__SWIG_7(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Update__SWIG_8")]
  public static extern void BRepTools_Update__SWIG_8(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Write__SWIG_0")]
  public static extern void BRepTools_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Write__SWIG_1")]
  public static extern void BRepTools_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Write__SWIG_2")]
  public static extern void BRepTools_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4, int jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Write__SWIG_3")]
  public static extern void BRepTools_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Write__SWIG_4")]
  public static extern bool BRepTools_Write__SWIG_4(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Write__SWIG_5")]
  public static extern bool BRepTools_Write__SWIG_5(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Write__SWIG_6")]
  public static extern bool BRepTools_Write__SWIG_6(HandleRef jarg1, string jarg2, bool jarg3, bool jarg4, int jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRepTools_Write__SWIG_7")]
  public static extern bool BRepTools_Write__SWIG_7(HandleRef jarg1, string jarg2, bool jarg3, bool jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_Continuity__SWIG_0")]
  public static extern void BRep_Builder_Continuity__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_Continuity__SWIG_1")]
  public static extern void BRep_Builder_Continuity__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_Degenerated")]
  public static extern void BRep_Builder_Degenerated(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeEdge__SWIG_0")]
  public static extern void BRep_Builder_MakeEdge__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeEdge__SWIG_1")]
  public static extern void BRep_Builder_MakeEdge__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeEdge__SWIG_2")]
  public static extern void BRep_Builder_MakeEdge__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeEdge__SWIG_3")]
  public static extern void BRep_Builder_MakeEdge__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeEdge__SWIG_4")]
  public static extern void BRep_Builder_MakeEdge__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeEdge__SWIG_5")]
  public static extern void BRep_Builder_MakeEdge__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeFace__SWIG_0")]
  public static extern void BRep_Builder_MakeFace__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeFace__SWIG_1")]
  public static extern void BRep_Builder_MakeFace__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeFace__SWIG_2")]
  public static extern void BRep_Builder_MakeFace__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeFace__SWIG_3")]
  public static extern void BRep_Builder_MakeFace__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeFace__SWIG_4")]
  public static extern void BRep_Builder_MakeFace__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeFace__SWIG_5")]
  public static extern void BRep_Builder_MakeFace__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeVertex__SWIG_0")]
  public static extern void BRep_Builder_MakeVertex__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_MakeVertex__SWIG_1")]
  public static extern void BRep_Builder_MakeVertex__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_NaturalRestriction")]
  public static extern void BRep_Builder_NaturalRestriction(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_Range__SWIG_0")]
  public static extern void BRep_Builder_Range__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_Range__SWIG_1")]
  public static extern void BRep_Builder_Range__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_Range__SWIG_2")]
  public static extern void BRep_Builder_Range__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_Range__SWIG_3")]
  public static extern void BRep_Builder_Range__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_SWIGUpcast")]
  public static extern global::System.IntPtr BRep_Builder_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_SameParameter")]
  public static extern void BRep_Builder_SameParameter(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_SameRange")]
  public static extern void BRep_Builder_SameRange(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_Transfert__SWIG_0")]
  public static extern void BRep_Builder_Transfert__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_Transfert__SWIG_1")]
  public static extern void BRep_Builder_Transfert__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_0")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_1")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_10")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_11")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_11(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_12")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_12(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_13")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_13(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_14")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_14(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_15")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_15(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_16")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_16(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_17")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_17(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_18")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_18(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_2")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_3")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_4")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_5")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, HandleRef jarg7, HandleRef jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_6")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_7")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, double jarg7, HandleRef jarg8, HandleRef jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_8")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateEdge__SWIG_9")]
  public static extern void BRep_Builder_UpdateEdge__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateFace__SWIG_0")]
  public static extern void BRep_Builder_UpdateFace__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateFace__SWIG_1")]
  public static extern void BRep_Builder_UpdateFace__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateFace__SWIG_2")]
  public static extern void BRep_Builder_UpdateFace__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateFace__SWIG_3")]
  public static extern void BRep_Builder_UpdateFace__SWIG_3(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateVertex__SWIG_0")]
  public static extern void BRep_Builder_UpdateVertex__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateVertex__SWIG_1")]
  public static extern void BRep_Builder_UpdateVertex__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateVertex__SWIG_2")]
  public static extern void BRep_Builder_UpdateVertex__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateVertex__SWIG_3")]
  public static extern void BRep_Builder_UpdateVertex__SWIG_3(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateVertex__SWIG_4")]
  public static extern void BRep_Builder_UpdateVertex__SWIG_4(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, HandleRef jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Builder_UpdateVertex__SWIG_5")]
  public static extern void BRep_Builder_UpdateVertex__SWIG_5(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Continuity__SWIG_0")]
  public static extern int BRep_Tool_Continuity__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Continuity__SWIG_1")]
  public static extern int BRep_Tool_Continuity__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_CurveOnPlane")]
  public static extern global::System.IntPtr BRep_Tool_CurveOnPlane(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_CurveOnSurface__SWIG_0")]
  public static extern global::System.IntPtr BRep_Tool_CurveOnSurface__SWIG_0(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4, out bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_CurveOnSurface__SWIG_1")]
  public static extern global::System.IntPtr BRep_Tool_CurveOnSurface__SWIG_1(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_CurveOnSurface__SWIG_2")]
  public static extern global::System.IntPtr BRep_Tool_CurveOnSurface__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5, out bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_CurveOnSurface__SWIG_3")]
  public static extern global::System.IntPtr BRep_Tool_CurveOnSurface__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_CurveOnSurface__SWIG_4")]
  public static extern void BRep_Tool_CurveOnSurface__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, ref double jarg5, ref double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_CurveOnSurface__SWIG_5")]
  public static extern void BRep_Tool_CurveOnSurface__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, ref double jarg5, ref double jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Curve__SWIG_0")]
  public static extern global::System.IntPtr BRep_Tool_Curve__SWIG_0(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Curve__SWIG_1")]
  public static extern global::System.IntPtr BRep_Tool_Curve__SWIG_1(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Degenerated")]
  public static extern bool BRep_Tool_Degenerated(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_HasContinuity__SWIG_0")]
  public static extern bool BRep_Tool_HasContinuity__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_HasContinuity__SWIG_1")]
  public static extern bool BRep_Tool_HasContinuity__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_HasContinuity__SWIG_2")]
  public static extern bool BRep_Tool_HasContinuity__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_IsClosed__SWIG_0")]
  public static extern bool BRep_Tool_IsClosed__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_IsClosed__SWIG_1")]
  public static extern bool BRep_Tool_IsClosed__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_IsClosed__SWIG_2")]
  public static extern bool BRep_Tool_IsClosed__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_IsClosed__SWIG_3")]
  public static extern bool BRep_Tool_IsClosed__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_IsGeometric__SWIG_0")]
  public static extern bool BRep_Tool_IsGeometric__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_IsGeometric__SWIG_1")]
  public static extern bool BRep_Tool_IsGeometric__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_MaxContinuity")]
  public static extern int BRep_Tool_MaxContinuity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_MaxTolerance")]
  public static extern double BRep_Tool_MaxTolerance(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_NaturalRestriction")]
  public static extern bool BRep_Tool_NaturalRestriction(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Parameter__SWIG_0")]
  public static extern bool BRep_Tool_Parameter__SWIG_0(HandleRef jarg1, HandleRef jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Parameter__SWIG_1")]
  public static extern double BRep_Tool_Parameter__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Parameter__SWIG_2")]
  public static extern double BRep_Tool_Parameter__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Parameter__SWIG_3")]
  public static extern double BRep_Tool_Parameter__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Parameters")]
  public static extern global::System.IntPtr BRep_Tool_Parameters(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Pnt")]
  public static extern global::System.IntPtr BRep_Tool_Pnt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Polygon3D")]
  public static extern global::System.IntPtr BRep_Tool_Polygon3D(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_PolygonOnSurface__SWIG_0")]
  public static extern global::System.IntPtr BRep_Tool_PolygonOnSurface__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_PolygonOnSurface__SWIG_1")]
  public static extern global::System.IntPtr BRep_Tool_PolygonOnSurface__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_PolygonOnSurface__SWIG_2")]
  public static extern void BRep_Tool_PolygonOnSurface__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_PolygonOnSurface__SWIG_3")]
  public static extern void BRep_Tool_PolygonOnSurface__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_PolygonOnTriangulation__SWIG_0")]
  public static extern global::System.IntPtr BRep_Tool_PolygonOnTriangulation__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_PolygonOnTriangulation__SWIG_1")]
  public static extern void BRep_Tool_PolygonOnTriangulation__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_PolygonOnTriangulation__SWIG_2")]
  public static extern void BRep_Tool_PolygonOnTriangulation__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Range__SWIG_0")]
  public static extern void BRep_Tool_Range__SWIG_0(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Range__SWIG_1")]
  public static extern void BRep_Tool_Range__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Range__SWIG_2")]
  public static extern void BRep_Tool_Range__SWIG_2(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_SameParameter")]
  public static extern bool BRep_Tool_SameParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_SameRange")]
  public static extern bool BRep_Tool_SameRange(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_SetUVPoints__SWIG_0")]
  public static extern void BRep_Tool_SetUVPoints__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_SetUVPoints__SWIG_1")]
  public static extern void BRep_Tool_SetUVPoints__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Surface__SWIG_0")]
  public static extern global::System.IntPtr BRep_Tool_Surface__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Surface__SWIG_1")]
  public static extern global::System.IntPtr BRep_Tool_Surface__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Tolerance__SWIG_0")]
  public static extern double BRep_Tool_Tolerance__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Tolerance__SWIG_1")]
  public static extern double BRep_Tool_Tolerance__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Tolerance__SWIG_2")]
  public static extern double BRep_Tool_Tolerance__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Triangulation__SWIG_0")]
  public static extern global::System.IntPtr BRep_Tool_Triangulation__SWIG_0(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_Triangulation__SWIG_1")]
  public static extern global::System.IntPtr BRep_Tool_Triangulation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_UVPoints__SWIG_0")]
  public static extern void BRep_Tool_UVPoints__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BRep_Tool_UVPoints__SWIG_1")]
  public static extern void BRep_Tool_UVPoints__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_AttributeDrivers")]
  public static extern global::System.IntPtr BinDrivers_AttributeDrivers(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DefineFormat")]
  public static extern void BinDrivers_DefineFormat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentRetrievalDriver_CheckShapeSection")]
  public static extern void BinDrivers_DocumentRetrievalDriver_CheckShapeSection(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentRetrievalDriver_Clear")]
  public static extern void BinDrivers_DocumentRetrievalDriver_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentRetrievalDriver_DownCast")]
  public static extern global::System.IntPtr BinDrivers_DocumentRetrievalDriver_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentRetrievalDriver_EnableQuickPartReading")]
  public static extern void BinDrivers_DocumentRetrievalDriver_EnableQuickPartReading(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentRetrievalDriver_ReadShapeSection__SWIG_0")]
  public static extern void BinDrivers_DocumentRetrievalDriver_ReadShapeSection__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentRetrievalDriver_ReadShapeSection__SWIG_1")]
  public static extern void BinDrivers_DocumentRetrievalDriver_ReadShapeSection__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentRetrievalDriver_ReadShapeSection__SWIG_2")]
  public static extern void BinDrivers_DocumentRetrievalDriver_ReadShapeSection__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentRetrievalDriver_TypeOf")]
  public static extern global::System.IntPtr BinDrivers_DocumentRetrievalDriver_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentRetrievalDriver_get_type_name")]
  public static extern string BinDrivers_DocumentRetrievalDriver_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentStorageDriver_Clear")]
  public static extern void BinDrivers_DocumentStorageDriver_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentStorageDriver_DownCast")]
  public static extern global::System.IntPtr BinDrivers_DocumentStorageDriver_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentStorageDriver_EnableQuickPartWriting")]
  public static extern void BinDrivers_DocumentStorageDriver_EnableQuickPartWriting(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentStorageDriver_IsWithNormals")]
  public static extern bool BinDrivers_DocumentStorageDriver_IsWithNormals(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentStorageDriver_IsWithTriangles")]
  public static extern bool BinDrivers_DocumentStorageDriver_IsWithTriangles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentStorageDriver_SetWithNormals")]
  public static extern void BinDrivers_DocumentStorageDriver_SetWithNormals(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentStorageDriver_SetWithTriangles")]
  public static extern void BinDrivers_DocumentStorageDriver_SetWithTriangles(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentStorageDriver_TypeOf")]
  public static extern global::System.IntPtr BinDrivers_DocumentStorageDriver_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentStorageDriver_WriteShapeSection__SWIG_0")]
  public static extern void BinDrivers_DocumentStorageDriver_WriteShapeSection__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentStorageDriver_WriteShapeSection__SWIG_1")]
  public static extern void BinDrivers_DocumentStorageDriver_WriteShapeSection__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_DocumentStorageDriver_get_type_name")]
  public static extern string BinDrivers_DocumentStorageDriver_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinDrivers_Factory")]
  public static extern global::System.IntPtr BinDrivers_Factory(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_AttributeDrivers")]
  public static extern global::System.IntPtr BinLDrivers_AttributeDrivers(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DefineFormat")]
  public static extern void BinLDrivers_DefineFormat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentRetrievalDriver_AttributeDrivers")]
  public static extern global::System.IntPtr BinLDrivers_DocumentRetrievalDriver_AttributeDrivers(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentRetrievalDriver_DownCast")]
  public static extern global::System.IntPtr BinLDrivers_DocumentRetrievalDriver_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentRetrievalDriver_Read__SWIG_0")]
  public static extern void BinLDrivers_DocumentRetrievalDriver_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentRetrievalDriver_Read__SWIG_1")]
  public static extern void BinLDrivers_DocumentRetrievalDriver_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentRetrievalDriver_Read__SWIG_2")]
  public static extern void BinLDrivers_DocumentRetrievalDriver_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentRetrievalDriver_Read__SWIG_3")]
  public static extern void BinLDrivers_DocumentRetrievalDriver_Read__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentRetrievalDriver_Read__SWIG_4")]
  public static extern void BinLDrivers_DocumentRetrievalDriver_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentRetrievalDriver_TypeOf")]
  public static extern global::System.IntPtr BinLDrivers_DocumentRetrievalDriver_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentRetrievalDriver_get_type_name")]
  public static extern string BinLDrivers_DocumentRetrievalDriver_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentSection_IsPostRead")]
  public static extern bool BinLDrivers_DocumentSection_IsPostRead(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentSection_Length")]
  public static extern ulong BinLDrivers_DocumentSection_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentSection_MakeCopy")]
  public static extern global::System.IntPtr BinLDrivers_DocumentSection_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentSection_Name")]
  public static extern global::System.IntPtr BinLDrivers_DocumentSection_Name(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentSection_Offset")]
  public static extern ulong BinLDrivers_DocumentSection_Offset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentSection_ReadTOC")]
  public static extern bool BinLDrivers_DocumentSection_ReadTOC(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentSection_SetLength")]
  public static extern void BinLDrivers_DocumentSection_SetLength(HandleRef jarg1, ulong jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentSection_SetOffset")]
  public static extern void BinLDrivers_DocumentSection_SetOffset(HandleRef jarg1, ulong jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentSection_Write")]
  public static extern void BinLDrivers_DocumentSection_Write(HandleRef jarg1, HandleRef jarg2, ulong jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentSection_WriteTOC")]
  public static extern void BinLDrivers_DocumentSection_WriteTOC(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentStorageDriver_AddSection__SWIG_0")]
  public static extern void BinLDrivers_DocumentStorageDriver_AddSection__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentStorageDriver_AddSection__SWIG_1")]
  public static extern void BinLDrivers_DocumentStorageDriver_AddSection__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentStorageDriver_AttributeDrivers")]
  public static extern global::System.IntPtr BinLDrivers_DocumentStorageDriver_AttributeDrivers(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentStorageDriver_DownCast")]
  public static extern global::System.IntPtr BinLDrivers_DocumentStorageDriver_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentStorageDriver_IsQuickPart")]
  public static extern bool BinLDrivers_DocumentStorageDriver_IsQuickPart(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentStorageDriver_TypeOf")]
  public static extern global::System.IntPtr BinLDrivers_DocumentStorageDriver_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentStorageDriver_Write__SWIG_0")]
  public static extern void BinLDrivers_DocumentStorageDriver_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentStorageDriver_Write__SWIG_1")]
  public static extern void BinLDrivers_DocumentStorageDriver_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentStorageDriver_Write__SWIG_2")]
  public static extern void BinLDrivers_DocumentStorageDriver_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentStorageDriver_Write__SWIG_3")]
  public static extern void BinLDrivers_DocumentStorageDriver_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_DocumentStorageDriver_get_type_name")]
  public static extern string BinLDrivers_DocumentStorageDriver_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinLDrivers_Factory")]
  public static extern global::System.IntPtr BinLDrivers_Factory(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinTools_FormatVersion_LOWER_get")]
  public static extern int BinTools_FormatVersion_LOWER_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinTools_FormatVersion_UPPER_get")]
  public static extern int BinTools_FormatVersion_UPPER_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinXCAFDrivers_AttributeDrivers")]
  public static extern global::System.IntPtr BinXCAFDrivers_AttributeDrivers(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinXCAFDrivers_DefineFormat")]
  public static extern void BinXCAFDrivers_DefineFormat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinXCAFDrivers_DocumentRetrievalDriver_DownCast")]
  public static extern global::System.IntPtr BinXCAFDrivers_DocumentRetrievalDriver_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinXCAFDrivers_DocumentRetrievalDriver_TypeOf")]
  public static extern global::System.IntPtr BinXCAFDrivers_DocumentRetrievalDriver_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinXCAFDrivers_DocumentRetrievalDriver_get_type_name")]
  public static extern string BinXCAFDrivers_DocumentRetrievalDriver_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinXCAFDrivers_DocumentStorageDriver_DownCast")]
  public static extern global::System.IntPtr BinXCAFDrivers_DocumentStorageDriver_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinXCAFDrivers_DocumentStorageDriver_TypeOf")]
  public static extern global::System.IntPtr BinXCAFDrivers_DocumentStorageDriver_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinXCAFDrivers_DocumentStorageDriver_get_type_name")]
  public static extern string BinXCAFDrivers_DocumentStorageDriver_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_BinXCAFDrivers_Factory")]
  public static extern global::System.IntPtr BinXCAFDrivers_Factory(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Assign")]
  public static extern global::System.IntPtr Bnd_Array1OfBox_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_ChangeFirst")]
  public static extern global::System.IntPtr Bnd_Array1OfBox_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_ChangeLast")]
  public static extern global::System.IntPtr Bnd_Array1OfBox_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_ChangeValue")]
  public static extern global::System.IntPtr Bnd_Array1OfBox_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Init")]
  public static extern void Bnd_Array1OfBox_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_IsDeletable")]
  public static extern bool Bnd_Array1OfBox_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_IsEmpty")]
  public static extern bool Bnd_Array1OfBox_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Bnd_Array1OfBox_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Iterator_More")]
  public static extern bool Bnd_Array1OfBox_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Iterator_Next")]
  public static extern void Bnd_Array1OfBox_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Iterator_Value")]
  public static extern global::System.IntPtr Bnd_Array1OfBox_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Length")]
  public static extern int Bnd_Array1OfBox_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Lower")]
  public static extern int Bnd_Array1OfBox_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Move__SWIG_0")]
  public static extern global::System.IntPtr Bnd_Array1OfBox_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Resize")]
  public static extern void Bnd_Array1OfBox_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_SetValue")]
  public static extern void Bnd_Array1OfBox_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Size")]
  public static extern int Bnd_Array1OfBox_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_UpdateLowerBound")]
  public static extern void Bnd_Array1OfBox_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_UpdateUpperBound")]
  public static extern void Bnd_Array1OfBox_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Upper")]
  public static extern int Bnd_Array1OfBox_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Array1OfBox_Value")]
  public static extern global::System.IntPtr Bnd_Array1OfBox_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_BoundSortBox_Add")]
  public static extern void Bnd_BoundSortBox_Add(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_BoundSortBox_Compare__SWIG_0")]
  public static extern global::System.IntPtr Bnd_BoundSortBox_Compare__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_BoundSortBox_Compare__SWIG_1")]
  public static extern global::System.IntPtr Bnd_BoundSortBox_Compare__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_BoundSortBox_Destroy")]
  public static extern void Bnd_BoundSortBox_Destroy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_BoundSortBox_Dump")]
  public static extern void Bnd_BoundSortBox_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_BoundSortBox_Initialize__SWIG_0")]
  public static extern void Bnd_BoundSortBox_Initialize__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_BoundSortBox_Initialize__SWIG_1")]
  public static extern void Bnd_BoundSortBox_Initialize__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_BoundSortBox_Initialize__SWIG_2")]
  public static extern void Bnd_BoundSortBox_Initialize__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_Add__SWIG_0")]
  public static extern void Bnd_Box2d_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_Add__SWIG_1")]
  public static extern void Bnd_Box2d_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_Add__SWIG_2")]
  public static extern void Bnd_Box2d_Add__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_Add__SWIG_3")]
  public static extern void Bnd_Box2d_Add__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_Dump")]
  public static extern void Bnd_Box2d_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_Enlarge")]
  public static extern void Bnd_Box2d_Enlarge(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_Get")]
  public static extern void Bnd_Box2d_Get(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_GetGap")]
  public static extern double Bnd_Box2d_GetGap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_IsOpenXmax")]
  public static extern bool Bnd_Box2d_IsOpenXmax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_IsOpenXmin")]
  public static extern bool Bnd_Box2d_IsOpenXmin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_IsOpenYmax")]
  public static extern bool Bnd_Box2d_IsOpenYmax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_IsOpenYmin")]
  public static extern bool Bnd_Box2d_IsOpenYmin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_IsOut__SWIG_0")]
  public static extern bool Bnd_Box2d_IsOut__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_IsOut__SWIG_1")]
  public static extern bool Bnd_Box2d_IsOut__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_IsOut__SWIG_2")]
  public static extern bool Bnd_Box2d_IsOut__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_IsOut__SWIG_3")]
  public static extern bool Bnd_Box2d_IsOut__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_IsOut__SWIG_4")]
  public static extern bool Bnd_Box2d_IsOut__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_IsOut__SWIG_5")]
  public static extern bool Bnd_Box2d_IsOut__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_IsVoid")]
  public static extern bool Bnd_Box2d_IsVoid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_IsWhole")]
  public static extern bool Bnd_Box2d_IsWhole(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_MakeCopy")]
  public static extern global::System.IntPtr Bnd_Box2d_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_OpenXmax")]
  public static extern void Bnd_Box2d_OpenXmax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_OpenXmin")]
  public static extern void Bnd_Box2d_OpenXmin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_OpenYmax")]
  public static extern void Bnd_Box2d_OpenYmax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_OpenYmin")]
  public static extern void Bnd_Box2d_OpenYmin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_SetGap")]
  public static extern void Bnd_Box2d_SetGap(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_SetVoid")]
  public static extern void Bnd_Box2d_SetVoid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_SetWhole")]
  public static extern void Bnd_Box2d_SetWhole(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_Set__SWIG_0")]
  public static extern void Bnd_Box2d_Set__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_Set__SWIG_1")]
  public static extern void Bnd_Box2d_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_SquareExtent")]
  public static extern double Bnd_Box2d_SquareExtent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_Transformed")]
  public static extern global::System.IntPtr Bnd_Box2d_Transformed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_Update__SWIG_0")]
  public static extern void Bnd_Box2d_Update__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box2d_Update__SWIG_1")]
  public static extern void Bnd_Box2d_Update__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Add__SWIG_0")]
  public static extern void Bnd_Box_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Add__SWIG_1")]
  public static extern void Bnd_Box_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Add__SWIG_2")]
  public static extern void Bnd_Box_Add__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Add__SWIG_3")]
  public static extern void Bnd_Box_Add__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_CornerMax")]
  public static extern global::System.IntPtr Bnd_Box_CornerMax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_CornerMin")]
  public static extern global::System.IntPtr Bnd_Box_CornerMin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Distance")]
  public static extern double Bnd_Box_Distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Dump")]
  public static extern void Bnd_Box_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_DumpJson__SWIG_0")]
  public static extern void Bnd_Box_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_DumpJson__SWIG_1")]
  public static extern void Bnd_Box_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Enlarge")]
  public static extern void Bnd_Box_Enlarge(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_FinitePart")]
  public static extern global::System.IntPtr Bnd_Box_FinitePart(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Get")]
  public static extern void Bnd_Box_Get(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, ref double jarg5, ref double jarg6, ref double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_GetGap")]
  public static extern double Bnd_Box_GetGap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_HasFinitePart")]
  public static extern bool Bnd_Box_HasFinitePart(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_InitFromJson")]
  public static extern bool Bnd_Box_InitFromJson(HandleRef jarg1, HandleRef jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOpen")]
  public static extern bool Bnd_Box_IsOpen(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOpenXmax")]
  public static extern bool Bnd_Box_IsOpenXmax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOpenXmin")]
  public static extern bool Bnd_Box_IsOpenXmin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOpenYmax")]
  public static extern bool Bnd_Box_IsOpenYmax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOpenYmin")]
  public static extern bool Bnd_Box_IsOpenYmin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOpenZmax")]
  public static extern bool Bnd_Box_IsOpenZmax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOpenZmin")]
  public static extern bool Bnd_Box_IsOpenZmin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOut__SWIG_0")]
  public static extern bool Bnd_Box_IsOut__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOut__SWIG_1")]
  public static extern bool Bnd_Box_IsOut__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOut__SWIG_2")]
  public static extern bool Bnd_Box_IsOut__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOut__SWIG_3")]
  public static extern bool Bnd_Box_IsOut__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOut__SWIG_4")]
  public static extern bool Bnd_Box_IsOut__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOut__SWIG_5")]
  public static extern bool Bnd_Box_IsOut__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsOut__SWIG_6")]
  public static extern bool Bnd_Box_IsOut__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsThin")]
  public static extern bool Bnd_Box_IsThin(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsVoid")]
  public static extern bool Bnd_Box_IsVoid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsWhole")]
  public static extern bool Bnd_Box_IsWhole(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsXThin")]
  public static extern bool Bnd_Box_IsXThin(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsYThin")]
  public static extern bool Bnd_Box_IsYThin(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_IsZThin")]
  public static extern bool Bnd_Box_IsZThin(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_MakeCopy")]
  public static extern global::System.IntPtr Bnd_Box_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_OpenXmax")]
  public static extern void Bnd_Box_OpenXmax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_OpenXmin")]
  public static extern void Bnd_Box_OpenXmin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_OpenYmax")]
  public static extern void Bnd_Box_OpenYmax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_OpenYmin")]
  public static extern void Bnd_Box_OpenYmin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_OpenZmax")]
  public static extern void Bnd_Box_OpenZmax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_OpenZmin")]
  public static extern void Bnd_Box_OpenZmin(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_SetGap")]
  public static extern void Bnd_Box_SetGap(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_SetVoid")]
  public static extern void Bnd_Box_SetVoid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_SetWhole")]
  public static extern void Bnd_Box_SetWhole(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Set__SWIG_0")]
  public static extern void Bnd_Box_Set__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Set__SWIG_1")]
  public static extern void Bnd_Box_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_SquareExtent")]
  public static extern double Bnd_Box_SquareExtent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Transformed")]
  public static extern global::System.IntPtr Bnd_Box_Transformed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Update__SWIG_0")]
  public static extern void Bnd_Box_Update__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Box_Update__SWIG_1")]
  public static extern void Bnd_Box_Update__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_HArray1OfBox_Array1")]
  public static extern global::System.IntPtr Bnd_HArray1OfBox_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_HArray1OfBox_ChangeArray1")]
  public static extern global::System.IntPtr Bnd_HArray1OfBox_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_HArray1OfBox_ChangeValue")]
  public static extern global::System.IntPtr Bnd_HArray1OfBox_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_HArray1OfBox_DownCast")]
  public static extern global::System.IntPtr Bnd_HArray1OfBox_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_HArray1OfBox_Length")]
  public static extern int Bnd_HArray1OfBox_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_HArray1OfBox_Lower")]
  public static extern int Bnd_HArray1OfBox_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_HArray1OfBox_SetValue")]
  public static extern void Bnd_HArray1OfBox_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_HArray1OfBox_Size")]
  public static extern int Bnd_HArray1OfBox_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_HArray1OfBox_TypeOf")]
  public static extern global::System.IntPtr Bnd_HArray1OfBox_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_HArray1OfBox_Upper")]
  public static extern int Bnd_HArray1OfBox_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_HArray1OfBox_Value")]
  public static extern global::System.IntPtr Bnd_HArray1OfBox_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_Add__SWIG_0")]
  public static extern void Bnd_OBB_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_Add__SWIG_1")]
  public static extern void Bnd_OBB_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_Center")]
  public static extern global::System.IntPtr Bnd_OBB_Center(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_DumpJson__SWIG_0")]
  public static extern void Bnd_OBB_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_DumpJson__SWIG_1")]
  public static extern void Bnd_OBB_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_Enlarge")]
  public static extern void Bnd_OBB_Enlarge(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_GetVertex")]
  public static extern bool Bnd_OBB_GetVertex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_IsAABox")]
  public static extern bool Bnd_OBB_IsAABox(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_IsCompletelyInside")]
  public static extern bool Bnd_OBB_IsCompletelyInside(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_IsOut__SWIG_0")]
  public static extern bool Bnd_OBB_IsOut__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_IsOut__SWIG_1")]
  public static extern bool Bnd_OBB_IsOut__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_IsVoid")]
  public static extern bool Bnd_OBB_IsVoid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_MakeCopy")]
  public static extern global::System.IntPtr Bnd_OBB_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_Position")]
  public static extern global::System.IntPtr Bnd_OBB_Position(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_ReBuild__SWIG_0")]
  public static extern void Bnd_OBB_ReBuild__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_ReBuild__SWIG_1")]
  public static extern void Bnd_OBB_ReBuild__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_ReBuild__SWIG_2")]
  public static extern void Bnd_OBB_ReBuild__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_SetAABox")]
  public static extern void Bnd_OBB_SetAABox(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_SetCenter")]
  public static extern void Bnd_OBB_SetCenter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_SetVoid")]
  public static extern void Bnd_OBB_SetVoid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_SetXComponent")]
  public static extern void Bnd_OBB_SetXComponent(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_SetYComponent")]
  public static extern void Bnd_OBB_SetYComponent(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_SetZComponent")]
  public static extern void Bnd_OBB_SetZComponent(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_SquareExtent")]
  public static extern double Bnd_OBB_SquareExtent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_XDirection")]
  public static extern global::System.IntPtr Bnd_OBB_XDirection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_XHSize")]
  public static extern double Bnd_OBB_XHSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_YDirection")]
  public static extern global::System.IntPtr Bnd_OBB_YDirection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_YHSize")]
  public static extern double Bnd_OBB_YHSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_ZDirection")]
  public static extern global::System.IntPtr Bnd_OBB_ZDirection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_OBB_ZHSize")]
  public static extern double Bnd_OBB_ZHSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_Add__SWIG_0")]
  public static extern void Bnd_Range_Add__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_Add__SWIG_1")]
  public static extern void Bnd_Range_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_Common")]
  public static extern void Bnd_Range_Common(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_Delta")]
  public static extern double Bnd_Range_Delta(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_DumpJson__SWIG_0")]
  public static extern void Bnd_Range_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_DumpJson__SWIG_1")]
  public static extern void Bnd_Range_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_Enlarge")]
  public static extern void Bnd_Range_Enlarge(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_GetBounds")]
  public static extern bool Bnd_Range_GetBounds(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_GetIntermediatePoint")]
  public static extern bool Bnd_Range_GetIntermediatePoint(HandleRef jarg1, double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_GetMax")]
  public static extern bool Bnd_Range_GetMax(HandleRef jarg1, ref double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_GetMin")]
  public static extern bool Bnd_Range_GetMin(HandleRef jarg1, ref double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_IsIntersected__SWIG_0")]
  public static extern int Bnd_Range_IsIntersected__SWIG_0(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_IsIntersected__SWIG_1")]
  public static extern int Bnd_Range_IsIntersected__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_IsOut__SWIG_0")]
  public static extern bool Bnd_Range_IsOut__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_IsOut__SWIG_1")]
  public static extern bool Bnd_Range_IsOut__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_IsVoid")]
  public static extern bool Bnd_Range_IsVoid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_MakeCopy")]
  public static extern global::System.IntPtr Bnd_Range_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_SetVoid")]
  public static extern void Bnd_Range_SetVoid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_Shift")]
  public static extern void Bnd_Range_Shift(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_Shifted")]
  public static extern global::System.IntPtr Bnd_Range_Shifted(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_Split__SWIG_0")]
  public static extern void Bnd_Range_Split__SWIG_0(HandleRef jarg1, double jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_Split__SWIG_1")]
  public static extern void Bnd_Range_Split__SWIG_1(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_TrimFrom")]
  public static extern void Bnd_Range_TrimFrom(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_TrimTo")]
  public static extern void Bnd_Range_TrimTo(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Bnd_Range_Union")]
  public static extern bool Bnd_Range_Union(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_ArgumentAnalyzer")]
  public static extern void delete_BOPAlgo_ArgumentAnalyzer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_BOP")]
  public static extern void delete_BOPAlgo_BOP(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_Builder")]
  public static extern void delete_BOPAlgo_Builder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_BuilderShape")]
  public static extern void delete_BOPAlgo_BuilderShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_BuilderSolid")]
  public static extern void delete_BOPAlgo_BuilderSolid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_CheckResult")]
  public static extern void delete_BOPAlgo_CheckResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_ListOfCheckResult")]
  public static extern void delete_BOPAlgo_ListOfCheckResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_ListOfCheckResult_Iterator")]
  public static extern void delete_BOPAlgo_ListOfCheckResult_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_Options")]
  public static extern void delete_BOPAlgo_Options(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_PISteps")]
  public static extern void delete_BOPAlgo_PISteps(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_ParallelAlgo")]
  public static extern void delete_BOPAlgo_ParallelAlgo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_PaveFiller")]
  public static extern void delete_BOPAlgo_PaveFiller(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_SectionAttribute")]
  public static extern void delete_BOPAlgo_SectionAttribute(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPAlgo_ToolsProvider")]
  public static extern void delete_BOPAlgo_ToolsProvider(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_DS")]
  public static extern void delete_BOPDS_DS(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_FaceInfo")]
  public static extern void delete_BOPDS_FaceInfo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_IndexRange")]
  public static extern void delete_BOPDS_IndexRange(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_IndexedMapOfPaveBlock")]
  public static extern void delete_BOPDS_IndexedMapOfPaveBlock(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_IndexedMapOfPaveBlock_Iterator")]
  public static extern void delete_BOPDS_IndexedMapOfPaveBlock_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_Iterator")]
  public static extern void delete_BOPDS_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_ListOfPave")]
  public static extern void delete_BOPDS_ListOfPave(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_ListOfPaveBlock")]
  public static extern void delete_BOPDS_ListOfPaveBlock(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_ListOfPaveBlock_Iterator")]
  public static extern void delete_BOPDS_ListOfPaveBlock_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_ListOfPave_Iterator")]
  public static extern void delete_BOPDS_ListOfPave_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_MapOfPaveBlock")]
  public static extern void delete_BOPDS_MapOfPaveBlock(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_MapOfPaveBlock_Iterator")]
  public static extern void delete_BOPDS_MapOfPaveBlock_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_Pave")]
  public static extern void delete_BOPDS_Pave(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_ShapeInfo")]
  public static extern void delete_BOPDS_ShapeInfo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_VectorOfFaceInfo")]
  public static extern void delete_BOPDS_VectorOfFaceInfo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_VectorOfFaceInfo_Iterator")]
  public static extern void delete_BOPDS_VectorOfFaceInfo_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_VectorOfListOfPaveBlock")]
  public static extern void delete_BOPDS_VectorOfListOfPaveBlock(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BOPDS_VectorOfListOfPaveBlock_Iterator")]
  public static extern void delete_BOPDS_VectorOfListOfPaveBlock_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepAdaptor_Array1OfCurve")]
  public static extern void delete_BRepAdaptor_Array1OfCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepAdaptor_Array1OfCurve_Iterator")]
  public static extern void delete_BRepAdaptor_Array1OfCurve_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepAlgo")]
  public static extern void delete_BRepAlgo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepAlgoAPI_BooleanOperation")]
  public static extern void delete_BRepAlgoAPI_BooleanOperation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepAlgoAPI_BuilderAlgo")]
  public static extern void delete_BRepAlgoAPI_BuilderAlgo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepAlgoAPI_Common")]
  public static extern void delete_BRepAlgoAPI_Common(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepAlgoAPI_Cut")]
  public static extern void delete_BRepAlgoAPI_Cut(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepAlgoAPI_Fuse")]
  public static extern void delete_BRepAlgoAPI_Fuse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepAlgoAPI_Section")]
  public static extern void delete_BRepAlgoAPI_Section(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepAlgo_Image")]
  public static extern void delete_BRepAlgo_Image(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepAlgo_NormalProjection")]
  public static extern void delete_BRepAlgo_NormalProjection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBndLib")]
  public static extern void delete_BRepBndLib(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI")]
  public static extern void delete_BRepBuilderAPI(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_Collect")]
  public static extern void delete_BRepBuilderAPI_Collect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_Command")]
  public static extern void delete_BRepBuilderAPI_Command(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_Copy")]
  public static extern void delete_BRepBuilderAPI_Copy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_FindPlane")]
  public static extern void delete_BRepBuilderAPI_FindPlane(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_GTransform")]
  public static extern void delete_BRepBuilderAPI_GTransform(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_MakeEdge")]
  public static extern void delete_BRepBuilderAPI_MakeEdge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_MakeEdge2d")]
  public static extern void delete_BRepBuilderAPI_MakeEdge2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_MakeFace")]
  public static extern void delete_BRepBuilderAPI_MakeFace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_MakePolygon")]
  public static extern void delete_BRepBuilderAPI_MakePolygon(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_MakeShape")]
  public static extern void delete_BRepBuilderAPI_MakeShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_MakeShell")]
  public static extern void delete_BRepBuilderAPI_MakeShell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_MakeSolid")]
  public static extern void delete_BRepBuilderAPI_MakeSolid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_MakeVertex")]
  public static extern void delete_BRepBuilderAPI_MakeVertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_MakeWire")]
  public static extern void delete_BRepBuilderAPI_MakeWire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_ModifyShape")]
  public static extern void delete_BRepBuilderAPI_ModifyShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_NurbsConvert")]
  public static extern void delete_BRepBuilderAPI_NurbsConvert(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepBuilderAPI_Transform")]
  public static extern void delete_BRepBuilderAPI_Transform(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepCheck")]
  public static extern void delete_BRepCheck(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepCheck_Analyzer")]
  public static extern void delete_BRepCheck_Analyzer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepCheck_ListOfStatus")]
  public static extern void delete_BRepCheck_ListOfStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepCheck_ListOfStatus_Iterator")]
  public static extern void delete_BRepCheck_ListOfStatus_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepClass3d_SClassifier")]
  public static extern void delete_BRepClass3d_SClassifier(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepClass3d_SolidClassifier")]
  public static extern void delete_BRepClass3d_SolidClassifier(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepClass3d_SolidExplorer")]
  public static extern void delete_BRepClass3d_SolidExplorer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepExtrema_DistShapeShape")]
  public static extern void delete_BRepExtrema_DistShapeShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepExtrema_DistanceSS")]
  public static extern void delete_BRepExtrema_DistanceSS(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepExtrema_ExtCC")]
  public static extern void delete_BRepExtrema_ExtCC(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepExtrema_ExtCF")]
  public static extern void delete_BRepExtrema_ExtCF(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepExtrema_ExtFF")]
  public static extern void delete_BRepExtrema_ExtFF(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepExtrema_ExtPC")]
  public static extern void delete_BRepExtrema_ExtPC(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepExtrema_ExtPF")]
  public static extern void delete_BRepExtrema_ExtPF(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepExtrema_Poly")]
  public static extern void delete_BRepExtrema_Poly(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepExtrema_SeqOfSolution")]
  public static extern void delete_BRepExtrema_SeqOfSolution(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepExtrema_SeqOfSolution_Iterator")]
  public static extern void delete_BRepExtrema_SeqOfSolution_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepExtrema_SolutionElem")]
  public static extern void delete_BRepExtrema_SolutionElem(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepExtrema_UnCompatibleShape")]
  public static extern void delete_BRepExtrema_UnCompatibleShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepFeat_SplitShape")]
  public static extern void delete_BRepFeat_SplitShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepFill")]
  public static extern void delete_BRepFill(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepFill_Evolved")]
  public static extern void delete_BRepFill_Evolved(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepFill_Filling")]
  public static extern void delete_BRepFill_Filling(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepFill_Pipe")]
  public static extern void delete_BRepFill_Pipe(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepFilletAPI_LocalOperation")]
  public static extern void delete_BRepFilletAPI_LocalOperation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepFilletAPI_MakeChamfer")]
  public static extern void delete_BRepFilletAPI_MakeChamfer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepFilletAPI_MakeFillet")]
  public static extern void delete_BRepFilletAPI_MakeFillet(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepFilletAPI_MakeFillet2d")]
  public static extern void delete_BRepFilletAPI_MakeFillet2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepGProp_Domain")]
  public static extern void delete_BRepGProp_Domain(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepGProp_EdgeTool")]
  public static extern void delete_BRepGProp_EdgeTool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepGProp_Face")]
  public static extern void delete_BRepGProp_Face(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepGProp_Sinert")]
  public static extern void delete_BRepGProp_Sinert(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepGProp_Vinert")]
  public static extern void delete_BRepGProp_Vinert(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepLib")]
  public static extern void delete_BRepLib(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepLib_ToolTriangulatedShape")]
  public static extern void delete_BRepLib_ToolTriangulatedShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepOffsetAPI_DraftAngle")]
  public static extern void delete_BRepOffsetAPI_DraftAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepOffsetAPI_MakeDraft")]
  public static extern void delete_BRepOffsetAPI_MakeDraft(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepOffsetAPI_MakeEvolved")]
  public static extern void delete_BRepOffsetAPI_MakeEvolved(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepOffsetAPI_MakeFilling")]
  public static extern void delete_BRepOffsetAPI_MakeFilling(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepOffsetAPI_MakeOffset")]
  public static extern void delete_BRepOffsetAPI_MakeOffset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepOffsetAPI_MakeOffsetShape")]
  public static extern void delete_BRepOffsetAPI_MakeOffsetShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepOffsetAPI_MakePipe")]
  public static extern void delete_BRepOffsetAPI_MakePipe(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepOffsetAPI_MakePipeShell")]
  public static extern void delete_BRepOffsetAPI_MakePipeShell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepOffsetAPI_MakeThickSolid")]
  public static extern void delete_BRepOffsetAPI_MakeThickSolid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepOffsetAPI_NormalProjection")]
  public static extern void delete_BRepOffsetAPI_NormalProjection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepOffsetAPI_ThruSections")]
  public static extern void delete_BRepOffsetAPI_ThruSections(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepOffset_MakeOffset")]
  public static extern void delete_BRepOffset_MakeOffset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrimAPI_MakeBox")]
  public static extern void delete_BRepPrimAPI_MakeBox(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrimAPI_MakeCone")]
  public static extern void delete_BRepPrimAPI_MakeCone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrimAPI_MakeCylinder")]
  public static extern void delete_BRepPrimAPI_MakeCylinder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrimAPI_MakeHalfSpace")]
  public static extern void delete_BRepPrimAPI_MakeHalfSpace(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrimAPI_MakeOneAxis")]
  public static extern void delete_BRepPrimAPI_MakeOneAxis(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrimAPI_MakePrism")]
  public static extern void delete_BRepPrimAPI_MakePrism(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrimAPI_MakeRevol")]
  public static extern void delete_BRepPrimAPI_MakeRevol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrimAPI_MakeRevolution")]
  public static extern void delete_BRepPrimAPI_MakeRevolution(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrimAPI_MakeSphere")]
  public static extern void delete_BRepPrimAPI_MakeSphere(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrimAPI_MakeSweep")]
  public static extern void delete_BRepPrimAPI_MakeSweep(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrimAPI_MakeTorus")]
  public static extern void delete_BRepPrimAPI_MakeTorus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrimAPI_MakeWedge")]
  public static extern void delete_BRepPrimAPI_MakeWedge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrim_Builder")]
  public static extern void delete_BRepPrim_Builder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrim_Cone")]
  public static extern void delete_BRepPrim_Cone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrim_Cylinder")]
  public static extern void delete_BRepPrim_Cylinder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrim_GWedge")]
  public static extern void delete_BRepPrim_GWedge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrim_OneAxis")]
  public static extern void delete_BRepPrim_OneAxis(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrim_Revolution")]
  public static extern void delete_BRepPrim_Revolution(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrim_Sphere")]
  public static extern void delete_BRepPrim_Sphere(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrim_Torus")]
  public static extern void delete_BRepPrim_Torus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepPrim_Wedge")]
  public static extern void delete_BRepPrim_Wedge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepProj_Projection")]
  public static extern void delete_BRepProj_Projection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepSweep_Prism")]
  public static extern void delete_BRepSweep_Prism(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepSweep_Revol")]
  public static extern void delete_BRepSweep_Revol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepTools")]
  public static extern void delete_BRepTools(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRepTools_Modifier")]
  public static extern void delete_BRepTools_Modifier(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRep_Builder")]
  public static extern void delete_BRep_Builder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BRep_Tool")]
  public static extern void delete_BRep_Tool(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BinDrivers")]
  public static extern void delete_BinDrivers(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BinLDrivers")]
  public static extern void delete_BinLDrivers(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BinLDrivers_DocumentSection")]
  public static extern void delete_BinLDrivers_DocumentSection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_BinXCAFDrivers")]
  public static extern void delete_BinXCAFDrivers(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Bnd_Array1OfBox")]
  public static extern void delete_Bnd_Array1OfBox(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Bnd_Array1OfBox_Iterator")]
  public static extern void delete_Bnd_Array1OfBox_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Bnd_BoundSortBox")]
  public static extern void delete_Bnd_BoundSortBox(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Bnd_Box")]
  public static extern void delete_Bnd_Box(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Bnd_Box2d")]
  public static extern void delete_Bnd_Box2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Bnd_OBB")]
  public static extern void delete_Bnd_OBB(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Bnd_Range")]
  public static extern void delete_Bnd_Range(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_ArgumentAnalyzer")]
  public static extern global::System.IntPtr new_BOPAlgo_ArgumentAnalyzer();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_BOP__SWIG_0")]
  public static extern global::System.IntPtr new_BOPAlgo_BOP__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_BOP__SWIG_1")]
  public static extern global::System.IntPtr new_BOPAlgo_BOP__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_BuilderSolid__SWIG_0")]
  public static extern global::System.IntPtr new_BOPAlgo_BuilderSolid__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_BuilderSolid__SWIG_1")]
  public static extern global::System.IntPtr new_BOPAlgo_BuilderSolid__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_Builder__SWIG_0")]
  public static extern global::System.IntPtr new_BOPAlgo_Builder__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_Builder__SWIG_1")]
  public static extern global::System.IntPtr new_BOPAlgo_Builder__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_CheckResult")]
  public static extern global::System.IntPtr new_BOPAlgo_CheckResult();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_ListOfCheckResult_Iterator")]
  public static extern global::System.IntPtr new_BOPAlgo_ListOfCheckResult_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_ListOfCheckResult__SWIG_0")]
  public static extern global::System.IntPtr new_BOPAlgo_ListOfCheckResult__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_ListOfCheckResult__SWIG_1")]
  public static extern global::System.IntPtr new_BOPAlgo_ListOfCheckResult__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_ListOfCheckResult__SWIG_2")]
  public static extern global::System.IntPtr new_BOPAlgo_ListOfCheckResult__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_Options__SWIG_0")]
  public static extern global::System.IntPtr new_BOPAlgo_Options__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_Options__SWIG_1")]
  public static extern global::System.IntPtr new_BOPAlgo_Options__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_PISteps")]
  public static extern global::System.IntPtr new_BOPAlgo_PISteps(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_PaveFiller__SWIG_0")]
  public static extern global::System.IntPtr new_BOPAlgo_PaveFiller__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_PaveFiller__SWIG_1")]
  public static extern global::System.IntPtr new_BOPAlgo_PaveFiller__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_SectionAttribute__SWIG_0")]
  public static extern global::System.IntPtr new_BOPAlgo_SectionAttribute__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_SectionAttribute__SWIG_1")]
  public static extern global::System.IntPtr new_BOPAlgo_SectionAttribute__SWIG_1(bool jarg1, bool jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_ToolsProvider__SWIG_0")]
  public static extern global::System.IntPtr new_BOPAlgo_ToolsProvider__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPAlgo_ToolsProvider__SWIG_1")]
  public static extern global::System.IntPtr new_BOPAlgo_ToolsProvider__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_CommonBlock__SWIG_0")]
  public static extern global::System.IntPtr new_BOPDS_CommonBlock__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_CommonBlock__SWIG_1")]
  public static extern global::System.IntPtr new_BOPDS_CommonBlock__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_DS__SWIG_0")]
  public static extern global::System.IntPtr new_BOPDS_DS__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_DS__SWIG_1")]
  public static extern global::System.IntPtr new_BOPDS_DS__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_FaceInfo__SWIG_0")]
  public static extern global::System.IntPtr new_BOPDS_FaceInfo__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_FaceInfo__SWIG_1")]
  public static extern global::System.IntPtr new_BOPDS_FaceInfo__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_IndexRange")]
  public static extern global::System.IntPtr new_BOPDS_IndexRange();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_IndexedMapOfPaveBlock_Iterator")]
  public static extern global::System.IntPtr new_BOPDS_IndexedMapOfPaveBlock_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_IndexedMapOfPaveBlock__SWIG_0")]
  public static extern global::System.IntPtr new_BOPDS_IndexedMapOfPaveBlock__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_IndexedMapOfPaveBlock__SWIG_1")]
  public static extern global::System.IntPtr new_BOPDS_IndexedMapOfPaveBlock__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_IndexedMapOfPaveBlock__SWIG_2")]
  public static extern global::System.IntPtr new_BOPDS_IndexedMapOfPaveBlock__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_IndexedMapOfPaveBlock__SWIG_3")]
  public static extern global::System.IntPtr new_BOPDS_IndexedMapOfPaveBlock__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_Iterator__SWIG_0")]
  public static extern global::System.IntPtr new_BOPDS_Iterator__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_Iterator__SWIG_1")]
  public static extern global::System.IntPtr new_BOPDS_Iterator__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_ListOfPaveBlock_Iterator")]
  public static extern global::System.IntPtr new_BOPDS_ListOfPaveBlock_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_ListOfPaveBlock__SWIG_0")]
  public static extern global::System.IntPtr new_BOPDS_ListOfPaveBlock__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_ListOfPaveBlock__SWIG_1")]
  public static extern global::System.IntPtr new_BOPDS_ListOfPaveBlock__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_ListOfPaveBlock__SWIG_2")]
  public static extern global::System.IntPtr new_BOPDS_ListOfPaveBlock__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_ListOfPave_Iterator")]
  public static extern global::System.IntPtr new_BOPDS_ListOfPave_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_ListOfPave__SWIG_0")]
  public static extern global::System.IntPtr new_BOPDS_ListOfPave__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_ListOfPave__SWIG_1")]
  public static extern global::System.IntPtr new_BOPDS_ListOfPave__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_ListOfPave__SWIG_2")]
  public static extern global::System.IntPtr new_BOPDS_ListOfPave__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_MapOfPaveBlock_Iterator")]
  public static extern global::System.IntPtr new_BOPDS_MapOfPaveBlock_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_MapOfPaveBlock__SWIG_0")]
  public static extern global::System.IntPtr new_BOPDS_MapOfPaveBlock__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_MapOfPaveBlock__SWIG_1")]
  public static extern global::System.IntPtr new_BOPDS_MapOfPaveBlock__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_MapOfPaveBlock__SWIG_2")]
  public static extern global::System.IntPtr new_BOPDS_MapOfPaveBlock__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_MapOfPaveBlock__SWIG_3")]
  public static extern global::System.IntPtr new_BOPDS_MapOfPaveBlock__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_Pave")]
  public static extern global::System.IntPtr new_BOPDS_Pave();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_PaveBlock__SWIG_0")]
  public static extern global::System.IntPtr new_BOPDS_PaveBlock__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_PaveBlock__SWIG_1")]
  public static extern global::System.IntPtr new_BOPDS_PaveBlock__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_ShapeInfo__SWIG_0")]
  public static extern global::System.IntPtr new_BOPDS_ShapeInfo__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_ShapeInfo__SWIG_1")]
  public static extern global::System.IntPtr new_BOPDS_ShapeInfo__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_VectorOfFaceInfo_Iterator")]
  public static extern global::System.IntPtr new_BOPDS_VectorOfFaceInfo_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_VectorOfFaceInfo__SWIG_0")]
  public static extern global::System.IntPtr new_BOPDS_VectorOfFaceInfo__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_VectorOfFaceInfo__SWIG_1")]
  public static extern global::System.IntPtr new_BOPDS_VectorOfFaceInfo__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_VectorOfFaceInfo__SWIG_2")]
  public static extern global::System.IntPtr new_BOPDS_VectorOfFaceInfo__SWIG_2(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_VectorOfFaceInfo__SWIG_3")]
  public static extern global::System.IntPtr new_BOPDS_VectorOfFaceInfo__SWIG_3(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_VectorOfFaceInfo__SWIG_4")]
  public static extern global::System.IntPtr new_BOPDS_VectorOfFaceInfo__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_VectorOfListOfPaveBlock_Iterator")]
  public static extern global::System.IntPtr new_BOPDS_VectorOfListOfPaveBlock_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_VectorOfListOfPaveBlock__SWIG_0")]
  public static extern global::System.IntPtr new_BOPDS_VectorOfListOfPaveBlock__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_VectorOfListOfPaveBlock__SWIG_1")]
  public static extern global::System.IntPtr new_BOPDS_VectorOfListOfPaveBlock__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_VectorOfListOfPaveBlock__SWIG_2")]
  public static extern global::System.IntPtr new_BOPDS_VectorOfListOfPaveBlock__SWIG_2(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_VectorOfListOfPaveBlock__SWIG_3")]
  public static extern global::System.IntPtr new_BOPDS_VectorOfListOfPaveBlock__SWIG_3(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BOPDS_VectorOfListOfPaveBlock__SWIG_4")]
  public static extern global::System.IntPtr new_BOPDS_VectorOfListOfPaveBlock__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Array1OfCurve_Iterator")]
  public static extern global::System.IntPtr new_BRepAdaptor_Array1OfCurve_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Array1OfCurve__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAdaptor_Array1OfCurve__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Array1OfCurve__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAdaptor_Array1OfCurve__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Array1OfCurve__SWIG_2")]
  public static extern global::System.IntPtr new_BRepAdaptor_Array1OfCurve__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Array1OfCurve__SWIG_3")]
  public static extern global::System.IntPtr new_BRepAdaptor_Array1OfCurve__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Array1OfCurve__SWIG_4")]
  public static extern global::System.IntPtr new_BRepAdaptor_Array1OfCurve__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Array1OfCurve__SWIG_5")]
  public static extern global::System.IntPtr new_BRepAdaptor_Array1OfCurve__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_CompCurve__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAdaptor_CompCurve__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_CompCurve__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAdaptor_CompCurve__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_CompCurve__SWIG_2")]
  public static extern global::System.IntPtr new_BRepAdaptor_CompCurve__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_CompCurve__SWIG_3")]
  public static extern global::System.IntPtr new_BRepAdaptor_CompCurve__SWIG_3(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Curve2d__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAdaptor_Curve2d__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Curve2d__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAdaptor_Curve2d__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Curve__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAdaptor_Curve__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Curve__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAdaptor_Curve__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Curve__SWIG_2")]
  public static extern global::System.IntPtr new_BRepAdaptor_Curve__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_HArray1OfCurve__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAdaptor_HArray1OfCurve__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_HArray1OfCurve__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAdaptor_HArray1OfCurve__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_HArray1OfCurve__SWIG_2")]
  public static extern global::System.IntPtr new_BRepAdaptor_HArray1OfCurve__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Surface__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAdaptor_Surface__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Surface__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAdaptor_Surface__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAdaptor_Surface__SWIG_2")]
  public static extern global::System.IntPtr new_BRepAdaptor_Surface__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgo")]
  public static extern global::System.IntPtr new_BRepAlgo();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_BooleanOperation__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_BooleanOperation__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_BooleanOperation__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_BooleanOperation__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_BuilderAlgo__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_BuilderAlgo__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_BuilderAlgo__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_BuilderAlgo__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Common__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Common__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Common__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Common__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Common__SWIG_2")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Common__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Common__SWIG_3")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Common__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Common__SWIG_4")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Common__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Common__SWIG_5")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Common__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Cut__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Cut__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Cut__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Cut__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Cut__SWIG_2")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Cut__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Cut__SWIG_3")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Cut__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Cut__SWIG_4")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Cut__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Cut__SWIG_5")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Cut__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Cut__SWIG_6")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Cut__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Fuse__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Fuse__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Fuse__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Fuse__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Fuse__SWIG_2")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Fuse__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Fuse__SWIG_3")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Fuse__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Fuse__SWIG_4")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Fuse__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Fuse__SWIG_5")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Fuse__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_10")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_10(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_11")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_11(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_12")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_12(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_13")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_13(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_2")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_3")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_4")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_5")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_6")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_6(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_7")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_8")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_8(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgoAPI_Section__SWIG_9")]
  public static extern global::System.IntPtr new_BRepAlgoAPI_Section__SWIG_9(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgo_Image")]
  public static extern global::System.IntPtr new_BRepAlgo_Image();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgo_NormalProjection__SWIG_0")]
  public static extern global::System.IntPtr new_BRepAlgo_NormalProjection__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepAlgo_NormalProjection__SWIG_1")]
  public static extern global::System.IntPtr new_BRepAlgo_NormalProjection__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBndLib")]
  public static extern global::System.IntPtr new_BRepBndLib();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI")]
  public static extern global::System.IntPtr new_BRepBuilderAPI();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Collect")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Collect();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Copy__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Copy__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Copy__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Copy__SWIG_1(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Copy__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Copy__SWIG_2(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Copy__SWIG_3")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Copy__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_FindPlane__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_FindPlane__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_FindPlane__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_FindPlane__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_FindPlane__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_FindPlane__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_GTransform__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_GTransform__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_GTransform__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_GTransform__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_GTransform__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_GTransform__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_10")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_10(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_11")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_11(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_12")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_12(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_13")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_13(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_14")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_14(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_15")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_15(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_16")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_16(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_17")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_17(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_18")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_18(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_19")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_19(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_20")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_20(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_21")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_21(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_22")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_22(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_23")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_23(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_24")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_24(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_25")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_25(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_26")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_26(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_27")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_27(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_3")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_3(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_4")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_5")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_6")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_6(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_7")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_7(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_8")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge2d__SWIG_9")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge2d__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_10")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_11")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_11(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_12")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_12(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_13")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_13(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_14")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_14(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_15")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_15(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_16")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_16(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_17")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_17(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_18")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_18(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_19")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_19(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_20")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_20(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_21")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_21(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_22")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_22(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_23")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_23(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_24")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_24(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_25")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_25(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_26")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_26(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_27")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_27(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_28")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_28(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_29")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_29(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_3")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_30")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_30(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_31")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_31(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_32")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_32(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_33")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_33(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_34")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_34(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_4")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_4(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_5")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_6")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_7")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_7(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_8")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_8(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_9")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeEdge__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_10")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_10(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_11")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_11(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_12")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_12(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_13")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_13(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_14")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_14(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_15")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_15(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_16")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_16(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_17")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_17(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_18")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_18(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_19")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_19(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_20")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_20(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_21")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_21(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_22")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_22(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_23")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_23(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_24")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_24(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_25")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_25(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_26")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_26(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_27")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_27(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_28")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_28(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_3")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_4")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_5")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_6")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_6(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_7")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_7(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_8")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_8(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeFace__SWIG_9")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeFace__SWIG_9(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakePolygon__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakePolygon__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_10")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakePolygon__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakePolygon__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_3")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakePolygon__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_4")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakePolygon__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_5")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakePolygon__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_6")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakePolygon__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_7")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakePolygon__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_8")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakePolygon__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_9")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakePolygon__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeShell__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeShell__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeShell__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeShell__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeShell__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeShell__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeShell__SWIG_3")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeShell__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeShell__SWIG_4")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeShell__SWIG_4(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeSolid__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeSolid__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeSolid__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeSolid__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeSolid__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeSolid__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeSolid__SWIG_3")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeSolid__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeSolid__SWIG_4")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeSolid__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeSolid__SWIG_5")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeSolid__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeSolid__SWIG_6")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeSolid__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeVertex")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeVertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeWire__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeWire__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeWire__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeWire__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeWire__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeWire__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeWire__SWIG_3")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeWire__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeWire__SWIG_4")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeWire__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeWire__SWIG_5")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeWire__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_MakeWire__SWIG_6")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_MakeWire__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_NurbsConvert__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_NurbsConvert__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_NurbsConvert__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_NurbsConvert__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_NurbsConvert__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_NurbsConvert__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Sewing__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Sewing__SWIG_0(double jarg1, bool jarg2, bool jarg3, bool jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Sewing__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Sewing__SWIG_1(double jarg1, bool jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Sewing__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Sewing__SWIG_2(double jarg1, bool jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Sewing__SWIG_3")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Sewing__SWIG_3(double jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Sewing__SWIG_4")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Sewing__SWIG_4(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Sewing__SWIG_5")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Sewing__SWIG_5();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Transform__SWIG_0")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Transform__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Transform__SWIG_1")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Transform__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Transform__SWIG_2")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Transform__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepBuilderAPI_Transform__SWIG_3")]
  public static extern global::System.IntPtr new_BRepBuilderAPI_Transform__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck")]
  public static extern global::System.IntPtr new_BRepCheck();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_Analyzer__SWIG_0")]
  public static extern global::System.IntPtr new_BRepCheck_Analyzer__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_Analyzer__SWIG_1")]
  public static extern global::System.IntPtr new_BRepCheck_Analyzer__SWIG_1(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_Analyzer__SWIG_2")]
  public static extern global::System.IntPtr new_BRepCheck_Analyzer__SWIG_2(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_Analyzer__SWIG_3")]
  public static extern global::System.IntPtr new_BRepCheck_Analyzer__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_Edge")]
  public static extern global::System.IntPtr new_BRepCheck_Edge(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_Face")]
  public static extern global::System.IntPtr new_BRepCheck_Face(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_ListOfStatus_Iterator")]
  public static extern global::System.IntPtr new_BRepCheck_ListOfStatus_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_ListOfStatus__SWIG_0")]
  public static extern global::System.IntPtr new_BRepCheck_ListOfStatus__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_ListOfStatus__SWIG_1")]
  public static extern global::System.IntPtr new_BRepCheck_ListOfStatus__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_ListOfStatus__SWIG_2")]
  public static extern global::System.IntPtr new_BRepCheck_ListOfStatus__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_Shell")]
  public static extern global::System.IntPtr new_BRepCheck_Shell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_Vertex")]
  public static extern global::System.IntPtr new_BRepCheck_Vertex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepCheck_Wire")]
  public static extern global::System.IntPtr new_BRepCheck_Wire(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepClass3d_SClassifier__SWIG_0")]
  public static extern global::System.IntPtr new_BRepClass3d_SClassifier__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepClass3d_SClassifier__SWIG_1")]
  public static extern global::System.IntPtr new_BRepClass3d_SClassifier__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepClass3d_SolidClassifier__SWIG_0")]
  public static extern global::System.IntPtr new_BRepClass3d_SolidClassifier__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepClass3d_SolidClassifier__SWIG_1")]
  public static extern global::System.IntPtr new_BRepClass3d_SolidClassifier__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepClass3d_SolidClassifier__SWIG_2")]
  public static extern global::System.IntPtr new_BRepClass3d_SolidClassifier__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepClass3d_SolidExplorer__SWIG_0")]
  public static extern global::System.IntPtr new_BRepClass3d_SolidExplorer__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepClass3d_SolidExplorer__SWIG_1")]
  public static extern global::System.IntPtr new_BRepClass3d_SolidExplorer__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistShapeShape__SWIG_0")]
  public static extern global::System.IntPtr new_BRepExtrema_DistShapeShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistShapeShape__SWIG_1")]
  public static extern global::System.IntPtr new_BRepExtrema_DistShapeShape__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistShapeShape__SWIG_2")]
  public static extern global::System.IntPtr new_BRepExtrema_DistShapeShape__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistShapeShape__SWIG_3")]
  public static extern global::System.IntPtr new_BRepExtrema_DistShapeShape__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistShapeShape__SWIG_4")]
  public static extern global::System.IntPtr new_BRepExtrema_DistShapeShape__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistShapeShape__SWIG_5")]
  public static extern global::System.IntPtr new_BRepExtrema_DistShapeShape__SWIG_5(HandleRef jarg1, HandleRef jarg2, double jarg3, int jarg4, int jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistShapeShape__SWIG_6")]
  public static extern global::System.IntPtr new_BRepExtrema_DistShapeShape__SWIG_6(HandleRef jarg1, HandleRef jarg2, double jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistShapeShape__SWIG_7")]
  public static extern global::System.IntPtr new_BRepExtrema_DistShapeShape__SWIG_7(HandleRef jarg1, HandleRef jarg2, double jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistShapeShape__SWIG_8")]
  public static extern global::System.IntPtr new_BRepExtrema_DistShapeShape__SWIG_8(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistanceSS__SWIG_0")]
  public static extern global::System.IntPtr new_BRepExtrema_DistanceSS__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6, int jarg7, int jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistanceSS__SWIG_1")]
  public static extern global::System.IntPtr new_BRepExtrema_DistanceSS__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistanceSS__SWIG_2")]
  public static extern global::System.IntPtr new_BRepExtrema_DistanceSS__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_DistanceSS__SWIG_3")]
  public static extern global::System.IntPtr new_BRepExtrema_DistanceSS__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_ExtCC__SWIG_0")]
  public static extern global::System.IntPtr new_BRepExtrema_ExtCC__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_ExtCC__SWIG_1")]
  public static extern global::System.IntPtr new_BRepExtrema_ExtCC__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_ExtCF__SWIG_0")]
  public static extern global::System.IntPtr new_BRepExtrema_ExtCF__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_ExtCF__SWIG_1")]
  public static extern global::System.IntPtr new_BRepExtrema_ExtCF__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_ExtFF__SWIG_0")]
  public static extern global::System.IntPtr new_BRepExtrema_ExtFF__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_ExtFF__SWIG_1")]
  public static extern global::System.IntPtr new_BRepExtrema_ExtFF__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_ExtPC__SWIG_0")]
  public static extern global::System.IntPtr new_BRepExtrema_ExtPC__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_ExtPC__SWIG_1")]
  public static extern global::System.IntPtr new_BRepExtrema_ExtPC__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_ExtPF__SWIG_0")]
  public static extern global::System.IntPtr new_BRepExtrema_ExtPF__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_ExtPF__SWIG_1")]
  public static extern global::System.IntPtr new_BRepExtrema_ExtPF__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_ExtPF__SWIG_2")]
  public static extern global::System.IntPtr new_BRepExtrema_ExtPF__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_ExtPF__SWIG_3")]
  public static extern global::System.IntPtr new_BRepExtrema_ExtPF__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_Poly")]
  public static extern global::System.IntPtr new_BRepExtrema_Poly();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_SeqOfSolution_Iterator")]
  public static extern global::System.IntPtr new_BRepExtrema_SeqOfSolution_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_SeqOfSolution__SWIG_0")]
  public static extern global::System.IntPtr new_BRepExtrema_SeqOfSolution__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_SeqOfSolution__SWIG_1")]
  public static extern global::System.IntPtr new_BRepExtrema_SeqOfSolution__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_SeqOfSolution__SWIG_2")]
  public static extern global::System.IntPtr new_BRepExtrema_SeqOfSolution__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_SolutionElem__SWIG_0")]
  public static extern global::System.IntPtr new_BRepExtrema_SolutionElem__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_SolutionElem__SWIG_1")]
  public static extern global::System.IntPtr new_BRepExtrema_SolutionElem__SWIG_1(double jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_SolutionElem__SWIG_2")]
  public static extern global::System.IntPtr new_BRepExtrema_SolutionElem__SWIG_2(double jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_SolutionElem__SWIG_3")]
  public static extern global::System.IntPtr new_BRepExtrema_SolutionElem__SWIG_3(double jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_UnCompatibleShape__SWIG_0")]
  public static extern global::System.IntPtr new_BRepExtrema_UnCompatibleShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_UnCompatibleShape__SWIG_1")]
  public static extern global::System.IntPtr new_BRepExtrema_UnCompatibleShape__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepExtrema_UnCompatibleShape__SWIG_2")]
  public static extern global::System.IntPtr new_BRepExtrema_UnCompatibleShape__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFeat_SplitShape__SWIG_0")]
  public static extern global::System.IntPtr new_BRepFeat_SplitShape__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFeat_SplitShape__SWIG_1")]
  public static extern global::System.IntPtr new_BRepFeat_SplitShape__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill")]
  public static extern global::System.IntPtr new_BRepFill();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Evolved__SWIG_0")]
  public static extern global::System.IntPtr new_BRepFill_Evolved__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Evolved__SWIG_1")]
  public static extern global::System.IntPtr new_BRepFill_Evolved__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Evolved__SWIG_2")]
  public static extern global::System.IntPtr new_BRepFill_Evolved__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Evolved__SWIG_3")]
  public static extern global::System.IntPtr new_BRepFill_Evolved__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Evolved__SWIG_4")]
  public static extern global::System.IntPtr new_BRepFill_Evolved__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Evolved__SWIG_5")]
  public static extern global::System.IntPtr new_BRepFill_Evolved__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Evolved__SWIG_6")]
  public static extern global::System.IntPtr new_BRepFill_Evolved__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Filling__SWIG_0")]
  public static extern global::System.IntPtr new_BRepFill_Filling__SWIG_0(int jarg1, int jarg2, int jarg3, bool jarg4, double jarg5, double jarg6, double jarg7, double jarg8, int jarg9, int jarg10);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Filling__SWIG_1")]
  public static extern global::System.IntPtr new_BRepFill_Filling__SWIG_1(int jarg1, int jarg2, int jarg3, bool jarg4, double jarg5, double jarg6, double jarg7, double jarg8, int jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Filling__SWIG_10")]
  public static extern global::System.IntPtr new_BRepFill_Filling__SWIG_10();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Filling__SWIG_2")]
  public static extern global::System.IntPtr new_BRepFill_Filling__SWIG_2(int jarg1, int jarg2, int jarg3, bool jarg4, double jarg5, double jarg6, double jarg7, double jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Filling__SWIG_3")]
  public static extern global::System.IntPtr new_BRepFill_Filling__SWIG_3(int jarg1, int jarg2, int jarg3, bool jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Filling__SWIG_4")]
  public static extern global::System.IntPtr new_BRepFill_Filling__SWIG_4(int jarg1, int jarg2, int jarg3, bool jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Filling__SWIG_5")]
  public static extern global::System.IntPtr new_BRepFill_Filling__SWIG_5(int jarg1, int jarg2, int jarg3, bool jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Filling__SWIG_6")]
  public static extern global::System.IntPtr new_BRepFill_Filling__SWIG_6(int jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Filling__SWIG_7")]
  public static extern global::System.IntPtr new_BRepFill_Filling__SWIG_7(int jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Filling__SWIG_8")]
  public static extern global::System.IntPtr new_BRepFill_Filling__SWIG_8(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Filling__SWIG_9")]
  public static extern global::System.IntPtr new_BRepFill_Filling__SWIG_9(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Pipe__SWIG_0")]
  public static extern global::System.IntPtr new_BRepFill_Pipe__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Pipe__SWIG_1")]
  public static extern global::System.IntPtr new_BRepFill_Pipe__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Pipe__SWIG_2")]
  public static extern global::System.IntPtr new_BRepFill_Pipe__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Pipe__SWIG_3")]
  public static extern global::System.IntPtr new_BRepFill_Pipe__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFill_Pipe__SWIG_4")]
  public static extern global::System.IntPtr new_BRepFill_Pipe__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFilletAPI_MakeChamfer")]
  public static extern global::System.IntPtr new_BRepFilletAPI_MakeChamfer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFilletAPI_MakeFillet2d__SWIG_0")]
  public static extern global::System.IntPtr new_BRepFilletAPI_MakeFillet2d__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFilletAPI_MakeFillet2d__SWIG_1")]
  public static extern global::System.IntPtr new_BRepFilletAPI_MakeFillet2d__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFilletAPI_MakeFillet__SWIG_0")]
  public static extern global::System.IntPtr new_BRepFilletAPI_MakeFillet__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepFilletAPI_MakeFillet__SWIG_1")]
  public static extern global::System.IntPtr new_BRepFilletAPI_MakeFillet__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Domain__SWIG_0")]
  public static extern global::System.IntPtr new_BRepGProp_Domain__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Domain__SWIG_1")]
  public static extern global::System.IntPtr new_BRepGProp_Domain__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_EdgeTool")]
  public static extern global::System.IntPtr new_BRepGProp_EdgeTool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Face__SWIG_0")]
  public static extern global::System.IntPtr new_BRepGProp_Face__SWIG_0(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Face__SWIG_1")]
  public static extern global::System.IntPtr new_BRepGProp_Face__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Face__SWIG_2")]
  public static extern global::System.IntPtr new_BRepGProp_Face__SWIG_2(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Face__SWIG_3")]
  public static extern global::System.IntPtr new_BRepGProp_Face__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Sinert__SWIG_0")]
  public static extern global::System.IntPtr new_BRepGProp_Sinert__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Sinert__SWIG_1")]
  public static extern global::System.IntPtr new_BRepGProp_Sinert__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Sinert__SWIG_2")]
  public static extern global::System.IntPtr new_BRepGProp_Sinert__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Sinert__SWIG_3")]
  public static extern global::System.IntPtr new_BRepGProp_Sinert__SWIG_3(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Sinert__SWIG_4")]
  public static extern global::System.IntPtr new_BRepGProp_Sinert__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_0")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_1")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_10")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_11")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_11(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_12")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_12(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_2")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_3")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_4")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_5")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_6")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_7")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_8")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepGProp_Vinert__SWIG_9")]
  public static extern global::System.IntPtr new_BRepGProp_Vinert__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepLib")]
  public static extern global::System.IntPtr new_BRepLib();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepLib_ToolTriangulatedShape")]
  public static extern global::System.IntPtr new_BRepLib_ToolTriangulatedShape();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepMesh_IncrementalMesh__SWIG_0")]
  public static extern global::System.IntPtr new_BRepMesh_IncrementalMesh__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepMesh_IncrementalMesh__SWIG_1")]
  public static extern global::System.IntPtr new_BRepMesh_IncrementalMesh__SWIG_1(HandleRef jarg1, double jarg2, bool jarg3, double jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepMesh_IncrementalMesh__SWIG_2")]
  public static extern global::System.IntPtr new_BRepMesh_IncrementalMesh__SWIG_2(HandleRef jarg1, double jarg2, bool jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepMesh_IncrementalMesh__SWIG_3")]
  public static extern global::System.IntPtr new_BRepMesh_IncrementalMesh__SWIG_3(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepMesh_IncrementalMesh__SWIG_4")]
  public static extern global::System.IntPtr new_BRepMesh_IncrementalMesh__SWIG_4(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepMesh_IncrementalMesh__SWIG_5")]
  public static extern global::System.IntPtr new_BRepMesh_IncrementalMesh__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepMesh_IncrementalMesh__SWIG_6")]
  public static extern global::System.IntPtr new_BRepMesh_IncrementalMesh__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_DraftAngle__SWIG_0")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_DraftAngle__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_DraftAngle__SWIG_1")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_DraftAngle__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeDraft")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeDraft(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeEvolved__SWIG_0")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeEvolved__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeEvolved__SWIG_1")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeEvolved__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, bool jarg5, bool jarg6, double jarg7, bool jarg8, bool jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeEvolved__SWIG_2")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeEvolved__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, bool jarg5, bool jarg6, double jarg7, bool jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeEvolved__SWIG_3")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeEvolved__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, bool jarg5, bool jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeEvolved__SWIG_4")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeEvolved__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, bool jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeEvolved__SWIG_5")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeEvolved__SWIG_5(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeEvolved__SWIG_6")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeEvolved__SWIG_6(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeEvolved__SWIG_7")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeEvolved__SWIG_7(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeEvolved__SWIG_8")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeEvolved__SWIG_8(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeFilling__SWIG_0")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeFilling__SWIG_0(int jarg1, int jarg2, int jarg3, bool jarg4, double jarg5, double jarg6, double jarg7, double jarg8, int jarg9, int jarg10);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeFilling__SWIG_1")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeFilling__SWIG_1(int jarg1, int jarg2, int jarg3, bool jarg4, double jarg5, double jarg6, double jarg7, double jarg8, int jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeFilling__SWIG_10")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeFilling__SWIG_10();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeFilling__SWIG_2")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeFilling__SWIG_2(int jarg1, int jarg2, int jarg3, bool jarg4, double jarg5, double jarg6, double jarg7, double jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeFilling__SWIG_3")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeFilling__SWIG_3(int jarg1, int jarg2, int jarg3, bool jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeFilling__SWIG_4")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeFilling__SWIG_4(int jarg1, int jarg2, int jarg3, bool jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeFilling__SWIG_5")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeFilling__SWIG_5(int jarg1, int jarg2, int jarg3, bool jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeFilling__SWIG_6")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeFilling__SWIG_6(int jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeFilling__SWIG_7")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeFilling__SWIG_7(int jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeFilling__SWIG_8")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeFilling__SWIG_8(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeFilling__SWIG_9")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeFilling__SWIG_9(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeOffsetShape")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeOffsetShape();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeOffset__SWIG_0")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeOffset__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeOffset__SWIG_1")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeOffset__SWIG_1(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeOffset__SWIG_2")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeOffset__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeOffset__SWIG_3")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeOffset__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeOffset__SWIG_4")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeOffset__SWIG_4(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeOffset__SWIG_5")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeOffset__SWIG_5(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeOffset__SWIG_6")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeOffset__SWIG_6(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakePipeShell")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakePipeShell(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakePipe__SWIG_0")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakePipe__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakePipe__SWIG_1")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakePipe__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakePipe__SWIG_2")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakePipe__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_MakeThickSolid")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_MakeThickSolid();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_NormalProjection__SWIG_0")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_NormalProjection__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_NormalProjection__SWIG_1")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_NormalProjection__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_ThruSections__SWIG_0")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_ThruSections__SWIG_0(bool jarg1, bool jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_ThruSections__SWIG_1")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_ThruSections__SWIG_1(bool jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_ThruSections__SWIG_2")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_ThruSections__SWIG_2(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffsetAPI_ThruSections__SWIG_3")]
  public static extern global::System.IntPtr new_BRepOffsetAPI_ThruSections__SWIG_3();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffset_MakeOffset__SWIG_0")]
  public static extern global::System.IntPtr new_BRepOffset_MakeOffset__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffset_MakeOffset__SWIG_1")]
  public static extern global::System.IntPtr new_BRepOffset_MakeOffset__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7, bool jarg8, bool jarg9, HandleRef jarg10);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffset_MakeOffset__SWIG_2")]
  public static extern global::System.IntPtr new_BRepOffset_MakeOffset__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7, bool jarg8, bool jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffset_MakeOffset__SWIG_3")]
  public static extern global::System.IntPtr new_BRepOffset_MakeOffset__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7, bool jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffset_MakeOffset__SWIG_4")]
  public static extern global::System.IntPtr new_BRepOffset_MakeOffset__SWIG_4(HandleRef jarg1, double jarg2, double jarg3, int jarg4, bool jarg5, bool jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffset_MakeOffset__SWIG_5")]
  public static extern global::System.IntPtr new_BRepOffset_MakeOffset__SWIG_5(HandleRef jarg1, double jarg2, double jarg3, int jarg4, bool jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffset_MakeOffset__SWIG_6")]
  public static extern global::System.IntPtr new_BRepOffset_MakeOffset__SWIG_6(HandleRef jarg1, double jarg2, double jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffset_MakeOffset__SWIG_7")]
  public static extern global::System.IntPtr new_BRepOffset_MakeOffset__SWIG_7(HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepOffset_MakeOffset__SWIG_8")]
  public static extern global::System.IntPtr new_BRepOffset_MakeOffset__SWIG_8(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeBox__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeBox__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeBox__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeBox__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeBox__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeBox__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeBox__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeBox__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeBox__SWIG_4")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeBox__SWIG_4(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeCone__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeCone__SWIG_0(double jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeCone__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeCone__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeCone__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeCone__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeCone__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeCone__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeCylinder__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeCylinder__SWIG_0(double jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeCylinder__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeCylinder__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeCylinder__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeCylinder__SWIG_2(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeCylinder__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeCylinder__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeHalfSpace__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeHalfSpace__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeHalfSpace__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeHalfSpace__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakePrism__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakePrism__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakePrism__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakePrism__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakePrism__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakePrism__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakePrism__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakePrism__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakePrism__SWIG_4")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakePrism__SWIG_4(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakePrism__SWIG_5")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakePrism__SWIG_5(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakePrism__SWIG_6")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakePrism__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeRevol__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeRevol__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeRevol__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeRevol__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeRevol__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeRevol__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeRevol__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeRevol__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeRevolution__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeRevolution__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeRevolution__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeRevolution__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeRevolution__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeRevolution__SWIG_2(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeRevolution__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeRevolution__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeRevolution__SWIG_4")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeRevolution__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeRevolution__SWIG_5")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeRevolution__SWIG_5(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeRevolution__SWIG_6")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeRevolution__SWIG_6(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeRevolution__SWIG_7")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeRevolution__SWIG_7(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeSphere__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeSphere__SWIG_0(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeSphere__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeSphere__SWIG_1(double jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeSphere__SWIG_10")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeSphere__SWIG_10(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeSphere__SWIG_11")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeSphere__SWIG_11(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeSphere__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeSphere__SWIG_2(double jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeSphere__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeSphere__SWIG_3(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeSphere__SWIG_4")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeSphere__SWIG_4(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeSphere__SWIG_5")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeSphere__SWIG_5(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeSphere__SWIG_6")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeSphere__SWIG_6(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeSphere__SWIG_7")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeSphere__SWIG_7(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeSphere__SWIG_8")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeSphere__SWIG_8(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeSphere__SWIG_9")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeSphere__SWIG_9(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeTorus__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeTorus__SWIG_0(double jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeTorus__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeTorus__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeTorus__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeTorus__SWIG_2(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeTorus__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeTorus__SWIG_3(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeTorus__SWIG_4")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeTorus__SWIG_4(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeTorus__SWIG_5")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeTorus__SWIG_5(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeTorus__SWIG_6")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeTorus__SWIG_6(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeTorus__SWIG_7")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeTorus__SWIG_7(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeWedge__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeWedge__SWIG_0(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeWedge__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeWedge__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeWedge__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeWedge__SWIG_2(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrimAPI_MakeWedge__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrimAPI_MakeWedge__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Builder__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrim_Builder__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Builder__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrim_Builder__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cone__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrim_Cone__SWIG_0(double jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cone__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrim_Cone__SWIG_1(double jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cone__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrim_Cone__SWIG_2(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cone__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrim_Cone__SWIG_3(double jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cone__SWIG_4")]
  public static extern global::System.IntPtr new_BRepPrim_Cone__SWIG_4(double jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cone__SWIG_5")]
  public static extern global::System.IntPtr new_BRepPrim_Cone__SWIG_5(double jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cone__SWIG_6")]
  public static extern global::System.IntPtr new_BRepPrim_Cone__SWIG_6(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cone__SWIG_7")]
  public static extern global::System.IntPtr new_BRepPrim_Cone__SWIG_7(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cylinder__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrim_Cylinder__SWIG_0(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cylinder__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrim_Cylinder__SWIG_1(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cylinder__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrim_Cylinder__SWIG_2(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cylinder__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrim_Cylinder__SWIG_3(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cylinder__SWIG_4")]
  public static extern global::System.IntPtr new_BRepPrim_Cylinder__SWIG_4(double jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Cylinder__SWIG_5")]
  public static extern global::System.IntPtr new_BRepPrim_Cylinder__SWIG_5(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_GWedge__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrim_GWedge__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_GWedge__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrim_GWedge__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_GWedge__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrim_GWedge__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_GWedge__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrim_GWedge__SWIG_3(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Revolution")]
  public static extern global::System.IntPtr new_BRepPrim_Revolution(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Sphere__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrim_Sphere__SWIG_0(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Sphere__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrim_Sphere__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Sphere__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrim_Sphere__SWIG_2(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Torus__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrim_Torus__SWIG_0(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Torus__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrim_Torus__SWIG_1(double jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Torus__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrim_Torus__SWIG_2(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Wedge__SWIG_0")]
  public static extern global::System.IntPtr new_BRepPrim_Wedge__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Wedge__SWIG_1")]
  public static extern global::System.IntPtr new_BRepPrim_Wedge__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Wedge__SWIG_2")]
  public static extern global::System.IntPtr new_BRepPrim_Wedge__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepPrim_Wedge__SWIG_3")]
  public static extern global::System.IntPtr new_BRepPrim_Wedge__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepProj_Projection__SWIG_0")]
  public static extern global::System.IntPtr new_BRepProj_Projection__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepProj_Projection__SWIG_1")]
  public static extern global::System.IntPtr new_BRepProj_Projection__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepSweep_Prism__SWIG_0")]
  public static extern global::System.IntPtr new_BRepSweep_Prism__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepSweep_Prism__SWIG_1")]
  public static extern global::System.IntPtr new_BRepSweep_Prism__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepSweep_Prism__SWIG_2")]
  public static extern global::System.IntPtr new_BRepSweep_Prism__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepSweep_Prism__SWIG_3")]
  public static extern global::System.IntPtr new_BRepSweep_Prism__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepSweep_Prism__SWIG_4")]
  public static extern global::System.IntPtr new_BRepSweep_Prism__SWIG_4(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepSweep_Prism__SWIG_5")]
  public static extern global::System.IntPtr new_BRepSweep_Prism__SWIG_5(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepSweep_Prism__SWIG_6")]
  public static extern global::System.IntPtr new_BRepSweep_Prism__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepSweep_Revol__SWIG_0")]
  public static extern global::System.IntPtr new_BRepSweep_Revol__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepSweep_Revol__SWIG_1")]
  public static extern global::System.IntPtr new_BRepSweep_Revol__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepSweep_Revol__SWIG_2")]
  public static extern global::System.IntPtr new_BRepSweep_Revol__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepSweep_Revol__SWIG_3")]
  public static extern global::System.IntPtr new_BRepSweep_Revol__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepTools")]
  public static extern global::System.IntPtr new_BRepTools();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepTools_History")]
  public static extern global::System.IntPtr new_BRepTools_History();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepTools_Modifier__SWIG_0")]
  public static extern global::System.IntPtr new_BRepTools_Modifier__SWIG_0(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepTools_Modifier__SWIG_1")]
  public static extern global::System.IntPtr new_BRepTools_Modifier__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepTools_Modifier__SWIG_2")]
  public static extern global::System.IntPtr new_BRepTools_Modifier__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepTools_Modifier__SWIG_3")]
  public static extern global::System.IntPtr new_BRepTools_Modifier__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepTools_ReShape")]
  public static extern global::System.IntPtr new_BRepTools_ReShape();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRepTools_TrsfModification")]
  public static extern global::System.IntPtr new_BRepTools_TrsfModification(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRep_Builder")]
  public static extern global::System.IntPtr new_BRep_Builder();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BRep_Tool")]
  public static extern global::System.IntPtr new_BRep_Tool();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BinDrivers")]
  public static extern global::System.IntPtr new_BinDrivers();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BinDrivers_DocumentRetrievalDriver")]
  public static extern global::System.IntPtr new_BinDrivers_DocumentRetrievalDriver();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BinDrivers_DocumentStorageDriver")]
  public static extern global::System.IntPtr new_BinDrivers_DocumentStorageDriver();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BinLDrivers")]
  public static extern global::System.IntPtr new_BinLDrivers();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BinLDrivers_DocumentRetrievalDriver")]
  public static extern global::System.IntPtr new_BinLDrivers_DocumentRetrievalDriver();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BinLDrivers_DocumentSection__SWIG_0")]
  public static extern global::System.IntPtr new_BinLDrivers_DocumentSection__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BinLDrivers_DocumentSection__SWIG_1")]
  public static extern global::System.IntPtr new_BinLDrivers_DocumentSection__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BinLDrivers_DocumentStorageDriver")]
  public static extern global::System.IntPtr new_BinLDrivers_DocumentStorageDriver();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BinXCAFDrivers")]
  public static extern global::System.IntPtr new_BinXCAFDrivers();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BinXCAFDrivers_DocumentRetrievalDriver")]
  public static extern global::System.IntPtr new_BinXCAFDrivers_DocumentRetrievalDriver();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_BinXCAFDrivers_DocumentStorageDriver")]
  public static extern global::System.IntPtr new_BinXCAFDrivers_DocumentStorageDriver();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_Array1OfBox_Iterator")]
  public static extern global::System.IntPtr new_Bnd_Array1OfBox_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_Array1OfBox__SWIG_0")]
  public static extern global::System.IntPtr new_Bnd_Array1OfBox__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_Array1OfBox__SWIG_1")]
  public static extern global::System.IntPtr new_Bnd_Array1OfBox__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_Array1OfBox__SWIG_2")]
  public static extern global::System.IntPtr new_Bnd_Array1OfBox__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_Array1OfBox__SWIG_3")]
  public static extern global::System.IntPtr new_Bnd_Array1OfBox__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_Array1OfBox__SWIG_4")]
  public static extern global::System.IntPtr new_Bnd_Array1OfBox__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_Array1OfBox__SWIG_5")]
  public static extern global::System.IntPtr new_Bnd_Array1OfBox__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_BoundSortBox")]
  public static extern global::System.IntPtr new_Bnd_BoundSortBox();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_Box2d")]
  public static extern global::System.IntPtr new_Bnd_Box2d();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_Box__SWIG_0")]
  public static extern global::System.IntPtr new_Bnd_Box__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_Box__SWIG_1")]
  public static extern global::System.IntPtr new_Bnd_Box__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_HArray1OfBox__SWIG_0")]
  public static extern global::System.IntPtr new_Bnd_HArray1OfBox__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_HArray1OfBox__SWIG_1")]
  public static extern global::System.IntPtr new_Bnd_HArray1OfBox__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_HArray1OfBox__SWIG_2")]
  public static extern global::System.IntPtr new_Bnd_HArray1OfBox__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_OBB__SWIG_0")]
  public static extern global::System.IntPtr new_Bnd_OBB__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_OBB__SWIG_1")]
  public static extern global::System.IntPtr new_Bnd_OBB__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_OBB__SWIG_2")]
  public static extern global::System.IntPtr new_Bnd_OBB__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_Range__SWIG_0")]
  public static extern global::System.IntPtr new_Bnd_Range__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Bnd_Range__SWIG_1")]
  public static extern global::System.IntPtr new_Bnd_Range__SWIG_1(double jarg1, double jarg2);

}
}
