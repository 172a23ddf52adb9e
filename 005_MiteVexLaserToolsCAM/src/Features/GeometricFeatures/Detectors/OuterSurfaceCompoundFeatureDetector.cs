/*
 * Merges the earlier top surface, outer bend radius and outer side surface features into one
 * OuterSurfaceCompoundFeature. Its face list is the union of their faces, ordered by face index,
 * and the source features are kept as children. Only the top surface is required, while missing
 * bends or sides just add messages, so the compound can consist of the top face alone. The
 * perimeter cut detector in this document reads this compound's faces, so this detector has to run
 * before it.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors;

public class OuterSurfaceCompoundFeatureDetector : IGeometricFeatureDetector
{
    public string Name
    {
        get
        {
            return "Outer side detector";
        }
    }

    public IReadOnlyList<AGeometricCAMFeature> Detect(Project project, Part sourceFeature, devDept.Eyeshot.Entities.Brep solid, devDept.Geometry.Vector3D longitudinalAxis, GeometricFeatureDetectionResult existingResult)
    {
        var found = new List<AGeometricCAMFeature>();

        // A null result gives an empty list with no message.
        if (existingResult == null) return found;

        // Expect TopSurface and BendRadius features
        var top = existingResult.SurfaceFeatures?.OfType<TopSurfaceFeature>().FirstOrDefault();
        if (top == null)
        {
            existingResult.AddMessage(this, "OuterSideDetector: Top surface feature not available.");
            return found;
        }

        // Only bends marked IsOuter are merged, and inner bends never join the compound.
        var bends = existingResult.SurfaceFeatures?.OfType<BendRadiusFeature>().Where(b => b.IsOuter).ToList() ?? new List<BendRadiusFeature>();
        if (bends.Count == 0)
        {
            existingResult.AddMessage(this, "OuterSideDetector: No outer bend radius features available.");
        }

        var sideSurfaces = existingResult.SurfaceFeatures?.OfType<OuterSideSurfaceFeature>().ToList() ?? new List<OuterSideSurfaceFeature>();
        if (sideSurfaces.Count == 0)
        {
            existingResult.AddMessage(this, "OuterSideDetector: No outer side surface features available.");
        }

        // Collect referenced face indices from provided features only
        var referencedFaces = new HashSet<int>();

        // Top planar
        if (top.ReferencedFaceIndices != null)
        {
            foreach (var i in top.ReferencedFaceIndices)
            {
                referencedFaces.Add(i);
            }
        }

        // Bend radius faces
        foreach (var br in bends)
        {
            if (br.ReferencedFaceIndices != null)
            {
                foreach (var i in br.ReferencedFaceIndices)
                {
                    referencedFaces.Add(i);
                }
            }
        }

        // Side surfaces
        foreach (var s in sideSurfaces)
        {
            if (s.ReferencedFaceIndices != null)
            {
                foreach (var i in s.ReferencedFaceIndices)
                {
                    referencedFaces.Add(i);
                }
            }
        }

        if (referencedFaces.Count == 0)
        {
            existingResult.AddMessage(this, "OuterSideDetector: No referenced faces collected for outer side compound.");
            return found;
        }

        // Create compound and add collected faces (preserve order by face index)
        var compound = new OuterSurfaceCompoundFeature("Aussenseite", project, sourceFeature, solid);
        // Walking solid.Faces sorts the indices in ascending order and drops any that lie outside
        // the face array. For example, {9,2,5} becomes 2,5,9. The solid must be non-null here.
        for (int i = 0; i < solid.Faces.Length; i++)
        {
            if (referencedFaces.Contains(i)) compound.ReferencedFaceIndices.Add(i);
        }

        // Keep child features attached for downstream tools
        compound.CompoundChildFeatures.Add(top);
        foreach (var br in bends)
        {
            compound.CompoundChildFeatures.Add(br);
        }
        foreach (var s in sideSurfaces)
        {
            compound.CompoundChildFeatures.Add(s);
        }

        found.Add(compound);
        return found;
    }
}
