// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): the entry points the
// devDept stand-in's Brep conversion and modelling operations reach (stubs/devDept.Eyeshot/Entities/
// Brep.Kernel.cs): axes and elementary surfaces, faces on them, B-spline surfaces, curve and surface
// adaptors, face triangulations, Boolean operations, chamfers, half-spaces, revolutions, lofts, prisms
// and draft angles.
// Conventions in swig_glue.h.
#include "swig_glue.h"
#include <Adaptor3d_Curve.hxx>
#include <Adaptor3d_Surface.hxx>
#include <BRepAdaptor_Curve.hxx>
#include <BRepAlgoAPI_Common.hxx>
#include <BRepAlgoAPI_Cut.hxx>
#include <BRepAlgoAPI_Fuse.hxx>
#include <BRepBuilderAPI_MakeEdge.hxx>
#include <BRepBuilderAPI_MakeFace.hxx>
#include <BRepFilletAPI_MakeChamfer.hxx>
#include <BRepOffsetAPI_ThruSections.hxx>
#include <BRepPrimAPI_MakeHalfSpace.hxx>
#include <BRepPrimAPI_MakeRevol.hxx>
#include <BRepPrimAPI_MakePrism.hxx>
#include <BRepOffsetAPI_DraftAngle.hxx>
#include <gp_Vec.hxx>
#include <BRep_Tool.hxx>
#include <Geom_BSplineCurve.hxx>
#include <Geom_BSplineSurface.hxx>
#include <Poly_Triangle.hxx>
#include <Poly_Triangulation.hxx>
#include <TColStd_Array2OfReal.hxx>
#include <TColgp_Array2OfPnt.hxx>
#include <TopLoc_Location.hxx>
#include <TopoDS_Edge.hxx>
#include <TopoDS_Face.hxx>
#include <TopoDS_Solid.hxx>
#include <TopoDS_Wire.hxx>
#include <gp_Ax1.hxx>
#include <gp_Ax2.hxx>
#include <gp_Ax3.hxx>
#include <gp_Circ.hxx>
#include <gp_Cone.hxx>
#include <gp_Cylinder.hxx>
#include <gp_Dir.hxx>
#include <gp_Pln.hxx>
#include <gp_Sphere.hxx>
#include <gp_Torus.hxx>
#include <gp_Trsf.hxx>

