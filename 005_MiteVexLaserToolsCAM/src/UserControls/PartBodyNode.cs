/*
 * Represents one Brep body of a part as a tree node whose visibility the user can toggle. The
 * caption is the body's EntityData when that is a string, otherwise the supplied description. A
 * visibility change is passed to the parent part for that Brep, and then the project viewport is
 * redrawn.
 */
using DevExpress.Utils.Menu;
using devDept.Eyeshot.Entities;
using System;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.Features;

namespace MiteVex.LaserTools.CAM.UserControls
{
	public class PartBodyNode : CAMProjectBaseNode
	{
		public PartBodyNode(CAMProjectTreeList tl, Part parent, Brep b, string desc)
			: base(tl, desc, b)
		{
			Parent = parent;
			var brepName = b.EntityData as string;
			if (brepName != null)
				Description = brepName;
			else
				Description = desc;

			Visibility = b.Visible ? MiteVex.LaserTools.Core.Visibility.Visible : MiteVex.LaserTools.Core.Visibility.Hidden;
			VisibilityChanged += BodyNode_VisibilityChanged;
		}
		public Part Parent { get; }
		public override bool SupportsVisibilityToggle => true;
		public override bool SupportsTransparency => false;


		private void BodyNode_VisibilityChanged(object sender, EventArgs e)
		{
			if (Object is not Brep brep)
				return;

			// Any Visibility value ordered above Hidden shows the body.
			Parent?.SetEntityVisibility(brep, Visibility > MiteVex.LaserTools.Core.Visibility.Hidden);
			m_TreeList?.Project?.Viewport?.Invalidate();
		}

		protected override void OnDispose()
		{
			VisibilityChanged -= BodyNode_VisibilityChanged;
			base.OnDispose();
		}
	}
}
