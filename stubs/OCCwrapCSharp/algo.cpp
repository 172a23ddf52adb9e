// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): builders
// (BRepBuilderAPI_MakeShape, BRepPrimAPI_MakeBox), global properties (GProp, BRepGProp) and the
// incremental mesher. Conventions in swig_glue.h.
#include "swig_glue.h"
#include <BRepBuilderAPI_Command.hxx>
#include <BRepBuilderAPI_MakeShape.hxx>
#include <BRepGProp_Domain.hxx>
#include <BRepGProp_Face.hxx>
#include <BRepGProp_Vinert.hxx>
#include <BRepMesh_DiscretRoot.hxx>
#include <BRepMesh_IncrementalMesh.hxx>
#include <BRepPrimAPI_MakeBox.hxx>
#include <GProp_GProps.hxx>
#include <TopTools_ListOfShape.hxx>
#include <TopoDS_Face.hxx>
#include <TopoDS_Shell.hxx>
#include <TopoDS_Solid.hxx>

// BRepBuilderAPI_Command / BRepBuilderAPI_MakeShape: Shape() builds on first use.
DELETE_(BRepBuilderAPI_Command)
DELETE_(BRepBuilderAPI_MakeShape)
UPCAST(BRepBuilderAPI_MakeShape, BRepBuilderAPI_Command)
EXPORT unsigned CSharp_BRepBuilderAPI_Command_IsDone(BRepBuilderAPI_Command* c) { GUARD(0, return c->IsDone();) }
EXPORT void CSharp_BRepBuilderAPI_Command_Check(BRepBuilderAPI_Command* c) { GUARD(, c->Check();) }
EXPORT void CSharp_BRepBuilderAPI_MakeShape_Build__SWIG_1(BRepBuilderAPI_MakeShape* m) { GUARD(, m->Build();) }
EXPORT TopoDS_Shape* CSharp_BRepBuilderAPI_MakeShape_Shape(BRepBuilderAPI_MakeShape* m) { GUARD(nullptr, return copy(m->Shape());) }
// Generated and Modified hand back the builder's own list (not owned; valid until the next call).
EXPORT const TopTools_ListOfShape* CSharp_BRepBuilderAPI_MakeShape_Generated(BRepBuilderAPI_MakeShape* m, TopoDS_Shape* s) {
  NONNULL(s, nullptr) GUARD(nullptr, return &m->Generated(*s);)
}
EXPORT const TopTools_ListOfShape* CSharp_BRepBuilderAPI_MakeShape_Modified(BRepBuilderAPI_MakeShape* m, TopoDS_Shape* s) {
  NONNULL(s, nullptr) GUARD(nullptr, return &m->Modified(*s);)
}
EXPORT unsigned CSharp_BRepBuilderAPI_MakeShape_IsDeleted(BRepBuilderAPI_MakeShape* m, TopoDS_Shape* s) {
  NONNULL(s, 0) GUARD(0, return m->IsDeleted(*s);)
}

// BRepPrimAPI_MakeBox
EXPORT BRepPrimAPI_MakeBox* CSharp_new_BRepPrimAPI_MakeBox__SWIG_0() { GUARD(nullptr, return new BRepPrimAPI_MakeBox();) }
EXPORT BRepPrimAPI_MakeBox* CSharp_new_BRepPrimAPI_MakeBox__SWIG_1(double dx, double dy, double dz) {
  GUARD(nullptr, return new BRepPrimAPI_MakeBox(dx, dy, dz);)
}
EXPORT BRepPrimAPI_MakeBox* CSharp_new_BRepPrimAPI_MakeBox__SWIG_2(gp_Pnt* p, double dx, double dy, double dz) {
  NONNULL(p, nullptr) GUARD(nullptr, return new BRepPrimAPI_MakeBox(*p, dx, dy, dz);)
}
EXPORT BRepPrimAPI_MakeBox* CSharp_new_BRepPrimAPI_MakeBox__SWIG_3(gp_Pnt* p1, gp_Pnt* p2) {
  NONNULL(p1, nullptr) NONNULL(p2, nullptr) GUARD(nullptr, return new BRepPrimAPI_MakeBox(*p1, *p2);)
}
EXPORT BRepPrimAPI_MakeBox* CSharp_new_BRepPrimAPI_MakeBox__SWIG_4(gp_Ax2* a, double dx, double dy, double dz) {
  NONNULL(a, nullptr) GUARD(nullptr, return new BRepPrimAPI_MakeBox(*a, dx, dy, dz);)
}
DELETE_(BRepPrimAPI_MakeBox)
UPCAST(BRepPrimAPI_MakeBox, BRepBuilderAPI_MakeShape)
EXPORT void CSharp_BRepPrimAPI_MakeBox_Init__SWIG_0(BRepPrimAPI_MakeBox* m, double dx, double dy, double dz) { GUARD(, m->Init(dx, dy, dz);) }
EXPORT void CSharp_BRepPrimAPI_MakeBox_Build__SWIG_1(BRepPrimAPI_MakeBox* m) { GUARD(, m->Build();) }
EXPORT TopoDS_Shell* CSharp_BRepPrimAPI_MakeBox_Shell(BRepPrimAPI_MakeBox* m) { GUARD(nullptr, return copy(m->Shell());) }
EXPORT TopoDS_Solid* CSharp_BRepPrimAPI_MakeBox_Solid(BRepPrimAPI_MakeBox* m) { GUARD(nullptr, return copy(m->Solid());) }
#define BOXFACE(F) EXPORT TopoDS_Face* CSharp_BRepPrimAPI_MakeBox_##F(BRepPrimAPI_MakeBox* m) { GUARD(nullptr, return copy(m->F());) }
BOXFACE(BottomFace) BOXFACE(TopFace) BOXFACE(FrontFace) BOXFACE(BackFace) BOXFACE(LeftFace) BOXFACE(RightFace)

