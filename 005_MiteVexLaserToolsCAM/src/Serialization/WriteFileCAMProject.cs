/*
 * Saves a CAM project through Eyeshot's writer. DoWork first strips what is not stored: render and
 * do-not-serialize blocks, UI helper entities, and the blocks of kinematic models, model imports,
 * components that don't serialize entities, CAM setups and material depositions. It then drops
 * unreferenced blocks until none are left. Project definition, features, attachments, saved views
 * and selection sets are serialized into entities placed at the front of the root block, and the
 * base writer writes the result.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAM.CAMElements;
using System.Linq;
using System.Collections.Generic; 
using DevEnt = devDept.Eyeshot.Entities;
using REntities = MiteVex.LaserTools.Core.Entities;
using System.IO;
using System;
using System.Threading;
using MiteVex.LaserTools.CAM.Collision;
using MiteVex.LaserTools.CAM.Kinematics;
using devDept.Serialization;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Serialization
{
	public class WriteFileCAMProject : WriteFile
	{
		private Dictionary<Block, int> m_BlockUseCount;
		protected Project m_Project;

		public WriteFileCAMProject(Project prj, WriteFileParams writeFileParams, string fileName, devDept.Serialization.FileSerializer serializer = null)
			: base(writeFileParams, fileName, serializer)
		{
			m_Project = prj;
		}

		public WriteFileCAMProject(Project prj, WriteFileParams writeFileParams, Stream stream, devDept.Serialization.FileSerializer serializer = null)
		: base(writeFileParams, stream, serializer)
		{
			m_Project = prj;
		}

		public override void DoWork(IProgress<devDept.WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
		{
			// A file without a root block name is rejected before anything is removed.
			if (string.IsNullOrEmpty(blocks.RootBlockName))
			{
				throw new Exception("No root block! Outdated format not supported.");
			}

			var szTemplate = Resources.Resources.sSaveFileTemplate;
			// The first progress report sits at 1 * 100 / 3 = 33 percent and names the file.
			progress?.Report(new devDept.WorkUnit.ProgressChangedEventArgs(1 * 100 / 3, string.Format(szTemplate, System.IO.Path.GetFileName(FileName)), true));

			Block rootB = blocks[blocks.RootBlockName];

			CleanupEntities();

			// Blocks a kinematic model owns are purged by name together with every reference to
			// them, then the block its entities point to.
			foreach (var kmf in m_Project.Doc.Features.GetFeatures<KinematicModelFeature>(true))
			{
				foreach (var kmfB in kmf.Blocks)
				{
					PurgeBlock(kmfB.Name);
				}
				RemoveBlocksAndEntities(kmf);
			}

			foreach (var mif in m_Project.Doc.Features.GetFeatures<CAD.Features.ModelImportFeature>(true))
			{
				RemoveBlocksAndEntities(mif);
			}

			foreach (var jman in m_Project.Doc.Features.GetFeatures<Features.ACAMComponent>(true))
			{
				if (!jman.SerializeEntities)
				{
					RemoveBlocksAndEntities(jman);
				}
			}

			foreach (var cs in m_Project.CAMSetups)
			{
				RemoveBlocksAndEntities(cs);
			}

			foreach (var cdep in m_Project.Features.GetFeatures<Features.MaterialDeposition>(true))
			{
				RemoveBlocksAndEntities(cdep);
			}

			m_BlockUseCount = BuildBlockUseCount(blocks, rootB.Entities);
			m_BlockUseCount[rootB] = 1;

			int oldCount;
			// Before serializing delete unused blocks.
			do
			{
				oldCount = blocks.Count;
				// One pass can leave blocks unused. If block B is referenced only by unused block
				// A and is checked first, B survives while A is removed, and the next pass removes
				// B. The loop stops when a pass removes nothing.
				for (int i = blocks.Count - 1; i >= 0; i--)
				{
					var block = blocks[i];
					// The root block is kept even though nothing references it.
					if (block != rootB
						&& block.Name != blocks.RootBlockName
						&& !IsBlockUsed(block.Name, rootB.Entities))
					{
						blocks.RemoveAt(i);
					}
				}
			} while (oldCount != blocks.Count);

			CAMDefinitionSerializationContext cdefSerializer;
			XMLDataEntity xelPrj;
			CAMOperationSerializationContext camOperationSerializer;
			XMLDataEntity xelFet;
			try
			{
				// Suppressed groups are restored so serialization sees them, and the finally block
				// evicts them again even if serialization throws.
				foreach (var cs in m_Project.CAMSetups)
				{
					cs.RestoreSuppressedGroups();
				}

				// Project path info
				cdefSerializer = new CAMDefinitionSerializationContext(m_Project, FileName);
				xelPrj = new XMLDataEntity("ProjectData", cdefSerializer.SerializeElements());

				// Features info
				camOperationSerializer = new CAMOperationSerializationContext(m_Project, cdefSerializer, rootB.Entities, blocks);
				xelFet = new XMLDataEntity("FeatureData", camOperationSerializer.SerializeFeatures());
			}
			finally
			{
				foreach (var cs in m_Project.CAMSetups)
				{
					cs.EvictSuppressedGroups();
				}
			}

			// Attachment info
			AttachmentDictionary ad = new AttachmentDictionary(m_Project.Features.GetFeatures<IAttachable>(true).Where(att => att.Attachment.AttachedTo != null));
			// CAM definition parent nodes that are attachable and attached to something join the
			// feature attachments.
			ad.Add(m_Project.CAMDefinition.GetElements<ACAMParentNode>(true, false).Where(apn => (apn as IAttachable)?.Attachment.AttachedTo != null).Select(apn => (IAttachable)apn));

			var xmlEntities = new List<DevEnt.Entity>
			{
				camOperationSerializer.Entities,
				xelFet,
				xelPrj,
				new XMLDataEntity("Attachments", ad.ConvertToXElement("Attachments", camOperationSerializer, cdefSerializer)),
			};

			if (m_Project.Viewport.SavedViews != null && m_Project.Viewport.SavedViews.Count > 0)
			{
				xmlEntities.Add(new XMLDataEntity("SavedViewData", SavedViewSerializer.ToXElement("SavedViewData", m_Project.Viewport.SavedViews)));
			}

			// Selection sets are saved among the entities when they are entities (the reader takes
			// them back with OfType); this version's selection sets are named objects, not entities.
			xmlEntities.AddRange(m_Project.Viewport.SelectionSetMgr.SelectionSets.Select(kv => kv.Value).OfType<DevEnt.Entity>());

			// Save info
			rootB.Entities.InsertRange(0, xmlEntities);

			// The base writer then writes the pruned blocks, with the data entities at the front
			// of the root block.
			base.DoWork(progress, cancellationToken);
		}

		/// <summary>
		/// Purges blocks whose CustomData is a RenderManager or whose CustomData text equals the
		/// do-not-serialize ID, together with their references. The remaining blocks and the
		/// top-level entity list lose their helper entities. Walking backwards keeps lower indices
		/// valid when a block is removed.
		/// </summary>
		private void CleanupEntities()
		{
			// UI/render entities
			for (int i = blocks.Count - 1; i >= 0; i--)
			{
				if (blocks[i].CustomData is RenderManager)
				{
					PurgeBlock(blocks[i].Name);
				}
				else if (string.Compare(blocks[i].CustomData?.ToString(), Core.Constants.DoNotSerializeID) == 0)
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
			// Dictionaries, existing XML data entities, highlights and selection sets are dropped;
			// iterating from the end keeps indices valid during RemoveAt.
			for (int i = entities.Count - 1; i >= 0; i--)
			{
				if (entities[i] is EntityDictionary
					|| entities[i] is XMLDataEntity
					|| entities[i] is REntities.HighlightEntity
					|| entities[i] is SelectionSet)
				{
					entities.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// For each block, walks outward from the given entities, expanding every block reference
		/// into its block's entities, and counts references to that block at any depth. Example:
		/// root references A twice and A references B once, so A counts 2 and B counts 2.
		/// </summary>
		private Dictionary<Block, int> BuildBlockUseCount(BlockKeyedCollection blocksToCheck, IList<Entity> entitiesToCheck)
		{
			Dictionary<Block, int> counts = new Dictionary<Block, int>();
			foreach (var b in blocksToCheck)
			{
				counts.Add(b, 0);
				var ents = new List<Entity>(entitiesToCheck);
				while (ents.Count > 0)
				{
					var ent = ents[0];
					ents.RemoveAt(0);
					if (ent is BlockReference br)
					{
						ents.AddRange(blocksToCheck[br.BlockName].Entities);
						if (br.BlockName == b.Name)
						{
							counts[b]++;
						}
					}
				}
			}

			return counts;
		}
		/// <summary>
		/// A block counts as used if the given entities or any other block refer to it directly. A
		/// block that refers only to itself does not count, and the referring block need not be
		/// reachable.
		/// </summary>
		private bool IsBlockUsed(string blockName, IEnumerable<Entity> entitiesToCheck)
		{
			foreach (var ent in entitiesToCheck)
			{
				if (ent is DevEnt.BlockReference br)
				{
					if (br.BlockName == blockName)
					{
						return true;
					}
				}
			}

			foreach (var b in blocks)
			{
				if (b.Name == blockName) continue;
				foreach (var ent in b.Entities)
				{
					if (ent is DevEnt.BlockReference br)
					{
						if (br.BlockName == blockName)
						{
							return true;
						}
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Removes every reference to the named block from the other blocks, then removes the block
		/// itself.
		/// </summary>
		private void PurgeBlock(string name)
		{
			// Look through all blocks and purge
			foreach (var b in blocks)
			{
				if (b.Name == name) continue;
				for (int i = b.Entities.Count - 1; i >= 0; i--)
				{
					if (b.Entities[i] is devDept.Eyeshot.Entities.BlockReference brB)
					{
						if (brB.BlockName == name)
						{
							b.Entities.RemoveAt(i);
						}
					}
				}
			}

			blocks.Remove(name);
		}

		/// <summary>
		/// Features without a block reference are left as they are.
		/// </summary>
		void RemoveBlocksAndEntities(AFeature f)
		{
			if (f.Entities.BlockRef != null)
			{
				PurgeBlock(f.Entities.BlockRef.BlockName);
			}
		}
	}
}
