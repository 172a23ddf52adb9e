/*
 * Defines and computes a sweep of one or more profiles along a rail, where each profile and the
 * rail are ordered lists of curve components. The definition watches its nested collections and
 * reports any edit through NotifyChanged, and it reads and writes the Profiles/Rail XML layout,
 * including an older single-profile layout. The feature resolves the curves against a model state
 * to build Breps. Closed profiles become solids for a boolean operation, while any open profile
 * yields surfaces that are only allowed as new bodies. The same builder also produces preview
 * entities from the model's current state.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features;
public class BrepSweepDefinition : AModelFeatureDefinition
{
	/// <summary>
	/// Each inner collection is one profile. An inner collection gets Profile_CollectionChanged
	/// when it is added to Profiles, so edits inside a profile also raise NotifyChanged.
	/// </summary>
	public ObservableCollection<ObservableCollection<ICurveComponent>> Profiles { get; } = [];
	public ObservableCollection<ICurveComponent> Rail { get; } = [];
	public EnumComponent<devDept.Eyeshot.Entities.sweepMethodType> SweepMethod { get; } = new EnumComponent<devDept.Eyeshot.Entities.sweepMethodType>(devDept.Eyeshot.Entities.sweepMethodType.RotationMinimizingFrames);
	public BoolComponent MergeSegments { get; } = new BoolComponent();
	public BrepSweepDefinition()
	{
		Profiles.CollectionChanged += Profiles_CollectionChanged;
		Rail.CollectionChanged += Rail_CollectionChanged;
	}
	/// <summary>
	/// The outer handler is attached only after the loop, so the initial profiles are hooked by
	/// hand and adding them raises no change notification.
	/// </summary>
	public BrepSweepDefinition(IEnumerable<IEnumerable<ICurveComponent>> profiles, IEnumerable<ICurveComponent> curvesRail, bool merge)
	{
		foreach (var p in profiles)
		{
			var pp = new ObservableCollection<ICurveComponent>(p);
			pp.CollectionChanged += Profile_CollectionChanged;
			Profiles.Add(pp);
		}
		Profiles.CollectionChanged += Profiles_CollectionChanged;
		var r = new ObservableCollection<ICurveComponent>(curvesRail);
		r.CollectionChanged += Rail_CollectionChanged;
		Rail = r;
		MergeSegments.Value = merge;
	}
	/// <summary>
	/// Here the outer handler is attached before the loop, so each Add also goes through
	/// Profiles_CollectionChanged, which attaches Profile_CollectionChanged to the same collection
	/// a second time. Only the curve lists are copied into new collections, while the curve
	/// components themselves are shared with other.
	/// </summary>
	public BrepSweepDefinition(BrepSweepDefinition other) : base(other)
	{
		Profiles.CollectionChanged += Profiles_CollectionChanged;
		foreach (var p in other.Profiles)
		{
			var pp = new ObservableCollection<ICurveComponent>(p);
			pp.CollectionChanged += Profile_CollectionChanged;
			Profiles.Add(pp);
		}
		var r = new ObservableCollection<ICurveComponent>(other.Rail);
		r.CollectionChanged += Rail_CollectionChanged;
		Rail = r;
		SweepMethod.Value = (devDept.Eyeshot.Entities.sweepMethodType)other.SweepMethod;
		MergeSegments.Value = (bool)other.MergeSegments;
	}
	/// <summary>
	/// The per-profile handler is not attached here because the Add below reaches
	/// Profiles_CollectionChanged, which attaches it.
	/// </summary>
	public void AddProfile(IEnumerable<ICurveComponent> profileCurves)
	{
		var pp = new ObservableCollection<ICurveComponent>(profileCurves);
		Profiles.Add(pp);
	}
	/// <summary>
	/// Keeps the per-profile subscriptions in step with the outer collection, then reports a change
	/// whatever the action. Move needs no handler work, because the same inner collections stay in
	/// Profiles.
	/// </summary>
	private void Profiles_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	{
		switch (e.Action)
		{
			case NotifyCollectionChangedAction.Add:
				foreach (var newItem in e.NewItems)
				{
					(newItem as ObservableCollection<ICurveComponent>).CollectionChanged += Profile_CollectionChanged;
				}
				break;
			case NotifyCollectionChangedAction.Remove:
				foreach (var oldItem in e.OldItems)
				{
					(oldItem as ObservableCollection<ICurveComponent>).CollectionChanged -= Profile_CollectionChanged;
				}
				break;
			case NotifyCollectionChangedAction.Replace:
				foreach (var oldItem in e.OldItems)
				{
					(oldItem as ObservableCollection<ICurveComponent>).CollectionChanged -= Profile_CollectionChanged;
				}
				foreach (var newItem in e.NewItems)
				{
					(newItem as ObservableCollection<ICurveComponent>).CollectionChanged += Profile_CollectionChanged;
				}
				break;
			// Reset usually carries no OldItems, in which case the removed profiles keep their
			// handler.
			case NotifyCollectionChangedAction.Reset:
				if (e.OldItems != null)
				{
					foreach (var oldItem in e.OldItems)
					{
						(oldItem as ObservableCollection<ICurveComponent>).CollectionChanged -= Profile_CollectionChanged;
					}
				}
				break;
		}
		NotifyChanged();
	}
	private void Profile_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => NotifyChanged();
	private void Rail_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => NotifyChanged();

	/// <summary>
	/// Each curve is rebuilt by AComponent.FromXElement using the element's Type attribute and must
	/// be an ICurveComponent, otherwise the cast throws. A Rail element is expected, since a
	/// missing one makes railElmt null.
	/// </summary>
	public BrepSweepDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context)
	{
		var profilesXElement = elmt.Element("Profiles");
		if (profilesXElement != null)
		{
			foreach (var profileElmt in profilesXElement.Elements("Profile"))
			{
				var profile = new ObservableCollection<ICurveComponent>();
				foreach (var curveElmt in profileElmt.Elements("Curve"))
				{
					var c = AComponent.FromXElement(curveElmt, context, "Type");
					profile.Add((ICurveComponent)c);
				}
				profile.CollectionChanged += Profile_CollectionChanged;
				Profiles.Add(profile);
			}
		}
		else
		{
			//Legacy format without a Profiles element
			var profileComp = new SketchProfileComponent();
			// The component reads its settings from the feature element itself. Each stored curve
			// ID becomes a sketch curve of the same sketch feature, forming the single profile.
			profileComp.Name = "Profile";
			profileComp.ReadFromXElement(elmt, context);
			var sk = profileComp.Feature;
			var pp = new ObservableCollection<ICurveComponent>(profileComp.CurveIDs.Select(id => new Sketch2DCurveComponent { CurveID = id, Feature = sk }));
			pp.CollectionChanged += Profile_CollectionChanged;
			Profiles.Add(pp);
		}
		// This handler is attached after loading so that reading the file raises no change
		// notifications.
		Profiles.CollectionChanged += Profiles_CollectionChanged;

		var railElmt = elmt.Element("Rail");
		var r = new ObservableCollection<ICurveComponent>();
		foreach (var curveElmt in railElmt.Elements("Curve"))
		{
			var c = AComponent.FromXElement(curveElmt, context, "Type");
			r.Add((ICurveComponent)c);
		}
		r.CollectionChanged += Rail_CollectionChanged;
		Rail = r;
	}
	/// <summary>
	/// Writes the base components, then one Profile element per profile and the rail curves. The
	/// constructor above reads back this same Profiles/Curve and Rail/Curve layout.
	/// </summary>
	public override XElement ConvertToXElement(string elmtName, FeatureSerializationContext ctx)
	{
		var elmt = base.ConvertToXElement(elmtName, ctx);
		var profilesElmt = new XElement("Profiles");
		foreach (var p in Profiles)
		{
			var profileElmt = new XElement("Profile");
			foreach (var curve in p)
			{
				var curveElmt = ((AComponent)curve).ToXElement("Curve", ctx, "Type");
				profileElmt.Add(curveElmt);
			}
			profilesElmt.Add(profileElmt);
		}
		elmt.Add(profilesElmt);
		var railElmt = new XElement("Rail");
		foreach (var p in Rail)
		{
			var profileElmt = ((AComponent)p).ToXElement("Curve", ctx, "Type");
			railElmt.Add(profileElmt);
		}
		elmt.Add(railElmt);
		return elmt;
	}
}
/// <summary>
/// Sweep feature that turns the definition's curves into Brep bodies, either as the result in the
/// model state or as preview entities.
/// </summary>
public class BrepSweepFeature : AModelFeature<BrepSweepDefinition>
{
	public BrepSweepFeature(string name, Model mdl, BrepSweepDefinition def) : base(name, mdl, new ModelFeatureEntityCollection()) => Definition = def;
	protected override void OnCompute(ModelState previousState, ModelState resultState)
	{
		if (Definition == null)
		{
			throw new DefinitionException("Definition missing.");
		}
		// BuildSweepBodies swallows its own errors, so a failure shows up here as an empty list
		// rather than an exception.
		var bodies = BuildSweepBodies(previousState, out var allClosed);
		if (allClosed)
		{
			ApplyBoolean(resultState, bodies);
		}
		else
		{
			// Open profiles give surfaces, not solids, so only the New operation can use them.
			// Each surface then becomes its own Brep body with a fresh or reused ID.
			if (Operation != FeatureOperation.New)
			{
				throw new DefinitionException("Extrusion feature with open or nonplanar profiles cannot be used for boolean operations!");
			}
			foreach (var b in bodies)
			{
				var newBody = AddOrGetBody(BodyTypes.Brep);
				resultState.SetBodyState(newBody, new BrepWithIDs(newBody.ID, b));
			}
		}
	}
	public List<Entity> ComputePreviewEntities()
	{
		// Entities holds only the latest preview, so a repeated call replaces the previous result
		// instead of piling up copies.
		Entities.Clear(); //to avoid duplicate preview entities
		var b = BuildSweepBodies(Model.CurrentState, out var allClosed);
		foreach (var bb in b)
		{
			Entities.Add(bb);
		}
		return Entities.OwnedEntities;
	}
	/// <summary>
	/// Resolves every profile and rail curve against state, cloning the geometry so that sweeping
	/// and reversing never change the source curves. allClosed is set to false once any profile is
	/// open, and that choice selects solid or surface sweeping. Any exception, including an
	/// unsupported operation in the colour switch, yields an empty list, and allClosed keeps
	/// whatever value it had reached.
	/// </summary>
	private List<Brep> BuildSweepBodies(ModelState state, out bool allClosed)
	{
		allClosed = true;
		try
		{
			var ret = new List<Brep>();
			var profiles = new List<ICurve>();
			foreach (var profile in Definition.Profiles)
			{
				var p = new CompositeCurve(profile.Select(p => p.GetGeometry(state).Clone() as ICurve));
				if (!p.IsClosed) allClosed = false;
				profiles.Add(p);
			}
			var rail = new CompositeCurve(Definition.Rail.Select(p => p.GetGeometry(state).Clone() as ICurve));
			if (allClosed)
			{
				// All closed profiles together form one region swept along the rail with tolerance
				// 0.01, so inner loops can act as holes. A null result simply adds nothing.
				var reg = new devDept.Eyeshot.Entities.Region(profiles);
				var bs = reg.SweepAsBrep(rail, 0.01, Definition.MergeSegments.Value, (devDept.Eyeshot.Entities.sweepMethodType)Definition.SweepMethod);
				if(bs != null)
				{
					foreach (var b in bs)
					{
						ret.Add(b);
					}
				}
			}
			else
			{
				// Each open profile is swept separately. Its geometry is resolved again from the
				// definition rather than taken from the profiles list built above.
				foreach (var profile in Definition.Profiles)
				{
					var prof = new CompositeCurve(profile.Select(p => p.GetGeometry(state).Clone() as ICurve));
					var profstart = double.MinValue;
					var profend = double.MaxValue;
					// The out values are the rail parameters nearest to the profile's start and
					// end points. For example, a start nearest t = 5 and an end nearest t = 2
					// gives profend < profstart, so the profile is reversed to run the same way as
					// the rail.
					rail.ClosestPointTo(prof.StartPoint, out profstart);
					rail.ClosestPointTo(prof.EndPoint, out profend);
					if (profend < profstart)
					{
						prof.Reverse();
					}
					var ss = prof.SweepAsSurface(rail, 0.01, (devDept.Eyeshot.Entities.sweepMethodType)Definition.SweepMethod);
					foreach (var s in ss)
					{
						ret.Add(s.ConvertToBrep());
					}
				}
			}
			// Colours are translucent with alpha 100 of 255 and are set per entity: green for Add,
			// red for Subtract, yellow for Intersect and light blue for New.
			foreach (Brep b in ret)
			{
				b.ColorMethod = colorMethodType.byEntity;
				switch (Definition.Operation!.Value)
				{
					case FeatureOperation.Add:
						b.Color = Color.FromArgb(100, Color.Green);
						break;
					case FeatureOperation.Subtract:
						b.Color = Color.FromArgb(100, Color.Red);
						break;
					case FeatureOperation.Intersect:
						b.Color = Color.FromArgb(100, Color.Yellow);
						break;
					case FeatureOperation.New:
						b.Color = Color.FromArgb(100, Color.LightBlue);
						break;
					default:
						throw new NotSupportedException($"Operation \"{Definition.Operation.Value}\" not supported for extrusions.");
				}
			}
			return ret;
		}
		catch
		{
			// Returning an empty list turns a failed sweep into no bodies and no preview instead
			// of an error.
			return new List<Brep>();
		}
	}
	/// <summary>
	/// The definition is read from the child Definition element.
	/// </summary>
	public BrepSweepFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection()) => Definition = new BrepSweepDefinition(elmt.Element("Definition"), ctx);
	public override XElement ConvertToXElement(FeatureSerializationContext ctx)
	{
		// Serialization needs the CAD context and fails with a plain Exception for any other
		// context type. A feature without a definition writes only the base element.
		if (ctx is not CADModelSerializationContext context) throw new Exception("SweepFeature can only be serialized in a CADModelSerializationContext!");
		var elmt = base.ConvertToXElement(context);
		if (Definition != null)
		{
			elmt.Add(Definition.ConvertToXElement("Definition", ctx));
		}
		return elmt;
	}
}
