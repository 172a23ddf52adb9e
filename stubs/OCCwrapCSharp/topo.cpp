// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): topology entry
// points (TopoDS shapes and casts, TopExp_Explorer, BRep_Builder/TopoDS_Builder) and gp_Pnt.
// Conventions in swig_glue.h.
#include "swig_glue.h"
#include <BRep_Builder.hxx>
#include <TopExp_Explorer.hxx>
#include <TopoDS.hxx>
#include <TopoDS_Builder.hxx>
#include <TopoDS_CompSolid.hxx>
#include <TopoDS_Compound.hxx>
#include <TopoDS_Edge.hxx>
#include <TopoDS_Face.hxx>
#include <TopoDS_Shape.hxx>
#include <TopoDS_Shell.hxx>
#include <TopoDS_Solid.hxx>
#include <TopoDS_Vertex.hxx>
#include <TopoDS_Wire.hxx>
#include <gp_Pnt.hxx>

// TopoDS_Shape
EXPORT TopoDS_Shape* CSharp_new_TopoDS_Shape() { GUARD(nullptr, return new TopoDS_Shape();) }
DELETE_(TopoDS_Shape)
EXPORT TopoDS_Shape* CSharp_TopoDS_Shape_MakeCopy(TopoDS_Shape* s) { NONNULL(s, nullptr) GUARD(nullptr, return copy(*s);) }
EXPORT unsigned CSharp_TopoDS_Shape_IsNull(TopoDS_Shape* s) { NONNULL(s, 0) return s->IsNull(); }
EXPORT void CSharp_TopoDS_Shape_Nullify(TopoDS_Shape* s) { NONNULL(s, ) s->Nullify(); }
EXPORT int CSharp_TopoDS_Shape_ShapeType(TopoDS_Shape* s) { NONNULL(s, 0) GUARD(0, return s->ShapeType();) }
EXPORT int CSharp_TopoDS_Shape_Orientation__SWIG_0(TopoDS_Shape* s) { NONNULL(s, 0) return s->Orientation(); }
EXPORT void CSharp_TopoDS_Shape_Orientation__SWIG_1(TopoDS_Shape* s, int o) { NONNULL(s, ) s->Orientation((TopAbs_Orientation)o); }
EXPORT TopoDS_Shape* CSharp_TopoDS_Shape_Oriented(TopoDS_Shape* s, int o) { NONNULL(s, nullptr) GUARD(nullptr, return copy(s->Oriented((TopAbs_Orientation)o));) }
EXPORT void CSharp_TopoDS_Shape_Reverse(TopoDS_Shape* s) { NONNULL(s, ) s->Reverse(); }
EXPORT TopoDS_Shape* CSharp_TopoDS_Shape_Reversed(TopoDS_Shape* s) { NONNULL(s, nullptr) GUARD(nullptr, return copy(s->Reversed());) }
EXPORT unsigned CSharp_TopoDS_Shape_IsSame(TopoDS_Shape* s, TopoDS_Shape* o) { NONNULL(s, 0) NONNULL(o, 0) return s->IsSame(*o); }
EXPORT unsigned CSharp_TopoDS_Shape_IsEqual(TopoDS_Shape* s, TopoDS_Shape* o) { NONNULL(s, 0) NONNULL(o, 0) return s->IsEqual(*o); }
EXPORT unsigned CSharp_TopoDS_Shape_IsNotEqual(TopoDS_Shape* s, TopoDS_Shape* o) { NONNULL(s, 0) NONNULL(o, 0) return s->IsNotEqual(*o); }
EXPORT unsigned CSharp_TopoDS_Shape_IsPartner(TopoDS_Shape* s, TopoDS_Shape* o) { NONNULL(s, 0) NONNULL(o, 0) return s->IsPartner(*o); }
EXPORT int CSharp_TopoDS_Shape_NbChildren(TopoDS_Shape* s) { NONNULL(s, 0) return s->NbChildren(); }
EXPORT unsigned CSharp_TopoDS_Shape_Closed__SWIG_0(TopoDS_Shape* s) { NONNULL(s, 0) return s->Closed(); }
EXPORT void CSharp_TopoDS_Shape_Closed__SWIG_1(TopoDS_Shape* s, unsigned v) { NONNULL(s, ) s->Closed(v != 0); }

