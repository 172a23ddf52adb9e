/*
 * Base for features that act on a model body, each naming a target body, an operation and whether
 * it computes its own children. Compute turns the previous ModelState into a new one. Enabling or
 * disabling the feature marks its status out of date, so it will be recomputed. Subclasses call
 * NotifyAfterCompute to raise AfterCompute.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Interfaces;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features;
public abstract class AModelFeature : AFeature, IModelStateOperator
{
	public string ErrorMessage { get; set; }

	public abstract Body TargetBody { get; }
	public abstract FeatureOperation Operation { get; }
	public abstract bool SelfComputesChildren { get; }
	protected AModelFeature(string n, DocumentWrapper doc, AFeatureEntityCollection entityColl): base(n, doc, entityColl)
	{
		EnabledChanged += AModelFeature_EnabledChanged;
	}
	protected AModelFeature(XElement elmt, FeatureSerializationContext serData, AFeatureEntityCollection entityColl) : base(elmt, serData, entityColl)
	{
		EnabledChanged += AModelFeature_EnabledChanged;
	}

	public event EventHandler AfterCompute;
	protected void NotifyAfterCompute() => AfterCompute?.Invoke(this, EventArgs.Empty);
	/// <summary>
	/// This handler is attached in both constructors. It ignores whether the feature became enabled
	/// or disabled, because either way the last result no longer matches.
	/// </summary>
	private void AModelFeature_EnabledChanged(object sender, EventArgs e)
	{
		Status.Status = FeatureStatusEnum.OutOfDate;
	}
	public abstract void DebugPrint(string prefix);
	public abstract ModelState Compute(ModelState previousState);
}
