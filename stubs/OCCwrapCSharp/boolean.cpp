// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): the Boolean
// operation builder (BOPAlgo_BOP and its bases), its report and alerts, and the data structure's
// face information. Conventions in swig_glue.h.
#include "swig_glue.h"
#include <BOPAlgo_BOP.hxx>
#include <BOPAlgo_Builder.hxx>
#include <BOPAlgo_BuilderShape.hxx>
#include <BOPAlgo_Options.hxx>
#include <BOPAlgo_ToolsProvider.hxx>
#include <BOPDS_DS.hxx>
#include <BOPDS_FaceInfo.hxx>
#include <BOPDS_VectorOfFaceInfo.hxx>
#include <Message_Alert.hxx>
#include <Message_ListOfAlert.hxx>
#include <Message_Report.hxx>
#include <TopTools_ListOfShape.hxx>

// The class chain: BOPAlgo_BOP -> ToolsProvider -> Builder -> BuilderShape -> Algo -> Options.
EXPORT BOPAlgo_BOP* CSharp_new_BOPAlgo_BOP__SWIG_0() { GUARD(nullptr, return new BOPAlgo_BOP();) }
DELETE_(BOPAlgo_BOP)
DELETE_(BOPAlgo_ToolsProvider)
DELETE_(BOPAlgo_Builder)
DELETE_(BOPAlgo_BuilderShape)
DELETE_(BOPAlgo_Options)
UPCAST(BOPAlgo_BOP, BOPAlgo_ToolsProvider)
UPCAST(BOPAlgo_ToolsProvider, BOPAlgo_Builder)
UPCAST(BOPAlgo_Builder, BOPAlgo_BuilderShape)
UPCAST(BOPAlgo_BuilderShape, BOPAlgo_Algo)
UPCAST(BOPAlgo_Algo, BOPAlgo_Options)

EXPORT void CSharp_BOPAlgo_BOP_SetOperation(BOPAlgo_BOP* b, int op) { b->SetOperation((BOPAlgo_Operation)op); }
EXPORT int CSharp_BOPAlgo_BOP_Operation(BOPAlgo_BOP* b) { return b->Operation(); }
EXPORT void CSharp_BOPAlgo_BOP_Perform__SWIG_1(BOPAlgo_BOP* b) { GUARD(, b->Perform();) }
EXPORT void CSharp_BOPAlgo_Algo_Perform__SWIG_1(BOPAlgo_Algo* a) { GUARD(, a->Perform();) }

EXPORT void CSharp_BOPAlgo_ToolsProvider_SetTools(BOPAlgo_ToolsProvider* b, TopTools_ListOfShape* l) { NONNULL(l, ) GUARD(, b->SetTools(*l);) }
EXPORT void CSharp_BOPAlgo_ToolsProvider_AddTool(BOPAlgo_ToolsProvider* b, TopoDS_Shape* s) { NONNULL(s, ) GUARD(, b->AddTool(*s);) }

EXPORT void CSharp_BOPAlgo_Builder_SetArguments(BOPAlgo_Builder* b, TopTools_ListOfShape* l) { NONNULL(l, ) GUARD(, b->SetArguments(*l);) }
EXPORT void CSharp_BOPAlgo_Builder_AddArgument(BOPAlgo_Builder* b, TopoDS_Shape* s) { NONNULL(s, ) GUARD(, b->AddArgument(*s);) }
EXPORT void CSharp_BOPAlgo_Builder_SetNonDestructive(BOPAlgo_Builder* b, unsigned v) { b->SetNonDestructive(v != 0); }
EXPORT void CSharp_BOPAlgo_Builder_SetGlue(BOPAlgo_Builder* b, int g) { b->SetGlue((BOPAlgo_GlueEnum)g); }
EXPORT void CSharp_BOPAlgo_Builder_SetCheckInverted(BOPAlgo_Builder* b, unsigned v) { b->SetCheckInverted(v != 0); }
// The builder's data structure, borrowed (null before Perform).
EXPORT BOPDS_DS* CSharp_BOPAlgo_Builder_PDS(BOPAlgo_Builder* b) { return b->PDS(); }

EXPORT TopoDS_Shape* CSharp_BOPAlgo_BuilderShape_Shape(BOPAlgo_BuilderShape* b) { GUARD(nullptr, return copy(b->Shape());) }
EXPORT unsigned CSharp_BOPAlgo_BuilderShape_HasGenerated(BOPAlgo_BuilderShape* b) { return b->HasGenerated(); }
EXPORT unsigned CSharp_BOPAlgo_BuilderShape_HasModified(BOPAlgo_BuilderShape* b) { return b->HasModified(); }
EXPORT unsigned CSharp_BOPAlgo_BuilderShape_HasDeleted(BOPAlgo_BuilderShape* b) { return b->HasDeleted(); }
EXPORT unsigned CSharp_BOPAlgo_BuilderShape_HasHistory(BOPAlgo_BuilderShape* b) { return b->HasHistory(); }
// Generated and Modified hand back the builder's own list (not owned).
EXPORT const TopTools_ListOfShape* CSharp_BOPAlgo_BuilderShape_Generated(BOPAlgo_BuilderShape* b, TopoDS_Shape* s) {
  NONNULL(s, nullptr) GUARD(nullptr, return &b->Generated(*s);)
}
EXPORT const TopTools_ListOfShape* CSharp_BOPAlgo_BuilderShape_Modified(BOPAlgo_BuilderShape* b, TopoDS_Shape* s) {
  NONNULL(s, nullptr) GUARD(nullptr, return &b->Modified(*s);)
}
EXPORT unsigned CSharp_BOPAlgo_BuilderShape_IsDeleted(BOPAlgo_BuilderShape* b, TopoDS_Shape* s) { NONNULL(s, 0) GUARD(0, return b->IsDeleted(*s);) }

