// Native entry points of the OCCwrapCSharp library (part I), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_AddItem__SWIG_0")]
  public static extern int IFSelect_WorkSession_AddItem__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_AddItem__SWIG_1")]
  public static extern int IFSelect_WorkSession_AddItem__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_AddNamedItem__SWIG_0")]
  public static extern int IFSelect_WorkSession_AddNamedItem__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_AddNamedItem__SWIG_1")]
  public static extern int IFSelect_WorkSession_AddNamedItem__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_BeginSentFiles")]
  public static extern void IFSelect_WorkSession_BeginSentFiles(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_CategoryName")]
  public static extern string IFSelect_WorkSession_CategoryName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_CategoryNumber")]
  public static extern int IFSelect_WorkSession_CategoryNumber(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ChangeModifierRank")]
  public static extern bool IFSelect_WorkSession_ChangeModifierRank(HandleRef jarg1, bool jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ClearData")]
  public static extern void IFSelect_WorkSession_ClearData(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ClearFile")]
  public static extern void IFSelect_WorkSession_ClearFile(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ClearFinalModifiers")]
  public static extern void IFSelect_WorkSession_ClearFinalModifiers(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ClearItems")]
  public static extern void IFSelect_WorkSession_ClearItems(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ClearShareOut")]
  public static extern void IFSelect_WorkSession_ClearShareOut(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ComputeCheck__SWIG_0")]
  public static extern bool IFSelect_WorkSession_ComputeCheck__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ComputeCheck__SWIG_1")]
  public static extern bool IFSelect_WorkSession_ComputeCheck__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ComputeGraph__SWIG_0")]
  public static extern bool IFSelect_WorkSession_ComputeGraph__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ComputeGraph__SWIG_1")]
  public static extern bool IFSelect_WorkSession_ComputeGraph__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_DefaultFileRoot")]
  public static extern global::System.IntPtr IFSelect_WorkSession_DefaultFileRoot(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_DownCast")]
  public static extern global::System.IntPtr IFSelect_WorkSession_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_DumpEntity")]
  public static extern void IFSelect_WorkSession_DumpEntity(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_DumpModel")]
  public static extern void IFSelect_WorkSession_DumpModel(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_DumpShare")]
  public static extern void IFSelect_WorkSession_DumpShare(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_EntityLabel")]
  public static extern global::System.IntPtr IFSelect_WorkSession_EntityLabel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_EntityName")]
  public static extern global::System.IntPtr IFSelect_WorkSession_EntityName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ErrorHandle")]
  public static extern bool IFSelect_WorkSession_ErrorHandle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_EvaluateComplete__SWIG_0")]
  public static extern void IFSelect_WorkSession_EvaluateComplete__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_EvaluateComplete__SWIG_1")]
  public static extern void IFSelect_WorkSession_EvaluateComplete__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_EvaluateFile")]
  public static extern void IFSelect_WorkSession_EvaluateFile(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_FileExtension")]
  public static extern global::System.IntPtr IFSelect_WorkSession_FileExtension(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_FileModel")]
  public static extern global::System.IntPtr IFSelect_WorkSession_FileModel(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_FileName")]
  public static extern global::System.IntPtr IFSelect_WorkSession_FileName(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_FilePrefix")]
  public static extern global::System.IntPtr IFSelect_WorkSession_FilePrefix(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_GetModeStat")]
  public static extern bool IFSelect_WorkSession_GetModeStat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_GiveFileComplete")]
  public static extern string IFSelect_WorkSession_GiveFileComplete(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_GiveFileRoot")]
  public static extern string IFSelect_WorkSession_GiveFileRoot(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_GiveListCombined")]
  public static extern global::System.IntPtr IFSelect_WorkSession_GiveListCombined(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_GiveListFromList")]
  public static extern global::System.IntPtr IFSelect_WorkSession_GiveListFromList(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_GiveList__SWIG_0")]
  public static extern global::System.IntPtr IFSelect_WorkSession_GiveList__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_GiveList__SWIG_1")]
  public static extern global::System.IntPtr IFSelect_WorkSession_GiveList__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_GiveList__SWIG_2")]
  public static extern global::System.IntPtr IFSelect_WorkSession_GiveList__SWIG_2(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_Graph")]
  public static extern global::System.IntPtr IFSelect_WorkSession_Graph(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_HasModel")]
  public static extern bool IFSelect_WorkSession_HasModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_HasName")]
  public static extern bool IFSelect_WorkSession_HasName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_IsLoaded")]
  public static extern bool IFSelect_WorkSession_IsLoaded(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_Item")]
  public static extern global::System.IntPtr IFSelect_WorkSession_Item(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ItemIdent")]
  public static extern int IFSelect_WorkSession_ItemIdent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ItemLabel")]
  public static extern global::System.IntPtr IFSelect_WorkSession_ItemLabel(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ItemNames")]
  public static extern global::System.IntPtr IFSelect_WorkSession_ItemNames(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ItemNamesForLabel")]
  public static extern global::System.IntPtr IFSelect_WorkSession_ItemNamesForLabel(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ListFinalModifiers")]
  public static extern void IFSelect_WorkSession_ListFinalModifiers(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ListItems__SWIG_0")]
  public static extern void IFSelect_WorkSession_ListItems__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ListItems__SWIG_1")]
  public static extern void IFSelect_WorkSession_ListItems__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_LoadedFile")]
  public static extern string IFSelect_WorkSession_LoadedFile(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_MaxIdent")]
  public static extern int IFSelect_WorkSession_MaxIdent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_MaxSendingCount")]
  public static extern int IFSelect_WorkSession_MaxSendingCount(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_Model")]
  public static extern global::System.IntPtr IFSelect_WorkSession_Model(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_Name")]
  public static extern global::System.IntPtr IFSelect_WorkSession_Name(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NameIdent")]
  public static extern int IFSelect_WorkSession_NameIdent(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NamedItem__SWIG_0")]
  public static extern global::System.IntPtr IFSelect_WorkSession_NamedItem__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NamedItem__SWIG_1")]
  public static extern global::System.IntPtr IFSelect_WorkSession_NamedItem__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NbFiles")]
  public static extern int IFSelect_WorkSession_NbFiles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NbFinalModifiers")]
  public static extern int IFSelect_WorkSession_NbFinalModifiers(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NbStartingEntities")]
  public static extern int IFSelect_WorkSession_NbStartingEntities(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NewParamFromStatic__SWIG_0")]
  public static extern global::System.IntPtr IFSelect_WorkSession_NewParamFromStatic__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NewParamFromStatic__SWIG_1")]
  public static extern global::System.IntPtr IFSelect_WorkSession_NewParamFromStatic__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NewTextParam__SWIG_0")]
  public static extern global::System.IntPtr IFSelect_WorkSession_NewTextParam__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NewTextParam__SWIG_1")]
  public static extern global::System.IntPtr IFSelect_WorkSession_NewTextParam__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NextIdentForLabel__SWIG_0")]
  public static extern int IFSelect_WorkSession_NextIdentForLabel__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NextIdentForLabel__SWIG_1")]
  public static extern int IFSelect_WorkSession_NextIdentForLabel__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NumberFromLabel__SWIG_0")]
  public static extern int IFSelect_WorkSession_NumberFromLabel__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_NumberFromLabel__SWIG_1")]
  public static extern int IFSelect_WorkSession_NumberFromLabel__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_PrintEntityStatus")]
  public static extern void IFSelect_WorkSession_PrintEntityStatus(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_QueryCheckStatus")]
  public static extern int IFSelect_WorkSession_QueryCheckStatus(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_QueryParent")]
  public static extern int IFSelect_WorkSession_QueryParent(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ReadFile")]
  public static extern int IFSelect_WorkSession_ReadFile(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ReadStream")]
  public static extern int IFSelect_WorkSession_ReadStream(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_RemoveItem")]
  public static extern bool IFSelect_WorkSession_RemoveItem(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_RemoveName")]
  public static extern bool IFSelect_WorkSession_RemoveName(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_RemoveNamedItem")]
  public static extern bool IFSelect_WorkSession_RemoveNamedItem(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ResetItemSelection")]
  public static extern bool IFSelect_WorkSession_ResetItemSelection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SendAll__SWIG_0")]
  public static extern int IFSelect_WorkSession_SendAll__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SendAll__SWIG_1")]
  public static extern int IFSelect_WorkSession_SendAll__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SendSplit")]
  public static extern bool IFSelect_WorkSession_SendSplit(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SentFiles")]
  public static extern global::System.IntPtr IFSelect_WorkSession_SentFiles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SetActive")]
  public static extern bool IFSelect_WorkSession_SetActive(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SetDefaultFileRoot")]
  public static extern bool IFSelect_WorkSession_SetDefaultFileRoot(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SetErrorHandle")]
  public static extern void IFSelect_WorkSession_SetErrorHandle(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SetFileExtension")]
  public static extern void IFSelect_WorkSession_SetFileExtension(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SetFilePrefix")]
  public static extern void IFSelect_WorkSession_SetFilePrefix(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SetLoadedFile")]
  public static extern void IFSelect_WorkSession_SetLoadedFile(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SetModeStat")]
  public static extern void IFSelect_WorkSession_SetModeStat(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SetModel__SWIG_0")]
  public static extern void IFSelect_WorkSession_SetModel__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SetModel__SWIG_1")]
  public static extern void IFSelect_WorkSession_SetModel__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_SetTextValue")]
  public static extern bool IFSelect_WorkSession_SetTextValue(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_Shareds")]
  public static extern global::System.IntPtr IFSelect_WorkSession_Shareds(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_Sharings")]
  public static extern global::System.IntPtr IFSelect_WorkSession_Sharings(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_StartingEntity")]
  public static extern global::System.IntPtr IFSelect_WorkSession_StartingEntity(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_StartingNumber")]
  public static extern int IFSelect_WorkSession_StartingNumber(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_TextParam")]
  public static extern global::System.IntPtr IFSelect_WorkSession_TextParam(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_TextValue")]
  public static extern global::System.IntPtr IFSelect_WorkSession_TextValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_TraceDumpEntity")]
  public static extern void IFSelect_WorkSession_TraceDumpEntity(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_TraceDumpModel")]
  public static extern void IFSelect_WorkSession_TraceDumpModel(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_TraceStatics__SWIG_0")]
  public static extern void IFSelect_WorkSession_TraceStatics__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_TraceStatics__SWIG_1")]
  public static extern void IFSelect_WorkSession_TraceStatics__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_TypeOf")]
  public static extern global::System.IntPtr IFSelect_WorkSession_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_ValidityName")]
  public static extern string IFSelect_WorkSession_ValidityName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IFSelect_WorkSession_get_type_name")]
  public static extern string IFSelect_WorkSession_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_GetColorMode")]
  public static extern bool IGESCAFControl_Reader_GetColorMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_GetLayerMode")]
  public static extern bool IGESCAFControl_Reader_GetLayerMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_GetNameMode")]
  public static extern bool IGESCAFControl_Reader_GetNameMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_Perform__SWIG_0")]
  public static extern bool IGESCAFControl_Reader_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_Perform__SWIG_1")]
  public static extern bool IGESCAFControl_Reader_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_Perform__SWIG_2")]
  public static extern bool IGESCAFControl_Reader_Perform__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_Perform__SWIG_3")]
  public static extern bool IGESCAFControl_Reader_Perform__SWIG_3(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_SWIGUpcast")]
  public static extern global::System.IntPtr IGESCAFControl_Reader_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_SetColorMode")]
  public static extern void IGESCAFControl_Reader_SetColorMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_SetLayerMode")]
  public static extern void IGESCAFControl_Reader_SetLayerMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_SetNameMode")]
  public static extern void IGESCAFControl_Reader_SetNameMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_Transfer__SWIG_0")]
  public static extern bool IGESCAFControl_Reader_Transfer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Reader_Transfer__SWIG_1")]
  public static extern bool IGESCAFControl_Reader_Transfer__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_GetColorMode")]
  public static extern bool IGESCAFControl_Writer_GetColorMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_GetLayerMode")]
  public static extern bool IGESCAFControl_Writer_GetLayerMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_GetNameMode")]
  public static extern bool IGESCAFControl_Writer_GetNameMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_Perform__SWIG_0")]
  public static extern bool IGESCAFControl_Writer_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_Perform__SWIG_1")]
  public static extern bool IGESCAFControl_Writer_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_Perform__SWIG_2")]
  public static extern bool IGESCAFControl_Writer_Perform__SWIG_2(HandleRef jarg1, HandleRef jarg2, string jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_Perform__SWIG_3")]
  public static extern bool IGESCAFControl_Writer_Perform__SWIG_3(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_SWIGUpcast")]
  public static extern global::System.IntPtr IGESCAFControl_Writer_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_SetColorMode")]
  public static extern void IGESCAFControl_Writer_SetColorMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_SetLayerMode")]
  public static extern void IGESCAFControl_Writer_SetLayerMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_SetNameMode")]
  public static extern void IGESCAFControl_Writer_SetNameMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_Transfer__SWIG_0")]
  public static extern bool IGESCAFControl_Writer_Transfer__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_Transfer__SWIG_1")]
  public static extern bool IGESCAFControl_Writer_Transfer__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_Transfer__SWIG_2")]
  public static extern bool IGESCAFControl_Writer_Transfer__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_Transfer__SWIG_3")]
  public static extern bool IGESCAFControl_Writer_Transfer__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_Transfer__SWIG_4")]
  public static extern bool IGESCAFControl_Writer_Transfer__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESCAFControl_Writer_Transfer__SWIG_5")]
  public static extern bool IGESCAFControl_Writer_Transfer__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Controller_DownCast")]
  public static extern global::System.IntPtr IGESControl_Controller_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Controller_Init")]
  public static extern bool IGESControl_Controller_Init();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Controller_TypeOf")]
  public static extern global::System.IntPtr IGESControl_Controller_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Controller_get_type_name")]
  public static extern string IGESControl_Controller_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Reader_GetReadVisible")]
  public static extern bool IGESControl_Reader_GetReadVisible(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Reader_IGESModel")]
  public static extern global::System.IntPtr IGESControl_Reader_IGESModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Reader_SWIGUpcast")]
  public static extern global::System.IntPtr IGESControl_Reader_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Reader_SetReadVisible")]
  public static extern void IGESControl_Reader_SetReadVisible(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_AddEntity")]
  public static extern bool IGESControl_Writer_AddEntity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_AddGeom")]
  public static extern bool IGESControl_Writer_AddGeom(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_AddShape__SWIG_0")]
  public static extern bool IGESControl_Writer_AddShape__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_AddShape__SWIG_1")]
  public static extern bool IGESControl_Writer_AddShape__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_ComputeModel")]
  public static extern void IGESControl_Writer_ComputeModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_GetShapeFixParameters")]
  public static extern global::System.IntPtr IGESControl_Writer_GetShapeFixParameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_GetShapeProcessFlags")]
  public static extern global::System.IntPtr IGESControl_Writer_GetShapeProcessFlags(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_Model")]
  public static extern global::System.IntPtr IGESControl_Writer_Model(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_SetShapeFixParameters__SWIG_0")]
  public static extern void IGESControl_Writer_SetShapeFixParameters__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_SetShapeFixParameters__SWIG_2")]
  public static extern void IGESControl_Writer_SetShapeFixParameters__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_SetShapeFixParameters__SWIG_3")]
  public static extern void IGESControl_Writer_SetShapeFixParameters__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_SetShapeProcessFlags")]
  public static extern void IGESControl_Writer_SetShapeProcessFlags(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_Write__SWIG_0")]
  public static extern bool IGESControl_Writer_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_Write__SWIG_1")]
  public static extern bool IGESControl_Writer_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_Write__SWIG_2")]
  public static extern bool IGESControl_Writer_Write__SWIG_2(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESControl_Writer_Write__SWIG_3")]
  public static extern bool IGESControl_Writer_Write__SWIG_3(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_ColorEntity_DownCast")]
  public static extern global::System.IntPtr IGESData_ColorEntity_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_ColorEntity_TypeOf")]
  public static extern global::System.IntPtr IGESData_ColorEntity_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_ColorEntity_get_type_name")]
  public static extern string IGESData_ColorEntity_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_ApplicationProtocol")]
  public static extern global::System.IntPtr IGESData_GlobalSection_ApplicationProtocol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_AuthorName")]
  public static extern global::System.IntPtr IGESData_GlobalSection_AuthorName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_CascadeUnit")]
  public static extern double IGESData_GlobalSection_CascadeUnit(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_CompanyName")]
  public static extern global::System.IntPtr IGESData_GlobalSection_CompanyName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_CopyRefs")]
  public static extern void IGESData_GlobalSection_CopyRefs(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_Date")]
  public static extern global::System.IntPtr IGESData_GlobalSection_Date(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_DraftingStandard")]
  public static extern int IGESData_GlobalSection_DraftingStandard(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_EndMark")]
  public static extern char IGESData_GlobalSection_EndMark(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_FileName")]
  public static extern global::System.IntPtr IGESData_GlobalSection_FileName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_HasApplicationProtocol")]
  public static extern bool IGESData_GlobalSection_HasApplicationProtocol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_HasLastChangeDate")]
  public static extern bool IGESData_GlobalSection_HasLastChangeDate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_HasMaxCoord")]
  public static extern bool IGESData_GlobalSection_HasMaxCoord(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_IGESVersion")]
  public static extern int IGESData_GlobalSection_IGESVersion(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_IntegerBits")]
  public static extern int IGESData_GlobalSection_IntegerBits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_InterfaceVersion")]
  public static extern global::System.IntPtr IGESData_GlobalSection_InterfaceVersion(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_LastChangeDate")]
  public static extern global::System.IntPtr IGESData_GlobalSection_LastChangeDate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_LineWeightGrad")]
  public static extern int IGESData_GlobalSection_LineWeightGrad(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_MakeCopy")]
  public static extern global::System.IntPtr IGESData_GlobalSection_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_MaxCoord")]
  public static extern double IGESData_GlobalSection_MaxCoord(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_MaxDigitsDouble")]
  public static extern int IGESData_GlobalSection_MaxDigitsDouble(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_MaxDigitsSingle")]
  public static extern int IGESData_GlobalSection_MaxDigitsSingle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_MaxLineWeight")]
  public static extern double IGESData_GlobalSection_MaxLineWeight(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_MaxMaxCoord__SWIG_0")]
  public static extern void IGESData_GlobalSection_MaxMaxCoord__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_MaxMaxCoord__SWIG_1")]
  public static extern void IGESData_GlobalSection_MaxMaxCoord__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_MaxMaxCoords")]
  public static extern void IGESData_GlobalSection_MaxMaxCoords(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_MaxPower10Double")]
  public static extern int IGESData_GlobalSection_MaxPower10Double(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_MaxPower10Single")]
  public static extern int IGESData_GlobalSection_MaxPower10Single(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_NewDateString__SWIG_0")]
  public static extern global::System.IntPtr IGESData_GlobalSection_NewDateString__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_NewDateString__SWIG_1")]
  public static extern global::System.IntPtr IGESData_GlobalSection_NewDateString__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_NewDateString__SWIG_2")]
  public static extern global::System.IntPtr IGESData_GlobalSection_NewDateString__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_NewDateString__SWIG_3")]
  public static extern global::System.IntPtr IGESData_GlobalSection_NewDateString__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_ReceiveName")]
  public static extern global::System.IntPtr IGESData_GlobalSection_ReceiveName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_Resolution")]
  public static extern double IGESData_GlobalSection_Resolution(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_Scale")]
  public static extern double IGESData_GlobalSection_Scale(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SendName")]
  public static extern global::System.IntPtr IGESData_GlobalSection_SendName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_Separator")]
  public static extern char IGESData_GlobalSection_Separator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetApplicationProtocol")]
  public static extern void IGESData_GlobalSection_SetApplicationProtocol(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetAuthorName")]
  public static extern void IGESData_GlobalSection_SetAuthorName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetCascadeUnit")]
  public static extern void IGESData_GlobalSection_SetCascadeUnit(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetCompanyName")]
  public static extern void IGESData_GlobalSection_SetCompanyName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetDate")]
  public static extern void IGESData_GlobalSection_SetDate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetDraftingStandard")]
  public static extern void IGESData_GlobalSection_SetDraftingStandard(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetEndMark")]
  public static extern void IGESData_GlobalSection_SetEndMark(HandleRef jarg1, char jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetFileName")]
  public static extern void IGESData_GlobalSection_SetFileName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetIGESVersion")]
  public static extern void IGESData_GlobalSection_SetIGESVersion(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetIntegerBits")]
  public static extern void IGESData_GlobalSection_SetIntegerBits(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetInterfaceVersion")]
  public static extern void IGESData_GlobalSection_SetInterfaceVersion(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetLastChangeDate__SWIG_0")]
  public static extern void IGESData_GlobalSection_SetLastChangeDate__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetLastChangeDate__SWIG_1")]
  public static extern void IGESData_GlobalSection_SetLastChangeDate__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetLineWeightGrad")]
  public static extern void IGESData_GlobalSection_SetLineWeightGrad(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetMaxCoord__SWIG_0")]
  public static extern void IGESData_GlobalSection_SetMaxCoord__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetMaxCoord__SWIG_1")]
  public static extern void IGESData_GlobalSection_SetMaxCoord__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetMaxDigitsDouble")]
  public static extern void IGESData_GlobalSection_SetMaxDigitsDouble(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetMaxDigitsSingle")]
  public static extern void IGESData_GlobalSection_SetMaxDigitsSingle(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetMaxLineWeight")]
  public static extern void IGESData_GlobalSection_SetMaxLineWeight(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetMaxPower10Double")]
  public static extern void IGESData_GlobalSection_SetMaxPower10Double(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetMaxPower10Single")]
  public static extern void IGESData_GlobalSection_SetMaxPower10Single(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetReceiveName")]
  public static extern void IGESData_GlobalSection_SetReceiveName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetResolution")]
  public static extern void IGESData_GlobalSection_SetResolution(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetScale")]
  public static extern void IGESData_GlobalSection_SetScale(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetSendName")]
  public static extern void IGESData_GlobalSection_SetSendName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetSeparator")]
  public static extern void IGESData_GlobalSection_SetSeparator(HandleRef jarg1, char jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetSystemId")]
  public static extern void IGESData_GlobalSection_SetSystemId(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetUnitFlag")]
  public static extern void IGESData_GlobalSection_SetUnitFlag(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SetUnitName")]
  public static extern void IGESData_GlobalSection_SetUnitName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_SystemId")]
  public static extern global::System.IntPtr IGESData_GlobalSection_SystemId(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_TranslatedFromHollerith")]
  public static extern global::System.IntPtr IGESData_GlobalSection_TranslatedFromHollerith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_UnitFlag")]
  public static extern int IGESData_GlobalSection_UnitFlag(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_UnitName")]
  public static extern global::System.IntPtr IGESData_GlobalSection_UnitName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_GlobalSection_UnitValue")]
  public static extern double IGESData_GlobalSection_UnitValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_AddProperty")]
  public static extern void IGESData_IGESEntity_AddProperty(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_ArePresentAssociativities")]
  public static extern bool IGESData_IGESEntity_ArePresentAssociativities(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_ArePresentProperties")]
  public static extern bool IGESData_IGESEntity_ArePresentProperties(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_Associate")]
  public static extern void IGESData_IGESEntity_Associate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_BlankStatus")]
  public static extern int IGESData_IGESEntity_BlankStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_CResValues")]
  public static extern bool IGESData_IGESEntity_CResValues(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_Color")]
  public static extern global::System.IntPtr IGESData_IGESEntity_Color(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_CompoundLocation")]
  public static extern global::System.IntPtr IGESData_IGESEntity_CompoundLocation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_DefColor")]
  public static extern int IGESData_IGESEntity_DefColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_DefLevel")]
  public static extern int IGESData_IGESEntity_DefLevel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_DefLineFont")]
  public static extern int IGESData_IGESEntity_DefLineFont(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_DefView")]
  public static extern int IGESData_IGESEntity_DefView(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_DirFieldEntity")]
  public static extern global::System.IntPtr IGESData_IGESEntity_DirFieldEntity(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_Dissociate")]
  public static extern void IGESData_IGESEntity_Dissociate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_DownCast")]
  public static extern global::System.IntPtr IGESData_IGESEntity_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_FormNumber")]
  public static extern int IGESData_IGESEntity_FormNumber(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_HasLabelDisplay")]
  public static extern bool IGESData_IGESEntity_HasLabelDisplay(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_HasName")]
  public static extern bool IGESData_IGESEntity_HasName(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_HasOneParent")]
  public static extern bool IGESData_IGESEntity_HasOneParent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_HasShortLabel")]
  public static extern bool IGESData_IGESEntity_HasShortLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_HasStructure")]
  public static extern bool IGESData_IGESEntity_HasStructure(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_HasSubScriptNumber")]
  public static extern bool IGESData_IGESEntity_HasSubScriptNumber(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_HasTransf")]
  public static extern bool IGESData_IGESEntity_HasTransf(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_HierarchyStatus")]
  public static extern int IGESData_IGESEntity_HierarchyStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_IGESType")]
  public static extern global::System.IntPtr IGESData_IGESEntity_IGESType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_InitColor__SWIG_0")]
  public static extern void IGESData_IGESEntity_InitColor__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_InitColor__SWIG_1")]
  public static extern void IGESData_IGESEntity_InitColor__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_InitDirFieldEntity")]
  public static extern void IGESData_IGESEntity_InitDirFieldEntity(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_InitLevel__SWIG_0")]
  public static extern void IGESData_IGESEntity_InitLevel__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_InitLevel__SWIG_1")]
  public static extern void IGESData_IGESEntity_InitLevel__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_InitLineFont__SWIG_0")]
  public static extern void IGESData_IGESEntity_InitLineFont__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_InitLineFont__SWIG_1")]
  public static extern void IGESData_IGESEntity_InitLineFont__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_InitMisc")]
  public static extern void IGESData_IGESEntity_InitMisc(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_InitStatus")]
  public static extern void IGESData_IGESEntity_InitStatus(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_InitTransf")]
  public static extern void IGESData_IGESEntity_InitTransf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_InitView")]
  public static extern void IGESData_IGESEntity_InitView(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_LabelDisplay")]
  public static extern global::System.IntPtr IGESData_IGESEntity_LabelDisplay(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_Level")]
  public static extern int IGESData_IGESEntity_Level(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_LevelList")]
  public static extern global::System.IntPtr IGESData_IGESEntity_LevelList(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_LineFont")]
  public static extern global::System.IntPtr IGESData_IGESEntity_LineFont(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_LineWeight")]
  public static extern double IGESData_IGESEntity_LineWeight(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_LineWeightNumber")]
  public static extern int IGESData_IGESEntity_LineWeightNumber(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_Location")]
  public static extern global::System.IntPtr IGESData_IGESEntity_Location(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_NameValue")]
  public static extern global::System.IntPtr IGESData_IGESEntity_NameValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_NbAssociativities")]
  public static extern int IGESData_IGESEntity_NbAssociativities(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_NbProperties")]
  public static extern int IGESData_IGESEntity_NbProperties(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_NbTypedAssociativities")]
  public static extern int IGESData_IGESEntity_NbTypedAssociativities(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_NbTypedProperties")]
  public static extern int IGESData_IGESEntity_NbTypedProperties(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_RankColor")]
  public static extern int IGESData_IGESEntity_RankColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_RankLineFont")]
  public static extern int IGESData_IGESEntity_RankLineFont(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_RemoveProperty")]
  public static extern void IGESData_IGESEntity_RemoveProperty(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_SetLabel__SWIG_0")]
  public static extern void IGESData_IGESEntity_SetLabel__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_SetLabel__SWIG_1")]
  public static extern void IGESData_IGESEntity_SetLabel__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_SetLineWeight")]
  public static extern void IGESData_IGESEntity_SetLineWeight(HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_ShortLabel")]
  public static extern global::System.IntPtr IGESData_IGESEntity_ShortLabel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_SingleView")]
  public static extern global::System.IntPtr IGESData_IGESEntity_SingleView(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_Structure")]
  public static extern global::System.IntPtr IGESData_IGESEntity_Structure(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_SubScriptNumber")]
  public static extern int IGESData_IGESEntity_SubScriptNumber(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_SubordinateStatus")]
  public static extern int IGESData_IGESEntity_SubordinateStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_Transf")]
  public static extern global::System.IntPtr IGESData_IGESEntity_Transf(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_TypeNumber")]
  public static extern int IGESData_IGESEntity_TypeNumber(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_TypeOf")]
  public static extern global::System.IntPtr IGESData_IGESEntity_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_TypedAssociativity")]
  public static extern global::System.IntPtr IGESData_IGESEntity_TypedAssociativity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_TypedProperty__SWIG_0")]
  public static extern global::System.IntPtr IGESData_IGESEntity_TypedProperty__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_TypedProperty__SWIG_1")]
  public static extern global::System.IntPtr IGESData_IGESEntity_TypedProperty__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_UniqueParent")]
  public static extern global::System.IntPtr IGESData_IGESEntity_UniqueParent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_UseFlag")]
  public static extern int IGESData_IGESEntity_UseFlag(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_VectorLocation")]
  public static extern global::System.IntPtr IGESData_IGESEntity_VectorLocation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_View")]
  public static extern global::System.IntPtr IGESData_IGESEntity_View(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_ViewList")]
  public static extern global::System.IntPtr IGESData_IGESEntity_ViewList(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESEntity_get_type_name")]
  public static extern string IGESData_IGESEntity_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_AddStartLine__SWIG_0")]
  public static extern void IGESData_IGESModel_AddStartLine__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_AddStartLine__SWIG_1")]
  public static extern void IGESData_IGESModel_AddStartLine__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_ApplyStatic__SWIG_0")]
  public static extern bool IGESData_IGESModel_ApplyStatic__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_ApplyStatic__SWIG_1")]
  public static extern bool IGESData_IGESModel_ApplyStatic__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_ChangeGlobalSection")]
  public static extern global::System.IntPtr IGESData_IGESModel_ChangeGlobalSection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_ClearStartSection")]
  public static extern void IGESData_IGESModel_ClearStartSection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_DNum")]
  public static extern int IGESData_IGESModel_DNum(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_DownCast")]
  public static extern global::System.IntPtr IGESData_IGESModel_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_DumpHeader__SWIG_0")]
  public static extern void IGESData_IGESModel_DumpHeader__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_DumpHeader__SWIG_1")]
  public static extern void IGESData_IGESModel_DumpHeader__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_Entity")]
  public static extern global::System.IntPtr IGESData_IGESModel_Entity(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_GlobalSection")]
  public static extern global::System.IntPtr IGESData_IGESModel_GlobalSection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_NbStartLines")]
  public static extern int IGESData_IGESModel_NbStartLines(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_PrintInfo")]
  public static extern void IGESData_IGESModel_PrintInfo(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_SetGlobalSection")]
  public static extern void IGESData_IGESModel_SetGlobalSection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_SetLineWeights")]
  public static extern void IGESData_IGESModel_SetLineWeights(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_SetStartSection__SWIG_0")]
  public static extern void IGESData_IGESModel_SetStartSection__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_SetStartSection__SWIG_1")]
  public static extern void IGESData_IGESModel_SetStartSection__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_StartLine")]
  public static extern string IGESData_IGESModel_StartLine(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_StartSection")]
  public static extern global::System.IntPtr IGESData_IGESModel_StartSection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_TypeOf")]
  public static extern global::System.IntPtr IGESData_IGESModel_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESModel_get_type_name")]
  public static extern string IGESData_IGESModel_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESType_Form")]
  public static extern int IGESData_IGESType_Form(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESType_IsEqual")]
  public static extern bool IGESData_IGESType_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESType_MakeCopy")]
  public static extern global::System.IntPtr IGESData_IGESType_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESType_Nullify")]
  public static extern void IGESData_IGESType_Nullify(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_IGESType_Type")]
  public static extern int IGESData_IGESType_Type(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_LabelDisplayEntity_DownCast")]
  public static extern global::System.IntPtr IGESData_LabelDisplayEntity_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_LabelDisplayEntity_TypeOf")]
  public static extern global::System.IntPtr IGESData_LabelDisplayEntity_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_LabelDisplayEntity_get_type_name")]
  public static extern string IGESData_LabelDisplayEntity_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_LevelListEntity_DownCast")]
  public static extern global::System.IntPtr IGESData_LevelListEntity_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_LevelListEntity_HasLevelNumber")]
  public static extern bool IGESData_LevelListEntity_HasLevelNumber(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_LevelListEntity_LevelNumber")]
  public static extern int IGESData_LevelListEntity_LevelNumber(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_LevelListEntity_NbLevelNumbers")]
  public static extern int IGESData_LevelListEntity_NbLevelNumbers(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_LevelListEntity_TypeOf")]
  public static extern global::System.IntPtr IGESData_LevelListEntity_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_LevelListEntity_get_type_name")]
  public static extern string IGESData_LevelListEntity_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_LineFontEntity_DownCast")]
  public static extern global::System.IntPtr IGESData_LineFontEntity_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_LineFontEntity_TypeOf")]
  public static extern global::System.IntPtr IGESData_LineFontEntity_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_LineFontEntity_get_type_name")]
  public static extern string IGESData_LineFontEntity_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_TransfEntity_DownCast")]
  public static extern global::System.IntPtr IGESData_TransfEntity_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_TransfEntity_TypeOf")]
  public static extern global::System.IntPtr IGESData_TransfEntity_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_TransfEntity_Value")]
  public static extern global::System.IntPtr IGESData_TransfEntity_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_TransfEntity_get_type_name")]
  public static extern string IGESData_TransfEntity_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_ViewKindEntity_DownCast")]
  public static extern global::System.IntPtr IGESData_ViewKindEntity_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_ViewKindEntity_IsSingle")]
  public static extern bool IGESData_ViewKindEntity_IsSingle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_ViewKindEntity_NbViews")]
  public static extern int IGESData_ViewKindEntity_NbViews(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_ViewKindEntity_TypeOf")]
  public static extern global::System.IntPtr IGESData_ViewKindEntity_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_ViewKindEntity_ViewItem")]
  public static extern global::System.IntPtr IGESData_ViewKindEntity_ViewItem(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IGESData_ViewKindEntity_get_type_name")]
  public static extern string IGESData_ViewKindEntity_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshData_Shape_DownCast")]
  public static extern global::System.IntPtr IMeshData_Shape_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshData_Shape_GetShape")]
  public static extern global::System.IntPtr IMeshData_Shape_GetShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshData_Shape_SetShape")]
  public static extern void IMeshData_Shape_SetShape(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshData_Shape_TypeOf")]
  public static extern global::System.IntPtr IMeshData_Shape_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshData_Shape_get_type_name")]
  public static extern string IMeshData_Shape_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_BuildModel")]
  public static extern bool IMeshTools_Context_BuildModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_ChangeParameters")]
  public static extern global::System.IntPtr IMeshTools_Context_ChangeParameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_Clean")]
  public static extern void IMeshTools_Context_Clean(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_DiscretizeEdges")]
  public static extern bool IMeshTools_Context_DiscretizeEdges(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_DiscretizeFaces")]
  public static extern bool IMeshTools_Context_DiscretizeFaces(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_DownCast")]
  public static extern global::System.IntPtr IMeshTools_Context_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_GetEdgeDiscret")]
  public static extern global::System.IntPtr IMeshTools_Context_GetEdgeDiscret(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_GetFaceDiscret")]
  public static extern global::System.IntPtr IMeshTools_Context_GetFaceDiscret(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_GetModel")]
  public static extern global::System.IntPtr IMeshTools_Context_GetModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_GetModelBuilder")]
  public static extern global::System.IntPtr IMeshTools_Context_GetModelBuilder(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_GetModelHealer")]
  public static extern global::System.IntPtr IMeshTools_Context_GetModelHealer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_GetParameters")]
  public static extern global::System.IntPtr IMeshTools_Context_GetParameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_GetPostProcessor")]
  public static extern global::System.IntPtr IMeshTools_Context_GetPostProcessor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_GetPreProcessor")]
  public static extern global::System.IntPtr IMeshTools_Context_GetPreProcessor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_HealModel")]
  public static extern bool IMeshTools_Context_HealModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_PostProcessModel")]
  public static extern bool IMeshTools_Context_PostProcessModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_PreProcessModel")]
  public static extern bool IMeshTools_Context_PreProcessModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_SetEdgeDiscret")]
  public static extern void IMeshTools_Context_SetEdgeDiscret(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_SetFaceDiscret")]
  public static extern void IMeshTools_Context_SetFaceDiscret(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_SetModelBuilder")]
  public static extern void IMeshTools_Context_SetModelBuilder(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_SetModelHealer")]
  public static extern void IMeshTools_Context_SetModelHealer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_SetPostProcessor")]
  public static extern void IMeshTools_Context_SetPostProcessor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_SetPreProcessor")]
  public static extern void IMeshTools_Context_SetPreProcessor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_TypeOf")]
  public static extern global::System.IntPtr IMeshTools_Context_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Context_get_type_name")]
  public static extern string IMeshTools_Context_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_AdjustMinSize_get")]
  public static extern bool IMeshTools_Parameters_AdjustMinSize_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_AdjustMinSize_set")]
  public static extern void IMeshTools_Parameters_AdjustMinSize_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_AllowQualityDecrease_get")]
  public static extern bool IMeshTools_Parameters_AllowQualityDecrease_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_AllowQualityDecrease_set")]
  public static extern void IMeshTools_Parameters_AllowQualityDecrease_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_AngleInterior_get")]
  public static extern double IMeshTools_Parameters_AngleInterior_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_AngleInterior_set")]
  public static extern void IMeshTools_Parameters_AngleInterior_set(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_Angle_get")]
  public static extern double IMeshTools_Parameters_Angle_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_Angle_set")]
  public static extern void IMeshTools_Parameters_Angle_set(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_CleanModel_get")]
  public static extern bool IMeshTools_Parameters_CleanModel_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_CleanModel_set")]
  public static extern void IMeshTools_Parameters_CleanModel_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_ControlSurfaceDeflection_get")]
  public static extern bool IMeshTools_Parameters_ControlSurfaceDeflection_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_ControlSurfaceDeflection_set")]
  public static extern void IMeshTools_Parameters_ControlSurfaceDeflection_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_DeflectionInterior_get")]
  public static extern double IMeshTools_Parameters_DeflectionInterior_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_DeflectionInterior_set")]
  public static extern void IMeshTools_Parameters_DeflectionInterior_set(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_Deflection_get")]
  public static extern double IMeshTools_Parameters_Deflection_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_Deflection_set")]
  public static extern void IMeshTools_Parameters_Deflection_set(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_EnableControlSurfaceDeflectionAllSurfaces_get")]
  public static extern bool IMeshTools_Parameters_EnableControlSurfaceDeflectionAllSurfaces_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_EnableControlSurfaceDeflectionAllSurfaces_set")]
  public static extern void IMeshTools_Parameters_EnableControlSurfaceDeflectionAllSurfaces_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_ForceFaceDeflection_get")]
  public static extern bool IMeshTools_Parameters_ForceFaceDeflection_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_ForceFaceDeflection_set")]
  public static extern void IMeshTools_Parameters_ForceFaceDeflection_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_InParallel_get")]
  public static extern bool IMeshTools_Parameters_InParallel_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_InParallel_set")]
  public static extern void IMeshTools_Parameters_InParallel_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_InternalVerticesMode_get")]
  public static extern bool IMeshTools_Parameters_InternalVerticesMode_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_InternalVerticesMode_set")]
  public static extern void IMeshTools_Parameters_InternalVerticesMode_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_MakeCopy")]
  public static extern global::System.IntPtr IMeshTools_Parameters_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_MeshAlgo_get")]
  public static extern int IMeshTools_Parameters_MeshAlgo_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_MeshAlgo_set")]
  public static extern void IMeshTools_Parameters_MeshAlgo_set(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_MinSize_get")]
  public static extern double IMeshTools_Parameters_MinSize_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_MinSize_set")]
  public static extern void IMeshTools_Parameters_MinSize_set(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_RelMinSize")]
  public static extern double IMeshTools_Parameters_RelMinSize();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_Relative_get")]
  public static extern bool IMeshTools_Parameters_Relative_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IMeshTools_Parameters_Relative_set")]
  public static extern void IMeshTools_Parameters_Relative_set(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_AdjustGamma")]
  public static extern bool Image_AlienPixMap_AdjustGamma(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_DownCast")]
  public static extern global::System.IntPtr Image_AlienPixMap_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_InitTrash__SWIG_0")]
  public static extern bool Image_AlienPixMap_InitTrash__SWIG_0(HandleRef jarg1, int jarg2, uint jarg3, uint jarg4, uint jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_InitTrash__SWIG_1")]
  public static extern bool Image_AlienPixMap_InitTrash__SWIG_1(HandleRef jarg1, int jarg2, uint jarg3, uint jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_IsTopDownDefault")]
  public static extern bool Image_AlienPixMap_IsTopDownDefault();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_Load__SWIG_0")]
  public static extern bool Image_AlienPixMap_Load__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_Load__SWIG_1")]
  public static extern bool Image_AlienPixMap_Load__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_Load__SWIG_2")]
  public static extern bool Image_AlienPixMap_Load__SWIG_2(HandleRef jarg1, HandleRef jarg2, uint jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_Save__SWIG_0")]
  public static extern bool Image_AlienPixMap_Save__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_Save__SWIG_1")]
  public static extern bool Image_AlienPixMap_Save__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_Save__SWIG_2")]
  public static extern bool Image_AlienPixMap_Save__SWIG_2(HandleRef jarg1, HandleRef jarg2, uint jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_TypeOf")]
  public static extern global::System.IntPtr Image_AlienPixMap_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_AlienPixMap_get_type_name")]
  public static extern string Image_AlienPixMap_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedFormat_NB_get")]
  public static extern int Image_CompressedFormat_NB_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_BaseFormat")]
  public static extern int Image_CompressedPixMap_BaseFormat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_ChangeMipMaps")]
  public static extern global::System.IntPtr Image_CompressedPixMap_ChangeMipMaps(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_CompressedFormat")]
  public static extern int Image_CompressedPixMap_CompressedFormat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_DownCast")]
  public static extern global::System.IntPtr Image_CompressedPixMap_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_FaceBytes")]
  public static extern uint Image_CompressedPixMap_FaceBytes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_FaceData")]
  public static extern global::System.IntPtr Image_CompressedPixMap_FaceData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_IsCompleteMipMapSet")]
  public static extern bool Image_CompressedPixMap_IsCompleteMipMapSet(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_IsTopDown")]
  public static extern bool Image_CompressedPixMap_IsTopDown(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_MipMaps")]
  public static extern global::System.IntPtr Image_CompressedPixMap_MipMaps(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_NbFaces")]
  public static extern int Image_CompressedPixMap_NbFaces(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_SetBaseFormat")]
  public static extern void Image_CompressedPixMap_SetBaseFormat(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_SetCompleteMipMapSet")]
  public static extern void Image_CompressedPixMap_SetCompleteMipMapSet(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_SetCompressedFormat")]
  public static extern void Image_CompressedPixMap_SetCompressedFormat(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_SetFaceBytes")]
  public static extern void Image_CompressedPixMap_SetFaceBytes(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_SetFaceData")]
  public static extern void Image_CompressedPixMap_SetFaceData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_SetNbFaces")]
  public static extern void Image_CompressedPixMap_SetNbFaces(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_SetSize")]
  public static extern void Image_CompressedPixMap_SetSize(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_SizeX")]
  public static extern int Image_CompressedPixMap_SizeX(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_SizeY")]
  public static extern int Image_CompressedPixMap_SizeY(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_TypeOf")]
  public static extern global::System.IntPtr Image_CompressedPixMap_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_CompressedPixMap_get_type_name")]
  public static extern string Image_CompressedPixMap_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ChangeData")]
  public static extern global::System.IntPtr Image_PixMap_ChangeData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ChangeRawValue")]
  public static extern global::System.IntPtr Image_PixMap_ChangeRawValue(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ChangeRawValueXY")]
  public static extern global::System.IntPtr Image_PixMap_ChangeRawValueXY(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ChangeRawValueXYZ")]
  public static extern global::System.IntPtr Image_PixMap_ChangeRawValueXYZ(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ChangeRow")]
  public static extern global::System.IntPtr Image_PixMap_ChangeRow(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ChangeSlice")]
  public static extern global::System.IntPtr Image_PixMap_ChangeSlice(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ChangeSliceRow")]
  public static extern global::System.IntPtr Image_PixMap_ChangeSliceRow(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_Clear")]
  public static extern void Image_PixMap_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ColorFromRawPixel__SWIG_0")]
  public static extern global::System.IntPtr Image_PixMap_ColorFromRawPixel__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ColorFromRawPixel__SWIG_1")]
  public static extern global::System.IntPtr Image_PixMap_ColorFromRawPixel__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ColorToRawPixel__SWIG_0")]
  public static extern void Image_PixMap_ColorToRawPixel__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ColorToRawPixel__SWIG_1")]
  public static extern void Image_PixMap_ColorToRawPixel__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ConvertFromHalfFloat")]
  public static extern float Image_PixMap_ConvertFromHalfFloat(ushort jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ConvertToHalfFloat")]
  public static extern ushort Image_PixMap_ConvertToHalfFloat(float jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_Data")]
  public static extern global::System.IntPtr Image_PixMap_Data(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_DefaultAllocator")]
  public static extern global::System.IntPtr Image_PixMap_DefaultAllocator();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_Depth")]
  public static extern uint Image_PixMap_Depth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_DownCast")]
  public static extern global::System.IntPtr Image_PixMap_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_FlipY")]
  public static extern bool Image_PixMap_FlipY(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_Format")]
  public static extern int Image_PixMap_Format(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_Height")]
  public static extern uint Image_PixMap_Height(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ImageFormatToString__SWIG_0")]
  public static extern string Image_PixMap_ImageFormatToString__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ImageFormatToString__SWIG_1")]
  public static extern string Image_PixMap_ImageFormatToString__SWIG_1(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitCopy")]
  public static extern bool Image_PixMap_InitCopy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitTrash3D__SWIG_0")]
  public static extern bool Image_PixMap_InitTrash3D__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitTrash3D__SWIG_1")]
  public static extern bool Image_PixMap_InitTrash3D__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitTrash__SWIG_0")]
  public static extern bool Image_PixMap_InitTrash__SWIG_0(HandleRef jarg1, int jarg2, uint jarg3, uint jarg4, uint jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitTrash__SWIG_1")]
  public static extern bool Image_PixMap_InitTrash__SWIG_1(HandleRef jarg1, int jarg2, uint jarg3, uint jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitWrapper3D__SWIG_0")]
  public static extern bool Image_PixMap_InitWrapper3D__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, uint jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitWrapper3D__SWIG_1")]
  public static extern bool Image_PixMap_InitWrapper3D__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitWrapper__SWIG_0")]
  public static extern bool Image_PixMap_InitWrapper__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, uint jarg4, uint jarg5, uint jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitWrapper__SWIG_1")]
  public static extern bool Image_PixMap_InitWrapper__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, uint jarg4, uint jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitZero3D__SWIG_0")]
  public static extern bool Image_PixMap_InitZero3D__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, uint jarg4, byte jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitZero3D__SWIG_1")]
  public static extern bool Image_PixMap_InitZero3D__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitZero3D__SWIG_2")]
  public static extern bool Image_PixMap_InitZero3D__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitZero__SWIG_0")]
  public static extern bool Image_PixMap_InitZero__SWIG_0(HandleRef jarg1, int jarg2, uint jarg3, uint jarg4, uint jarg5, byte jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitZero__SWIG_1")]
  public static extern bool Image_PixMap_InitZero__SWIG_1(HandleRef jarg1, int jarg2, uint jarg3, uint jarg4, uint jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_InitZero__SWIG_2")]
  public static extern bool Image_PixMap_InitZero__SWIG_2(HandleRef jarg1, int jarg2, uint jarg3, uint jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_IsBigEndianHost")]
  public static extern bool Image_PixMap_IsBigEndianHost();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_IsEmpty")]
  public static extern bool Image_PixMap_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_IsTopDown")]
  public static extern bool Image_PixMap_IsTopDown(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_MaxRowAligmentBytes")]
  public static extern uint Image_PixMap_MaxRowAligmentBytes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_PixelColor__SWIG_0")]
  public static extern global::System.IntPtr Image_PixMap_PixelColor__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_PixelColor__SWIG_1")]
  public static extern global::System.IntPtr Image_PixMap_PixelColor__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_Ratio")]
  public static extern double Image_PixMap_Ratio(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_RawValue")]
  public static extern global::System.IntPtr Image_PixMap_RawValue(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_RawValueXY")]
  public static extern global::System.IntPtr Image_PixMap_RawValueXY(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_RawValueXYZ")]
  public static extern global::System.IntPtr Image_PixMap_RawValueXYZ(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_Row")]
  public static extern global::System.IntPtr Image_PixMap_Row(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_RowExtraBytes")]
  public static extern uint Image_PixMap_RowExtraBytes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SetFormat")]
  public static extern void Image_PixMap_SetFormat(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SetPixelColor__SWIG_0")]
  public static extern void Image_PixMap_SetPixelColor__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SetPixelColor__SWIG_1")]
  public static extern void Image_PixMap_SetPixelColor__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SetPixelColor__SWIG_2")]
  public static extern void Image_PixMap_SetPixelColor__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SetPixelColor__SWIG_3")]
  public static extern void Image_PixMap_SetPixelColor__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SetTopDown")]
  public static extern void Image_PixMap_SetTopDown(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SizeBytes")]
  public static extern uint Image_PixMap_SizeBytes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SizePixelBytes__SWIG_0")]
  public static extern uint Image_PixMap_SizePixelBytes__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SizePixelBytes__SWIG_1")]
  public static extern uint Image_PixMap_SizePixelBytes__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SizeRowBytes")]
  public static extern uint Image_PixMap_SizeRowBytes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SizeSliceBytes")]
  public static extern uint Image_PixMap_SizeSliceBytes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SizeX")]
  public static extern uint Image_PixMap_SizeX(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SizeXYZ")]
  public static extern global::System.IntPtr Image_PixMap_SizeXYZ(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SizeY")]
  public static extern uint Image_PixMap_SizeY(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SizeZ")]
  public static extern uint Image_PixMap_SizeZ(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_Slice")]
  public static extern global::System.IntPtr Image_PixMap_Slice(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SliceRow")]
  public static extern global::System.IntPtr Image_PixMap_SliceRow(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_SwapRgbaBgra")]
  public static extern bool Image_PixMap_SwapRgbaBgra(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_ToBlackWhite")]
  public static extern void Image_PixMap_ToBlackWhite(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_TopDownInc")]
  public static extern uint Image_PixMap_TopDownInc(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_TypeOf")]
  public static extern global::System.IntPtr Image_PixMap_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_Width")]
  public static extern uint Image_PixMap_Width(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_PixMap_get_type_name")]
  public static extern string Image_PixMap_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_SupportedFormats_Add__SWIG_0")]
  public static extern void Image_SupportedFormats_Add__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_SupportedFormats_Add__SWIG_1")]
  public static extern void Image_SupportedFormats_Add__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_SupportedFormats_Clear")]
  public static extern void Image_SupportedFormats_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_SupportedFormats_DownCast")]
  public static extern global::System.IntPtr Image_SupportedFormats_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_SupportedFormats_HasCompressed")]
  public static extern bool Image_SupportedFormats_HasCompressed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_SupportedFormats_IsSupported__SWIG_0")]
  public static extern bool Image_SupportedFormats_IsSupported__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_SupportedFormats_IsSupported__SWIG_1")]
  public static extern bool Image_SupportedFormats_IsSupported__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_SupportedFormats_TypeOf")]
  public static extern global::System.IntPtr Image_SupportedFormats_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_SupportedFormats_get_type_name")]
  public static extern string Image_SupportedFormats_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_DataBuffer")]
  public static extern global::System.IntPtr Image_Texture_DataBuffer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_DownCast")]
  public static extern global::System.IntPtr Image_Texture_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_DumpJson__SWIG_0")]
  public static extern void Image_Texture_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_DumpJson__SWIG_1")]
  public static extern void Image_Texture_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_FileLength")]
  public static extern long Image_Texture_FileLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_FileOffset")]
  public static extern long Image_Texture_FileOffset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_FilePath")]
  public static extern global::System.IntPtr Image_Texture_FilePath(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_MimeType")]
  public static extern global::System.IntPtr Image_Texture_MimeType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_ProbeImageFileFormat")]
  public static extern global::System.IntPtr Image_Texture_ProbeImageFileFormat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_ReadCompressedImage")]
  public static extern global::System.IntPtr Image_Texture_ReadCompressedImage(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_ReadImage")]
  public static extern global::System.IntPtr Image_Texture_ReadImage(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_TextureId")]
  public static extern global::System.IntPtr Image_Texture_TextureId(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_TypeOf")]
  public static extern global::System.IntPtr Image_Texture_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_WriteImage__SWIG_0")]
  public static extern bool Image_Texture_WriteImage__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_WriteImage__SWIG_1")]
  public static extern bool Image_Texture_WriteImage__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Image_Texture_get_type_name")]
  public static extern string Image_Texture_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_D1u")]
  public static extern bool IntAna_Curve_D1u(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_Domain")]
  public static extern void IntAna_Curve_Domain(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_FindParameter")]
  public static extern void IntAna_Curve_FindParameter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_IsConstant")]
  public static extern bool IntAna_Curve_IsConstant(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_IsFirstOpen")]
  public static extern bool IntAna_Curve_IsFirstOpen(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_IsLastOpen")]
  public static extern bool IntAna_Curve_IsLastOpen(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_IsOpen")]
  public static extern bool IntAna_Curve_IsOpen(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_MakeCopy")]
  public static extern global::System.IntPtr IntAna_Curve_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_SetConeQuadValues")]
  public static extern void IntAna_Curve_SetConeQuadValues(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, double jarg13, double jarg14, double jarg15, bool jarg16, bool jarg17);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_SetCylinderQuadValues")]
  public static extern void IntAna_Curve_SetCylinderQuadValues(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, double jarg13, double jarg14, double jarg15, bool jarg16, bool jarg17);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_SetDomain")]
  public static extern void IntAna_Curve_SetDomain(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_SetIsFirstOpen")]
  public static extern void IntAna_Curve_SetIsFirstOpen(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_SetIsLastOpen")]
  public static extern void IntAna_Curve_SetIsLastOpen(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Curve_Value")]
  public static extern global::System.IntPtr IntAna_Curve_Value(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_IsDone")]
  public static extern bool IntAna_IntConicQuad_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_IsInQuadric")]
  public static extern bool IntAna_IntConicQuad_IsInQuadric(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_IsParallel")]
  public static extern bool IntAna_IntConicQuad_IsParallel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_MakeCopy")]
  public static extern global::System.IntPtr IntAna_IntConicQuad_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_NbPoints")]
  public static extern int IntAna_IntConicQuad_NbPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_ParamOnConic")]
  public static extern double IntAna_IntConicQuad_ParamOnConic(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Perform__SWIG_0")]
  public static extern void IntAna_IntConicQuad_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Perform__SWIG_1")]
  public static extern void IntAna_IntConicQuad_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Perform__SWIG_10")]
  public static extern void IntAna_IntConicQuad_Perform__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Perform__SWIG_11")]
  public static extern void IntAna_IntConicQuad_Perform__SWIG_11(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Perform__SWIG_2")]
  public static extern void IntAna_IntConicQuad_Perform__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Perform__SWIG_3")]
  public static extern void IntAna_IntConicQuad_Perform__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Perform__SWIG_4")]
  public static extern void IntAna_IntConicQuad_Perform__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Perform__SWIG_5")]
  public static extern void IntAna_IntConicQuad_Perform__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Perform__SWIG_6")]
  public static extern void IntAna_IntConicQuad_Perform__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Perform__SWIG_7")]
  public static extern void IntAna_IntConicQuad_Perform__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Perform__SWIG_8")]
  public static extern void IntAna_IntConicQuad_Perform__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Perform__SWIG_9")]
  public static extern void IntAna_IntConicQuad_Perform__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntConicQuad_Point")]
  public static extern global::System.IntPtr IntAna_IntConicQuad_Point(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntLinTorus_IsDone")]
  public static extern bool IntAna_IntLinTorus_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntLinTorus_MakeCopy")]
  public static extern global::System.IntPtr IntAna_IntLinTorus_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntLinTorus_NbPoints")]
  public static extern int IntAna_IntLinTorus_NbPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntLinTorus_ParamOnLine")]
  public static extern double IntAna_IntLinTorus_ParamOnLine(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntLinTorus_ParamOnTorus")]
  public static extern void IntAna_IntLinTorus_ParamOnTorus(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntLinTorus_Perform")]
  public static extern void IntAna_IntLinTorus_Perform(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntLinTorus_Value")]
  public static extern global::System.IntPtr IntAna_IntLinTorus_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_Curve")]
  public static extern global::System.IntPtr IntAna_IntQuadQuad_Curve(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_HasNextCurve")]
  public static extern bool IntAna_IntQuadQuad_HasNextCurve(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_HasPreviousCurve")]
  public static extern bool IntAna_IntQuadQuad_HasPreviousCurve(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_IdenticalElements")]
  public static extern bool IntAna_IntQuadQuad_IdenticalElements(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_IsDone")]
  public static extern bool IntAna_IntQuadQuad_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_MakeCopy")]
  public static extern global::System.IntPtr IntAna_IntQuadQuad_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_NbCurve")]
  public static extern int IntAna_IntQuadQuad_NbCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_NbPnt")]
  public static extern int IntAna_IntQuadQuad_NbPnt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_NextCurve")]
  public static extern int IntAna_IntQuadQuad_NextCurve(HandleRef jarg1, int jarg2, ref bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_Parameters")]
  public static extern void IntAna_IntQuadQuad_Parameters(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_Perform__SWIG_0")]
  public static extern void IntAna_IntQuadQuad_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_Perform__SWIG_1")]
  public static extern void IntAna_IntQuadQuad_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_Point")]
  public static extern global::System.IntPtr IntAna_IntQuadQuad_Point(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_IntQuadQuad_PreviousCurve")]
  public static extern int IntAna_IntQuadQuad_PreviousCurve(HandleRef jarg1, int jarg2, ref bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Circle")]
  public static extern global::System.IntPtr IntAna_QuadQuadGeo_Circle(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Ellipse")]
  public static extern global::System.IntPtr IntAna_QuadQuadGeo_Ellipse(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_HasCommonGen")]
  public static extern bool IntAna_QuadQuadGeo_HasCommonGen(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Hyperbola")]
  public static extern global::System.IntPtr IntAna_QuadQuadGeo_Hyperbola(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_IsDone")]
  public static extern bool IntAna_QuadQuadGeo_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Line")]
  public static extern global::System.IntPtr IntAna_QuadQuadGeo_Line(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_MakeCopy")]
  public static extern global::System.IntPtr IntAna_QuadQuadGeo_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_NbSolutions")]
  public static extern int IntAna_QuadQuadGeo_NbSolutions(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_PChar")]
  public static extern global::System.IntPtr IntAna_QuadQuadGeo_PChar(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Parabola")]
  public static extern global::System.IntPtr IntAna_QuadQuadGeo_Parabola(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_0")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_1")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_10")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_10(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_11")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_11(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_12")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_12(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_13")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_13(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_14")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_14(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_15")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_15(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_2")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_3")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_4")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_5")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_6")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_7")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_8")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Perform__SWIG_9")]
  public static extern void IntAna_QuadQuadGeo_Perform__SWIG_9(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_Point")]
  public static extern global::System.IntPtr IntAna_QuadQuadGeo_Point(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_QuadQuadGeo_TypeInter")]
  public static extern int IntAna_QuadQuadGeo_TypeInter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Quadric_Coefficients")]
  public static extern void IntAna_Quadric_Coefficients(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, ref double jarg5, ref double jarg6, ref double jarg7, ref double jarg8, ref double jarg9, ref double jarg10, ref double jarg11);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Quadric_MakeCopy")]
  public static extern global::System.IntPtr IntAna_Quadric_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Quadric_NewCoefficients")]
  public static extern void IntAna_Quadric_NewCoefficients(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, ref double jarg5, ref double jarg6, ref double jarg7, ref double jarg8, ref double jarg9, ref double jarg10, ref double jarg11, HandleRef jarg12);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Quadric_SetQuadric__SWIG_0")]
  public static extern void IntAna_Quadric_SetQuadric__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Quadric_SetQuadric__SWIG_1")]
  public static extern void IntAna_Quadric_SetQuadric__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Quadric_SetQuadric__SWIG_2")]
  public static extern void IntAna_Quadric_SetQuadric__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Quadric_SetQuadric__SWIG_3")]
  public static extern void IntAna_Quadric_SetQuadric__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntAna_Quadric_SpecialPoints")]
  public static extern global::System.IntPtr IntAna_Quadric_SpecialPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_HInter_Perform__SWIG_0")]
  public static extern void IntCurveSurface_HInter_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_HInter_Perform__SWIG_1")]
  public static extern void IntCurveSurface_HInter_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_HInter_Perform__SWIG_2")]
  public static extern void IntCurveSurface_HInter_Perform__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_HInter_Perform__SWIG_3")]
  public static extern void IntCurveSurface_HInter_Perform__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_HInter_Perform__SWIG_4")]
  public static extern void IntCurveSurface_HInter_Perform__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_HInter_SWIGUpcast")]
  public static extern global::System.IntPtr IntCurveSurface_HInter_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionPoint_Dump")]
  public static extern void IntCurveSurface_IntersectionPoint_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionPoint_MakeCopy")]
  public static extern global::System.IntPtr IntCurveSurface_IntersectionPoint_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionPoint_Pnt")]
  public static extern global::System.IntPtr IntCurveSurface_IntersectionPoint_Pnt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionPoint_SetValues")]
  public static extern void IntCurveSurface_IntersectionPoint_SetValues(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionPoint_Transition")]
  public static extern int IntCurveSurface_IntersectionPoint_Transition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionPoint_U")]
  public static extern double IntCurveSurface_IntersectionPoint_U(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionPoint_V")]
  public static extern double IntCurveSurface_IntersectionPoint_V(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionPoint_Values")]
  public static extern void IntCurveSurface_IntersectionPoint_Values(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4, ref double jarg5, ref global::OCC.IntCurveSurface.IntCurveSurface_TransitionOnCurve jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionPoint_W")]
  public static extern double IntCurveSurface_IntersectionPoint_W(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionSegment_Dump")]
  public static extern void IntCurveSurface_IntersectionSegment_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionSegment_FirstPoint__SWIG_0")]
  public static extern void IntCurveSurface_IntersectionSegment_FirstPoint__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionSegment_FirstPoint__SWIG_1")]
  public static extern global::System.IntPtr IntCurveSurface_IntersectionSegment_FirstPoint__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionSegment_MakeCopy")]
  public static extern global::System.IntPtr IntCurveSurface_IntersectionSegment_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionSegment_SecondPoint__SWIG_0")]
  public static extern void IntCurveSurface_IntersectionSegment_SecondPoint__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionSegment_SecondPoint__SWIG_1")]
  public static extern global::System.IntPtr IntCurveSurface_IntersectionSegment_SecondPoint__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionSegment_SetValues")]
  public static extern void IntCurveSurface_IntersectionSegment_SetValues(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_IntersectionSegment_Values")]
  public static extern void IntCurveSurface_IntersectionSegment_Values(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_Intersection_Dump")]
  public static extern void IntCurveSurface_Intersection_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_Intersection_IsDone")]
  public static extern bool IntCurveSurface_Intersection_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_Intersection_IsParallel")]
  public static extern bool IntCurveSurface_Intersection_IsParallel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_Intersection_NbPoints")]
  public static extern int IntCurveSurface_Intersection_NbPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_Intersection_NbSegments")]
  public static extern int IntCurveSurface_Intersection_NbSegments(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_Intersection_Point")]
  public static extern global::System.IntPtr IntCurveSurface_Intersection_Point(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_Intersection_Segment")]
  public static extern global::System.IntPtr IntCurveSurface_Intersection_Segment(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolygonOfHInter_ApproxParamOnCurve")]
  public static extern double IntCurveSurface_ThePolygonOfHInter_ApproxParamOnCurve(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolygonOfHInter_BeginOfSeg")]
  public static extern global::System.IntPtr IntCurveSurface_ThePolygonOfHInter_BeginOfSeg(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolygonOfHInter_Bounding")]
  public static extern global::System.IntPtr IntCurveSurface_ThePolygonOfHInter_Bounding(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolygonOfHInter_Closed__SWIG_0")]
  public static extern void IntCurveSurface_ThePolygonOfHInter_Closed__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolygonOfHInter_Closed__SWIG_1")]
  public static extern bool IntCurveSurface_ThePolygonOfHInter_Closed__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolygonOfHInter_DeflectionOverEstimation")]
  public static extern double IntCurveSurface_ThePolygonOfHInter_DeflectionOverEstimation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolygonOfHInter_Dump")]
  public static extern void IntCurveSurface_ThePolygonOfHInter_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolygonOfHInter_EndOfSeg")]
  public static extern global::System.IntPtr IntCurveSurface_ThePolygonOfHInter_EndOfSeg(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolygonOfHInter_InfParameter")]
  public static extern double IntCurveSurface_ThePolygonOfHInter_InfParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolygonOfHInter_NbSegments")]
  public static extern int IntCurveSurface_ThePolygonOfHInter_NbSegments(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolygonOfHInter_SetDeflectionOverEstimation")]
  public static extern void IntCurveSurface_ThePolygonOfHInter_SetDeflectionOverEstimation(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolygonOfHInter_SupParameter")]
  public static extern double IntCurveSurface_ThePolygonOfHInter_SupParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_Bounding")]
  public static extern global::System.IntPtr IntCurveSurface_ThePolyhedronOfHInter_Bounding(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_ComponentsBounding")]
  public static extern global::System.IntPtr IntCurveSurface_ThePolyhedronOfHInter_ComponentsBounding(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_Contain")]
  public static extern bool IntCurveSurface_ThePolyhedronOfHInter_Contain(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_DeflectionOnTriangle")]
  public static extern double IntCurveSurface_ThePolyhedronOfHInter_DeflectionOnTriangle(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_DeflectionOverEstimation__SWIG_0")]
  public static extern void IntCurveSurface_ThePolyhedronOfHInter_DeflectionOverEstimation__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_DeflectionOverEstimation__SWIG_1")]
  public static extern double IntCurveSurface_ThePolyhedronOfHInter_DeflectionOverEstimation__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_Destroy")]
  public static extern void IntCurveSurface_ThePolyhedronOfHInter_Destroy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_Dump")]
  public static extern void IntCurveSurface_ThePolyhedronOfHInter_Dump(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_FillBounding")]
  public static extern void IntCurveSurface_ThePolyhedronOfHInter_FillBounding(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_GetBorderDeflection")]
  public static extern double IntCurveSurface_ThePolyhedronOfHInter_GetBorderDeflection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_IsOnBound")]
  public static extern bool IntCurveSurface_ThePolyhedronOfHInter_IsOnBound(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_MakeCopy")]
  public static extern global::System.IntPtr IntCurveSurface_ThePolyhedronOfHInter_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_NbPoints")]
  public static extern int IntCurveSurface_ThePolyhedronOfHInter_NbPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_NbTriangles")]
  public static extern int IntCurveSurface_ThePolyhedronOfHInter_NbTriangles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_Parameters")]
  public static extern void IntCurveSurface_ThePolyhedronOfHInter_Parameters(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_PlaneEquation")]
  public static extern void IntCurveSurface_ThePolyhedronOfHInter_PlaneEquation(HandleRef jarg1, int jarg2, HandleRef jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_0")]
  public static extern void IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_1")]
  public static extern global::System.IntPtr IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_1(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_2")]
  public static extern global::System.IntPtr IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_3")]
  public static extern void IntCurveSurface_ThePolyhedronOfHInter_Point__SWIG_3(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_Size")]
  public static extern void IntCurveSurface_ThePolyhedronOfHInter_Size(HandleRef jarg1, ref int jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_TriConnex")]
  public static extern int IntCurveSurface_ThePolyhedronOfHInter_TriConnex(HandleRef jarg1, int jarg2, int jarg3, int jarg4, ref int jarg5, ref int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurveSurface_ThePolyhedronOfHInter_Triangle")]
  public static extern void IntCurveSurface_ThePolyhedronOfHInter_Triangle(HandleRef jarg1, int jarg2, ref int jarg3, ref int jarg4, ref int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_Bounding")]
  public static extern global::System.IntPtr IntCurvesFace_Intersector_Bounding(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_ClassifyUVPoint")]
  public static extern int IntCurvesFace_Intersector_ClassifyUVPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_DownCast")]
  public static extern global::System.IntPtr IntCurvesFace_Intersector_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_Face")]
  public static extern global::System.IntPtr IntCurvesFace_Intersector_Face(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_GetUseBoundToler")]
  public static extern bool IntCurvesFace_Intersector_GetUseBoundToler(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_IsDone")]
  public static extern bool IntCurvesFace_Intersector_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_IsParallel")]
  public static extern bool IntCurvesFace_Intersector_IsParallel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_NbPnt")]
  public static extern int IntCurvesFace_Intersector_NbPnt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_Perform__SWIG_0")]
  public static extern void IntCurvesFace_Intersector_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_Perform__SWIG_1")]
  public static extern void IntCurvesFace_Intersector_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_Pnt")]
  public static extern global::System.IntPtr IntCurvesFace_Intersector_Pnt(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_SetUseBoundToler")]
  public static extern void IntCurvesFace_Intersector_SetUseBoundToler(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_State")]
  public static extern int IntCurvesFace_Intersector_State(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_SurfaceType")]
  public static extern int IntCurvesFace_Intersector_SurfaceType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_Transition")]
  public static extern int IntCurvesFace_Intersector_Transition(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_TypeOf")]
  public static extern global::System.IntPtr IntCurvesFace_Intersector_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_UParameter")]
  public static extern double IntCurvesFace_Intersector_UParameter(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_VParameter")]
  public static extern double IntCurvesFace_Intersector_VParameter(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_WParameter")]
  public static extern double IntCurvesFace_Intersector_WParameter(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_Intersector_get_type_name")]
  public static extern string IntCurvesFace_Intersector_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_Face")]
  public static extern global::System.IntPtr IntCurvesFace_ShapeIntersector_Face(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_IsDone")]
  public static extern bool IntCurvesFace_ShapeIntersector_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_Load")]
  public static extern void IntCurvesFace_ShapeIntersector_Load(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_NbPnt")]
  public static extern int IntCurvesFace_ShapeIntersector_NbPnt(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_PerformNearest")]
  public static extern void IntCurvesFace_ShapeIntersector_PerformNearest(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_Perform__SWIG_0")]
  public static extern void IntCurvesFace_ShapeIntersector_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_Perform__SWIG_1")]
  public static extern void IntCurvesFace_ShapeIntersector_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_Pnt")]
  public static extern global::System.IntPtr IntCurvesFace_ShapeIntersector_Pnt(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_SortResult")]
  public static extern void IntCurvesFace_ShapeIntersector_SortResult(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_State")]
  public static extern int IntCurvesFace_ShapeIntersector_State(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_Transition")]
  public static extern int IntCurvesFace_ShapeIntersector_Transition(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_UParameter")]
  public static extern double IntCurvesFace_ShapeIntersector_UParameter(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_VParameter")]
  public static extern double IntCurvesFace_ShapeIntersector_VParameter(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntCurvesFace_ShapeIntersector_WParameter")]
  public static extern double IntCurvesFace_ShapeIntersector_WParameter(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_EquivalentParameters")]
  public static extern void IntRes2d_Domain_EquivalentParameters(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_FirstParameter")]
  public static extern double IntRes2d_Domain_FirstParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_FirstPoint")]
  public static extern global::System.IntPtr IntRes2d_Domain_FirstPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_FirstTolerance")]
  public static extern double IntRes2d_Domain_FirstTolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_HasFirstPoint")]
  public static extern bool IntRes2d_Domain_HasFirstPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_HasLastPoint")]
  public static extern bool IntRes2d_Domain_HasLastPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_IsClosed")]
  public static extern bool IntRes2d_Domain_IsClosed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_LastParameter")]
  public static extern double IntRes2d_Domain_LastParameter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_LastPoint")]
  public static extern global::System.IntPtr IntRes2d_Domain_LastPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_LastTolerance")]
  public static extern double IntRes2d_Domain_LastTolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_MakeCopy")]
  public static extern global::System.IntPtr IntRes2d_Domain_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_SetEquivalentParameters")]
  public static extern void IntRes2d_Domain_SetEquivalentParameters(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_SetValues__SWIG_0")]
  public static extern void IntRes2d_Domain_SetValues__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, HandleRef jarg5, double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_SetValues__SWIG_1")]
  public static extern void IntRes2d_Domain_SetValues__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Domain_SetValues__SWIG_2")]
  public static extern void IntRes2d_Domain_SetValues__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionPoint_MakeCopy")]
  public static extern global::System.IntPtr IntRes2d_IntersectionPoint_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionPoint_ParamOnFirst")]
  public static extern double IntRes2d_IntersectionPoint_ParamOnFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionPoint_ParamOnSecond")]
  public static extern double IntRes2d_IntersectionPoint_ParamOnSecond(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionPoint_SetValues")]
  public static extern void IntRes2d_IntersectionPoint_SetValues(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, HandleRef jarg5, HandleRef jarg6, bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionPoint_TransitionOfFirst")]
  public static extern global::System.IntPtr IntRes2d_IntersectionPoint_TransitionOfFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionPoint_TransitionOfSecond")]
  public static extern global::System.IntPtr IntRes2d_IntersectionPoint_TransitionOfSecond(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionPoint_Value")]
  public static extern global::System.IntPtr IntRes2d_IntersectionPoint_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionSegment_FirstPoint")]
  public static extern global::System.IntPtr IntRes2d_IntersectionSegment_FirstPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionSegment_HasFirstPoint")]
  public static extern bool IntRes2d_IntersectionSegment_HasFirstPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionSegment_HasLastPoint")]
  public static extern bool IntRes2d_IntersectionSegment_HasLastPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionSegment_IsOpposite")]
  public static extern bool IntRes2d_IntersectionSegment_IsOpposite(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionSegment_LastPoint")]
  public static extern global::System.IntPtr IntRes2d_IntersectionSegment_LastPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_IntersectionSegment_MakeCopy")]
  public static extern global::System.IntPtr IntRes2d_IntersectionSegment_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Intersection_IsDone")]
  public static extern bool IntRes2d_Intersection_IsDone(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Intersection_IsEmpty")]
  public static extern bool IntRes2d_Intersection_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Intersection_NbPoints")]
  public static extern int IntRes2d_Intersection_NbPoints(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Intersection_NbSegments")]
  public static extern int IntRes2d_Intersection_NbSegments(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Intersection_Point")]
  public static extern global::System.IntPtr IntRes2d_Intersection_Point(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Intersection_Segment")]
  public static extern global::System.IntPtr IntRes2d_Intersection_Segment(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Intersection_SetReversedParameters")]
  public static extern void IntRes2d_Intersection_SetReversedParameters(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Append__SWIG_0")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Append__SWIG_1")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Assign")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionPoint_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_ChangeFirst")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionPoint_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_ChangeLast")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionPoint_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_ChangeValue")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionPoint_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Clear__SWIG_0")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Clear__SWIG_1")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Exchange")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_InsertAfter__SWIG_0")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_InsertAfter__SWIG_1")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_InsertAfter__SWIG_2")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_InsertBefore__SWIG_0")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_InsertBefore__SWIG_1")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_IsEmpty")]
  public static extern bool IntRes2d_SequenceOfIntersectionPoint_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Iterator_ChangeValue")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionPoint_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Iterator_More")]
  public static extern bool IntRes2d_SequenceOfIntersectionPoint_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Iterator_Next")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Iterator_Value")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionPoint_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Length")]
  public static extern int IntRes2d_SequenceOfIntersectionPoint_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Lower")]
  public static extern int IntRes2d_SequenceOfIntersectionPoint_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Prepend__SWIG_0")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Prepend__SWIG_1")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Remove__SWIG_0")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Remove__SWIG_1")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Remove__SWIG_2")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Reverse")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_SetValue")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Size")]
  public static extern int IntRes2d_SequenceOfIntersectionPoint_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Split")]
  public static extern void IntRes2d_SequenceOfIntersectionPoint_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Upper")]
  public static extern int IntRes2d_SequenceOfIntersectionPoint_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionPoint_Value")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionPoint_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Append__SWIG_0")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Append__SWIG_1")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Assign")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionSegment_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_ChangeFirst")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionSegment_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_ChangeLast")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionSegment_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_ChangeValue")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionSegment_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Clear__SWIG_0")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Clear__SWIG_1")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Exchange")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_InsertAfter__SWIG_0")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_InsertAfter__SWIG_1")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_InsertAfter__SWIG_2")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_InsertBefore__SWIG_0")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_InsertBefore__SWIG_1")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_IsEmpty")]
  public static extern bool IntRes2d_SequenceOfIntersectionSegment_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Iterator_ChangeValue")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionSegment_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Iterator_More")]
  public static extern bool IntRes2d_SequenceOfIntersectionSegment_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Iterator_Next")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Iterator_Value")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionSegment_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Length")]
  public static extern int IntRes2d_SequenceOfIntersectionSegment_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Lower")]
  public static extern int IntRes2d_SequenceOfIntersectionSegment_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Prepend__SWIG_0")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Prepend__SWIG_1")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Remove__SWIG_0")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Remove__SWIG_1")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Remove__SWIG_2")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Reverse")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_SetValue")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Size")]
  public static extern int IntRes2d_SequenceOfIntersectionSegment_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Split")]
  public static extern void IntRes2d_SequenceOfIntersectionSegment_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Upper")]
  public static extern int IntRes2d_SequenceOfIntersectionSegment_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_SequenceOfIntersectionSegment_Value")]
  public static extern global::System.IntPtr IntRes2d_SequenceOfIntersectionSegment_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Transition_IsOpposite")]
  public static extern bool IntRes2d_Transition_IsOpposite(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Transition_IsTangent")]
  public static extern bool IntRes2d_Transition_IsTangent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Transition_MakeCopy")]
  public static extern global::System.IntPtr IntRes2d_Transition_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Transition_PositionOnCurve")]
  public static extern int IntRes2d_Transition_PositionOnCurve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Transition_SetPosition")]
  public static extern void IntRes2d_Transition_SetPosition(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Transition_SetValue__SWIG_0")]
  public static extern void IntRes2d_Transition_SetValue__SWIG_0(HandleRef jarg1, bool jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Transition_SetValue__SWIG_1")]
  public static extern void IntRes2d_Transition_SetValue__SWIG_1(HandleRef jarg1, bool jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Transition_SetValue__SWIG_2")]
  public static extern void IntRes2d_Transition_SetValue__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Transition_Situation")]
  public static extern int IntRes2d_Transition_Situation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntRes2d_Transition_TransitionType")]
  public static extern int IntRes2d_Transition_TransitionType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_BaseRangeSample_GetDepth")]
  public static extern int IntTools_BaseRangeSample_GetDepth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_BaseRangeSample_SetDepth")]
  public static extern void IntTools_BaseRangeSample_SetDepth(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_BndBox")]
  public static extern global::System.IntPtr IntTools_Context_BndBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_ComputePE")]
  public static extern int IntTools_Context_ComputePE(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, ref double jarg5, ref double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_ComputeVE__SWIG_0")]
  public static extern int IntTools_Context_ComputeVE__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_ComputeVE__SWIG_1")]
  public static extern int IntTools_Context_ComputeVE__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_ComputeVF__SWIG_0")]
  public static extern int IntTools_Context_ComputeVF__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5, ref double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_ComputeVF__SWIG_1")]
  public static extern int IntTools_Context_ComputeVF__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4, ref double jarg5, ref double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_DownCast")]
  public static extern global::System.IntPtr IntTools_Context_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_FClass2d")]
  public static extern global::System.IntPtr IntTools_Context_FClass2d(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_IsInfiniteFace")]
  public static extern bool IntTools_Context_IsInfiniteFace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_IsPointInFace__SWIG_0")]
  public static extern bool IntTools_Context_IsPointInFace__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_IsPointInFace__SWIG_1")]
  public static extern bool IntTools_Context_IsPointInFace__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_IsPointInOnFace")]
  public static extern bool IntTools_Context_IsPointInOnFace(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_IsValidBlockForFace")]
  public static extern bool IntTools_Context_IsValidBlockForFace(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_IsValidBlockForFaces")]
  public static extern bool IntTools_Context_IsValidBlockForFaces(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_IsValidPointForFace")]
  public static extern bool IntTools_Context_IsValidPointForFace(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_IsValidPointForFaces")]
  public static extern bool IntTools_Context_IsValidPointForFaces(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_IsVertexOnLine__SWIG_0")]
  public static extern bool IntTools_Context_IsVertexOnLine__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_IsVertexOnLine__SWIG_1")]
  public static extern bool IntTools_Context_IsVertexOnLine__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, double jarg5, ref double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_OBB__SWIG_0")]
  public static extern global::System.IntPtr IntTools_Context_OBB__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_OBB__SWIG_1")]
  public static extern global::System.IntPtr IntTools_Context_OBB__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_ProjPC")]
  public static extern global::System.IntPtr IntTools_Context_ProjPC(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_ProjPS")]
  public static extern global::System.IntPtr IntTools_Context_ProjPS(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_ProjPT")]
  public static extern global::System.IntPtr IntTools_Context_ProjPT(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_ProjectPointOnEdge")]
  public static extern bool IntTools_Context_ProjectPointOnEdge(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, ref double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_SetPOnSProjectionTolerance")]
  public static extern void IntTools_Context_SetPOnSProjectionTolerance(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_SolidClassifier")]
  public static extern global::System.IntPtr IntTools_Context_SolidClassifier(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_StatePointFace")]
  public static extern int IntTools_Context_StatePointFace(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_SurfaceAdaptor")]
  public static extern global::System.IntPtr IntTools_Context_SurfaceAdaptor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_SurfaceData")]
  public static extern global::System.IntPtr IntTools_Context_SurfaceData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_TypeOf")]
  public static extern global::System.IntPtr IntTools_Context_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_UVBounds")]
  public static extern void IntTools_Context_UVBounds(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4, ref double jarg5, ref double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Context_get_type_name")]
  public static extern string IntTools_Context_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_CurveRangeSample_GetRange")]
  public static extern global::System.IntPtr IntTools_CurveRangeSample_GetRange(HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_CurveRangeSample_GetRangeIndex")]
  public static extern int IntTools_CurveRangeSample_GetRangeIndex(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_CurveRangeSample_GetRangeIndexDeeper")]
  public static extern int IntTools_CurveRangeSample_GetRangeIndexDeeper(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_CurveRangeSample_IsEqual")]
  public static extern bool IntTools_CurveRangeSample_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_CurveRangeSample_SWIGUpcast")]
  public static extern global::System.IntPtr IntTools_CurveRangeSample_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_CurveRangeSample_SetRangeIndex")]
  public static extern void IntTools_CurveRangeSample_SetRangeIndex(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_Bounds")]
  public static extern bool IntTools_Curve_Bounds(HandleRef jarg1, ref double jarg2, ref double jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_Curve")]
  public static extern global::System.IntPtr IntTools_Curve_Curve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_D0")]
  public static extern bool IntTools_Curve_D0(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_FirstCurve2d")]
  public static extern global::System.IntPtr IntTools_Curve_FirstCurve2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_HasBounds")]
  public static extern bool IntTools_Curve_HasBounds(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_SecondCurve2d")]
  public static extern global::System.IntPtr IntTools_Curve_SecondCurve2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_SetCurve")]
  public static extern void IntTools_Curve_SetCurve(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_SetCurves")]
  public static extern void IntTools_Curve_SetCurves(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_SetFirstCurve2d")]
  public static extern void IntTools_Curve_SetFirstCurve2d(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_SetSecondCurve2d")]
  public static extern void IntTools_Curve_SetSecondCurve2d(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_SetTangentialTolerance")]
  public static extern void IntTools_Curve_SetTangentialTolerance(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_SetTolerance")]
  public static extern void IntTools_Curve_SetTolerance(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_TangentialTolerance")]
  public static extern double IntTools_Curve_TangentialTolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_Tolerance")]
  public static extern double IntTools_Curve_Tolerance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Curve_Type")]
  public static extern int IntTools_Curve_Type(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_FClass2d_Init")]
  public static extern void IntTools_FClass2d_Init(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_FClass2d_IsHole")]
  public static extern bool IntTools_FClass2d_IsHole(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_FClass2d_PerformInfinitePoint")]
  public static extern int IntTools_FClass2d_PerformInfinitePoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_FClass2d_Perform__SWIG_0")]
  public static extern int IntTools_FClass2d_Perform__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_FClass2d_Perform__SWIG_1")]
  public static extern int IntTools_FClass2d_Perform__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_FClass2d_TestOnRestriction__SWIG_0")]
  public static extern int IntTools_FClass2d_TestOnRestriction__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_FClass2d_TestOnRestriction__SWIG_1")]
  public static extern int IntTools_FClass2d_TestOnRestriction__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Append__SWIG_0")]
  public static extern global::System.IntPtr IntTools_ListOfSurfaceRangeSample_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Append__SWIG_1")]
  public static extern void IntTools_ListOfSurfaceRangeSample_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Append__SWIG_2")]
  public static extern void IntTools_ListOfSurfaceRangeSample_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Assign")]
  public static extern global::System.IntPtr IntTools_ListOfSurfaceRangeSample_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Clear__SWIG_0")]
  public static extern void IntTools_ListOfSurfaceRangeSample_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Clear__SWIG_1")]
  public static extern void IntTools_ListOfSurfaceRangeSample_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_First")]
  public static extern global::System.IntPtr IntTools_ListOfSurfaceRangeSample_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr IntTools_ListOfSurfaceRangeSample_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_InsertAfter__SWIG_1")]
  public static extern void IntTools_ListOfSurfaceRangeSample_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr IntTools_ListOfSurfaceRangeSample_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_InsertBefore__SWIG_1")]
  public static extern void IntTools_ListOfSurfaceRangeSample_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Iterator_ChangeValue")]
  public static extern global::System.IntPtr IntTools_ListOfSurfaceRangeSample_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Iterator_More")]
  public static extern bool IntTools_ListOfSurfaceRangeSample_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Iterator_Next")]
  public static extern void IntTools_ListOfSurfaceRangeSample_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Iterator_Value")]
  public static extern global::System.IntPtr IntTools_ListOfSurfaceRangeSample_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Last")]
  public static extern global::System.IntPtr IntTools_ListOfSurfaceRangeSample_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Prepend__SWIG_0")]
  public static extern global::System.IntPtr IntTools_ListOfSurfaceRangeSample_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Prepend__SWIG_1")]
  public static extern void IntTools_ListOfSurfaceRangeSample_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Remove")]
  public static extern void IntTools_ListOfSurfaceRangeSample_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_RemoveFirst")]
  public static extern void IntTools_ListOfSurfaceRangeSample_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Reverse")]
  public static extern void IntTools_ListOfSurfaceRangeSample_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_ListOfSurfaceRangeSample_Size")]
  public static extern int IntTools_ListOfSurfaceRangeSample_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Range_First")]
  public static extern double IntTools_Range_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Range_Last")]
  public static extern double IntTools_Range_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Range_Range")]
  public static extern void IntTools_Range_Range(HandleRef jarg1, ref double jarg2, ref double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Range_SetFirst")]
  public static extern void IntTools_Range_SetFirst(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_Range_SetLast")]
  public static extern void IntTools_Range_SetLast(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_AddBox")]
  public static extern void IntTools_SurfaceRangeLocalizeData_AddBox(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_AddOutRange")]
  public static extern void IntTools_SurfaceRangeLocalizeData_AddOutRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_Assign")]
  public static extern global::System.IntPtr IntTools_SurfaceRangeLocalizeData_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_ClearGrid")]
  public static extern void IntTools_SurfaceRangeLocalizeData_ClearGrid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_FindBox")]
  public static extern bool IntTools_SurfaceRangeLocalizeData_FindBox(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetGridDeflection")]
  public static extern double IntTools_SurfaceRangeLocalizeData_GetGridDeflection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetGridPoint")]
  public static extern global::System.IntPtr IntTools_SurfaceRangeLocalizeData_GetGridPoint(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetMinRangeU")]
  public static extern double IntTools_SurfaceRangeLocalizeData_GetMinRangeU(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetMinRangeV")]
  public static extern double IntTools_SurfaceRangeLocalizeData_GetMinRangeV(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetNBUPointsInFrame")]
  public static extern int IntTools_SurfaceRangeLocalizeData_GetNBUPointsInFrame(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetNBVPointsInFrame")]
  public static extern int IntTools_SurfaceRangeLocalizeData_GetNBVPointsInFrame(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetNbSampleU")]
  public static extern int IntTools_SurfaceRangeLocalizeData_GetNbSampleU(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetNbSampleV")]
  public static extern int IntTools_SurfaceRangeLocalizeData_GetNbSampleV(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetPointInFrame")]
  public static extern global::System.IntPtr IntTools_SurfaceRangeLocalizeData_GetPointInFrame(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetRangeUGrid")]
  public static extern int IntTools_SurfaceRangeLocalizeData_GetRangeUGrid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetRangeVGrid")]
  public static extern int IntTools_SurfaceRangeLocalizeData_GetRangeVGrid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetUParam")]
  public static extern double IntTools_SurfaceRangeLocalizeData_GetUParam(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetUParamInFrame")]
  public static extern double IntTools_SurfaceRangeLocalizeData_GetUParamInFrame(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetVParam")]
  public static extern double IntTools_SurfaceRangeLocalizeData_GetVParam(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_GetVParamInFrame")]
  public static extern double IntTools_SurfaceRangeLocalizeData_GetVParamInFrame(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_IsRangeOut")]
  public static extern bool IntTools_SurfaceRangeLocalizeData_IsRangeOut(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_ListRangeOut")]
  public static extern void IntTools_SurfaceRangeLocalizeData_ListRangeOut(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_RemoveRangeOutAll")]
  public static extern void IntTools_SurfaceRangeLocalizeData_RemoveRangeOutAll(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_SetFrame")]
  public static extern void IntTools_SurfaceRangeLocalizeData_SetFrame(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_SetGridDeflection")]
  public static extern void IntTools_SurfaceRangeLocalizeData_SetGridDeflection(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_SetGridPoint")]
  public static extern void IntTools_SurfaceRangeLocalizeData_SetGridPoint(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_SetRangeUGrid")]
  public static extern void IntTools_SurfaceRangeLocalizeData_SetRangeUGrid(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_SetRangeVGrid")]
  public static extern void IntTools_SurfaceRangeLocalizeData_SetRangeVGrid(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_SetUParam")]
  public static extern void IntTools_SurfaceRangeLocalizeData_SetUParam(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeLocalizeData_SetVParam")]
  public static extern void IntTools_SurfaceRangeLocalizeData_SetVParam(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_Assign")]
  public static extern global::System.IntPtr IntTools_SurfaceRangeSample_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetDepthU")]
  public static extern int IntTools_SurfaceRangeSample_GetDepthU(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetDepthV")]
  public static extern int IntTools_SurfaceRangeSample_GetDepthV(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetDepths")]
  public static extern void IntTools_SurfaceRangeSample_GetDepths(HandleRef jarg1, ref int jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetIndexU")]
  public static extern int IntTools_SurfaceRangeSample_GetIndexU(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetIndexV")]
  public static extern int IntTools_SurfaceRangeSample_GetIndexV(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetIndexes")]
  public static extern void IntTools_SurfaceRangeSample_GetIndexes(HandleRef jarg1, ref int jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetRangeIndexUDeeper")]
  public static extern int IntTools_SurfaceRangeSample_GetRangeIndexUDeeper(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetRangeIndexVDeeper")]
  public static extern int IntTools_SurfaceRangeSample_GetRangeIndexVDeeper(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetRangeU")]
  public static extern global::System.IntPtr IntTools_SurfaceRangeSample_GetRangeU(HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetRangeV")]
  public static extern global::System.IntPtr IntTools_SurfaceRangeSample_GetRangeV(HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetRanges")]
  public static extern void IntTools_SurfaceRangeSample_GetRanges(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetSampleRangeU")]
  public static extern global::System.IntPtr IntTools_SurfaceRangeSample_GetSampleRangeU(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_GetSampleRangeV")]
  public static extern global::System.IntPtr IntTools_SurfaceRangeSample_GetSampleRangeV(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_IsEqual")]
  public static extern bool IntTools_SurfaceRangeSample_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_SetDepthU")]
  public static extern void IntTools_SurfaceRangeSample_SetDepthU(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_SetDepthV")]
  public static extern void IntTools_SurfaceRangeSample_SetDepthV(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_SetIndexU")]
  public static extern void IntTools_SurfaceRangeSample_SetIndexU(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_SetIndexV")]
  public static extern void IntTools_SurfaceRangeSample_SetIndexV(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_SetIndexes")]
  public static extern void IntTools_SurfaceRangeSample_SetIndexes(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_SetRanges")]
  public static extern void IntTools_SurfaceRangeSample_SetRanges(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_SetSampleRangeU")]
  public static extern void IntTools_SurfaceRangeSample_SetSampleRangeU(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_IntTools_SurfaceRangeSample_SetSampleRangeV")]
  public static extern void IntTools_SurfaceRangeSample_SetSampleRangeV(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckFailure_SWIGUpcast")]
  public static extern global::System.IntPtr Interface_CheckFailure_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckFailure_get_type_name")]
  public static extern string Interface_CheckFailure_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Add__SWIG_0")]
  public static extern void Interface_CheckIterator_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Add__SWIG_1")]
  public static extern void Interface_CheckIterator_Add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_CCheck__SWIG_0")]
  public static extern global::System.IntPtr Interface_CheckIterator_CCheck__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_CCheck__SWIG_1")]
  public static extern global::System.IntPtr Interface_CheckIterator_CCheck__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Check__SWIG_0")]
  public static extern global::System.IntPtr Interface_CheckIterator_Check__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Check__SWIG_1")]
  public static extern global::System.IntPtr Interface_CheckIterator_Check__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Checkeds")]
  public static extern global::System.IntPtr Interface_CheckIterator_Checkeds(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Clear")]
  public static extern void Interface_CheckIterator_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Complies")]
  public static extern bool Interface_CheckIterator_Complies(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Destroy")]
  public static extern void Interface_CheckIterator_Destroy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Extract__SWIG_0")]
  public static extern global::System.IntPtr Interface_CheckIterator_Extract__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Extract__SWIG_1")]
  public static extern global::System.IntPtr Interface_CheckIterator_Extract__SWIG_1(HandleRef jarg1, string jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_IsEmpty")]
  public static extern bool Interface_CheckIterator_IsEmpty(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Merge")]
  public static extern void Interface_CheckIterator_Merge(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Model")]
  public static extern global::System.IntPtr Interface_CheckIterator_Model(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_More")]
  public static extern bool Interface_CheckIterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Name")]
  public static extern string Interface_CheckIterator_Name(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Next")]
  public static extern void Interface_CheckIterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Number")]
  public static extern int Interface_CheckIterator_Number(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Print__SWIG_0")]
  public static extern void Interface_CheckIterator_Print__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Print__SWIG_1")]
  public static extern void Interface_CheckIterator_Print__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Print__SWIG_2")]
  public static extern void Interface_CheckIterator_Print__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Print__SWIG_3")]
  public static extern void Interface_CheckIterator_Print__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Remove")]
  public static extern bool Interface_CheckIterator_Remove(HandleRef jarg1, string jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_SetModel")]
  public static extern void Interface_CheckIterator_SetModel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_SetName")]
  public static extern void Interface_CheckIterator_SetName(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Start")]
  public static extern void Interface_CheckIterator_Start(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Status")]
  public static extern int Interface_CheckIterator_Status(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_CheckIterator_Value")]
  public static extern global::System.IntPtr Interface_CheckIterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_AddFail__SWIG_0")]
  public static extern void Interface_Check_AddFail__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_AddFail__SWIG_1")]
  public static extern void Interface_Check_AddFail__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_AddFail__SWIG_2")]
  public static extern void Interface_Check_AddFail__SWIG_2(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_AddFail__SWIG_3")]
  public static extern void Interface_Check_AddFail__SWIG_3(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_AddFail__SWIG_4")]
  public static extern void Interface_Check_AddFail__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_AddWarning__SWIG_0")]
  public static extern void Interface_Check_AddWarning__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_AddWarning__SWIG_1")]
  public static extern void Interface_Check_AddWarning__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_AddWarning__SWIG_2")]
  public static extern void Interface_Check_AddWarning__SWIG_2(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_AddWarning__SWIG_3")]
  public static extern void Interface_Check_AddWarning__SWIG_3(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_AddWarning__SWIG_4")]
  public static extern void Interface_Check_AddWarning__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_CFail__SWIG_0")]
  public static extern string Interface_Check_CFail__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_CFail__SWIG_1")]
  public static extern string Interface_Check_CFail__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_CInfoMsg__SWIG_0")]
  public static extern string Interface_Check_CInfoMsg__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_CInfoMsg__SWIG_1")]
  public static extern string Interface_Check_CInfoMsg__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_CWarning__SWIG_0")]
  public static extern string Interface_Check_CWarning__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_CWarning__SWIG_1")]
  public static extern string Interface_Check_CWarning__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Clear")]
  public static extern void Interface_Check_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_ClearFails")]
  public static extern void Interface_Check_ClearFails(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_ClearInfoMsgs")]
  public static extern void Interface_Check_ClearInfoMsgs(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_ClearWarnings")]
  public static extern void Interface_Check_ClearWarnings(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Complies__SWIG_0")]
  public static extern bool Interface_Check_Complies__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Complies__SWIG_1")]
  public static extern bool Interface_Check_Complies__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_DownCast")]
  public static extern global::System.IntPtr Interface_Check_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Entity")]
  public static extern global::System.IntPtr Interface_Check_Entity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Fail__SWIG_0")]
  public static extern global::System.IntPtr Interface_Check_Fail__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Fail__SWIG_1")]
  public static extern global::System.IntPtr Interface_Check_Fail__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Fails__SWIG_0")]
  public static extern global::System.IntPtr Interface_Check_Fails__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Fails__SWIG_1")]
  public static extern global::System.IntPtr Interface_Check_Fails__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_GetAsWarning")]
  public static extern void Interface_Check_GetAsWarning(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_GetEntity")]
  public static extern void Interface_Check_GetEntity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_GetMessages")]
  public static extern void Interface_Check_GetMessages(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_HasEntity")]
  public static extern bool Interface_Check_HasEntity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_HasFailed")]
  public static extern bool Interface_Check_HasFailed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_HasWarnings")]
  public static extern bool Interface_Check_HasWarnings(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_InfoMsg__SWIG_0")]
  public static extern global::System.IntPtr Interface_Check_InfoMsg__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_InfoMsg__SWIG_1")]
  public static extern global::System.IntPtr Interface_Check_InfoMsg__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_InfoMsgs__SWIG_0")]
  public static extern global::System.IntPtr Interface_Check_InfoMsgs__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_InfoMsgs__SWIG_1")]
  public static extern global::System.IntPtr Interface_Check_InfoMsgs__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Mend__SWIG_0")]
  public static extern bool Interface_Check_Mend__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Mend__SWIG_1")]
  public static extern bool Interface_Check_Mend__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_NbFails")]
  public static extern int Interface_Check_NbFails(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_NbInfoMsgs")]
  public static extern int Interface_Check_NbInfoMsgs(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_NbWarnings")]
  public static extern int Interface_Check_NbWarnings(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Print__SWIG_0")]
  public static extern void Interface_Check_Print__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Print__SWIG_1")]
  public static extern void Interface_Check_Print__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Remove")]
  public static extern bool Interface_Check_Remove(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_SendFail")]
  public static extern void Interface_Check_SendFail(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_SendMsg")]
  public static extern void Interface_Check_SendMsg(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_SendWarning")]
  public static extern void Interface_Check_SendWarning(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_SetEntity")]
  public static extern void Interface_Check_SetEntity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Status")]
  public static extern int Interface_Check_Status(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Trace__SWIG_0")]
  public static extern void Interface_Check_Trace__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Trace__SWIG_1")]
  public static extern void Interface_Check_Trace__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Trace__SWIG_2")]
  public static extern void Interface_Check_Trace__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_TypeOf")]
  public static extern global::System.IntPtr Interface_Check_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Warning__SWIG_0")]
  public static extern global::System.IntPtr Interface_Check_Warning__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Warning__SWIG_1")]
  public static extern global::System.IntPtr Interface_Check_Warning__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Warnings__SWIG_0")]
  public static extern global::System.IntPtr Interface_Check_Warnings__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_Warnings__SWIG_1")]
  public static extern global::System.IntPtr Interface_Check_Warnings__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Check_get_type_name")]
  public static extern string Interface_Check_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_AddItem")]
  public static extern void Interface_EntityIterator_AddItem(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_AddList")]
  public static extern void Interface_EntityIterator_AddList(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_Content")]
  public static extern global::System.IntPtr Interface_EntityIterator_Content(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_Destroy")]
  public static extern void Interface_EntityIterator_Destroy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_GetOneItem")]
  public static extern void Interface_EntityIterator_GetOneItem(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_More")]
  public static extern bool Interface_EntityIterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_NbEntities")]
  public static extern int Interface_EntityIterator_NbEntities(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_NbTyped")]
  public static extern int Interface_EntityIterator_NbTyped(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_Next")]
  public static extern void Interface_EntityIterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_SelectType")]
  public static extern void Interface_EntityIterator_SelectType(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_Start")]
  public static extern void Interface_EntityIterator_Start(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_Typed")]
  public static extern global::System.IntPtr Interface_EntityIterator_Typed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_EntityIterator_Value")]
  public static extern global::System.IntPtr Interface_EntityIterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_ChangeStatus")]
  public static extern void Interface_Graph_ChangeStatus(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_Entity")]
  public static extern global::System.IntPtr Interface_Graph_Entity(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_EntityNumber")]
  public static extern int Interface_Graph_EntityNumber(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_GetFromEntity__SWIG_0")]
  public static extern void Interface_Graph_GetFromEntity__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_GetFromEntity__SWIG_1")]
  public static extern void Interface_Graph_GetFromEntity__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_GetFromEntity__SWIG_2")]
  public static extern void Interface_Graph_GetFromEntity__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_GetFromGraph__SWIG_0")]
  public static extern void Interface_Graph_GetFromGraph__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_GetFromGraph__SWIG_1")]
  public static extern void Interface_Graph_GetFromGraph__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_GetFromModel")]
  public static extern void Interface_Graph_GetFromModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_GetShareds")]
  public static extern global::System.IntPtr Interface_Graph_GetShareds(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_GetSharings")]
  public static extern global::System.IntPtr Interface_Graph_GetSharings(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_HasShareErrors")]
  public static extern bool Interface_Graph_HasShareErrors(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_IsPresent__SWIG_0")]
  public static extern bool Interface_Graph_IsPresent__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_IsPresent__SWIG_1")]
  public static extern bool Interface_Graph_IsPresent__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_ModeStat")]
  public static extern bool Interface_Graph_ModeStat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_Model")]
  public static extern global::System.IntPtr Interface_Graph_Model(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_Name")]
  public static extern global::System.IntPtr Interface_Graph_Name(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_NbStatuses")]
  public static extern int Interface_Graph_NbStatuses(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_RemoveItem")]
  public static extern void Interface_Graph_RemoveItem(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_RemoveStatus")]
  public static extern void Interface_Graph_RemoveStatus(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_Reset")]
  public static extern void Interface_Graph_Reset(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_ResetStatus")]
  public static extern void Interface_Graph_ResetStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_RootEntities")]
  public static extern global::System.IntPtr Interface_Graph_RootEntities(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_SetStatus")]
  public static extern void Interface_Graph_SetStatus(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_Shareds")]
  public static extern global::System.IntPtr Interface_Graph_Shareds(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_SharingTable")]
  public static extern global::System.IntPtr Interface_Graph_SharingTable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_Sharings")]
  public static extern global::System.IntPtr Interface_Graph_Sharings(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_Size")]
  public static extern int Interface_Graph_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_Status")]
  public static extern int Interface_Graph_Status(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Graph_TypedSharings")]
  public static extern global::System.IntPtr Interface_Graph_TypedSharings(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceError_SWIGUpcast")]
  public static extern global::System.IntPtr Interface_InterfaceError_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceError_get_type_name")]
  public static extern string Interface_InterfaceError_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceMismatch_SWIGUpcast")]
  public static extern global::System.IntPtr Interface_InterfaceMismatch_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceMismatch_get_type_name")]
  public static extern string Interface_InterfaceMismatch_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_AddEntity")]
  public static extern void Interface_InterfaceModel_AddEntity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_AddReportEntity__SWIG_0")]
  public static extern bool Interface_InterfaceModel_AddReportEntity__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_AddReportEntity__SWIG_1")]
  public static extern bool Interface_InterfaceModel_AddReportEntity__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_CategoryNumber")]
  public static extern int Interface_InterfaceModel_CategoryNumber(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ChangeOrder__SWIG_0")]
  public static extern void Interface_InterfaceModel_ChangeOrder__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ChangeOrder__SWIG_1")]
  public static extern void Interface_InterfaceModel_ChangeOrder__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Check")]
  public static extern global::System.IntPtr Interface_InterfaceModel_Check(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ClassName")]
  public static extern string Interface_InterfaceModel_ClassName(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Clear")]
  public static extern void Interface_InterfaceModel_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ClearEntities")]
  public static extern void Interface_InterfaceModel_ClearEntities(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ClearHeader")]
  public static extern void Interface_InterfaceModel_ClearHeader(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ClearLabels")]
  public static extern void Interface_InterfaceModel_ClearLabels(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ClearReportEntity")]
  public static extern bool Interface_InterfaceModel_ClearReportEntity(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Contains")]
  public static extern bool Interface_InterfaceModel_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Destroy")]
  public static extern void Interface_InterfaceModel_Destroy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_DispatchStatus")]
  public static extern bool Interface_InterfaceModel_DispatchStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_DownCast")]
  public static extern global::System.IntPtr Interface_InterfaceModel_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_DumpHeader__SWIG_0")]
  public static extern void Interface_InterfaceModel_DumpHeader__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_DumpHeader__SWIG_1")]
  public static extern void Interface_InterfaceModel_DumpHeader__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Entities")]
  public static extern global::System.IntPtr Interface_InterfaceModel_Entities(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_EntityState")]
  public static extern int Interface_InterfaceModel_EntityState(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_FillIterator")]
  public static extern void Interface_InterfaceModel_FillIterator(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_FillSemanticChecks__SWIG_0")]
  public static extern void Interface_InterfaceModel_FillSemanticChecks__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_FillSemanticChecks__SWIG_1")]
  public static extern void Interface_InterfaceModel_FillSemanticChecks__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_GetFromAnother")]
  public static extern void Interface_InterfaceModel_GetFromAnother(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_GetFromTransfer")]
  public static extern void Interface_InterfaceModel_GetFromTransfer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_GlobalCheck__SWIG_0")]
  public static extern global::System.IntPtr Interface_InterfaceModel_GlobalCheck__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_GlobalCheck__SWIG_1")]
  public static extern global::System.IntPtr Interface_InterfaceModel_GlobalCheck__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_HasSemanticChecks")]
  public static extern bool Interface_InterfaceModel_HasSemanticChecks(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_HasTemplate")]
  public static extern bool Interface_InterfaceModel_HasTemplate(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_IsErrorEntity")]
  public static extern bool Interface_InterfaceModel_IsErrorEntity(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_IsRedefinedContent")]
  public static extern bool Interface_InterfaceModel_IsRedefinedContent(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_IsReportEntity__SWIG_0")]
  public static extern bool Interface_InterfaceModel_IsReportEntity__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_IsReportEntity__SWIG_1")]
  public static extern bool Interface_InterfaceModel_IsReportEntity__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_IsUnknownEntity")]
  public static extern bool Interface_InterfaceModel_IsUnknownEntity(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ListTemplates")]
  public static extern global::System.IntPtr Interface_InterfaceModel_ListTemplates();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_NbEntities")]
  public static extern int Interface_InterfaceModel_NbEntities(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_NbTypes")]
  public static extern int Interface_InterfaceModel_NbTypes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_NewEmptyModel")]
  public static extern global::System.IntPtr Interface_InterfaceModel_NewEmptyModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_NextNumberForLabel__SWIG_0")]
  public static extern int Interface_InterfaceModel_NextNumberForLabel__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_NextNumberForLabel__SWIG_1")]
  public static extern int Interface_InterfaceModel_NextNumberForLabel__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_NextNumberForLabel__SWIG_2")]
  public static extern int Interface_InterfaceModel_NextNumberForLabel__SWIG_2(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Number")]
  public static extern int Interface_InterfaceModel_Number(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_PrintLabel")]
  public static extern void Interface_InterfaceModel_PrintLabel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_PrintToLog")]
  public static extern void Interface_InterfaceModel_PrintToLog(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Print__SWIG_0")]
  public static extern void Interface_InterfaceModel_Print__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Print__SWIG_1")]
  public static extern void Interface_InterfaceModel_Print__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ReplaceEntity")]
  public static extern void Interface_InterfaceModel_ReplaceEntity(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ReportEntity__SWIG_0")]
  public static extern global::System.IntPtr Interface_InterfaceModel_ReportEntity__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ReportEntity__SWIG_1")]
  public static extern global::System.IntPtr Interface_InterfaceModel_ReportEntity__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Reports__SWIG_0")]
  public static extern global::System.IntPtr Interface_InterfaceModel_Reports__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Reports__SWIG_1")]
  public static extern global::System.IntPtr Interface_InterfaceModel_Reports__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Reservate")]
  public static extern void Interface_InterfaceModel_Reservate(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ReverseOrders__SWIG_0")]
  public static extern void Interface_InterfaceModel_ReverseOrders__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_ReverseOrders__SWIG_1")]
  public static extern void Interface_InterfaceModel_ReverseOrders__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_SetCategoryNumber")]
  public static extern bool Interface_InterfaceModel_SetCategoryNumber(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_SetGlobalCheck")]
  public static extern void Interface_InterfaceModel_SetGlobalCheck(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_SetReportEntity")]
  public static extern bool Interface_InterfaceModel_SetReportEntity(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_SetTemplate")]
  public static extern bool Interface_InterfaceModel_SetTemplate(string jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_StringLabel")]
  public static extern global::System.IntPtr Interface_InterfaceModel_StringLabel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Template")]
  public static extern global::System.IntPtr Interface_InterfaceModel_Template(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_TypeName__SWIG_0")]
  public static extern string Interface_InterfaceModel_TypeName__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_TypeName__SWIG_1")]
  public static extern string Interface_InterfaceModel_TypeName__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_TypeOf")]
  public static extern global::System.IntPtr Interface_InterfaceModel_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Type__SWIG_0")]
  public static extern global::System.IntPtr Interface_InterfaceModel_Type__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Type__SWIG_1")]
  public static extern global::System.IntPtr Interface_InterfaceModel_Type__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_Value")]
  public static extern global::System.IntPtr Interface_InterfaceModel_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_VerifyCheck")]
  public static extern void Interface_InterfaceModel_VerifyCheck(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_InterfaceModel_get_type_name")]
  public static extern string Interface_InterfaceModel_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_ReportEntity_CCheck")]
  public static extern global::System.IntPtr Interface_ReportEntity_CCheck(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_ReportEntity_Check")]
  public static extern global::System.IntPtr Interface_ReportEntity_Check(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_ReportEntity_Concerned")]
  public static extern global::System.IntPtr Interface_ReportEntity_Concerned(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_ReportEntity_Content")]
  public static extern global::System.IntPtr Interface_ReportEntity_Content(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_ReportEntity_DownCast")]
  public static extern global::System.IntPtr Interface_ReportEntity_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_ReportEntity_HasContent")]
  public static extern bool Interface_ReportEntity_HasContent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_ReportEntity_HasNewContent")]
  public static extern bool Interface_ReportEntity_HasNewContent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_ReportEntity_IsError")]
  public static extern bool Interface_ReportEntity_IsError(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_ReportEntity_IsUnknown")]
  public static extern bool Interface_ReportEntity_IsUnknown(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_ReportEntity_SetContent")]
  public static extern void Interface_ReportEntity_SetContent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_ReportEntity_TypeOf")]
  public static extern global::System.IntPtr Interface_ReportEntity_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_ReportEntity_get_type_name")]
  public static extern string Interface_ReportEntity_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_CDef")]
  public static extern string Interface_Static_CDef(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_CVal")]
  public static extern string Interface_Static_CVal(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_DownCast")]
  public static extern global::System.IntPtr Interface_Static_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_Family")]
  public static extern string Interface_Static_Family(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_FillMap")]
  public static extern void Interface_Static_FillMap(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_IDef")]
  public static extern int Interface_Static_IDef(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_IVal")]
  public static extern int Interface_Static_IVal(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_IsPresent")]
  public static extern bool Interface_Static_IsPresent(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_IsSet__SWIG_0")]
  public static extern bool Interface_Static_IsSet__SWIG_0(string jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_IsSet__SWIG_1")]
  public static extern bool Interface_Static_IsSet__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_IsUpdated")]
  public static extern bool Interface_Static_IsUpdated(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_Items__SWIG_0")]
  public static extern global::System.IntPtr Interface_Static_Items__SWIG_0(int jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_Items__SWIG_1")]
  public static extern global::System.IntPtr Interface_Static_Items__SWIG_1(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_Items__SWIG_2")]
  public static extern global::System.IntPtr Interface_Static_Items__SWIG_2();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_PrintStatic")]
  public static extern void Interface_Static_PrintStatic(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_RVal")]
  public static extern double Interface_Static_RVal(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_SetCVal")]
  public static extern bool Interface_Static_SetCVal(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_SetIVal")]
  public static extern bool Interface_Static_SetIVal(string jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_SetRVal")]
  public static extern bool Interface_Static_SetRVal(string jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_SetUptodate")]
  public static extern void Interface_Static_SetUptodate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_SetWild")]
  public static extern void Interface_Static_SetWild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_Standards")]
  public static extern void Interface_Static_Standards();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_Static")]
  public static extern global::System.IntPtr Interface_Static_Static(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_TypeOf")]
  public static extern global::System.IntPtr Interface_Static_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_Update")]
  public static extern bool Interface_Static_Update(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_UpdatedStatus")]
  public static extern bool Interface_Static_UpdatedStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_Wild")]
  public static extern global::System.IntPtr Interface_Static_Wild(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_Static_get_type_name")]
  public static extern string Interface_Static_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_TypedValue_DownCast")]
  public static extern global::System.IntPtr Interface_TypedValue_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_TypedValue_ParamTypeToValueType")]
  public static extern int Interface_TypedValue_ParamTypeToValueType(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_TypedValue_Type")]
  public static extern int Interface_TypedValue_Type(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_TypedValue_TypeOf")]
  public static extern global::System.IntPtr Interface_TypedValue_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_TypedValue_ValueTypeToParamType")]
  public static extern int Interface_TypedValue_ValueTypeToParamType(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Interface_TypedValue_get_type_name")]
  public static extern string Interface_TypedValue_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IGESCAFControl_Reader")]
  public static extern void delete_IGESCAFControl_Reader(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IGESCAFControl_Writer")]
  public static extern void delete_IGESCAFControl_Writer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IGESControl_Reader")]
  public static extern void delete_IGESControl_Reader(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IGESControl_Writer")]
  public static extern void delete_IGESControl_Writer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IGESData_GlobalSection")]
  public static extern void delete_IGESData_GlobalSection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IGESData_IGESType")]
  public static extern void delete_IGESData_IGESType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IMeshTools_Parameters")]
  public static extern void delete_IMeshTools_Parameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntAna_Curve")]
  public static extern void delete_IntAna_Curve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntAna_IntConicQuad")]
  public static extern void delete_IntAna_IntConicQuad(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntAna_IntLinTorus")]
  public static extern void delete_IntAna_IntLinTorus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntAna_IntQuadQuad")]
  public static extern void delete_IntAna_IntQuadQuad(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntAna_QuadQuadGeo")]
  public static extern void delete_IntAna_QuadQuadGeo(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntAna_Quadric")]
  public static extern void delete_IntAna_Quadric(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntCurveSurface_HInter")]
  public static extern void delete_IntCurveSurface_HInter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntCurveSurface_IntersectionPoint")]
  public static extern void delete_IntCurveSurface_IntersectionPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntCurveSurface_IntersectionSegment")]
  public static extern void delete_IntCurveSurface_IntersectionSegment(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntCurveSurface_ThePolygonOfHInter")]
  public static extern void delete_IntCurveSurface_ThePolygonOfHInter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntCurveSurface_ThePolyhedronOfHInter")]
  public static extern void delete_IntCurveSurface_ThePolyhedronOfHInter(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntCurvesFace_ShapeIntersector")]
  public static extern void delete_IntCurvesFace_ShapeIntersector(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntRes2d_Domain")]
  public static extern void delete_IntRes2d_Domain(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntRes2d_IntersectionPoint")]
  public static extern void delete_IntRes2d_IntersectionPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntRes2d_IntersectionSegment")]
  public static extern void delete_IntRes2d_IntersectionSegment(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntRes2d_SequenceOfIntersectionPoint")]
  public static extern void delete_IntRes2d_SequenceOfIntersectionPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntRes2d_SequenceOfIntersectionPoint_Iterator")]
  public static extern void delete_IntRes2d_SequenceOfIntersectionPoint_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntRes2d_SequenceOfIntersectionSegment")]
  public static extern void delete_IntRes2d_SequenceOfIntersectionSegment(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntRes2d_SequenceOfIntersectionSegment_Iterator")]
  public static extern void delete_IntRes2d_SequenceOfIntersectionSegment_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntRes2d_Transition")]
  public static extern void delete_IntRes2d_Transition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntTools_BaseRangeSample")]
  public static extern void delete_IntTools_BaseRangeSample(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntTools_Curve")]
  public static extern void delete_IntTools_Curve(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntTools_CurveRangeSample")]
  public static extern void delete_IntTools_CurveRangeSample(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntTools_FClass2d")]
  public static extern void delete_IntTools_FClass2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntTools_ListOfSurfaceRangeSample")]
  public static extern void delete_IntTools_ListOfSurfaceRangeSample(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntTools_ListOfSurfaceRangeSample_Iterator")]
  public static extern void delete_IntTools_ListOfSurfaceRangeSample_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntTools_Range")]
  public static extern void delete_IntTools_Range(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntTools_SurfaceRangeLocalizeData")]
  public static extern void delete_IntTools_SurfaceRangeLocalizeData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_IntTools_SurfaceRangeSample")]
  public static extern void delete_IntTools_SurfaceRangeSample(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Interface_CheckFailure")]
  public static extern void delete_Interface_CheckFailure(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Interface_CheckIterator")]
  public static extern void delete_Interface_CheckIterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Interface_EntityIterator")]
  public static extern void delete_Interface_EntityIterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Interface_Graph")]
  public static extern void delete_Interface_Graph(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Interface_InterfaceError")]
  public static extern void delete_Interface_InterfaceError(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Interface_InterfaceMismatch")]
  public static extern void delete_Interface_InterfaceMismatch(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IFSelect_WorkSession")]
  public static extern global::System.IntPtr new_IFSelect_WorkSession();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESCAFControl_Reader__SWIG_0")]
  public static extern global::System.IntPtr new_IGESCAFControl_Reader__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESCAFControl_Reader__SWIG_1")]
  public static extern global::System.IntPtr new_IGESCAFControl_Reader__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESCAFControl_Reader__SWIG_2")]
  public static extern global::System.IntPtr new_IGESCAFControl_Reader__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESCAFControl_Writer__SWIG_0")]
  public static extern global::System.IntPtr new_IGESCAFControl_Writer__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESCAFControl_Writer__SWIG_1")]
  public static extern global::System.IntPtr new_IGESCAFControl_Writer__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESCAFControl_Writer__SWIG_2")]
  public static extern global::System.IntPtr new_IGESCAFControl_Writer__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESCAFControl_Writer__SWIG_3")]
  public static extern global::System.IntPtr new_IGESCAFControl_Writer__SWIG_3(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESControl_Controller__SWIG_0")]
  public static extern global::System.IntPtr new_IGESControl_Controller__SWIG_0(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESControl_Controller__SWIG_1")]
  public static extern global::System.IntPtr new_IGESControl_Controller__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESControl_Reader__SWIG_0")]
  public static extern global::System.IntPtr new_IGESControl_Reader__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESControl_Reader__SWIG_1")]
  public static extern global::System.IntPtr new_IGESControl_Reader__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESControl_Reader__SWIG_2")]
  public static extern global::System.IntPtr new_IGESControl_Reader__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESControl_Writer__SWIG_0")]
  public static extern global::System.IntPtr new_IGESControl_Writer__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESControl_Writer__SWIG_1")]
  public static extern global::System.IntPtr new_IGESControl_Writer__SWIG_1(string jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESControl_Writer__SWIG_2")]
  public static extern global::System.IntPtr new_IGESControl_Writer__SWIG_2(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESControl_Writer__SWIG_3")]
  public static extern global::System.IntPtr new_IGESControl_Writer__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESControl_Writer__SWIG_4")]
  public static extern global::System.IntPtr new_IGESControl_Writer__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESData_ColorEntity")]
  public static extern global::System.IntPtr new_IGESData_ColorEntity();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESData_GlobalSection")]
  public static extern global::System.IntPtr new_IGESData_GlobalSection();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESData_IGESModel")]
  public static extern global::System.IntPtr new_IGESData_IGESModel();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESData_IGESType__SWIG_0")]
  public static extern global::System.IntPtr new_IGESData_IGESType__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESData_IGESType__SWIG_1")]
  public static extern global::System.IntPtr new_IGESData_IGESType__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESData_LabelDisplayEntity")]
  public static extern global::System.IntPtr new_IGESData_LabelDisplayEntity();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IGESData_LineFontEntity")]
  public static extern global::System.IntPtr new_IGESData_LineFontEntity();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IMeshTools_Context")]
  public static extern global::System.IntPtr new_IMeshTools_Context();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IMeshTools_Parameters")]
  public static extern global::System.IntPtr new_IMeshTools_Parameters();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Image_AlienPixMap")]
  public static extern global::System.IntPtr new_Image_AlienPixMap();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Image_CompressedPixMap")]
  public static extern global::System.IntPtr new_Image_CompressedPixMap();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Image_PixMap")]
  public static extern global::System.IntPtr new_Image_PixMap();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Image_SupportedFormats")]
  public static extern global::System.IntPtr new_Image_SupportedFormats();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Image_Texture__SWIG_0")]
  public static extern global::System.IntPtr new_Image_Texture__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Image_Texture__SWIG_1")]
  public static extern global::System.IntPtr new_Image_Texture__SWIG_1(HandleRef jarg1, long jarg2, long jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Image_Texture__SWIG_2")]
  public static extern global::System.IntPtr new_Image_Texture__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_Curve")]
  public static extern global::System.IntPtr new_IntAna_Curve();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_0")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_1")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_10")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_10(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_11")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_11(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_12")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_12(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_2")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_3")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_4")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_5")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_6")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_6(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_7")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_7(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_8")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_8(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntConicQuad__SWIG_9")]
  public static extern global::System.IntPtr new_IntAna_IntConicQuad__SWIG_9(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntLinTorus__SWIG_0")]
  public static extern global::System.IntPtr new_IntAna_IntLinTorus__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntLinTorus__SWIG_1")]
  public static extern global::System.IntPtr new_IntAna_IntLinTorus__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntQuadQuad__SWIG_0")]
  public static extern global::System.IntPtr new_IntAna_IntQuadQuad__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntQuadQuad__SWIG_1")]
  public static extern global::System.IntPtr new_IntAna_IntQuadQuad__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_IntQuadQuad__SWIG_2")]
  public static extern global::System.IntPtr new_IntAna_IntQuadQuad__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_0")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_1")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_10")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_10(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_11")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_11(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_12")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_12(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_13")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_13(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_14")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_14(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_15")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_15(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_16")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_16(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_2")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_3")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_3(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_4")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_5")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_5(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_6")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_6(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_7")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_7(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_8")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_8(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_QuadQuadGeo__SWIG_9")]
  public static extern global::System.IntPtr new_IntAna_QuadQuadGeo__SWIG_9(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_Quadric__SWIG_0")]
  public static extern global::System.IntPtr new_IntAna_Quadric__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_Quadric__SWIG_1")]
  public static extern global::System.IntPtr new_IntAna_Quadric__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_Quadric__SWIG_2")]
  public static extern global::System.IntPtr new_IntAna_Quadric__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_Quadric__SWIG_3")]
  public static extern global::System.IntPtr new_IntAna_Quadric__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntAna_Quadric__SWIG_4")]
  public static extern global::System.IntPtr new_IntAna_Quadric__SWIG_4(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurveSurface_HInter")]
  public static extern global::System.IntPtr new_IntCurveSurface_HInter();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurveSurface_IntersectionPoint__SWIG_0")]
  public static extern global::System.IntPtr new_IntCurveSurface_IntersectionPoint__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurveSurface_IntersectionPoint__SWIG_1")]
  public static extern global::System.IntPtr new_IntCurveSurface_IntersectionPoint__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurveSurface_IntersectionSegment__SWIG_0")]
  public static extern global::System.IntPtr new_IntCurveSurface_IntersectionSegment__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurveSurface_IntersectionSegment__SWIG_1")]
  public static extern global::System.IntPtr new_IntCurveSurface_IntersectionSegment__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurveSurface_ThePolygonOfHInter__SWIG_0")]
  public static extern global::System.IntPtr new_IntCurveSurface_ThePolygonOfHInter__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurveSurface_ThePolygonOfHInter__SWIG_1")]
  public static extern global::System.IntPtr new_IntCurveSurface_ThePolygonOfHInter__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurveSurface_ThePolygonOfHInter__SWIG_2")]
  public static extern global::System.IntPtr new_IntCurveSurface_ThePolygonOfHInter__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurveSurface_ThePolyhedronOfHInter__SWIG_0")]
  public static extern global::System.IntPtr new_IntCurveSurface_ThePolyhedronOfHInter__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurveSurface_ThePolyhedronOfHInter__SWIG_1")]
  public static extern global::System.IntPtr new_IntCurveSurface_ThePolyhedronOfHInter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurvesFace_Intersector__SWIG_0")]
  public static extern global::System.IntPtr new_IntCurvesFace_Intersector__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurvesFace_Intersector__SWIG_1")]
  public static extern global::System.IntPtr new_IntCurvesFace_Intersector__SWIG_1(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurvesFace_Intersector__SWIG_2")]
  public static extern global::System.IntPtr new_IntCurvesFace_Intersector__SWIG_2(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntCurvesFace_ShapeIntersector")]
  public static extern global::System.IntPtr new_IntCurvesFace_ShapeIntersector();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_Domain__SWIG_0")]
  public static extern global::System.IntPtr new_IntRes2d_Domain__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_Domain__SWIG_1")]
  public static extern global::System.IntPtr new_IntRes2d_Domain__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_Domain__SWIG_2")]
  public static extern global::System.IntPtr new_IntRes2d_Domain__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_IntersectionPoint__SWIG_0")]
  public static extern global::System.IntPtr new_IntRes2d_IntersectionPoint__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_IntersectionPoint__SWIG_1")]
  public static extern global::System.IntPtr new_IntRes2d_IntersectionPoint__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, HandleRef jarg4, HandleRef jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_IntersectionSegment__SWIG_0")]
  public static extern global::System.IntPtr new_IntRes2d_IntersectionSegment__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_IntersectionSegment__SWIG_1")]
  public static extern global::System.IntPtr new_IntRes2d_IntersectionSegment__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_IntersectionSegment__SWIG_2")]
  public static extern global::System.IntPtr new_IntRes2d_IntersectionSegment__SWIG_2(HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_IntersectionSegment__SWIG_3")]
  public static extern global::System.IntPtr new_IntRes2d_IntersectionSegment__SWIG_3(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_SequenceOfIntersectionPoint_Iterator")]
  public static extern global::System.IntPtr new_IntRes2d_SequenceOfIntersectionPoint_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_SequenceOfIntersectionPoint__SWIG_0")]
  public static extern global::System.IntPtr new_IntRes2d_SequenceOfIntersectionPoint__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_SequenceOfIntersectionPoint__SWIG_1")]
  public static extern global::System.IntPtr new_IntRes2d_SequenceOfIntersectionPoint__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_SequenceOfIntersectionPoint__SWIG_2")]
  public static extern global::System.IntPtr new_IntRes2d_SequenceOfIntersectionPoint__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_SequenceOfIntersectionSegment_Iterator")]
  public static extern global::System.IntPtr new_IntRes2d_SequenceOfIntersectionSegment_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_SequenceOfIntersectionSegment__SWIG_0")]
  public static extern global::System.IntPtr new_IntRes2d_SequenceOfIntersectionSegment__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_SequenceOfIntersectionSegment__SWIG_1")]
  public static extern global::System.IntPtr new_IntRes2d_SequenceOfIntersectionSegment__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_SequenceOfIntersectionSegment__SWIG_2")]
  public static extern global::System.IntPtr new_IntRes2d_SequenceOfIntersectionSegment__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_Transition__SWIG_0")]
  public static extern global::System.IntPtr new_IntRes2d_Transition__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_Transition__SWIG_1")]
  public static extern global::System.IntPtr new_IntRes2d_Transition__SWIG_1(bool jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_Transition__SWIG_2")]
  public static extern global::System.IntPtr new_IntRes2d_Transition__SWIG_2(bool jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntRes2d_Transition__SWIG_3")]
  public static extern global::System.IntPtr new_IntRes2d_Transition__SWIG_3(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_BaseRangeSample__SWIG_0")]
  public static extern global::System.IntPtr new_IntTools_BaseRangeSample__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_BaseRangeSample__SWIG_1")]
  public static extern global::System.IntPtr new_IntTools_BaseRangeSample__SWIG_1(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_Context__SWIG_0")]
  public static extern global::System.IntPtr new_IntTools_Context__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_Context__SWIG_1")]
  public static extern global::System.IntPtr new_IntTools_Context__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_CurveRangeSample__SWIG_0")]
  public static extern global::System.IntPtr new_IntTools_CurveRangeSample__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_CurveRangeSample__SWIG_1")]
  public static extern global::System.IntPtr new_IntTools_CurveRangeSample__SWIG_1(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_Curve__SWIG_0")]
  public static extern global::System.IntPtr new_IntTools_Curve__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_Curve__SWIG_1")]
  public static extern global::System.IntPtr new_IntTools_Curve__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_Curve__SWIG_2")]
  public static extern global::System.IntPtr new_IntTools_Curve__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_Curve__SWIG_3")]
  public static extern global::System.IntPtr new_IntTools_Curve__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_FClass2d__SWIG_0")]
  public static extern global::System.IntPtr new_IntTools_FClass2d__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_FClass2d__SWIG_1")]
  public static extern global::System.IntPtr new_IntTools_FClass2d__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_ListOfSurfaceRangeSample_Iterator")]
  public static extern global::System.IntPtr new_IntTools_ListOfSurfaceRangeSample_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_ListOfSurfaceRangeSample__SWIG_0")]
  public static extern global::System.IntPtr new_IntTools_ListOfSurfaceRangeSample__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_ListOfSurfaceRangeSample__SWIG_1")]
  public static extern global::System.IntPtr new_IntTools_ListOfSurfaceRangeSample__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_ListOfSurfaceRangeSample__SWIG_2")]
  public static extern global::System.IntPtr new_IntTools_ListOfSurfaceRangeSample__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_Range__SWIG_0")]
  public static extern global::System.IntPtr new_IntTools_Range__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_Range__SWIG_1")]
  public static extern global::System.IntPtr new_IntTools_Range__SWIG_1(double jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_SurfaceRangeLocalizeData__SWIG_0")]
  public static extern global::System.IntPtr new_IntTools_SurfaceRangeLocalizeData__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_SurfaceRangeLocalizeData__SWIG_1")]
  public static extern global::System.IntPtr new_IntTools_SurfaceRangeLocalizeData__SWIG_1(int jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_SurfaceRangeLocalizeData__SWIG_2")]
  public static extern global::System.IntPtr new_IntTools_SurfaceRangeLocalizeData__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_SurfaceRangeSample__SWIG_0")]
  public static extern global::System.IntPtr new_IntTools_SurfaceRangeSample__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_SurfaceRangeSample__SWIG_1")]
  public static extern global::System.IntPtr new_IntTools_SurfaceRangeSample__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_SurfaceRangeSample__SWIG_2")]
  public static extern global::System.IntPtr new_IntTools_SurfaceRangeSample__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_IntTools_SurfaceRangeSample__SWIG_3")]
  public static extern global::System.IntPtr new_IntTools_SurfaceRangeSample__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_CheckFailure__SWIG_0")]
  public static extern global::System.IntPtr new_Interface_CheckFailure__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_CheckFailure__SWIG_1")]
  public static extern global::System.IntPtr new_Interface_CheckFailure__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_CheckFailure__SWIG_2")]
  public static extern global::System.IntPtr new_Interface_CheckFailure__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_CheckIterator__SWIG_0")]
  public static extern global::System.IntPtr new_Interface_CheckIterator__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_CheckIterator__SWIG_1")]
  public static extern global::System.IntPtr new_Interface_CheckIterator__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_Check__SWIG_0")]
  public static extern global::System.IntPtr new_Interface_Check__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_Check__SWIG_1")]
  public static extern global::System.IntPtr new_Interface_Check__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_EntityIterator__SWIG_0")]
  public static extern global::System.IntPtr new_Interface_EntityIterator__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_EntityIterator__SWIG_1")]
  public static extern global::System.IntPtr new_Interface_EntityIterator__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_InterfaceError__SWIG_0")]
  public static extern global::System.IntPtr new_Interface_InterfaceError__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_InterfaceError__SWIG_1")]
  public static extern global::System.IntPtr new_Interface_InterfaceError__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_InterfaceError__SWIG_2")]
  public static extern global::System.IntPtr new_Interface_InterfaceError__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_InterfaceMismatch__SWIG_0")]
  public static extern global::System.IntPtr new_Interface_InterfaceMismatch__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_InterfaceMismatch__SWIG_1")]
  public static extern global::System.IntPtr new_Interface_InterfaceMismatch__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_InterfaceMismatch__SWIG_2")]
  public static extern global::System.IntPtr new_Interface_InterfaceMismatch__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_ReportEntity__SWIG_0")]
  public static extern global::System.IntPtr new_Interface_ReportEntity__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_ReportEntity__SWIG_1")]
  public static extern global::System.IntPtr new_Interface_ReportEntity__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_Static__SWIG_0")]
  public static extern global::System.IntPtr new_Interface_Static__SWIG_0(string jarg1, string jarg2, int jarg3, string jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_Static__SWIG_1")]
  public static extern global::System.IntPtr new_Interface_Static__SWIG_1(string jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_Static__SWIG_2")]
  public static extern global::System.IntPtr new_Interface_Static__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_Static__SWIG_3")]
  public static extern global::System.IntPtr new_Interface_Static__SWIG_3(string jarg1, string jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_TypedValue__SWIG_0")]
  public static extern global::System.IntPtr new_Interface_TypedValue__SWIG_0(string jarg1, int jarg2, string jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_TypedValue__SWIG_1")]
  public static extern global::System.IntPtr new_Interface_TypedValue__SWIG_1(string jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Interface_TypedValue__SWIG_2")]
  public static extern global::System.IntPtr new_Interface_TypedValue__SWIG_2(string jarg1);

}
}
