/*
 * Contract for an operation that holds named face sets of a part. AddOrGetFaceSet can activate a
 * set as it is created, and ActivateFaceSet switches sets by name. FaceSet and CurrentFaceSetName
 * report the current set.
 */
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAM.Operations
{
    public interface IFaceSetOperation
    {
        ArcFitSettings ArcFitSettings { get; set; }
        string CurrentFaceSetName { get; }
        FaceSet FaceSet { get; }
        Part Part { get; set; }
        Project Project { get; }

        FaceSet AddOrGetFaceSet(string name, AFeature sourceFeature, bool activate);
        void ActivateFaceSet(string name);
        void RemoveFaceSet(string name);
    }
}
