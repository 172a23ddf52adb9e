using MiteVex.LaserTools.Core.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace MiteVex.LaserTools.Core.Entities
{
	/// <summary>
	/// Represents one or more contiguous straight lines.
	/// </summary>
	internal class HighlightLinearPath : LinearPath
	{
		/// <summary>
		/// Initializes a new HighlightLinearPath entity from an ICurve entity.<br />
		/// Can be used to approximately convert an entity implementing the ICurve interface to a series of connected lines.
		/// </summary>
		public HighlightLinearPath(ICurve curve, double deviation) : base (curve.ComputeTessellation(deviation)) { }

		/// <summary>
		/// Draws the path twice. The first pass is dashed, thinner and shows through geometry. The
		/// second pass is solid, normal width and depth-tested, so visible parts look solid and
		/// hidden parts look dashed.
		/// </summary>
		protected override void Draw(DrawParams data)
		{
			data.RenderContext.PushDepthStencilState();
			data.RenderContext.PushBlendState();

			data.RenderContext.SetState(depthStencilStateType.noDepthTest_OR_noDepthWrite);
			var lw = data.RenderContext.CurrentLineWidth;
			// The dashed pass uses half the current width but never less than 0.5. For example, a
			// width of 3 gives 1.5.
			data.RenderContext.SetLineSize(System.Math.Max(0.5f, lw / 2), true, false);
			data.RenderContext.EnableLineStipple(true);
			data.RenderContext.SetLineStipple(4, 0xCCCC, data.Viewport.Camera);


			base.Draw(data);

			data.RenderContext.EnableLineStipple(false);
			data.RenderContext.SetLineSize(lw, true, false);
			// This pass leaves depth writes off so the highlight does not hide later drawing.
			data.RenderContext.SetState(depthStencilStateType.depthLessEqual_noDepthWrite);
			base.Draw(data);


			data.RenderContext.PopBlendState();
			data.RenderContext.PopDepthStencilState();
		}
	}
}
