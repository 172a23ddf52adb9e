// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): fillets
// (BRepFilletAPI_MakeFillet) and normal projection onto faces (BRepOffsetAPI_NormalProjection).
// Conventions in swig_glue.h.
#include "swig_glue.h"
#include <BRepFilletAPI_LocalOperation.hxx>
#include <BRepFilletAPI_MakeFillet.hxx>
#include <BRepOffsetAPI_NormalProjection.hxx>
#include <TopoDS_Edge.hxx>

// BRepFilletAPI_MakeFillet -> BRepFilletAPI_LocalOperation -> BRepBuilderAPI_MakeShape
EXPORT BRepFilletAPI_MakeFillet* CSharp_new_BRepFilletAPI_MakeFillet__SWIG_0(TopoDS_Shape* s, int shape) {
  NONNULL(s, nullptr) GUARD(nullptr, return new BRepFilletAPI_MakeFillet(*s, (ChFi3d_FilletShape)shape);)
}
EXPORT BRepFilletAPI_MakeFillet* CSharp_new_BRepFilletAPI_MakeFillet__SWIG_1(TopoDS_Shape* s) {
  NONNULL(s, nullptr) GUARD(nullptr, return new BRepFilletAPI_MakeFillet(*s);)
}
DELETE_(BRepFilletAPI_MakeFillet)
DELETE_(BRepFilletAPI_LocalOperation)
UPCAST(BRepFilletAPI_MakeFillet, BRepFilletAPI_LocalOperation)
UPCAST(BRepFilletAPI_LocalOperation, BRepBuilderAPI_MakeShape)
EXPORT void CSharp_BRepFilletAPI_MakeFillet_Add__SWIG_0(BRepFilletAPI_MakeFillet* f, TopoDS_Edge* e) { NONNULL(e, ) GUARD(, f->Add(*e);) }
EXPORT void CSharp_BRepFilletAPI_MakeFillet_Add__SWIG_1(BRepFilletAPI_MakeFillet* f, double r, TopoDS_Edge* e) { NONNULL(e, ) GUARD(, f->Add(r, *e);) }
EXPORT void CSharp_BRepFilletAPI_MakeFillet_Add__SWIG_2(BRepFilletAPI_MakeFillet* f, double r1, double r2, TopoDS_Edge* e) {
  NONNULL(e, ) GUARD(, f->Add(r1, r2, *e);)
}
EXPORT void CSharp_BRepFilletAPI_MakeFillet_SetContinuity(BRepFilletAPI_MakeFillet* f, int continuity, double angTol) {
  GUARD(, f->SetContinuity((GeomAbs_Shape)continuity, angTol);)
}
EXPORT int CSharp_BRepFilletAPI_LocalOperation_Contour(BRepFilletAPI_LocalOperation* f, TopoDS_Edge* e) { NONNULL(e, 0) GUARD(0, return f->Contour(*e);) }
EXPORT void CSharp_BRepFilletAPI_MakeFillet_Build__SWIG_1(BRepFilletAPI_MakeFillet* f) { GUARD(, f->Build();) }
EXPORT int CSharp_BRepFilletAPI_MakeFillet_StripeStatus(BRepFilletAPI_MakeFillet* f, int ic) { GUARD(0, return f->StripeStatus(ic);) }
EXPORT int CSharp_BRepFilletAPI_MakeFillet_NbFaultyContours(BRepFilletAPI_MakeFillet* f) { return f->NbFaultyContours(); }

// BRepOffsetAPI_NormalProjection -> BRepBuilderAPI_MakeShape
EXPORT BRepOffsetAPI_NormalProjection* CSharp_new_BRepOffsetAPI_NormalProjection__SWIG_0() { GUARD(nullptr, return new BRepOffsetAPI_NormalProjection();) }
EXPORT BRepOffsetAPI_NormalProjection* CSharp_new_BRepOffsetAPI_NormalProjection__SWIG_1(TopoDS_Shape* s) {
  NONNULL(s, nullptr) GUARD(nullptr, return new BRepOffsetAPI_NormalProjection(*s);)
}
DELETE_(BRepOffsetAPI_NormalProjection)
UPCAST(BRepOffsetAPI_NormalProjection, BRepBuilderAPI_MakeShape)
EXPORT void CSharp_BRepOffsetAPI_NormalProjection_SetParams(BRepOffsetAPI_NormalProjection* p, double tol3d, double tol2d, int continuity, int maxDegree, int maxSeg) {
  GUARD(, p->SetParams(tol3d, tol2d, (GeomAbs_Shape)continuity, maxDegree, maxSeg);)
}
EXPORT void CSharp_BRepOffsetAPI_NormalProjection_SetMaxDistance(BRepOffsetAPI_NormalProjection* p, double d) { p->SetMaxDistance(d); }
EXPORT void CSharp_BRepOffsetAPI_NormalProjection_Compute3d__SWIG_0(BRepOffsetAPI_NormalProjection* p, unsigned on) { p->Compute3d(on != 0); }
EXPORT void CSharp_BRepOffsetAPI_NormalProjection_SetLimit__SWIG_0(BRepOffsetAPI_NormalProjection* p, unsigned on) { p->SetLimit(on != 0); }
EXPORT void CSharp_BRepOffsetAPI_NormalProjection_Add(BRepOffsetAPI_NormalProjection* p, TopoDS_Shape* s) { NONNULL(s, ) GUARD(, p->Add(*s);) }
EXPORT void CSharp_BRepOffsetAPI_NormalProjection_Build__SWIG_1(BRepOffsetAPI_NormalProjection* p) { GUARD(, p->Build();) }
EXPORT TopoDS_Shape* CSharp_BRepOffsetAPI_NormalProjection_Projection(BRepOffsetAPI_NormalProjection* p) { GUARD(nullptr, return copy(p->Projection());) }