// gp: directions, axes and the elementary surfaces (values, handed over as owned copies)
EXPORT gp_Dir* CSharp_new_gp_Dir__SWIG_3(double x, double y, double z) { GUARD(nullptr, return new gp_Dir(x, y, z);) }
DELETE_(gp_Dir)
EXPORT double CSharp_gp_Dir_X(gp_Dir* d) { NONNULL(d, 0) return d->X(); }
EXPORT double CSharp_gp_Dir_Y(gp_Dir* d) { NONNULL(d, 0) return d->Y(); }
EXPORT double CSharp_gp_Dir_Z(gp_Dir* d) { NONNULL(d, 0) return d->Z(); }
EXPORT gp_Ax1* CSharp_new_gp_Ax1__SWIG_1(gp_Pnt* p, gp_Dir* d) { NONNULL(p, nullptr) NONNULL(d, nullptr) return new gp_Ax1(*p, *d); }
DELETE_(gp_Ax1)
DELETE_(gp_Ax2)
EXPORT gp_Dir* CSharp_gp_Ax2_XDirection(gp_Ax2* a) { NONNULL(a, nullptr) return copy(a->XDirection()); }
EXPORT gp_Dir* CSharp_gp_Ax2_YDirection(gp_Ax2* a) { NONNULL(a, nullptr) return copy(a->YDirection()); }
EXPORT gp_Ax3* CSharp_new_gp_Ax3__SWIG_2(gp_Pnt* p, gp_Dir* n, gp_Dir* vx) {
  NONNULL(p, nullptr) NONNULL(n, nullptr) NONNULL(vx, nullptr) GUARD(nullptr, return new gp_Ax3(*p, *n, *vx);)
}
DELETE_(gp_Ax3)
EXPORT gp_Pnt* CSharp_gp_Ax3_Location(gp_Ax3* a) { NONNULL(a, nullptr) return copy(a->Location()); }
EXPORT gp_Dir* CSharp_gp_Ax3_XDirection(gp_Ax3* a) { NONNULL(a, nullptr) return copy(a->XDirection()); }
EXPORT gp_Dir* CSharp_gp_Ax3_YDirection(gp_Ax3* a) { NONNULL(a, nullptr) return copy(a->YDirection()); }
EXPORT unsigned CSharp_gp_Ax3_Direct(gp_Ax3* a) { NONNULL(a, 0) return a->Direct(); }
EXPORT gp_Pln* CSharp_new_gp_Pln__SWIG_1(gp_Ax3* a) { NONNULL(a, nullptr) return new gp_Pln(*a); }
EXPORT gp_Ax3* CSharp_gp_Pln_Position(gp_Pln* p) { NONNULL(p, nullptr) return copy(p->Position()); }
EXPORT gp_Cylinder* CSharp_new_gp_Cylinder__SWIG_1(gp_Ax3* a, double r) { NONNULL(a, nullptr) GUARD(nullptr, return new gp_Cylinder(*a, r);) }
DELETE_(gp_Cylinder)
EXPORT gp_Ax3* CSharp_gp_Cylinder_Position(gp_Cylinder* c) { NONNULL(c, nullptr) return copy(c->Position()); }
EXPORT double CSharp_gp_Cylinder_Radius(gp_Cylinder* c) { NONNULL(c, 0) return c->Radius(); }
EXPORT gp_Cone* CSharp_new_gp_Cone__SWIG_1(gp_Ax3* a, double ang, double r) { NONNULL(a, nullptr) GUARD(nullptr, return new gp_Cone(*a, ang, r);) }
DELETE_(gp_Cone)
EXPORT gp_Ax3* CSharp_gp_Cone_Position(gp_Cone* c) { NONNULL(c, nullptr) return copy(c->Position()); }
EXPORT double CSharp_gp_Cone_RefRadius(gp_Cone* c) { NONNULL(c, 0) return c->RefRadius(); }
EXPORT double CSharp_gp_Cone_SemiAngle(gp_Cone* c) { NONNULL(c, 0) return c->SemiAngle(); }
EXPORT gp_Sphere* CSharp_new_gp_Sphere__SWIG_1(gp_Ax3* a, double r) { NONNULL(a, nullptr) GUARD(nullptr, return new gp_Sphere(*a, r);) }
DELETE_(gp_Sphere)
EXPORT gp_Ax3* CSharp_gp_Sphere_Position(gp_Sphere* s) { NONNULL(s, nullptr) return copy(s->Position()); }
EXPORT double CSharp_gp_Sphere_Radius(gp_Sphere* s) { NONNULL(s, 0) return s->Radius(); }
EXPORT gp_Torus* CSharp_new_gp_Torus__SWIG_1(gp_Ax3* a, double r1, double r2) { NONNULL(a, nullptr) GUARD(nullptr, return new gp_Torus(*a, r1, r2);) }
DELETE_(gp_Torus)
EXPORT gp_Ax3* CSharp_gp_Torus_Position(gp_Torus* t) { NONNULL(t, nullptr) return copy(t->Position()); }
EXPORT double CSharp_gp_Torus_MajorRadius(gp_Torus* t) { NONNULL(t, 0) return t->MajorRadius(); }
EXPORT double CSharp_gp_Torus_MinorRadius(gp_Torus* t) { NONNULL(t, 0) return t->MinorRadius(); }
DELETE_(gp_Circ)
EXPORT gp_Ax2* CSharp_gp_Circ_Position(gp_Circ* c) { NONNULL(c, nullptr) return copy(c->Position()); }
EXPORT gp_Pnt* CSharp_gp_Circ_Location(gp_Circ* c) { NONNULL(c, nullptr) return copy(c->Location()); }
EXPORT double CSharp_gp_Circ_Radius(gp_Circ* c) { NONNULL(c, 0) return c->Radius(); }
DELETE_(gp_Trsf)
EXPORT gp_Pnt* CSharp_gp_Pnt_Transformed(gp_Pnt* p, gp_Trsf* t) { NONNULL(p, nullptr) NONNULL(t, nullptr) return copy(p->Transformed(*t)); }

