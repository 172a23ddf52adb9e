using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Features
{
	/// <summary>
	/// A <see cref="CircleFeature"/> computes its <see cref="Geometry"/> from its <see cref="Definition"/>.
	/// </summary>
	public class CircleFeature : AFeature
	{
		private ACircleDefinition m_Definition;

		#region Constructors
		/// <summary>
		/// Constructs a circle feature from an xml element
		/// </summary>
		/// <param name="elmt">the xml element containing information for this circle</param>
		/// <param name="serData">the serialization data</param>
		public CircleFeature(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData, new FixedFeatureEntityCollection())
		{
			XElement defn = elmt.Element("Definition");
			if (defn != null)
			{
				m_Definition = ACircleDefinition.FromXElement(defn, serData);
				RegisterDefinitionEvents();
			}
			else
				m_Definition = null;
		}

		public CircleFeature(string n, DocumentWrapper doc) : base(n, doc, new FixedFeatureEntityCollection())
		{
			m_Definition = null;
		}
		#endregion

		/// <summary>
		/// Defines this circle Feature.  When set, unregisters the old definition's input events and registers the new
		/// ones so the feature is dirty when it needs to be.
		/// </summary>
		public ACircleDefinition Definition
		{
			get => m_Definition;
			set
			{
				// Handlers are removed from the old inputs before swapping, so stale inputs no
				// longer mark this feature dirty.
				UnregisterDefinitionEvents();
				m_Definition = value;
				RegisterDefinitionEvents();
				Dirty.Value = true;
			}
		}

		public Circle Geometry { get; private set; }

		/// <summary>
		/// Returns without doing anything when the feature is not dirty. With no definition the
		/// entities are cleared and Geometry stays null.
		/// </summary>
		public override void Compute()
		{
			if (Dirty)
			{
				Entities.Clear();
				Geometry = null;
				if (m_Definition != null)
				{
					try
					{
						Geometry = m_Definition.Compute();
						Entities.Add(Geometry);
					}
					catch (System.Exception e)
					{
						// The exception is rethrown and Dirty stays true, so the next Compute
						// tries again.
						throw new System.Exception("CircleFeature compute failed.", e);
					}
				}
				Dirty.Value = false;
			}
		}

		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			XElement elmt = base.ConvertToXElement(ctx);
			if (m_Definition != null)
				elmt.Add(m_Definition.ToXElement("Definition", ctx));
			return elmt;
		}

		private void Input_Dirty_Changed(object sender, System.EventArgs e)
		{
			// Only a change to dirty spreads to this feature. An input being cleaned has no
			// effect.
			if ((sender as IHaveDirtyFlag)?.Dirty == true)
				Dirty.Value = true;
		}

		private void RegisterDefinitionEvents()
		{
			if (m_Definition == null)
				return;
			foreach (IHaveDirtyFlag dsci in m_Definition.Inputs)
			{
				dsci.Dirty.Changed += Input_Dirty_Changed;
			}
		}

		private void UnregisterDefinitionEvents()
		{
			if (m_Definition == null)
				return;
			foreach (IHaveDirtyFlag dsci in m_Definition.Inputs)
			{
				dsci.Dirty.Changed -= Input_Dirty_Changed;
			}
		}
	}
}
