/*
 * Splits geometry with a face the user picks first. While that face is held, each brep selected
 * later is split by the face's first parametric surface and replaced in the viewport by its parts.
 * Accepting runs a surface split with the same split surface and reports failures through the
 * error message helper. Cancelling removes any preview entities.
 */
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.ErrorMessages;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Modification3D
{
	public class SplitByFace : AGeometry3DCommand
	{
		#region Attributes *****************************************************
		List<Brep> m_Breps2Split;
		/// <summary>
		/// Set by the first selected face and never reset in this class, so every later selection
		/// is treated as a split target.
		/// </summary>
		Brep.Face m_SplitFace;
		bool m_Trim;
		#endregion
		#region Constructors ***************************************************
		/// <summary>
		/// trim is stored in m_Trim.
		/// </summary>
		public SplitByFace(bool trim)
			: base(true, true, false, "Split by Face", typeof(SplitByFace).FullName, null, string.Empty)
		{
			UIProvider = new CommandUIControl
			{
				ContextFormType = typeof(DefaultCommandContextForm),
				UseContextForm = true
			};

			m_Trim = trim;
			// Tolerance starts at the application modeling tolerance and is passed to
			// Surface.Split.
			Tolerance = LaserToolsApp.Instance.Settings.ModelingTolerance;
		}
		#endregion
		#region Properties *****************************************************
		public double Tolerance { get; set; }

		public override CommandUIControl UIProvider { get; protected set; }
		#endregion
		#region Methods ********************************************************
		/// <summary>
		/// Point input is ignored; the command is driven only by selection.
		/// </summary>
		public override void Add3DPoint(double x, double y, double z)
		{
		}

		private void Cleanup()
		{
			if (m_PreviewEntities != null)
			{
				foreach (Entity item in m_PreviewEntities)
				{
					Viewport.Entities.Remove(item);
				}

				m_PreviewEntities.Clear();
			}
		}

		/// <summary>
		/// Passes null as the first surface and the split face's first parametric surface as the
		/// second. On NoError every non-null part array is added to the viewport; otherwise the
		/// failure code is shown and false is returned.
		/// </summary>
		bool SplitSurfs()
		{
			ssiFailureType failure = Surface.Split(null, m_SplitFace.Parametric[0], Tolerance, out Surface[] firstPart, out Surface[] secondPart);

			switch (failure)
			{
				case ssiFailureType.NoError:
					if (firstPart != null)
						Viewport.Entities.AddRange(firstPart);

					if (secondPart != null)
						Viewport.Entities.AddRange(secondPart);

					return true;
				default:
					ErrorMessages.ErrorMessageSurfaceSurfaceIntersection(failure, Resources.Resources.sSplitSurfSurf);
					return false;
			}
		}

		/// <summary>
		/// Without a split face, accepting does nothing, and the result of SplitSurfs is not used.
		/// </summary>
		protected override void OnAccept(ref bool veto)
		{
			if (m_SplitFace != null)
			{
				SplitSurfs();
			}

		}

		protected override void OnCancel(ref bool veto)
		{
			Cleanup();
		}

		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			if (m_SplitFace == null)
			{
				// Only the first added item is checked, and only a Brep.Face becomes the split
				// face.
				if (e.AddedItems.Count > 0 && e.AddedItems[0].Item is Brep.Face)
				{
					m_SplitFace = e.AddedItems[0].Item as Brep.Face;
				}
			}
			else if (m_SplitFace != null)
			{
				foreach (var item in e.AddedItems)
				{
					if (item.Item is Surface)
					{
						if (m_Breps2Split == null)
						{
							m_Breps2Split = new List<Brep>();
						}
					}
					else if (item.Item is Brep)
					{
						Brep sel = item.Item as Brep;
						// On success the original brep is removed and the non-null parts are
						// added. On failure the brep stays in place untouched.
						if (sel.SplitBy(m_SplitFace.Parametric[0], out Brep[] firstPart, out Brep[] secondPart) == booleanFailureType.NoError)
						{
							Viewport.Entities.Remove(sel);
							if (firstPart != null)
								Viewport.Entities.AddRange(firstPart);
							if (secondPart != null)
								Viewport.Entities.AddRange(secondPart);
						}
						// The loop stops at the first brep whether or not its split succeeded, so
						// later items in the same event are ignored.
						break;
					}
				}
			}
		}

		protected override void OnStart()
		{
			Viewport.SelectionMgr.Mode = SelectionModes.OneObject;
		}
		#endregion
	}

}