// Faces on the elementary surfaces (whole, or bounded by a wire) and on a Geom surface
EXPORT BRepBuilderAPI_MakeFace* CSharp_new_BRepBuilderAPI_MakeFace__SWIG_2(gp_Pln* s) { NONNULL(s, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakeFace(*s);) }
EXPORT BRepBuilderAPI_MakeFace* CSharp_new_BRepBuilderAPI_MakeFace__SWIG_3(gp_Cylinder* s) { NONNULL(s, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakeFace(*s);) }
EXPORT BRepBuilderAPI_MakeFace* CSharp_new_BRepBuilderAPI_MakeFace__SWIG_4(gp_Cone* s) { NONNULL(s, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakeFace(*s);) }
EXPORT BRepBuilderAPI_MakeFace* CSharp_new_BRepBuilderAPI_MakeFace__SWIG_5(gp_Sphere* s) { NONNULL(s, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakeFace(*s);) }
EXPORT BRepBuilderAPI_MakeFace* CSharp_new_BRepBuilderAPI_MakeFace__SWIG_6(gp_Torus* s) { NONNULL(s, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakeFace(*s);) }
EXPORT BRepBuilderAPI_MakeFace* CSharp_new_BRepBuilderAPI_MakeFace__SWIG_7(void* s, double tolDegen) {
  NONNULL(s, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakeFace(hnd<Geom_Surface>(s), tolDegen);)
}
#define FACE_ON(N, T)                                                                                  \
  EXPORT BRepBuilderAPI_MakeFace* CSharp_new_BRepBuilderAPI_MakeFace__SWIG_##N(T* s, TopoDS_Wire* w, unsigned inside) { \
    NONNULL(s, nullptr) NONNULL(w, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakeFace(*s, *w, inside != 0);) }
FACE_ON(16, gp_Pln)
FACE_ON(18, gp_Cylinder)
FACE_ON(20, gp_Cone)
FACE_ON(22, gp_Sphere)
FACE_ON(24, gp_Torus)
EXPORT BRepBuilderAPI_MakeFace* CSharp_new_BRepBuilderAPI_MakeFace__SWIG_26(void* s, TopoDS_Wire* w, unsigned inside) {
  NONNULL(s, nullptr) NONNULL(w, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakeFace(hnd<Geom_Surface>(s), *w, inside != 0);)
}
EXPORT void CSharp_BRepBuilderAPI_MakeFace_Add(BRepBuilderAPI_MakeFace* m, TopoDS_Wire* w) { NONNULL(w, ) GUARD(, m->Add(*w);) }
EXPORT BRepBuilderAPI_MakeEdge* CSharp_new_BRepBuilderAPI_MakeEdge__SWIG_2(gp_Pnt* p1, gp_Pnt* p2) {
  NONNULL(p1, nullptr) NONNULL(p2, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakeEdge(*p1, *p2);)
}

// B-spline surfaces from arrays, and their knot sequences (borrowed from them)
EXPORT TColgp_Array2OfPnt* CSharp_new_TColgp_Array2OfPnt__SWIG_1(int r1, int r2, int c1, int c2) { GUARD(nullptr, return new TColgp_Array2OfPnt(r1, r2, c1, c2);) }
DELETE_(TColgp_Array2OfPnt)
EXPORT void CSharp_TColgp_Array2OfPnt_SetValue(TColgp_Array2OfPnt* a, int r, int c, gp_Pnt* p) { NONNULL(p, ) GUARD(, a->SetValue(r, c, *p);) }
EXPORT TColStd_Array2OfReal* CSharp_new_TColStd_Array2OfReal__SWIG_1(int r1, int r2, int c1, int c2) { GUARD(nullptr, return new TColStd_Array2OfReal(r1, r2, c1, c2);) }
DELETE_(TColStd_Array2OfReal)
// The C# classes of the two-dimensional arrays derive from the one-dimensional ones (as NCollection_Array2
// does from NCollection_Array1 in later OCCT releases); in this OCCT they are unrelated, so the pointer
// is handed on as it is and only the two-dimensional members are reached through it.
EXPORT void* CSharp_TColgp_Array2OfPnt_SWIGUpcast(void* p) { return p; }
EXPORT void* CSharp_TColStd_Array2OfReal_SWIGUpcast(void* p) { return p; }
EXPORT void CSharp_TColStd_Array2OfReal_SetValue(TColStd_Array2OfReal* a, int r, int c, double v) { GUARD(, a->SetValue(r, c, v);) }
EXPORT void* CSharp_new_Geom_BSplineSurface__SWIG_4(TColgp_Array2OfPnt* poles, TColStd_Array2OfReal* weights, TColStd_Array1OfReal* uk,
    TColStd_Array1OfReal* vk, TColStd_Array1OfInteger* um, TColStd_Array1OfInteger* vm, int ud, int vd, unsigned uPeriodic) {
  NONNULL(poles, nullptr) NONNULL(weights, nullptr) NONNULL(uk, nullptr) NONNULL(vk, nullptr) NONNULL(um, nullptr) NONNULL(vm, nullptr)
  GUARD(nullptr, return own(new Geom_BSplineSurface(*poles, *weights, *uk, *vk, *um, *vm, ud, vd, uPeriodic != 0));)
}
EXPORT void* CSharp_new_Geom_BSplineSurface__SWIG_5(TColgp_Array2OfPnt* poles, TColStd_Array2OfReal* weights, TColStd_Array1OfReal* uk,
    TColStd_Array1OfReal* vk, TColStd_Array1OfInteger* um, TColStd_Array1OfInteger* vm, int ud, int vd) {
  NONNULL(poles, nullptr) NONNULL(weights, nullptr) NONNULL(uk, nullptr) NONNULL(vk, nullptr) NONNULL(um, nullptr) NONNULL(vm, nullptr)
  GUARD(nullptr, return own(new Geom_BSplineSurface(*poles, *weights, *uk, *vk, *um, *vm, ud, vd));)
}
EXPORT const TColStd_Array1OfReal* CSharp_Geom_BSplineSurface_UKnotSequence__SWIG_1(void* s) { GUARD(nullptr, return &tr<Geom_BSplineSurface>(s)->UKnotSequence();) }
EXPORT const TColStd_Array1OfReal* CSharp_Geom_BSplineSurface_VKnotSequence__SWIG_1(void* s) { GUARD(nullptr, return &tr<Geom_BSplineSurface>(s)->VKnotSequence();) }
EXPORT gp_Pnt* CSharp_TColgp_Array1OfPnt_Value(TColgp_Array1OfPnt* a, int i) { GUARD(nullptr, return copy(a->Value(i));) }

