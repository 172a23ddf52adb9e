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
    public enum selectionFilterType
    {
        Entity,
        Face,
        Edge,
        Vertex,
        Point,
        Label,
        SketchCurve,
        SketchPoint,
        ALL,
        EDGE,
        FACE,
        VERTEX,
        POINTXYZ,
        POLYLINE,

        // Names of another version the program's commands pass: a whole entity (a mesh, a point
        // cloud, a curve entity, a body) or a face.
        Standard = Entity,
        EntireEntity = Entity,
        Single = Entity,
        Mesh = Entity,
        CurvesOnly = Entity,
        IsAny = Entity,
        Solids = Entity,
        Union = Entity,
        crossing = Entity,
        EdgeOrFaceOrSolidEntity = Entity,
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
