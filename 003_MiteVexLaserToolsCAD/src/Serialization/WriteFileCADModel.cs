/*
 * Writes a document model to a file or stream. The feature tree, the bodies and optional model
 * data are embedded as data entities at the front of the root block, or of the loose entity list
 * when there is no root block. Before serializing, it removes data, dictionary and highlight
 * entities left over from earlier saves or loads. It also purges blocks marked as not to be
 * serialized, together with every block reference to them. The base writer then writes the
 * prepared entities.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Serialization
{
    public class WriteFileCADModel : WriteFile
    {
		protected DocumentModel m_Viewport;

		public WriteFileCADModel(DocumentModel vp, WriteFileParams writeFileParams, string fileName, devDept.Serialization.FileSerializer serializer = null)
			: base(writeFileParams, fileName, serializer)
		{
			m_Viewport = vp;
		}

		public WriteFileCADModel(DocumentModel vp, WriteFileParams writeFileParams, Stream stream, devDept.Serialization.FileSerializer serializer = null)
			: base(writeFileParams, stream, serializer)
		{
			m_Viewport = vp;
		}

		public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			CADModelSerializationContext context = null;
			// Decides where the data entities go: into the root block when it is named, otherwise
			// into the loose entity list.
			bool hasRootBlock = !string.IsNullOrEmpty(blocks.RootBlockName);
			CleanupEntities();
			if (hasRootBlock)
			{
				Block block = blocks[blocks.RootBlockName];
				context = new CADModelSerializationContext(m_Viewport.Doc, block.Entities, blocks);
			}
			else
			{
				context = new CADModelSerializationContext(m_Viewport.Doc, entities, blocks);
			}
			for (int i = blocks.Count - 1; i >= 0; i--)
			{
				if (string.Compare(blocks[i].CustomData?.ToString(), Constants.DoNotSerializeID) == 0)
				{
					PurgeBlock(blocks[i].Name);
				}
			}
			// Order matters: the context's entity collection comes first, then feature data and
			// body data, with model data appended when the definition is a Model.
			List<Entity> dataEntities = new List<Entity>
			{
				context.Entities,
				new XMLDataEntity("FeatureData", context.SerializeFeatures()),
				new XMLDataEntity("BodyData", context.SerializeBodies())
			};
			if (m_Viewport.Doc.Definition is Model model)
			{
				dataEntities.Add(new XMLDataEntity("ModelData", model.GetModelData("ModelData", context)));
			}
			if (hasRootBlock)
			{
				// Inserting at index 0 from the last item backwards keeps the list order. For [A,
				// B, C], inserting C, B, A leaves A, B, C at the front.
				for (int i = dataEntities.Count - 1; i >= 0; i--)
				{
					blocks[blocks.RootBlockName].Entities.Insert(0, dataEntities[i]);
				}
			}
			else
			{
				for (int i = dataEntities.Count - 1; i >= 0; i--)
				{
					entities.Insert(0, dataEntities[i]);
				}
			}
			base.DoWork(worker, doWorkEventArgs);
		}

		public override void WorkCancelled(object environment)
		{
			base.WorkCancelled(environment);
		}

		public override void WorkCompleted(object environment)
		{
			base.WorkCompleted(environment);
		}

		public override void WorkFailed(object environment)
		{
			base.WorkFailed(environment);
		}

		private void CleanupEntities()
		{
			// Walks backwards because PurgeBlock removes entries from blocks during the loop.
			for (int i = blocks.Count - 1; i >= 0; i--)
			{
				if (string.Compare(blocks[i].CustomData?.ToString(), Constants.DoNotSerializeID) == 0)
				{
					PurgeBlock(blocks[i].Name);
				}
				else
				{
					CleanupEntities(blocks[i].Entities);
				}
			}
			CleanupEntities(entities);
		}

		private void CleanupEntities(IList<Entity> entities)
		{
			for (int i = entities.Count - 1; i >= 0; i--)
			{
				// These are the types this writer adds itself, so stripping them keeps old data
				// from being written twice.
				if (entities[i] is EntityDictionary || entities[i] is XMLDataEntity || entities[i] is HighlightEntity)
				{
					entities.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// Removes references to the named block from every other block, then the block itself.
		/// Loose entities are not checked.
		/// </summary>
		private void PurgeBlock(string name)
		{
			foreach (Block block in blocks)
			{
				if (!(block.Name == name))
				{
					for (int i = block.Entities.Count - 1; i >= 0; i--)
					{
						if (block.Entities[i] is BlockReference blockReference && blockReference.BlockName == name)
						{
							block.Entities.RemoveAt(i);
						}
					}
				}
			}
			blocks.Remove(name);
		}
    }
}
