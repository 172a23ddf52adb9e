// Stand-in for devDept Eyeshot's selectionFilterType: which kind of item a pick selects.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    // Flags: the program combines them (Vertex | Edge | Face) and tests them (filter & FACE) == FACE, so each kind is a bit
    // and a name of one version is the same bit as the other's (Face as FACE, Entity as ALL: a whole entity).
    [Flags]
    public enum selectionFilterType
    {
        ALL = 1,
        EDGE = 2,
        FACE = 4,
        VERTEX = 8,
        POINTXYZ = 16,
        POLYLINE = 32,
        Point = 64,
        Label = 128,
        Entity = ALL,
        Face = FACE,
        Edge = EDGE,
        Vertex = VERTEX,
        SketchCurve = POLYLINE,
        SketchPoint = POINTXYZ,

        // Names of another version the program's commands pass: a whole entity (a mesh, a point
        // cloud, a curve entity, a body), a face, or as their name says several together.
        Standard = Entity,
        EntireEntity = Entity,
        Single = Entity,
        Mesh = Entity,
        CurvesOnly = Entity,
        IsAny = Entity,
        Solids = Entity,
        Union = Entity,
        crossing = Entity,
        EdgeOrFaceOrSolidEntity = Edge | Face | Entity,
        FaceOrSolidEntity = Entity,
        Faces = Face,
        CompleteFace = Face,
        FaceBrep = Face,
        Surface = Face,
        And = Entity,
        Normal = Entity,
        Triangle = Face,
        // Any entity but the face the command itself shows.
        AllWithoutActiveFace = Entity
    }
}