// Curve and surface adaptors (transients)
EXPORT void* CSharp_new_BRepAdaptor_Curve__SWIG_1(TopoDS_Edge* e) { NONNULL(e, nullptr) GUARD(nullptr, return own(new BRepAdaptor_Curve(*e));) }
EXPORT double CSharp_Adaptor3d_Curve_FirstParameter(void* c) { GUARD(0, return tr<Adaptor3d_Curve>(c)->FirstParameter();) }
EXPORT double CSharp_Adaptor3d_Curve_LastParameter(void* c) { GUARD(0, return tr<Adaptor3d_Curve>(c)->LastParameter();) }
EXPORT gp_Pnt* CSharp_Adaptor3d_Curve_Value(void* c, double u) { GUARD(nullptr, return copy(tr<Adaptor3d_Curve>(c)->Value(u));) }
EXPORT gp_Circ* CSharp_Adaptor3d_Curve_Circle(void* c) { GUARD(nullptr, return copy(tr<Adaptor3d_Curve>(c)->Circle());) }
EXPORT gp_Cylinder* CSharp_Adaptor3d_Surface_Cylinder(void* s) { GUARD(nullptr, return copy(tr<Adaptor3d_Surface>(s)->Cylinder());) }
EXPORT gp_Cone* CSharp_Adaptor3d_Surface_Cone(void* s) { GUARD(nullptr, return copy(tr<Adaptor3d_Surface>(s)->Cone());) }
EXPORT gp_Sphere* CSharp_Adaptor3d_Surface_Sphere(void* s) { GUARD(nullptr, return copy(tr<Adaptor3d_Surface>(s)->Sphere());) }
EXPORT gp_Torus* CSharp_Adaptor3d_Surface_Torus(void* s) { GUARD(nullptr, return copy(tr<Adaptor3d_Surface>(s)->Torus());) }

// Edges and face triangulations. A face without a triangulation gives a null handle, which has no
// nodes and no triangles.
EXPORT unsigned CSharp_BRep_Tool_Degenerated(TopoDS_Edge* e) { NONNULL(e, 0) GUARD(0, return BRep_Tool::Degenerated(*e);) }
EXPORT void* CSharp_BRep_Tool_Triangulation__SWIG_1(TopoDS_Face* f, TopLoc_Location* l) {
  NONNULL(f, nullptr) NONNULL(l, nullptr) GUARD(nullptr, return own(BRep_Tool::Triangulation(*f, *l));)
}
EXPORT int CSharp_Poly_Triangulation_NbNodes(void* t) { return t ? tr<Poly_Triangulation>(t)->NbNodes() : 0; }
EXPORT int CSharp_Poly_Triangulation_NbTriangles(void* t) { return t ? tr<Poly_Triangulation>(t)->NbTriangles() : 0; }
EXPORT gp_Pnt* CSharp_Poly_Triangulation_Node(void* t, int i) { NONNULL(t, nullptr) GUARD(nullptr, return copy(tr<Poly_Triangulation>(t)->Node(i));) }
EXPORT Poly_Triangle* CSharp_Poly_Triangulation_Triangle(void* t, int i) { NONNULL(t, nullptr) GUARD(nullptr, return copy(tr<Poly_Triangulation>(t)->Triangle(i));) }
DELETE_(Poly_Triangle)
EXPORT void CSharp_Poly_Triangle_Get(Poly_Triangle* t, int* n1, int* n2, int* n3) { NONNULL(t, ) t->Get(*n1, *n2, *n3); }
EXPORT gp_Trsf* CSharp_TopLoc_Location_Transformation(TopLoc_Location* l) { NONNULL(l, nullptr) GUARD(nullptr, return copy(l->Transformation());) }

