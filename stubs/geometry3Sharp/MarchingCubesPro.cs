// Stand-in for geometry3Sharp's MarchingCubesPro: the same iso-surface extraction as the MarchingCubes stand-in (its faster variant in the
// library; here the one extractor serves both), with the same settings (Implicit, RootMode, RootModeSteps, Bounds, CubeSize, Mesh).
namespace g3
{
	public class MarchingCubesPro : MarchingCubes
	{
	}
}
