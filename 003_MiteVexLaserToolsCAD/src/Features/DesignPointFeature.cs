/*
 * Defines a work point as a single point component and computes it by resolving that component's
 * position in the previous model state. Each compute registers the feature among the state's work
 * points and redraws one orange point entity. The feature can also be built from XML, with or
 * without a Definition element, and from an older WorkPoint feature with a fixed or
 * point-reference definition, so its cached Geometry can exist even without a definition.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Drawing;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features;
public class WorkPointDefinition : AModelFeatureDefinition
{
	private APointComponent m_Point;
	public WorkPointDefinition() : base() { }
	public WorkPointDefinition(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx) { }
	/// <summary>
	/// Raises PropertyChanged only when a different component is assigned.
	/// </summary>
	public APointComponent Point
	{
		get => m_Point;
		set { if (m_Point == value) return; m_Point = value; NotifyPropertyChanged(nameof(Point)); }
	}
}
public class WorkPointFeature : AModelFeature<WorkPointDefinition>
{
	public WorkPointFeature(string n, Model m, WorkPointDefinition def) : base(n, m, new ModelFeatureEntityCollection()) { Definition = def; }
	public Point3D Geometry { get; private set; }
	/// <summary>
	/// The feature is listed in the result state's work points even when it has no position.
	/// </summary>
	protected override void OnCompute(ModelState previousState, ModelState resultState)
	{
		resultState.WorkPoints.Add(this);
		// Without a definition, the last known position is kept, such as one restored from XML.
		Geometry = Definition != null ? Definition.Point.GetPosition(previousState) : Geometry;
		// Clearing owned entities first keeps exactly one point entity per compute, and none when
		// there is no position.
		Entities.OwnedEntities.Clear();
		if (Geometry != null)
		{
			var e = Entities;
			var p = new devDept.Eyeshot.Entities.Point(Geometry);
			p.LineWeight = Model.Viewport.Settings.DisplaySettings.PointSize;
			p.LineWeightMethod = colorMethodType.byEntity;
			p.Color = Color.Orange;
			p.ColorMethod = colorMethodType.byEntity;
			e.Add(p);
		}
	}
	public WorkPointFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
	{
		var defElmt = elmt.Element("Definition"); //for backwards compatibility we still need to check for the stuff below
		if (defElmt != null)
		{
			Definition = new WorkPointDefinition(defElmt, ctx);
		}
		// Older files may have no Definition element, so the position is restored from the first
		// owned entity. That entity is expected to be a Point.
		if (Entities.OwnedEntities.Count > 0)
		{
			Geometry = (Entities.OwnedEntities[0] as devDept.Eyeshot.Entities.Point).Position.Copy();
		}
	}
	public override XElement ConvertToXElement(FeatureSerializationContext ctx)
	{
		if (ctx is not CADModelSerializationContext context) throw new Exception("WorkPointFeature can only be serialized in a CADModelSerializationContext!");
		var elmt = base.ConvertToXElement(context);
		if (Definition != null)
		{
			elmt.Add(Definition.ConvertToXElement("Definition", ctx));
		}
		return elmt;
	}
	//convert our old Features to an instance of this thing
	public WorkPointFeature(WorkPoint wp, FeatureSerializationContext ctx) : base(wp.Name, wp.Doc, new ModelFeatureEntityCollection())
	{
		// Only the fixed and point-reference definition kinds are converted. Both take their
		// current coordinates as Geometry, and any other kind throws NotImplementedException.
		var def = wp.Definition;
		if (def is FixedWorkPointDefinition fixWp)
		{
			Definition = new WorkPointDefinition()
			{
				Point = new FixedPointComponent(fixWp.Coordinates)
			};
			Geometry = fixWp.Coordinates.Copy();
		}
		else if (def is WorkPointByPointRefDefinition pointWp)
		{
			var pref = pointWp.Reference;
			Definition = new WorkPointDefinition()
			{
				Point = APointComponent.FromPointReference(pref, ctx)
			};
			Geometry = pointWp.Coordinates.Copy();
		}
		else throw new NotImplementedException("Unknown work point definition type");
		// This builds the same orange point entity that OnCompute creates, so the converted
		// feature displays before its first compute.
		var e = Entities;
		var p = new devDept.Eyeshot.Entities.Point(Geometry);
		p.LineWeight = Model.Viewport.Settings.DisplaySettings.PointSize;
		p.LineWeightMethod = colorMethodType.byEntity;
		p.Color = Color.Orange;
		p.ColorMethod = colorMethodType.byEntity;
		e.Add(p);
		Visible = wp.Visible;
	}
}