// Boolean operations: BRepAlgoAPI_Fuse/Cut/Common -> BooleanOperation -> BuilderAlgo -> Algo -> BRepBuilderAPI_MakeShape
#define BOOLEAN(T)                                                                                     \
  EXPORT T* CSharp_new_##T##__SWIG_3(TopoDS_Shape* a, TopoDS_Shape* b) { NONNULL(a, nullptr) NONNULL(b, nullptr) GUARD(nullptr, return new T(*a, *b);) } \
  DELETE_(T)                                                                                           \
  UPCAST(T, BRepAlgoAPI_BooleanOperation)
BOOLEAN(BRepAlgoAPI_Fuse)
BOOLEAN(BRepAlgoAPI_Cut)
BOOLEAN(BRepAlgoAPI_Common)
DELETE_(BRepAlgoAPI_BooleanOperation)
DELETE_(BRepAlgoAPI_BuilderAlgo)
// BRepAlgoAPI_Algo's destructor is protected: it goes through the public one of its base.
EXPORT void CSharp_delete_BRepAlgoAPI_Algo(BRepAlgoAPI_Algo* p) { delete static_cast<BRepBuilderAPI_MakeShape*>(p); }
UPCAST(BRepAlgoAPI_BooleanOperation, BRepAlgoAPI_BuilderAlgo)
UPCAST(BRepAlgoAPI_BuilderAlgo, BRepAlgoAPI_Algo)
UPCAST(BRepAlgoAPI_Algo, BRepBuilderAPI_MakeShape)
EXPORT void CSharp_BRepAlgoAPI_BooleanOperation_Build__SWIG_1(BRepAlgoAPI_BooleanOperation* b) { GUARD(, b->Build();) }
EXPORT unsigned CSharp_BRepAlgoAPI_Algo_HasErrors(BRepAlgoAPI_Algo* a) { return a->HasErrors(); }
EXPORT unsigned CSharp_BRepAlgoAPI_BuilderAlgo_HasGenerated(BRepAlgoAPI_BuilderAlgo* b) { return b->HasGenerated(); }

// Chamfers: BRepFilletAPI_MakeChamfer -> BRepFilletAPI_LocalOperation
EXPORT BRepFilletAPI_MakeChamfer* CSharp_new_BRepFilletAPI_MakeChamfer(TopoDS_Shape* s) { NONNULL(s, nullptr) GUARD(nullptr, return new BRepFilletAPI_MakeChamfer(*s);) }
DELETE_(BRepFilletAPI_MakeChamfer)
UPCAST(BRepFilletAPI_MakeChamfer, BRepFilletAPI_LocalOperation)
EXPORT void CSharp_BRepFilletAPI_MakeChamfer_Add__SWIG_1(BRepFilletAPI_MakeChamfer* c, double d, TopoDS_Edge* e) { NONNULL(e, ) GUARD(, c->Add(d, *e);) }
EXPORT void CSharp_BRepFilletAPI_MakeChamfer_Build__SWIG_1(BRepFilletAPI_MakeChamfer* c) { GUARD(, c->Build();) }

