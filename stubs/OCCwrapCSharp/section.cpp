// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): sections (the edges where
// two shapes, or a shape and a plane, meet) and the general fuse that splits shapes by each other, which
// the devDept stand-in's surface intersections, sections, trims and face subdivisions reach
// (stubs/devDept.Eyeshot/Entities/Surface.Kernel.cs). Conventions in swig_glue.h.
#include "swig_glue.h"
#include <BOPAlgo_Builder.hxx>
#include <BRepAlgoAPI_Section.hxx>
#include <gp_Pln.hxx>

// BRepAlgoAPI_Section -> BooleanOperation (its other bases in modelling.cpp)
EXPORT BRepAlgoAPI_Section* CSharp_new_BRepAlgoAPI_Section__SWIG_2(TopoDS_Shape* a, TopoDS_Shape* b, unsigned now) {
  NONNULL(a, nullptr) NONNULL(b, nullptr) GUARD(nullptr, return new BRepAlgoAPI_Section(*a, *b, now != 0);)
}
EXPORT BRepAlgoAPI_Section* CSharp_new_BRepAlgoAPI_Section__SWIG_6(TopoDS_Shape* a, gp_Pln* p, unsigned now) {
  NONNULL(a, nullptr) NONNULL(p, nullptr) GUARD(nullptr, return new BRepAlgoAPI_Section(*a, *p, now != 0);)
}
DELETE_(BRepAlgoAPI_Section)
UPCAST(BRepAlgoAPI_Section, BRepAlgoAPI_BooleanOperation)
EXPORT void CSharp_BRepAlgoAPI_Section_Approximation(BRepAlgoAPI_Section* s, unsigned b) { s->Approximation(b != 0); }
EXPORT void CSharp_BRepAlgoAPI_Section_ComputePCurveOn1(BRepAlgoAPI_Section* s, unsigned b) { s->ComputePCurveOn1(b != 0); }
EXPORT void CSharp_BRepAlgoAPI_Section_ComputePCurveOn2(BRepAlgoAPI_Section* s, unsigned b) { s->ComputePCurveOn2(b != 0); }
EXPORT void CSharp_BRepAlgoAPI_Section_Build__SWIG_1(BRepAlgoAPI_Section* s) { GUARD(, s->Build();) }

// The general fuse (BOPAlgo_Builder; its members in boolean.cpp)
EXPORT BOPAlgo_Builder* CSharp_new_BOPAlgo_Builder__SWIG_0() { GUARD(nullptr, return new BOPAlgo_Builder();) }
EXPORT void CSharp_BOPAlgo_Builder_Perform__SWIG_1(BOPAlgo_Builder* b) { GUARD(, b->Perform();) }
