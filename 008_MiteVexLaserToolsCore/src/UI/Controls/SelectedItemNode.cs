/*
 * Wraps a selected item for a bound list, turning it into a translated description (Text) and a
 * short parenthesised origin (Source). Setting Item recomputes both and raises change
 * notifications, first for Text and Source and then for Item. The constructor goes through the
 * same setter, so both strings are ready once construction finishes.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using System.ComponentModel;
using System.Linq;

namespace MiteVex.LaserTools.Core.UI.Controls
{
	/// <summary>
	/// Bindable node describing a selected item by its display text and source
	/// </summary>
	public class SelectedItemNode : INotifyPropertyChanged
	{
		private DocumentModel m_Viewport;
		private SelectedItem m_Item;
		private string m_Text;
		private string m_Source;

		public SelectedItemNode(SelectedItem item, DocumentModel viewport)
		{
			m_Viewport = viewport;
			// The viewport must be set before this line, because the setter calls GetItemSource,
			// which reads it.
			Item = item;
		}

		public SelectedItem Item
		{
			get { return m_Item; }
			set
			{
				if (m_Item != value)
				{
					m_Item = value;
					Text = GetItemText();
					Source = GetItemSource();
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item"));
				}
			}
		}


		public string Text
		{
			get { return m_Text; }
			private set
			{
				if (m_Text != value)
				{
					m_Text = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Text"));
				}
			}
		}

		public string Source
		{
			get { return m_Source; }
			private set
			{
				if (m_Source != value)
				{
					m_Source = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Source"));
				}
			}
		}


		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// For a sketch curve, this names the first feature whose owned entities contain the curve.
		/// A null viewport, document or feature list, or no matching feature, gives an empty
		/// string.
		/// </summary>
		private string GetItemSource() => Item switch
		{
			SelectedSketchCurve sketchCurve
				=> m_Viewport?.Doc?.Features?
				   .FirstOrDefault(f => f.Entities.OwnedEntities.Contains(sketchCurve.Item as SketchEntity))
				   is AFeature currentF ? $"({currentF.Name})" : "",
			SelectedEdge edge      => $"({Resources.EyeshotObjectTranslation.GetTranslationForItem(edge)} {edge.Index})",
			SelectedVertex vertex  => "",
			SelectedFace face      => $"({Resources.EyeshotObjectTranslation.GetTranslationForItem(face)} {face.Index})",
			_ => "",
		};

		/// <summary>
		/// A null item shows "&lt;null&gt;". Curves and edges are named from their curve entity,
		/// and faces from their underlying surface.
		/// </summary>
		private string GetItemText() => Item switch
		{
			null => "<null>",
			SelectedSketchCurve sketchCurve
				=> EyeshotObjectTranslation.GetTranslationForEyeshotEntity(
					sketchCurve.GetCurve() as Entity),
			SelectedEdge edge
				=> EyeshotObjectTranslation.GetTranslationForEyeshotEntity(
					edge.GetCurve() as Entity),
			SelectedVertex vertex
				=> $"{EyeshotObjectTranslation.GetTranslationForItem(vertex)} {vertex.Index}",
			SelectedFace face
				=> EyeshotObjectTranslation.GetTranslationForSurface(BRepUtil.GetFace(face).Surface),
			_ => EyeshotObjectTranslation.GetTranslationForItem(Item),
		};
	}
}