// GProp_GProps and the BRepGProp integrators (volume of the region between a face and a point).
EXPORT GProp_GProps* CSharp_new_GProp_GProps__SWIG_0() { GUARD(nullptr, return new GProp_GProps();) }
EXPORT GProp_GProps* CSharp_new_GProp_GProps__SWIG_1(gp_Pnt* p) { NONNULL(p, nullptr) GUARD(nullptr, return new GProp_GProps(*p);) }
DELETE_(GProp_GProps)
EXPORT GProp_GProps* CSharp_GProp_GProps_MakeCopy(GProp_GProps* g) { return copy(*g); }
EXPORT double CSharp_GProp_GProps_Mass(GProp_GProps* g) { return g->Mass(); }
EXPORT gp_Pnt* CSharp_GProp_GProps_CentreOfMass(GProp_GProps* g) { GUARD(nullptr, return copy(g->CentreOfMass());) }
EXPORT void CSharp_GProp_GProps_Add__SWIG_0(GProp_GProps* g, GProp_GProps* o, double density) {
  NONNULL(o, ) GUARD(, g->Add(*o, density);)
}
EXPORT void CSharp_GProp_GProps_Add__SWIG_1(GProp_GProps* g, GProp_GProps* o) { NONNULL(o, ) GUARD(, g->Add(*o);) }
EXPORT void CSharp_GProp_GProps_StaticMoments(GProp_GProps* g, double* x, double* y, double* z) { GUARD(, g->StaticMoments(*x, *y, *z);) }

EXPORT BRepGProp_Face* CSharp_new_BRepGProp_Face__SWIG_0(unsigned useSpan) { GUARD(nullptr, return new BRepGProp_Face(useSpan != 0);) }
EXPORT BRepGProp_Face* CSharp_new_BRepGProp_Face__SWIG_1() { GUARD(nullptr, return new BRepGProp_Face();) }
EXPORT BRepGProp_Face* CSharp_new_BRepGProp_Face__SWIG_2(TopoDS_Face* f, unsigned useSpan) {
  NONNULL(f, nullptr) GUARD(nullptr, return new BRepGProp_Face(*f, useSpan != 0);)
}
EXPORT BRepGProp_Face* CSharp_new_BRepGProp_Face__SWIG_3(TopoDS_Face* f) { NONNULL(f, nullptr) GUARD(nullptr, return new BRepGProp_Face(*f);) }
DELETE_(BRepGProp_Face)
EXPORT void CSharp_BRepGProp_Face_Load__SWIG_0(BRepGProp_Face* b, TopoDS_Face* f) { NONNULL(f, ) GUARD(, b->Load(*f);) }
EXPORT unsigned CSharp_BRepGProp_Face_NaturalRestriction(BRepGProp_Face* b) { return b->NaturalRestriction(); }
EXPORT BRepGProp_Domain* CSharp_new_BRepGProp_Domain__SWIG_0() { GUARD(nullptr, return new BRepGProp_Domain();) }
EXPORT BRepGProp_Domain* CSharp_new_BRepGProp_Domain__SWIG_1(TopoDS_Face* f) { NONNULL(f, nullptr) GUARD(nullptr, return new BRepGProp_Domain(*f);) }
DELETE_(BRepGProp_Domain)
EXPORT void CSharp_BRepGProp_Domain_Init__SWIG_0(BRepGProp_Domain* d, TopoDS_Face* f) { NONNULL(f, ) GUARD(, d->Init(*f);) }