// The sub-shape classes: same object layout as TopoDS_Shape, each its own C# class.
#define SUBSHAPE(T)                                                                           \
  EXPORT T* CSharp_new_##T() { GUARD(nullptr, return new T();) }                               \
  DELETE_(T)                                                                                  \
  UPCAST(T, TopoDS_Shape)                                                                     \
  EXPORT T* CSharp_##T##_MakeCopy(T* s) { NONNULL(s, nullptr) GUARD(nullptr, return copy(*s);) }
SUBSHAPE(TopoDS_Vertex)
SUBSHAPE(TopoDS_Edge)
SUBSHAPE(TopoDS_Wire)
SUBSHAPE(TopoDS_Face)
SUBSHAPE(TopoDS_Shell)
SUBSHAPE(TopoDS_Solid)
SUBSHAPE(TopoDS_CompSolid)
SUBSHAPE(TopoDS_Compound)

// TopoDS casts: a shape of another type raises Standard_TypeMismatch, which comes back as the
// pending exception.
#define CAST(Name, T, F) \
  EXPORT T* CSharp_TopoDS_##Name(TopoDS_Shape* s) { NONNULL(s, nullptr) GUARD(nullptr, return copy(TopoDS::F(*s));) }
CAST(ToVertex, TopoDS_Vertex, Vertex)
CAST(ToEdge, TopoDS_Edge, Edge)
CAST(ToWire, TopoDS_Wire, Wire)
CAST(ToFace, TopoDS_Face, Face)
CAST(ToShell, TopoDS_Shell, Shell)
CAST(ToSolid, TopoDS_Solid, Solid)
CAST(ToCompSolid, TopoDS_CompSolid, CompSolid)
CAST(ToCompound, TopoDS_Compound, Compound)

// TopExp_Explorer
EXPORT TopExp_Explorer* CSharp_new_TopExp_Explorer__SWIG_0() { GUARD(nullptr, return new TopExp_Explorer();) }
EXPORT TopExp_Explorer* CSharp_new_TopExp_Explorer__SWIG_1(TopoDS_Shape* s, int find, int avoid) {
  NONNULL(s, nullptr) GUARD(nullptr, return new TopExp_Explorer(*s, (TopAbs_ShapeEnum)find, (TopAbs_ShapeEnum)avoid);)
}
EXPORT TopExp_Explorer* CSharp_new_TopExp_Explorer__SWIG_2(TopoDS_Shape* s, int find) {
  NONNULL(s, nullptr) GUARD(nullptr, return new TopExp_Explorer(*s, (TopAbs_ShapeEnum)find);)
}
DELETE_(TopExp_Explorer)
EXPORT void CSharp_TopExp_Explorer_Init__SWIG_0(TopExp_Explorer* e, TopoDS_Shape* s, int find, int avoid) {
  NONNULL(s, ) GUARD(, e->Init(*s, (TopAbs_ShapeEnum)find, (TopAbs_ShapeEnum)avoid);)
}
EXPORT void CSharp_TopExp_Explorer_Init__SWIG_1(TopExp_Explorer* e, TopoDS_Shape* s, int find) {
  NONNULL(s, ) GUARD(, e->Init(*s, (TopAbs_ShapeEnum)find);)
}
EXPORT unsigned CSharp_TopExp_Explorer_More(TopExp_Explorer* e) { return e->More(); }
EXPORT void CSharp_TopExp_Explorer_Next(TopExp_Explorer* e) { GUARD(, e->Next();) }
EXPORT TopoDS_Shape* CSharp_TopExp_Explorer_Current(TopExp_Explorer* e) { GUARD(nullptr, return copy(e->Current());) }
EXPORT TopoDS_Shape* CSharp_TopExp_Explorer_Value(TopExp_Explorer* e) { GUARD(nullptr, return copy(e->Value());) }
EXPORT TopoDS_Shape* CSharp_TopExp_Explorer_ExploredShape(TopExp_Explorer* e) { GUARD(nullptr, return copy(e->ExploredShape());) }
EXPORT void CSharp_TopExp_Explorer_ReInit(TopExp_Explorer* e) { GUARD(, e->ReInit();) }
EXPORT void CSharp_TopExp_Explorer_Clear(TopExp_Explorer* e) { e->Clear(); }
EXPORT int CSharp_TopExp_Explorer_Depth(TopExp_Explorer* e) { return e->Depth(); }

