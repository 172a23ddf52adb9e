// Stand-in for gsSlicer's FillTypeFlags: what a fill path is for (shell, contour, infill, support, ...).
using System;

namespace gs
{
	[Flags]
	public enum FillTypeFlags
	{
		Unknown = 0,
		PerimeterShell = 1,
		OutermostShell = 1 << 1,
		OuterContour = 1 << 2,
		InnerContour = 1 << 3,
		OpenShellCurve = 1 << 4,
		SolidInfill = 1 << 5,
		Infill = 1 << 6,
		Raster = 1 << 7,
		SupportMaterial = 1 << 8,
		BoundaryFirst = 1 << 9
	}
}
