/*
 * Merges the bottom surface, the inner bend radius features and the inner side surface features
 * found earlier into one compound feature for the inside of the profile. Only the bottom feature
 * is required; missing bends or side surfaces just add a message. Face indices from all three are
 * pooled into a set, and the compound records both those faces and the source features as its
 * children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core;
using Serilog;


namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors
{
    /// <summary>
    /// Erzeugt ein <see cref="InnerSurfaceCompoundFeature"/>, indem bereits erkannte Unterseite, innere Biegeradien und innere Seitenflächen zusammengefasst werden.
    /// </summary>
    public class InnerSurfaceCompoundFeatureDetector : IGeometricFeatureDetector
    {

        public string Name => "Inner side detector";

        public IReadOnlyList<AGeometricCAMFeature> Detect(Project project, Part sourceFeature, Brep solid, Vector3D longitudinalAxis, GeometricFeatureDetectionResult existingResult)
        {
            var results = new List<AGeometricCAMFeature>();

            // Without a result there is nowhere to read features from or write messages to, so
            // nothing is produced.
            if (existingResult == null)
            {
                return results;
            }

            // Hole bereits erkannte Features (Unterseite, innere Biegeradien, innere Seitenflächen)
            var bottomCandidate = existingResult.SurfaceFeatures?
                .OfType<BottomSurfaceFeature>()
                .FirstOrDefault();

            if (bottomCandidate == null)
            {
                existingResult.AddMessage(this, "InnerSideDetector: Bottom surface feature not available.");
                return results;
            }

            var innerBendRadii = existingResult.SurfaceFeatures?
                .OfType<BendRadiusFeature>()
                .Where(b => !b.IsOuter)
                .ToList() ?? new List<BendRadiusFeature>();

            // An empty list only triggers a message, and the compound is still built from the
            // remaining features.
            if (innerBendRadii.Count == 0)
            {
                existingResult.AddMessage(this, "InnerSideDetector: No inner bend radius features available.");
            }

            var innerSideFeatures = existingResult.SurfaceFeatures?
                .OfType<InnerSideSurfaceFeature>()
                .ToList() ?? new List<InnerSideSurfaceFeature>();

            if (innerSideFeatures.Count == 0)
            {
                existingResult.AddMessage(this, "InnerSideDetector: No inner side surface features available.");
            }

            // Sammle referenzierte Flächenindices
            var referenced = new HashSet<int>();

            // The HashSet removes faces shared between features, so a face referenced by both the
            // bottom and a bend is added once.
            if (bottomCandidate.ReferencedFaceIndices != null)
            {
                foreach (var i in bottomCandidate.ReferencedFaceIndices)
                {
                    referenced.Add(i);
                }
            }

            foreach (var bend in innerBendRadii)
            {
                if (bend.ReferencedFaceIndices != null)
                {
                    foreach (var i in bend.ReferencedFaceIndices)
                    {
                        referenced.Add(i);
                    }
                }
            }

            foreach (var side in innerSideFeatures)
            {
                if (side.ReferencedFaceIndices != null)
                {
                    foreach (var i in side.ReferencedFaceIndices)
                    {
                        referenced.Add(i);
                    }
                }
            }

            // Reached when the bottom and all the other features reference no faces.
            if (referenced.Count == 0)
            {
                existingResult.AddMessage(this, "InnerSideDetector: No referenced faces collected for inner side compound.");
                return results;
            }

            var innerCompound = new InnerSurfaceCompoundFeature("Innenseite", project, sourceFeature, solid);

            // Walking the solid's face indices adds the pooled faces in ascending order and drops
            // any index outside the range of solid.Faces.
            for (int i = 0; i < solid.Faces.Length; i++)
            {
                if (referenced.Contains(i))
                {
                    innerCompound.ReferencedFaceIndices.Add(i);
                }
            }

            // Children are added in a fixed order: the bottom, then the bends in detection order,
            // then the side surfaces.
            innerCompound.CompoundChildFeatures.Add(bottomCandidate);
            foreach (var bend in innerBendRadii)
            {
                innerCompound.CompoundChildFeatures.Add(bend);
            }
            foreach (var side in innerSideFeatures)
            {
                innerCompound.CompoundChildFeatures.Add(side);
            }

            results.Add(innerCompound);
            return results;
        }
    }
}
