// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): drafted sheets of
// wires (BRepOffsetAPI_MakeDraft) and pieces of B-spline surfaces (Geom_BSplineSurface::Segment),
// which the devDept stand-in's drafted curve extrusions and surface decomposition reach.
// Conventions in swig_glue.h.
#include "swig_glue.h"
#include <BRepOffsetAPI_MakeDraft.hxx>
#include <Geom_BSplineSurface.hxx>
#include <gp_Dir.hxx>

// BRepOffsetAPI_MakeDraft -> BRepBuilderAPI_MakeShape
EXPORT BRepOffsetAPI_MakeDraft* CSharp_new_BRepOffsetAPI_MakeDraft(TopoDS_Shape* s, gp_Dir* d, double angle) {
  NONNULL(s, nullptr) NONNULL(d, nullptr) GUARD(nullptr, return new BRepOffsetAPI_MakeDraft(*s, *d, angle);)
}
DELETE_(BRepOffsetAPI_MakeDraft)
UPCAST(BRepOffsetAPI_MakeDraft, BRepBuilderAPI_MakeShape)
EXPORT void CSharp_BRepOffsetAPI_MakeDraft_SetDraft__SWIG_0(BRepOffsetAPI_MakeDraft* m, unsigned internal) { GUARD(, m->SetDraft(internal != 0);) }
EXPORT void CSharp_BRepOffsetAPI_MakeDraft_Perform__SWIG_0(BRepOffsetAPI_MakeDraft* m, double lengthMax) { GUARD(, m->Perform(lengthMax);) }

// Geom_BSplineSurface::Segment
EXPORT void CSharp_Geom_BSplineSurface_Segment__SWIG_2(void* s, double u1, double u2, double v1, double v2) {
  GUARD(, tr<Geom_BSplineSurface>(s)->Segment(u1, u2, v1, v2);)
}