EXPORT BRepGProp_Vinert* CSharp_new_BRepGProp_Vinert__SWIG_0() { GUARD(nullptr, return new BRepGProp_Vinert();) }
EXPORT BRepGProp_Vinert* CSharp_new_BRepGProp_Vinert__SWIG_1(BRepGProp_Face* f, gp_Pnt* loc) {
  NONNULL(f, nullptr) NONNULL(loc, nullptr) GUARD(nullptr, return new BRepGProp_Vinert(*f, *loc);)
}
EXPORT BRepGProp_Vinert* CSharp_new_BRepGProp_Vinert__SWIG_7(BRepGProp_Face* f, BRepGProp_Domain* d, gp_Pnt* loc) {
  NONNULL(f, nullptr) NONNULL(d, nullptr) NONNULL(loc, nullptr) GUARD(nullptr, return new BRepGProp_Vinert(*f, *d, *loc);)
}
EXPORT BRepGProp_Vinert* CSharp_new_BRepGProp_Vinert__SWIG_8(BRepGProp_Face* f, BRepGProp_Domain* d, gp_Pnt* loc, double eps) {
  NONNULL(f, nullptr) NONNULL(d, nullptr) NONNULL(loc, nullptr) GUARD(nullptr, return new BRepGProp_Vinert(*f, *d, *loc, eps);)
}
DELETE_(BRepGProp_Vinert)
UPCAST(BRepGProp_Vinert, GProp_GProps)
EXPORT void CSharp_BRepGProp_Vinert_SetLocation(BRepGProp_Vinert* v, gp_Pnt* loc) { NONNULL(loc, ) v->SetLocation(*loc); }
EXPORT void CSharp_BRepGProp_Vinert_Perform__SWIG_0(BRepGProp_Vinert* v, BRepGProp_Face* f) { NONNULL(f, ) GUARD(, v->Perform(*f);) }
EXPORT void CSharp_BRepGProp_Vinert_Perform__SWIG_6(BRepGProp_Vinert* v, BRepGProp_Face* f, BRepGProp_Domain* d) {
  NONNULL(f, ) NONNULL(d, ) GUARD(, v->Perform(*f, *d);)
}
EXPORT double CSharp_BRepGProp_Vinert_GetEpsilon(BRepGProp_Vinert* v) { return v->GetEpsilon(); }

// BRepMesh_IncrementalMesh (a transient): meshes the shape in the constructor.
EXPORT void* CSharp_new_BRepMesh_IncrementalMesh__SWIG_0() { GUARD(nullptr, return own(new BRepMesh_IncrementalMesh());) }
EXPORT void* CSharp_new_BRepMesh_IncrementalMesh__SWIG_1(TopoDS_Shape* s, double lin, unsigned rel, double ang, unsigned par) {
  NONNULL(s, nullptr) GUARD(nullptr, return own(new BRepMesh_IncrementalMesh(*s, lin, rel != 0, ang, par != 0));)
}
EXPORT void* CSharp_new_BRepMesh_IncrementalMesh__SWIG_2(TopoDS_Shape* s, double lin, unsigned rel, double ang) {
  NONNULL(s, nullptr) GUARD(nullptr, return own(new BRepMesh_IncrementalMesh(*s, lin, rel != 0, ang));)
}
EXPORT void* CSharp_new_BRepMesh_IncrementalMesh__SWIG_3(TopoDS_Shape* s, double lin, unsigned rel) {
  NONNULL(s, nullptr) GUARD(nullptr, return own(new BRepMesh_IncrementalMesh(*s, lin, rel != 0));)
}
EXPORT void* CSharp_new_BRepMesh_IncrementalMesh__SWIG_4(TopoDS_Shape* s, double lin) {
  NONNULL(s, nullptr) GUARD(nullptr, return own(new BRepMesh_IncrementalMesh(*s, lin));)
}
EXPORT unsigned CSharp_BRepMesh_DiscretRoot_IsDone(void* m) { return tr<BRepMesh_DiscretRoot>(m)->IsDone(); }
EXPORT void CSharp_BRepMesh_DiscretRoot_Perform__SWIG_1(void* m) { GUARD(, tr<BRepMesh_DiscretRoot>(m)->Perform();) }
EXPORT void CSharp_BRepMesh_IncrementalMesh_Perform__SWIG_1(void* m) { GUARD(, tr<BRepMesh_IncrementalMesh>(m)->Perform();) }
EXPORT unsigned CSharp_BRepMesh_IncrementalMesh_IsModified(void* m) { return tr<BRepMesh_IncrementalMesh>(m)->IsModified(); }
EXPORT int CSharp_BRepMesh_IncrementalMesh_GetStatusFlags(void* m) { return tr<BRepMesh_IncrementalMesh>(m)->GetStatusFlags(); }
