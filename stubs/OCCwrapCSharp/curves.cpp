// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): B-spline curves
// built from arrays, planar curves converted to B-splines, edges and wires from curves, and pipe shells swept along a spine.
// Conventions in swig_glue.h.
#include "swig_glue.h"
#include <BRepBuilderAPI_MakeEdge.hxx>
#include <BRepBuilderAPI_MakeWire.hxx>
#include <BRepOffsetAPI_MakePipeShell.hxx>
#include <BRepPrimAPI_MakeSweep.hxx>
#include <Geom2dConvert.hxx>
#include <Geom2d_BSplineCurve.hxx>
#include <Geom_BSplineCurve.hxx>
#include <Geom_Curve.hxx>
#include <TColStd_Array1OfInteger.hxx>
#include <TColStd_Array1OfReal.hxx>
#include <TColgp_Array1OfPnt.hxx>
#include <TopoDS_Edge.hxx>
#include <TopoDS_Wire.hxx>

// Arrays made on the C# side (bounds as given, values set one by one)
EXPORT TColStd_Array1OfReal* CSharp_new_TColStd_Array1OfReal__SWIG_1(int lower, int upper) { GUARD(nullptr, return new TColStd_Array1OfReal(lower, upper);) }
EXPORT void CSharp_TColStd_Array1OfReal_SetValue(TColStd_Array1OfReal* a, int i, double v) { GUARD(, a->SetValue(i, v);) }
EXPORT TColStd_Array1OfInteger* CSharp_new_TColStd_Array1OfInteger__SWIG_1(int lower, int upper) { GUARD(nullptr, return new TColStd_Array1OfInteger(lower, upper);) }
DELETE_(TColStd_Array1OfInteger)
EXPORT void CSharp_TColStd_Array1OfInteger_SetValue(TColStd_Array1OfInteger* a, int i, int v) { GUARD(, a->SetValue(i, v);) }
EXPORT TColgp_Array1OfPnt* CSharp_new_TColgp_Array1OfPnt__SWIG_1(int lower, int upper) { GUARD(nullptr, return new TColgp_Array1OfPnt(lower, upper);) }
EXPORT void CSharp_TColgp_Array1OfPnt_SetValue(TColgp_Array1OfPnt* a, int i, gp_Pnt* p) { NONNULL(p, ) GUARD(, a->SetValue(i, *p);) }

// Geom_BSplineCurve (a transient)
EXPORT void* CSharp_new_Geom_BSplineCurve__SWIG_1(TColgp_Array1OfPnt* poles, TColStd_Array1OfReal* knots, TColStd_Array1OfInteger* mults, int degree) {
  NONNULL(poles, nullptr) NONNULL(knots, nullptr) NONNULL(mults, nullptr)
  GUARD(nullptr, return own(new Geom_BSplineCurve(*poles, *knots, *mults, degree));)
}
EXPORT void* CSharp_new_Geom_BSplineCurve__SWIG_3(TColgp_Array1OfPnt* poles, TColStd_Array1OfReal* weights, TColStd_Array1OfReal* knots,
                                                 TColStd_Array1OfInteger* mults, int degree, unsigned periodic) {
  NONNULL(poles, nullptr) NONNULL(weights, nullptr) NONNULL(knots, nullptr) NONNULL(mults, nullptr)
  GUARD(nullptr, return own(new Geom_BSplineCurve(*poles, *weights, *knots, *mults, degree, periodic != 0));)
}
EXPORT void* CSharp_new_Geom_BSplineCurve__SWIG_4(TColgp_Array1OfPnt* poles, TColStd_Array1OfReal* weights, TColStd_Array1OfReal* knots,
                                                 TColStd_Array1OfInteger* mults, int degree) {
  NONNULL(poles, nullptr) NONNULL(weights, nullptr) NONNULL(knots, nullptr) NONNULL(mults, nullptr)
  GUARD(nullptr, return own(new Geom_BSplineCurve(*poles, *weights, *knots, *mults, degree));)
}
EXPORT unsigned CSharp_Geom_Curve_IsClosed(void* c) { GUARD(0, return tr<Geom_Curve>(c)->IsClosed();) }
EXPORT unsigned CSharp_Geom_Curve_IsPeriodic(void* c) { GUARD(0, return tr<Geom_Curve>(c)->IsPeriodic();) }
EXPORT double CSharp_Geom_Curve_FirstParameter(void* c) { GUARD(0, return tr<Geom_Curve>(c)->FirstParameter();) }
EXPORT double CSharp_Geom_Curve_LastParameter(void* c) { GUARD(0, return tr<Geom_Curve>(c)->LastParameter();) }
EXPORT gp_Pnt* CSharp_Geom_Curve_Value(void* c, double u) { GUARD(nullptr, return copy(tr<Geom_Curve>(c)->Value(u));) }