// TopoDS_Builder / BRep_Builder: the shape arguments are the C# objects' own, changed in place.
EXPORT BRep_Builder* CSharp_new_BRep_Builder() { GUARD(nullptr, return new BRep_Builder();) }
DELETE_(BRep_Builder)
DELETE_(TopoDS_Builder)
UPCAST(BRep_Builder, TopoDS_Builder)
EXPORT void CSharp_TopoDS_Builder_MakeWire(TopoDS_Builder* b, TopoDS_Wire* s) { NONNULL(s, ) GUARD(, b->MakeWire(*s);) }
EXPORT void CSharp_TopoDS_Builder_MakeShell(TopoDS_Builder* b, TopoDS_Shell* s) { NONNULL(s, ) GUARD(, b->MakeShell(*s);) }
EXPORT void CSharp_TopoDS_Builder_MakeSolid(TopoDS_Builder* b, TopoDS_Solid* s) { NONNULL(s, ) GUARD(, b->MakeSolid(*s);) }
EXPORT void CSharp_TopoDS_Builder_MakeCompSolid(TopoDS_Builder* b, TopoDS_CompSolid* s) { NONNULL(s, ) GUARD(, b->MakeCompSolid(*s);) }
EXPORT void CSharp_TopoDS_Builder_MakeCompound(TopoDS_Builder* b, TopoDS_Compound* s) { NONNULL(s, ) GUARD(, b->MakeCompound(*s);) }
EXPORT void CSharp_TopoDS_Builder_Add(TopoDS_Builder* b, TopoDS_Shape* s, TopoDS_Shape* c) {
  NONNULL(s, ) NONNULL(c, ) GUARD(, b->Add(*s, *c);)
}
EXPORT void CSharp_TopoDS_Builder_Remove(TopoDS_Builder* b, TopoDS_Shape* s, TopoDS_Shape* c) {
  NONNULL(s, ) NONNULL(c, ) GUARD(, b->Remove(*s, *c);)
}

// gp_Pnt
EXPORT gp_Pnt* CSharp_new_gp_Pnt__SWIG_0() { return new gp_Pnt(); }
EXPORT gp_Pnt* CSharp_new_gp_Pnt__SWIG_2(double x, double y, double z) { return new gp_Pnt(x, y, z); }
DELETE_(gp_Pnt)
EXPORT gp_Pnt* CSharp_gp_Pnt_MakeCopy(gp_Pnt* p) { NONNULL(p, nullptr) return copy(*p); }
EXPORT double CSharp_gp_Pnt_X(gp_Pnt* p) { NONNULL(p, 0) return p->X(); }
EXPORT double CSharp_gp_Pnt_Y(gp_Pnt* p) { NONNULL(p, 0) return p->Y(); }
EXPORT double CSharp_gp_Pnt_Z(gp_Pnt* p) { NONNULL(p, 0) return p->Z(); }
EXPORT void CSharp_gp_Pnt_SetX(gp_Pnt* p, double v) { NONNULL(p, ) p->SetX(v); }
EXPORT void CSharp_gp_Pnt_SetY(gp_Pnt* p, double v) { NONNULL(p, ) p->SetY(v); }
EXPORT void CSharp_gp_Pnt_SetZ(gp_Pnt* p, double v) { NONNULL(p, ) p->SetZ(v); }
EXPORT double CSharp_gp_Pnt_Distance(gp_Pnt* p, gp_Pnt* o) { NONNULL(p, 0) NONNULL(o, 0) return p->Distance(*o); }
EXPORT double CSharp_gp_Pnt_SquareDistance(gp_Pnt* p, gp_Pnt* o) { NONNULL(p, 0) NONNULL(o, 0) return p->SquareDistance(*o); }
EXPORT unsigned CSharp_gp_Pnt_IsEqual(gp_Pnt* p, gp_Pnt* o, double tol) { NONNULL(p, 0) NONNULL(o, 0) return p->IsEqual(*o, tol); }
EXPORT double CSharp_gp_Pnt_x_get(gp_Pnt* p) { NONNULL(p, 0) return p->X(); }
EXPORT double CSharp_gp_Pnt_y_get(gp_Pnt* p) { NONNULL(p, 0) return p->Y(); }
EXPORT double CSharp_gp_Pnt_z_get(gp_Pnt* p) { NONNULL(p, 0) return p->Z(); }
EXPORT void CSharp_gp_Pnt_x_set(gp_Pnt* p, double v) { NONNULL(p, ) p->SetX(v); }
EXPORT void CSharp_gp_Pnt_y_set(gp_Pnt* p, double v) { NONNULL(p, ) p->SetY(v); }
EXPORT void CSharp_gp_Pnt_z_set(gp_Pnt* p, double v) { NONNULL(p, ) p->SetZ(v); }