EXPORT void CSharp_BOPAlgo_Options_SetFuzzyValue(BOPAlgo_Options* o, double v) { o->SetFuzzyValue(v); }
EXPORT double CSharp_BOPAlgo_Options_FuzzyValue(BOPAlgo_Options* o) { return o->FuzzyValue(); }
EXPORT void CSharp_BOPAlgo_Options_SetUseOBB(BOPAlgo_Options* o, unsigned v) { o->SetUseOBB(v != 0); }
EXPORT void CSharp_BOPAlgo_Options_SetRunParallel(BOPAlgo_Options* o, unsigned v) { o->SetRunParallel(v != 0); }
EXPORT unsigned CSharp_BOPAlgo_Options_HasErrors(BOPAlgo_Options* o) { return o->HasErrors(); }
EXPORT unsigned CSharp_BOPAlgo_Options_HasWarnings(BOPAlgo_Options* o) { return o->HasWarnings(); }
EXPORT void CSharp_BOPAlgo_Options_ClearWarnings(BOPAlgo_Options* o) { o->ClearWarnings(); }
EXPORT void* CSharp_BOPAlgo_Options_GetReport(BOPAlgo_Options* o) { return own(o->GetReport()); }

// Message_Report (a transient) and its alerts; GetAlerts hands back the report's own list.
EXPORT void CSharp_Message_Report_ActivateInMessenger__SWIG_1(void* r, unsigned on) { GUARD(, tr<Message_Report>(r)->ActivateInMessenger(on != 0);) }
EXPORT const Message_ListOfAlert* CSharp_Message_Report_GetAlerts(void* r, int gravity) {
  GUARD(nullptr, return &tr<Message_Report>(r)->GetAlerts((Message_Gravity)gravity);)
}
EXPORT void CSharp_Message_Report_Clear__SWIG_0(void* r) { tr<Message_Report>(r)->Clear(); }
EXPORT char* CSharp_Message_Alert_GetMessageKey(void* a) { GUARD(nullptr, return SWIG_csharp_string(tr<Message_Alert>(a)->GetMessageKey());) }
DELETE_(Message_ListOfAlert)
EXPORT int CSharp_Message_ListOfAlert_Size(Message_ListOfAlert* l) { return l->Size(); }
EXPORT Message_ListOfAlert::Iterator* CSharp_new_Message_ListOfAlert_Iterator(Message_ListOfAlert* l) {
  NONNULL(l, nullptr) GUARD(nullptr, return new Message_ListOfAlert::Iterator(*l);)
}
EXPORT void CSharp_delete_Message_ListOfAlert_Iterator(Message_ListOfAlert::Iterator* i) { delete i; }
EXPORT unsigned CSharp_Message_ListOfAlert_Iterator_More(Message_ListOfAlert::Iterator* i) { return i->More(); }
EXPORT void CSharp_Message_ListOfAlert_Iterator_Next(Message_ListOfAlert::Iterator* i) { i->Next(); }
EXPORT void* CSharp_Message_ListOfAlert_Iterator_Value(Message_ListOfAlert::Iterator* i) { GUARD(nullptr, return own(i->Value());) }

// BOPDS_DS face information (borrowed from the builder's data structure).
DELETE_(BOPDS_DS)
DELETE_(BOPDS_FaceInfo)
DELETE_(BOPDS_VectorOfFaceInfo)
EXPORT BOPDS_VectorOfFaceInfo* CSharp_BOPDS_DS_FaceInfoPool(BOPDS_DS* d) { return const_cast<BOPDS_VectorOfFaceInfo*>(&d->FaceInfoPool()); }
EXPORT int CSharp_BOPDS_VectorOfFaceInfo_Size(BOPDS_VectorOfFaceInfo* v) { return v->Size(); }
EXPORT int CSharp_BOPDS_VectorOfFaceInfo_Length(BOPDS_VectorOfFaceInfo* v) { return v->Length(); }
EXPORT BOPDS_VectorOfFaceInfo::Iterator* CSharp_new_BOPDS_VectorOfFaceInfo_Iterator(BOPDS_VectorOfFaceInfo* v) {
  NONNULL(v, nullptr) GUARD(nullptr, return new BOPDS_VectorOfFaceInfo::Iterator(*v);)
}
EXPORT void CSharp_delete_BOPDS_VectorOfFaceInfo_Iterator(BOPDS_VectorOfFaceInfo::Iterator* i) { delete i; }
EXPORT unsigned CSharp_BOPDS_VectorOfFaceInfo_Iterator_More(BOPDS_VectorOfFaceInfo::Iterator* i) { return i->More(); }
EXPORT void CSharp_BOPDS_VectorOfFaceInfo_Iterator_Next(BOPDS_VectorOfFaceInfo::Iterator* i) { i->Next(); }
EXPORT const BOPDS_FaceInfo* CSharp_BOPDS_VectorOfFaceInfo_Iterator_Value(BOPDS_VectorOfFaceInfo::Iterator* i) { return &i->Value(); }
