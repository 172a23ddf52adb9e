namespace MiteVex.LaserTools.CAM.Settings
{
    /// <summary>
    /// Settings of an automatically created, smoothed border path: smoothing amount and iterations, whether
    /// the border is made and machined first, and how its paths are laid out.
    /// </summary>
    public interface ISmoothableAutomaticBorderSettings
    {
        double Amount { get; set; }

        int Iterations { get; set; }

        bool CreateBoundary { get; set; }

        bool BoundaryFirst { get; set; }

        double AdvancingAngle { get; set; }

        double SideAngle { get; set; }

        double BoundaryPathOffset { get; set; }

        double BoundaryPathStepover { get; set; }

        int BoundaryPathCount { get; set; }

        BoundaryPathSequence PathSequence { get; set; }

        BoundaryPathDirection PathDirection { get; set; }

        bool PathInsideOut { get; set; }
    }
}
