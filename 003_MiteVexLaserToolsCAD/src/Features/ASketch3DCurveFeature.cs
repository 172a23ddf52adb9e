/*
 * Lets a sketch-style curve feature rebuild its entities on every compute while keeping the entity
 * data that was attached to its earlier entities. A subclass supplies the new entities through
 * ComputeSketchEntities. The sealed OnCompute first collects the EntityData of the entities it
 * owned before, hands those out in order to new entities that lack data, and then replaces the
 * owned collection with the new entities.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
	public abstract class ASketch3DCurveFeature<T> : AModelFeature<T> where T : AModelFeatureDefinition
	{
		protected override sealed void OnCompute(ModelState previousState, ModelState resultState)
		{
			var reusableEntityData = Entities.OwnedEntities.Select(ent=>ent.EntityData).ToList();
			// Dropping nulls leaves only real data in the pool, so each Count check below means
			// there is a value to hand out.
			reusableEntityData.RemoveAll(e => e == null);

			var entities = ComputeSketchEntities(previousState);

			// assign unassigned entity ids
			foreach (var entity in entities)
			{
				// Reuse goes by position. For example, with three old data objects and two new
				// entities that lack data, the first two objects go to those entities in order and
				// the third is dropped. Entities that already carry data are left alone.
				if (entity.EntityData == null && reusableEntityData.Count > 0)
				{
					entity.EntityData = reusableEntityData[0];
					reusableEntityData.RemoveAt(0);
				}
			}
			// The clear has to come after OwnedEntities is read above, because the data pool is
			// built from the entities removed here.
			Entities.Clear();
			Entities.AddRange(entities);
		}

		protected ASketch3DCurveFeature(string name, Model mdl) : base(name, mdl, new ModelFeatureEntityCollection())
		{
		}

		protected abstract List<Entity> ComputeSketchEntities(ModelState previousState);

		protected ASketch3DCurveFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
		{
		}

		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			var elmt = base.ConvertToXElement(ctx);

			return elmt;
		}
	}
}