// BRepBuilderAPI_MakeEdge / MakeWire
EXPORT BRepBuilderAPI_MakeEdge* CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_23(void* c) { GUARD(nullptr, return new BRepBuilderAPI_MakeEdge(hnd<Geom_Curve>(c));) }
EXPORT BRepBuilderAPI_MakeEdge* CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_24(void* c, double p1, double p2) {
  GUARD(nullptr, return new BRepBuilderAPI_MakeEdge(hnd<Geom_Curve>(c), p1, p2);)
}
DELETE_(BRepBuilderAPI_MakeEdge)
UPCAST(BRepBuilderAPI_MakeEdge, BRepBuilderAPI_MakeShape)
EXPORT TopoDS_Edge* CSharp_BRepBuilderAPI_MakeEdge_Edge(BRepBuilderAPI_MakeEdge* m) { GUARD(nullptr, return copy(m->Edge());) }
EXPORT BRepBuilderAPI_MakeWire* CSharp_new_BRepBuilderAPI_MakeWire__SWIG_0() { GUARD(nullptr, return new BRepBuilderAPI_MakeWire();) }
EXPORT BRepBuilderAPI_MakeWire* CSharp_new_BRepBuilderAPI_MakeWire__SWIG_1(TopoDS_Edge* e) { NONNULL(e, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakeWire(*e);) }
EXPORT BRepBuilderAPI_MakeWire* CSharp_new_BRepBuilderAPI_MakeWire__SWIG_2(TopoDS_Edge* e1, TopoDS_Edge* e2) {
  NONNULL(e1, nullptr) NONNULL(e2, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakeWire(*e1, *e2);)
}
DELETE_(BRepBuilderAPI_MakeWire)
UPCAST(BRepBuilderAPI_MakeWire, BRepBuilderAPI_MakeShape)
EXPORT void CSharp_BRepBuilderAPI_MakeWire_Add__SWIG_0(BRepBuilderAPI_MakeWire* m, TopoDS_Edge* e) { NONNULL(e, ) GUARD(, m->Add(*e);) }
EXPORT void CSharp_BRepBuilderAPI_MakeWire_Add__SWIG_1(BRepBuilderAPI_MakeWire* m, TopoDS_Wire* w) { NONNULL(w, ) GUARD(, m->Add(*w);) }
EXPORT TopoDS_Wire* CSharp_BRepBuilderAPI_MakeWire_Wire(BRepBuilderAPI_MakeWire* m) { GUARD(nullptr, return copy(m->Wire());) }

// BRepOffsetAPI_MakePipeShell -> BRepPrimAPI_MakeSweep -> BRepBuilderAPI_MakeShape
EXPORT BRepOffsetAPI_MakePipeShell* CSharp_new_BRepOffsetAPI_MakePipeShell(TopoDS_Wire* spine) {
  NONNULL(spine, nullptr) GUARD(nullptr, return new BRepOffsetAPI_MakePipeShell(*spine);)
}
DELETE_(BRepOffsetAPI_MakePipeShell)
DELETE_(BRepPrimAPI_MakeSweep)
UPCAST(BRepOffsetAPI_MakePipeShell, BRepPrimAPI_MakeSweep)
UPCAST(BRepPrimAPI_MakeSweep, BRepBuilderAPI_MakeShape)
EXPORT void CSharp_BRepOffsetAPI_MakePipeShell_Add__SWIG_0(BRepOffsetAPI_MakePipeShell* p, TopoDS_Shape* profile, unsigned contact, unsigned correction) {
  NONNULL(profile, ) GUARD(, p->Add(*profile, contact != 0, correction != 0);)
}
EXPORT void CSharp_BRepOffsetAPI_MakePipeShell_Add__SWIG_2(BRepOffsetAPI_MakePipeShell* p, TopoDS_Shape* profile) { NONNULL(profile, ) GUARD(, p->Add(*profile);) }
EXPORT void CSharp_BRepOffsetAPI_MakePipeShell_SetMaxSegments(BRepOffsetAPI_MakePipeShell* p, int n) { p->SetMaxSegments(n); }
EXPORT void CSharp_BRepOffsetAPI_MakePipeShell_SetMaxDegree(BRepOffsetAPI_MakePipeShell* p, int n) { p->SetMaxDegree(n); }
EXPORT void CSharp_BRepOffsetAPI_MakePipeShell_SetMode__SWIG_0(BRepOffsetAPI_MakePipeShell* p, unsigned frenet) { GUARD(, p->SetMode(frenet != 0);) }
EXPORT void CSharp_BRepOffsetAPI_MakePipeShell_SetTolerance__SWIG_0(BRepOffsetAPI_MakePipeShell* p, double t3d, double bound, double ang) { p->SetTolerance(t3d, bound, ang); }
EXPORT unsigned CSharp_BRepOffsetAPI_MakePipeShell_IsReady(BRepOffsetAPI_MakePipeShell* p) { return p->IsReady(); }
EXPORT int CSharp_BRepOffsetAPI_MakePipeShell_GetStatus(BRepOffsetAPI_MakePipeShell* p) { return p->GetStatus(); }
EXPORT void CSharp_BRepOffsetAPI_MakePipeShell_Build__SWIG_1(BRepOffsetAPI_MakePipeShell* p) { GUARD(, p->Build();) }
EXPORT unsigned CSharp_BRepOffsetAPI_MakePipeShell_MakeSolid(BRepOffsetAPI_MakePipeShell* p) { GUARD(0, return p->MakeSolid();) }

// Geom2dConvert: a planar curve (a conic or a trimmed one) as an exact B-spline curve
EXPORT void* CSharp_Geom2dConvert_CurveToBSplineCurve__SWIG_1(void* c) {
  NONNULL(c, nullptr)
  GUARD(nullptr, return own(Geom2dConvert::CurveToBSplineCurve(hnd<Geom2d_Curve>(c)));)
}