// Half-spaces, revolutions and lofts
EXPORT BRepPrimAPI_MakeHalfSpace* CSharp_new_BRepPrimAPI_MakeHalfSpace__SWIG_0(TopoDS_Face* f, gp_Pnt* p) {
  NONNULL(f, nullptr) NONNULL(p, nullptr) GUARD(nullptr, return new BRepPrimAPI_MakeHalfSpace(*f, *p);)
}
DELETE_(BRepPrimAPI_MakeHalfSpace)
UPCAST(BRepPrimAPI_MakeHalfSpace, BRepBuilderAPI_MakeShape)
EXPORT TopoDS_Solid* CSharp_BRepPrimAPI_MakeHalfSpace_Solid(BRepPrimAPI_MakeHalfSpace* h) { GUARD(nullptr, return copy(h->Solid());) }
EXPORT BRepPrimAPI_MakeRevol* CSharp_new_BRepPrimAPI_MakeRevol__SWIG_1(TopoDS_Shape* s, gp_Ax1* a, double angle) {
  NONNULL(s, nullptr) NONNULL(a, nullptr) GUARD(nullptr, return new BRepPrimAPI_MakeRevol(*s, *a, angle);)
}
DELETE_(BRepPrimAPI_MakeRevol)
UPCAST(BRepPrimAPI_MakeRevol, BRepPrimAPI_MakeSweep)
EXPORT void CSharp_BRepPrimAPI_MakeRevol_Build__SWIG_1(BRepPrimAPI_MakeRevol* r) { GUARD(, r->Build();) }
EXPORT BRepOffsetAPI_ThruSections* CSharp_new_BRepOffsetAPI_ThruSections__SWIG_1(unsigned solid, unsigned ruled) {
  GUARD(nullptr, return new BRepOffsetAPI_ThruSections(solid != 0, ruled != 0);)
}
DELETE_(BRepOffsetAPI_ThruSections)
UPCAST(BRepOffsetAPI_ThruSections, BRepBuilderAPI_MakeShape)
EXPORT void CSharp_BRepOffsetAPI_ThruSections_AddWire(BRepOffsetAPI_ThruSections* t, TopoDS_Wire* w) { NONNULL(w, ) GUARD(, t->AddWire(*w);) }
EXPORT void CSharp_BRepOffsetAPI_ThruSections_Build__SWIG_1(BRepOffsetAPI_ThruSections* t) { GUARD(, t->Build();) }

// Prisms and draft angles: BRepPrimAPI_MakePrism -> BRepPrimAPI_MakeSweep; BRepOffsetAPI_DraftAngle -> BRepBuilderAPI_ModifyShape
EXPORT gp_Vec* CSharp_new_gp_Vec__SWIG_3(double x, double y, double z) { return new gp_Vec(x, y, z); }
DELETE_(gp_Vec)
EXPORT gp_Pln* CSharp_new_gp_Pln__SWIG_2(gp_Pnt* p, gp_Dir* d) { NONNULL(p, nullptr) NONNULL(d, nullptr) return new gp_Pln(*p, *d); }
EXPORT BRepPrimAPI_MakePrism* CSharp_new_BRepPrimAPI_MakePrism__SWIG_2(TopoDS_Shape* s, gp_Vec* v) {
  NONNULL(s, nullptr) NONNULL(v, nullptr) GUARD(nullptr, return new BRepPrimAPI_MakePrism(*s, *v);)
}
DELETE_(BRepPrimAPI_MakePrism)
UPCAST(BRepPrimAPI_MakePrism, BRepPrimAPI_MakeSweep)
EXPORT void CSharp_BRepPrimAPI_MakePrism_Build__SWIG_1(BRepPrimAPI_MakePrism* p) { GUARD(, p->Build();) }
EXPORT BRepOffsetAPI_DraftAngle* CSharp_new_BRepOffsetAPI_DraftAngle__SWIG_1(TopoDS_Shape* s) { NONNULL(s, nullptr) GUARD(nullptr, return new BRepOffsetAPI_DraftAngle(*s);) }
DELETE_(BRepOffsetAPI_DraftAngle)
UPCAST(BRepOffsetAPI_DraftAngle, BRepBuilderAPI_ModifyShape)
EXPORT void CSharp_BRepOffsetAPI_DraftAngle_Add__SWIG_1(BRepOffsetAPI_DraftAngle* d, TopoDS_Face* f, gp_Dir* dir, double angle, gp_Pln* neutral) {
  NONNULL(f, ) NONNULL(dir, ) NONNULL(neutral, ) GUARD(, d->Add(*f, *dir, angle, *neutral);)
}
EXPORT unsigned CSharp_BRepOffsetAPI_DraftAngle_AddDone(BRepOffsetAPI_DraftAngle* d) { return d->AddDone(); }
EXPORT void CSharp_BRepOffsetAPI_DraftAngle_Build__SWIG_1(BRepOffsetAPI_DraftAngle* d) { GUARD(, d->Build();) }
