/*
 * Builds Eyeshot entities for boxes, highlights, arrows, coordinate frames and spheres, and walks
 * block hierarchies to flatten them, convert surfaces to Breps or log them. Block references are
 * resolved by looking their BlockName up in a caller-supplied block collection, and recursion
 * follows nested references down to plain entities. A stack of parent block references (innermost
 * on top) is what GetTransformation folds into the world transform used to place highlights. The
 * remaining helpers split or build curves and read ';'-separated tags from an entity's EntityData.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using System.Runtime.InteropServices;
using devDept.Eyeshot;
using devDept.Geometry;
using Serilog;
using Point3DExtensions = MiteVex.LaserTools.Core.Geometry.Point3DExtensions;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.Entities;

namespace MiteVex.LaserTools.Core.Util;

public static class EntityUtil
{
    /// <summary>
    /// Coarse geometric tolerance: gaps and deviations up to this size count as none (planarity, end-to-start gaps).
    /// </summary>
    public const double EpsilonBig = 1e-3;

    #region Box

    public static Brep BuildBox(double centerX, double centerY, double centerZ, double wX, double wY, double wZ)
    {
        var brep = Brep.CreateBox(wX, wY, wZ, 0);

        // Moving by minus half of each width centers the box on the given point: with wX = 10 and
        // centerX = 2 the box spans x from -3 to 7.
        brep.Translate(-0.5 * wX + centerX, -0.5 * wY + centerY, -0.5 * wZ + centerZ);

        return brep;
    }

    public static Brep BuildBox(double wX, double wY, double wZ)
    {
        var brep = Brep.CreateBox(wX, wY, wZ, 0);
        brep.Translate(-0.5 * wX, -0.5 * wY, -0.5 * wZ);
        return brep;
    }

    #endregion

    #region Highlight

    /// <summary>
    /// Styles and places the passed entity itself rather than a copy. It is moved by the parents'
    /// combined transform and then regenerated with regenTol.
    /// </summary>
    public static Entity BuildHighlightEntity(Entity highlightEnt, SelectedItem parentItem,
        Color? color, float? pointSize,
        double regenTol = 0.1)
    {
        Entity? highlightEntity = null;

        var highlightTransform = GetTransformation(parentItem.Parents);

        highlightEntity = highlightEnt;


        if (highlightEntity != null)
        {
            highlightEntity.ColorMethod = colorMethodType.byEntity;
            highlightEntity.Color = color ?? Color.Yellow;
            // Translucent colors get 1.5 times their alpha, so A = 100 becomes 150. The default
            // yellow is opaque, so this branch only runs when a color was given.
            if (highlightEntity.Color.A < 150)
                highlightEntity.Color = Color.FromArgb((int)(color!.Value.A * 1.5), color.Value);
            highlightEntity.LineWeightMethod = colorMethodType.byEntity;
            highlightEntity.LineWeight = pointSize ?? 8f;
            highlightEntity.TransformBy(highlightTransform);
            highlightEntity.Regen(regenTol);
        }

        return highlightEntity;
    }


    /// <summary>
    /// Picks a copy of the selected geometry by item kind: a snap point for a vertex, a cloned
    /// curve for an edge or sketch curve, and the face's tessellation for a face. The copy is then
    /// styled and moved by the parents' transform, so the source geometry is left untouched.
    /// </summary>
    public static Entity BuildHighlightEntity(
        SelectedItem it, Color? color, float? pointSize)
    {
        Entity highlightEntity = null;

        var highlightTransform = GetTransformation(it.Parents);

        switch (it)
        {
            case SelectedVertex vertex:
                highlightEntity = SnapUtil.CreateVertexSnapPoint(vertex.GetVertex().Copy(), pointSize ?? 8f,
                    color ?? Color.Yellow);
                break;
            case SelectedEdge edge:
            {
                highlightEntity = ((ICloneable)edge.GetCurve(false)).Clone() as Entity;

                break;
            }
            case SelectedFace face:
            {
                highlightEntity = face.GetFace().Tessellation.Clone() as FastMesh;

                break;
            }
            case SelectedSketchCurve curve:
            {
                highlightEntity = ((ICloneable)curve.GetCurve(false)).Clone() as Entity;

                break;
            }
            default:
                highlightEntity = ((Entity)it.Item).Clone() as Entity;
                break;
        }


        if (highlightEntity != null)
        {
            highlightEntity.ColorMethod = colorMethodType.byEntity;
            highlightEntity.Color = color ?? Color.Yellow;
            if (highlightEntity.Color.A < 150)
                highlightEntity.Color = Color.FromArgb((int)(color!.Value.A * 1.5), color.Value);
            highlightEntity.LineWeightMethod = colorMethodType.byEntity;

            highlightEntity.LineWeight = pointSize ?? 8f;


            highlightEntity.TransformBy(highlightTransform);
        }

        return highlightEntity;
    }

    #endregion

    #region Arrows

    public static Mesh BuildArrow(double scale, Color color)
    {
        var arrow = Mesh.CreateArrow(0.05 * scale, 0.8 * scale, 0.1 * scale, 0.2 * scale, 16, Mesh.natureType.Plain);

        arrow.Color = color;
        arrow.ColorMethod = colorMethodType.byEntity;

        return arrow;
    }

    public static Mesh BuildArrow(Point3D root, Vector3D dir, Color c, double cylinderRadius, double cylinderLength,
        double coneBaseRadius, double coneLength)
    {
        var arrow = Mesh.CreateArrow(cylinderRadius, cylinderLength, coneBaseRadius, coneLength, 8,
            Mesh.natureType.Plain);
        var transf = new Transformation();
        transf.Rotation(Vector3D.AxisX, dir, new Point3D());
        arrow.TransformBy(transf);
        arrow.Translate(root.X, root.Y, root.Z);
        arrow.Color = c;
        arrow.ColorMethod = colorMethodType.byEntity;

        return arrow;
    }


    public static Entity BuildArrowTriangle(Point3D root, Vector3D dir, Vector3D up, Color c, double length,
        double width, bool filled)
    {
        var vertices = new List<Point3D>();

        // The cross product gives the base direction across the arrow; its length scales with dir
        // and up, so width is only exact for unit, perpendicular vectors.
        var ndir = dir.Cross(up);

        // Tip, the two base corners, then the tip again, so that the LinearPath closes; the mesh
        // uses only the first three points.
        vertices.Add(root + dir * length);
        vertices.Add(root + ndir * width * 0.5);
        vertices.Add(root - ndir * width * 0.5);
        vertices.Add(root + dir * length);

        if (filled)
        {
            var mesh = new Mesh(vertices, new List<IndexTriangle>() { new IndexTriangle(0, 2, 1) });
            mesh.Color = c;
            mesh.ColorMethod = colorMethodType.byEntity;
            return mesh;
        }

        else
        {
            var lin = new LinearPath(vertices) { Color = c, ColorMethod = colorMethodType.byEntity };
            return lin;
        }
    }

    public static ArrowSymbol BuildArrowSymbol(Point3D root, Vector3D dir, Color c,
        DocumentModel viewport,
        bool pointAtRoot = false, string label = "")
    {
        return new ArrowSymbol(root, dir, c, viewport, pointAtRoot, label);
    }

    #endregion


    /// <summary>
    /// The arrows lie along X; X is rotated by +90° about Z to give the Y arrow and by -90° about Y
    /// to give the Z arrow. All sizes scale with scale, for example a 0.8·scale shaft and a
    /// 0.1·scale origin sphere.
    /// </summary>
    public static Entity[] BuildCoordinateFrame(double scale)
    {
        var arrowX = Mesh.CreateArrow(0.05 * scale, 0.8 * scale, 0.1 * scale, 0.2 * scale, 16, Mesh.natureType.Plain);
        arrowX.Color = Color.Red;
        arrowX.ColorMethod = colorMethodType.byEntity;


        var arrowY = Mesh.CreateArrow(0.05 * scale, 0.8 * scale, 0.1 * scale, 0.2 * scale, 16, Mesh.natureType.Plain);
        arrowY.Color = Color.Green;
        arrowY.ColorMethod = colorMethodType.byEntity;
        arrowY.TransformBy(new Rotation(Math.PI / 2, Vector3D.AxisZ));

        var arrowZ = Mesh.CreateArrow(0.05 * scale, 0.8 * scale, 0.1 * scale, 0.2 * scale, 16, Mesh.natureType.Plain);
        arrowZ.Color = Color.Blue;
        arrowZ.ColorMethod = colorMethodType.byEntity;
        arrowZ.TransformBy(new Rotation(-Math.PI / 2, Vector3D.AxisY));

        var sphere = Mesh.CreateSphere(scale * 0.1, 16, 16);


        return new Entity[]
        {
            arrowX,
            arrowY,
            arrowZ,
            sphere
        };
    }


    /// <summary>
    /// Same frame at unit size with unlit meshes, stored once in a block named after blockBaseName
    /// and returned as a reference to that block; b hands the block back to the caller.
    /// </summary>
    public static BlockReference BuildCoordinateFrame(string blockBaseName, DocumentWrapper doc,
        out Block b)
    {
        var arrowX =
            new UnlitMesh(Mesh.CreateArrow(0.05, 0.8, 0.1, 0.2, 16, Mesh.natureType.Plain));
        arrowX.Color = Color.Red;
        arrowX.ColorMethod = colorMethodType.byEntity;

        var arrowY =
            new UnlitMesh(Mesh.CreateArrow(0.05, 0.8, 0.1, 0.2, 16, Mesh.natureType.Plain));
        arrowY.Color = Color.Green;
        arrowY.ColorMethod = colorMethodType.byEntity;
        arrowY.TransformBy(new Rotation(Math.PI / 2, Vector3D.AxisZ));

        var arrowZ =
            new UnlitMesh(Mesh.CreateArrow(0.05, 0.8, 0.1, 0.2, 16, Mesh.natureType.Plain));
        arrowZ.Color = Color.Blue;
        arrowZ.ColorMethod = colorMethodType.byEntity;
        arrowZ.TransformBy(new Rotation(-Math.PI / 2, Vector3D.AxisY));

        var sphere = new UnlitMesh(Mesh.CreateSphere(0.1, 16, 16));

        b = doc.CreateBlockWithUniqueName(blockBaseName + "_Frame");

        b.Entities.Add(arrowX);
        b.Entities.Add(arrowY);
        b.Entities.Add(arrowZ);
        b.Entities.Add(sphere);

        return new BlockReference(b.Name);
    }

    public static Mesh BuildSphere(Point3D center, double radius, Color c, int subdivs = 8)
    {
        var sphere = Mesh.CreateSphere(radius, subdivs, subdivs);
        sphere.Translate(center.X, center.Y, center.Z);
        sphere.Color = c;
        sphere.ColorMethod = colorMethodType.byEntity;

        return sphere;
    }


    /// <summary>
    /// Replaces each Surface with its Brep in place. For a block reference it converts the
    /// referenced block's own entities, which changes every reference to that block. A BlockName
    /// missing from blocks makes First throw.
    /// </summary>
    public static void ConvertAllSurfacesToBRep(
        Entity[] ents, IEnumerable<Block> blocks)
    {
        for (var i = 0; i < ents.Length; i++)
        {
            var ent = ents[i];

            if (ent is BlockReference br)
            {
                ConvertAllSurfacesToBRep (blocks.First (b => b.Name == br.BlockName).Entities, blocks);
            }
            else if (ent is Surface surf)
            {
                ents[i] = surf.ConvertToBrep();
            }
        }
    }

    public static void ConvertAllSurfacesToBRep(EntityList ents, IEnumerable<Block> blocks)
    {
        for (var i = 0; i < ents.Count; i++)
        {
            var ent = ents[i];

            if (ent is BlockReference br)
            {
                ConvertAllSurfacesToBRep (blocks.First (b => b.Name == br.BlockName).Entities, blocks);
            }
            else if (ent is Surface surf)
            {
                ents[i] = surf.ConvertToBrep();
            }
        }
    }

    /// <summary>
    /// Logs the scene graph below the root block. The stack carries the chain of enclosing
    /// references so that GetVisibility can take parent visibility into account. Blocks named
    /// "Doc_Frame" are logged but not entered.
    /// </summary>
    public static void DebugPrintGraph(DocumentModel vpl)
    {
        Log.Debug("RootBlock: " + vpl.RootBlock.Name);

        var stack = new Stack<BlockReference>();


        Debug.IndentLevel += 1;

        foreach (var ent in vpl.RootBlock.Entities)
        {
            if (ent is BlockReference b)
            {
                if (b.BlockName != "Doc_Frame")
                {
                    DebugPrintGraph(b, vpl.Blocks, stack);
                }
                else
                {
                    Log.Debug("Block: " + b.BlockName + ", visible = " + b.GetVisibility(stack));
                }
            }

            else
            {
                Log.Debug(ent.GetType() + ", visible = " + ent.GetVisibility(stack));
            }
        }

        Debug.IndentLevel -= 1;
    }

    public static void DebugPrintGraph(BlockReference b, BlockKeyedCollection blocks, Stack<BlockReference> parents)
    {
        Log.Debug("Block: " + b.BlockName + ", visible = " + b.GetVisibility(parents));

        // Pushed before visiting children and popped afterwards, so that at any point the stack
        // holds exactly the enclosing references.
        parents.Push(b);

        Debug.IndentLevel += 1;

        foreach (var ent in blocks[b.BlockName].Entities)
        {
            if (ent is BlockReference nb)
            {
                if (nb.BlockName != "Doc_Frame")
                {
                    DebugPrintGraph(nb, blocks, parents);
                }
                else
                {
                    Log.Debug("Block: " + nb.BlockName + ", visible = " + nb.GetVisibility(parents));
                }
            }

            else
            {
                Log.Debug(ent.GetType() + ", visible = " + ent.GetVisibility(parents));
            }
        }

        parents.Pop();
        Debug.IndentLevel -= 1;
    }


    /// <summary>
    /// Only one level is opened: the members of a CompositeCurve are added as they are, so
    /// composites nested inside it stay whole.
    /// </summary>
    public static List<ICurve> ExplodeCompositeCurves(IEnumerable<ICurve> curves)
    {
        var l = new List<ICurve>();

        foreach (var c in curves)
        {
            if (c is CompositeCurve cc)
            {
                l.AddRange(cc.CurveList);
            }
            else
            {
                l.Add(c);
            }
        }

        return l;
    }

    /// <summary>
    /// Returns copies of all leaf entities in world placement. Non-reference entities are cloned,
    /// while children of references are already copies returned by the recursive call. The call
    /// passes each block's own Units down, so nested blocks are scaled to their parent's units
    /// before being placed.
    /// </summary>
    public static List<Entity> FlattenBlockReferences(this IEnumerable<Entity> ents, IEnumerable<Block> blocks,
        linearUnitsType units = linearUnitsType.Unitless, bool blockNameToEntities = false)
    {
        var l = new List<Entity>();

        foreach (var ent in ents)
        {
            if (ent is BlockReference br)
            {
                var blkTrans = br.Transformation;

                // A FeatureBlockRef that has a feature and a local frame is placed by that frame
                // instead of its own Transformation.
                if (ent is FeatureBlockRef fbr)
                    if (fbr.Feature != null && fbr.LocalFrame != null)
                        blkTrans = fbr.LocalFrame.GetTransform();


                var parentBlock = blocks.First(b => b.Name == br.BlockName);

                // Scaling is added only when both unit systems are known and differ. For example,
                // a block in millimeters flattened into meters gets a conversion factor of 0.001.
                if (units != linearUnitsType.Unitless
                    && parentBlock.Units != linearUnitsType.Unitless
                    && parentBlock.Units != units)
                {
                    var mul = new Transformation ();
                    var cscale = UnitConversion.ConversionFactor (parentBlock.Units, units);

                    mul.Scaling (new Point3D (), cscale);
                    blkTrans = blkTrans * mul;

                }

                var ch = FlattenBlockReferences(parentBlock.Entities, blocks, parentBlock.Units, blockNameToEntities);

                var i = 1;

                foreach (var cEnt in ch)
                {
                    cEnt.TransformBy(blkTrans);

                    // This overwrites any existing EntityData (including sketch tags) with the
                    // block name and a 1-based counter, such as "Part_1" and "Part_2".
                    if (blockNameToEntities)
                        cEnt.EntityData = $"{br.BlockName}_{i++}";
                }

                l.AddRange(ch);
            }
            else
            {
                l.Add((Entity)ent.Clone());
            }
        }

        return l;
    }


    /// <summary>
    /// Stack enumeration starts at the innermost reference, so the result is innermost times the
    /// next one out, and so on. The first reference that implements ITransformable contributes its
    /// GlobalTransform and ends the walk, because that already includes everything above it. A null
    /// stack yields the identity.
    /// </summary>
    public static Transformation GetTransformation(this Stack<BlockReference> stack)
    {
        var transform = new Transformation(1);


        if (stack == null)
            return transform;


        foreach (var item in stack)
        {
            if (item is ITransformable it)
            {
                transform *= it.GlobalTransform;
                return transform;
            }

            transform *= item.Transformation;
        }


        return transform;
    }


    public static IList<Surface> SetColorPropsFromBaseSurface(Surface surf, Surface[] targetSurfs = null,
        Surface targetSurf = null)
    {
        // When no array is given, the single targetSurf becomes the only target.
        if (targetSurfs == null)
            targetSurfs = new[]
            {
                targetSurf
            };


        var targeSurfsList = targetSurfs.ToList();


        foreach (var targSurf in targeSurfsList)
        {
            var ent = (Entity)targSurf;
            ent.ColorMethod = surf.ColorMethod;
            ent.Color = surf.Color;
        }

        return targeSurfsList;
    }


    /// <summary>
    /// Starts a new piece wherever the dot product of the previous segment's end tangent and the
    /// next segment's start tangent falls below cos(angleTolDeg). With 30° the threshold is about
    /// 0.866, so a 90° corner (dot 0) splits while a 10° bend (dot about 0.985) does not.
    /// </summary>
    public static List<CompositeCurve> SplitAtSharpCorners(CompositeCurve curve, double angleTolDeg)
    {
        var tol = Math.Cos(angleTolDeg / 180.0 * Math.PI);

        var l = new List<CompositeCurve>();


        var itr = new List<ICurve>();

        for (int i = 1; i < curve.CurveList.Count; i++)
        {
            var endTan = curve.CurveList[i - 1].EndTangent;
            var startTan = curve.CurveList[i].StartTangent;

            // The previous segment is added before the test, so it ends the current piece when a
            // corner follows it.
            itr.Add(curve.CurveList[i - 1]);

            if (Vector3D.Dot(endTan, startTan) < tol)
            {
                l.Add(new CompositeCurve(itr, 0.01));
                itr.Clear();
            }
        }

        // The loop never adds the last segment, so it closes the final piece here. An empty curve
        // gives an empty list.
        if (curve.CurveList.Count > 0)
        {
            itr.Add(curve.CurveList[curve.CurveList.Count - 1]);
            l.Add(new CompositeCurve(itr, 0.01));
        }

        return l;
    }


    /// <summary>
    /// Returns null when onArc and end lie almost on one line from start (|cos| &gt; 0.99999),
    /// since no arc passes through them.
    /// </summary>
    public static Arc BuildArc(Point3D start, Point3D onArc, Point3D end)
    {
        var endVec = new Vector3D(start, end);
        endVec.Normalize();

        var onArcVec = new Vector3D(start, onArc);
        onArcVec.Normalize();

        if (Math.Abs(endVec * onArcVec) > 0.99999)
            return null;

        var arc = new Arc(start, onArc, end);

        // Makes sure the arc begins at start by reversing it when its start point is more than
        // 0.001 away.
        if (arc.StartPoint.DistanceTo(start) > 0.001) arc.Reverse();

        return arc;
    }

    /// <summary>
    /// Compares every unordered pair of blocks once (j &gt; i). Each entity of the earlier block
    /// that the later block's list also Contains is recorded with both blocks, so an entity shared
    /// by three blocks appears in three pairs. The method returns true if any entity was recorded.
    /// </summary>
    public static bool CheckForDuplicates(
        IList<Block> blocks,
        out List<(Entity ent, Block oldBlock, Block newBlock)> duplicates)
    {
        duplicates = new List<(Entity ent, Block oldBlock, Block newBlock)>();


        for (var i = 0; i < blocks.Count; i++)
        {
            for (var j = i + 1; j < blocks.Count; j++)
            {
                if (i != j)
                    for (var e = 0; e < blocks[i].Entities.Count; e++)
                    {
                        var ent = blocks[i].Entities[e];
                        if (blocks[j].Entities.Contains(blocks[i].Entities[e]))
                            duplicates.Add((ent, blocks[i], blocks[j]));
                    }
            }
        }

        return duplicates.Count > 0;
    }


    #region Sketch curves

    // Tags a loader puts into a curve's EntityData (one or more, separated by ';') to mark it as
    // part of a loaded sketch, a construction curve of a sketch or a curve of a 3D sketch.
    public static readonly string SketchCurveTag = "SketchCurve";
    public static readonly string ConstructionCurveTag = "ConstructionCurve";
    public static readonly string Sketch3DCurveTag = "Sketch3DCurve";

    /// <summary>
    /// Matching is exact and case-sensitive against each ';'-separated part, so
    /// "SketchCurve;ConstructionCurve" carries both tags. A null entity or non-string EntityData
    /// counts as untagged.
    /// </summary>
    private static bool HasTag(Entity ent, string tag)
    {
        return ent?.EntityData is string data && data.Split(';').Contains(tag);
    }

    public static bool IsSketchCurve(Entity ent) => HasTag(ent, SketchCurveTag);

    public static bool IsConstructionCurve(Entity ent) => HasTag(ent, ConstructionCurveTag);

    public static bool IsSketch3DCurve(Entity ent) => HasTag(ent, Sketch3DCurveTag);

    public static bool IsSketchOrConstructionCurve(Entity ent) => IsSketchCurve(ent) || IsConstructionCurve(ent);

    /// <summary>
    /// The layer a curve lies on; false when it has none.
    /// </summary>
    public static bool TryGetCurveLayer(Entity ent, ref string layerName)
    {
        // layerName is left unchanged when false is returned.
        if (ent == null || string.IsNullOrEmpty(ent.LayerName))
            return false;
        layerName = ent.LayerName;
        return true;
    }

    #endregion
}
