/*
 * Draws a copy of a Brep in one preview colour. Setting PreviewColor also sets the entity's Color,
 * and the constructor sets ColorMethod to byLayer. In wireframe mode the shaded surfaces are drawn
 * instead, with front faces only and lighting forced on. Isocurves are never drawn.
 */
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace MiteVex.LaserTools.Core.Entities
{
	public class PreviewBrep : Brep
	{
		public Color PreviewColor
		{
			get => this.m_PreviewColor;
			set
			{
				this.m_PreviewColor = value;
				base.Color = this.m_PreviewColor;
			}
		}

		private Color m_PreviewColor = Color.Black;

		public PreviewBrep(Brep another, Color clr)
			: base(another, false)
		{
			this.PreviewColor = clr;
			base.ColorMethod = colorMethodType.byLayer;
		}

		private static void Post(RenderContextBase context)
		{
			context.PopRasterizerState();
		}

		/// <summary>
		/// Every call must be matched by Post, which pops the rasterizer state pushed here.
		/// </summary>
		private void Pre(RenderContextBase context)
		{
			context.PushRasterizerState();
			context.SetState(rasterizerStateType.ShadedFrontFaces);
		}

		/// <summary>
		/// Lighting and the triangle primitive are forced only for the SetShader call, then the old
		/// values return; does nothing when ShaderParams is null.
		/// </summary>
		private void SetRenderedShader(DrawParams data)
		{
			if (data.ShaderParams != null)
			{
				bool lighting = data.ShaderParams.Lighting;
				shaderPrimitiveType oldprim = data.ShaderParams.PrimitiveType;
				data.ShaderParams.Lighting = true;
				data.ShaderParams.PrimitiveType = shaderPrimitiveType.Triangle;
				this.SetShader(data);
				data.ShaderParams.Lighting = lighting;
				data.ShaderParams.PrimitiveType = oldprim;
			}
		}

		protected override void DrawEntity(RenderContextBase context, object myParams)
		{
			_ = this.PreviewColor.A;
			base.DrawEntity(context, myParams);
		}

		protected override void DrawForSelection(DrawForSelectionParams data)
		{
			this.Pre(data.RenderContext);
			base.DrawForSelection(data);
			PreviewBrep.Post(data.RenderContext);
		}


		/// <summary>
		/// Left empty, so no isocurves appear.
		/// </summary>
		protected override void DrawIsocurves(DrawParams data)
		{
		}

		/// <summary>
		/// Draws the shaded surfaces in the preview colour inside Pre and Post.
		/// </summary>
		protected override void DrawWireframe(DrawParams data)
		{
			this.Pre(data.RenderContext);
			this.SetRenderedShader(data);
			data.RenderContext.SetColorDiffuse(this.PreviewColor, this.PreviewColor, false);
			this.Draw(data);
			PreviewBrep.Post(data.RenderContext);
		}
	}
}
