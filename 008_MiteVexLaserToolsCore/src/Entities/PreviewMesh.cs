/*
 * Draws a copy of a mesh in one preview colour. As with the Brep preview, the wireframe mode shows
 * shaded front faces with lighting forced on, and isocurves are never drawn. For multicolour
 * meshes, the constructor writes the colour's RGB into every vertex. DrawEntity then applies the
 * colour's alpha, which the vertices do not store.
 */
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace MiteVex.LaserTools.Core.Entities
{
	public class PreviewMesh : Mesh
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

		public PreviewMesh(Mesh another, Color clr)
			: base(another, false)
		{
			this.PreviewColor = clr;
			base.ColorMethod = colorMethodType.byLayer;
			// Only multicolour natures get their vertices recoloured; other natures rely on the
			// entity colour.
			if (base.MeshNature == natureType.MulticolorSmooth || base.MeshNature == natureType.MulticolorPlain)
			{
				this.SetVertexColor(clr);
			}
		}

		private static void Post(RenderContextBase context)
		{
			context.PopRasterizerState();
		}

		private void Pre(RenderContextBase context)
		{
			context.PushRasterizerState();
			context.SetState(rasterizerStateType.ShadedFrontFaces);
		}

		/// <summary>
		/// Forces lighting and triangles just for base.SetShader, then restores the old values;
		/// does nothing when ShaderParams is null.
		/// </summary>
		private void SetRenderedShader(DrawParams data)
		{
			if (data.ShaderParams != null)
			{
				bool lighting = data.ShaderParams.Lighting;
				shaderPrimitiveType oldprim = data.ShaderParams.PrimitiveType;
				data.ShaderParams.Lighting = true;
				data.ShaderParams.PrimitiveType = shaderPrimitiveType.Triangle;
				base.SetShader(data);
				data.ShaderParams.Lighting = lighting;
				data.ShaderParams.PrimitiveType = oldprim;
			}
		}

		/// <summary>
		/// Each vertex is cast to PointRGB and has its R, G and B set, while the alpha of c is not
		/// written.
		/// </summary>
		private void SetVertexColor(Color c)
		{
			Point3D[] vertices = base.Vertices;
			foreach (Point3D pt in vertices)
			{
				PointRGB pn = (PointRGB)pt;
				pn.R = c.R;
				pn.G = c.G;
				pn.B = c.B;
			}
		}

		/// <summary>
		/// Multicolour meshes are drawn with PreviewColor.A as alpha, RichSmooth meshes as smooth
		/// triangles without it, and all other natures by the base class.
		/// </summary>
		protected override void DrawEntity(RenderContextBase context, object myParams)
		{
			byte alpha = this.PreviewColor.A;
			switch (base.MeshNature)
			{
			case natureType.MulticolorPlain:
				context.DrawMulticolorPlainTriangles(base.Triangles, base.Vertices, base.Normals, alpha);
				break;
			case natureType.MulticolorSmooth:
				context.DrawMulticolorSmoothTriangles(base.Triangles, base.Vertices, base.Normals, alpha);
				break;
			case natureType.RichSmooth:
				context.DrawSmoothTriangles(base.Triangles, base.Vertices, base.Normals);
				break;
			default:
				base.DrawEntity(context, myParams);
				break;
			}
		}

		protected override void DrawForSelection(DrawForSelectionParams data)
		{
			this.Pre(data.RenderContext);
			base.DrawForSelection(data);
			PreviewMesh.Post(data.RenderContext);
		}


		/// <summary>
		/// Left empty, so no isocurves appear.
		/// </summary>
		protected override void DrawIsocurves(DrawParams data)
		{
		}

		/// <summary>
		/// Draws the shaded mesh in the preview colour inside Pre and Post, which must stay paired.
		/// </summary>
		protected override void DrawWireframe(DrawParams data)
		{
			this.Pre(data.RenderContext);
			this.SetRenderedShader(data);
			data.RenderContext.SetColorDiffuse(this.PreviewColor, this.PreviewColor, false);
			this.Draw(data);
			PreviewMesh.Post(data.RenderContext);
		}
	}
}
