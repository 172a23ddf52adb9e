/*
 * Reads a CAD model through the base file reader and rebuilds features, bodies and model data from
 * XML data entities found among the loaded entities or in the root block. DoWork removes these
 * bookkeeping entities from the geometry and builds a serialization context. It loads bodies
 * before features, then links bodies to their features once the features exist. It gathers all
 * errors and throws them together at the end. AddToDocument moves the loaded blocks into a
 * document model and, if asked, the root features that DoWork collected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Utils.Extensions;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Serialization
{

    public class ReadFileCADModel : AReadFile
    {
		private CADModelSerializationContext m_Context;

		/// <summary>
		/// Remembers the XML each body came from, so feature references can be resolved after all
		/// features are deserialized.
		/// </summary>
		private Dictionary<Body, XElement> m_BodyToSourceElement;

		public ReadFileCADModel(DocumentWrapper doc, string fileName, devDept.Serialization.FileSerializer serializer, bool headerOnly = false)
			: base(fileName, serializer, headerOnly)
		{
			RootFeatures = new List<AFeature>();
			Doc = doc;
		}

		public ReadFileCADModel(DocumentWrapper doc, Stream stream, devDept.Serialization.FileSerializer serializer, bool headerOnly = false)
			: base(stream, serializer, headerOnly)
		{
			RootFeatures = new List<AFeature>();
			Doc = doc;
		}

		public DocumentWrapper Doc
		{
			get;
			protected set;
		}

		public List<AFeature> RootFeatures
		{
			get;
			protected set;
		}

		/// <summary>
		/// Stays null if DoWork returns before reaching body loading.
		/// </summary>
		public List<Body> Bodies
		{
			get;
			protected set;
		}

		public void AddToDocument(DocumentModel vp, bool addFeatures, bool replaceRootBlock)
		{
			AddTo(vp, replaceRootBlock, null);
			if (addFeatures)
			{
				// -1 means there is no model. The end-of-part index is read before features are
				// added so that an existing value can be restored afterwards.
				int endOfPartIndex = -1;
				Model model = Doc.Definition as Model;
				if (model != null)
				{
					endOfPartIndex = model.EndOfPartIndex;
				}
				if (replaceRootBlock)
				{
					vp.Doc.Features.Clear();
				}
				foreach (AFeature rootFeature in RootFeatures)
				{
					vp.Doc.Features.Add(rootFeature);
				}
				// Units are set to millimetres here, whatever the file stored.
				vp.RootBlock.Units = linearUnitsType.Millimeters;
				if (model != null)
				{
					if (endOfPartIndex >= 0)
					{
						model.EndOfPartIndex = endOfPartIndex;
					}
					else
					{
						// With no previous index, end of part moves past every feature: with five
						// features it becomes 5.
						model.EndOfPartIndex = vp.Doc.Features.Count;
					}
				}
			}
		}

		public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			base.DoWork(worker, doWorkEventArgs);
			if (Doc == null)
			{
				return;
			}
			IEnumerable<Entity> sourceEntities = null;
			// With no loose entities, the data entities are looked for in the root block instead.
			if ((base.Entities == null || base.Entities.Length == 0) && !string.IsNullOrEmpty(base.Blocks.RootBlockName))
			{
				sourceEntities = base.Blocks[base.Blocks.RootBlockName].Entities;
			}
			else
			{
				sourceEntities = base.Entities;
			}
			// Whether an entity dictionary is present decides which context constructor is used.
			EntityDictionary dictionary = sourceEntities.FirstOrDefault((Entity ent) => ent is EntityDictionary) as EntityDictionary;
			m_Context = null;
			if (dictionary == null)
			{
				m_Context = new CADModelSerializationContext(Doc, sourceEntities, base.Blocks);
			}
			else
			{
				m_Context = new CADModelSerializationContext(Doc, dictionary);
			}
			// Without feature data only the geometry is loaded, and Bodies stays null.
			if (!(sourceEntities.FirstOrDefault((Entity ent) => ent is XMLDataEntity data && data.DataType == "FeatureData") is XMLDataEntity featureData))
			{
				return;
			}
			XMLDataEntity bodyData = sourceEntities.FirstOrDefault((Entity ent) => ent is XMLDataEntity data && data.DataType == "BodyData") as XMLDataEntity;
			XMLDataEntity modelData = sourceEntities.FirstOrDefault((Entity ent) => ent is XMLDataEntity data && data.DataType == "ModelData") as XMLDataEntity;
			if (!string.IsNullOrEmpty(base.Blocks.RootBlockName))
			{
				Block block = base.Blocks[base.Blocks.RootBlockName];
				// Removes the bookkeeping entities from the root block so they are not treated as
				// model geometry.
				block.Entities.Remove(m_Context.Entities);
				block.Entities.RemoveAll((Entity ent) => ent is EntityDictionary);
				block.Entities.Remove(featureData);
				if (bodyData != null)
				{
					block.Entities.Remove(bodyData);
				}
				if (modelData != null)
				{
					block.Entities.Remove(modelData);
				}
			}
			if (base.Entities.Length != 0)
			{
				base.Entities = base.Entities.Where((Entity ent) => !(ent is EntityDictionary)).ToArray();
			}
			// The context receives the reference resolutions gathered by the base reader.
			m_Context.FileResolutionHints.Clear();
			foreach (KeyValuePair<string, string> referenceResolution in base.ReferenceResolutions)
			{
				m_Context.FileResolutionHints.Add(referenceResolution.Key, referenceResolution.Value);
			}
			Doc.InsertLoadedBlocks(base.Blocks, true);
			// Bodies are read before features. Their feature links are resolved later, in
			// SetBodyFeatureReferences.
			Bodies = new List<Body>();
			if (bodyData != null)
			{
				m_BodyToSourceElement = new Dictionary<Body, XElement>();
				foreach (XElement element in bodyData.Data.Elements())
				{
					Body body = Body.FromXElement(element, m_Context);
					Bodies.Add(body);
					m_BodyToSourceElement.Add(body, element);
				}
			}
			List<AFeature> features = m_Context.DeserializeFeatures(featureData.Data);
			// Every loaded model feature is marked out of date.
			features.OfType<AModelFeature>().ForEach(delegate (AModelFeature amf)
			{
				amf.Status.Status = FeatureStatusEnum.OutOfDate;
			});
			base.Exceptions.AddRange(m_Context.Exceptions);
			// Keeps only features with no parent or whose parent is the document.
			RootFeatures = (from f in features
				where f.Parent == null || f.Parent == Doc
				select f).ToList();
			FixSystemFeatures(RootFeatures);
			// Must run after DeserializeFeatures, because it looks up features in the context's
			// feature table.
			SetBodyFeatureReferences();
			if (Doc.Definition is Model model)
			{
				model.ReadModelData(modelData?.Data, Bodies, m_Context);
			}
			Doc.LinearUnits = m_Context.LinearUnits;
			foreach (Block loadedBlock in base.Blocks)
			{
				loadedBlock.Units = m_Context.LinearUnits;
			}
			// Errors from the base reader and the context are raised together only after loading
			// has finished, so Doc already holds the partly loaded state.
			if (base.Exceptions.Count > 0)
			{
				throw new AggregateException("Failed to load file.", base.Exceptions);
			}
		}

		private void SetBodyFeatureReferences()
		{
			if (Bodies == null)
			{
				return;
			}
			foreach (Body body in Bodies)
			{
				// Every body added to Bodies was entered in this map at the same time. If there
				// was no body data, Bodies is empty and the map is never read.
				XElement xElement = m_BodyToSourceElement[body];
				IEnumerable<AModelFeature> affectedBy = (from af in m_Context.Features.GetObjectsForList(xElement.Attribute("AffectedBy").Value).OfType<AModelFeature>()
					select af).ToList();
				body.AffectedBy.Clear();
				foreach (AModelFeature item in affectedBy)
				{
					body.AffectedBy.Add(item);
				}
				// With no CreatedBy attribute, the first AffectedBy feature is used, or null if
				// there is none.
				if (xElement.Attribute("CreatedBy") == null)
				{
					body.CreatedBy = body.AffectedBy.FirstOrDefault();
				}
				else
				{
					body.CreatedBy = m_Context.Features[xElement.Attribute("CreatedBy")] as AModelFeature;
				}
			}
		}

		public override void WorkCancelled(object sender)
		{
			base.WorkCancelled(sender);
		}

		public override void WorkCompleted(object sender)
		{
			base.WorkCompleted(sender);
		}

		public override void WorkFailed(object sender)
		{
			base.WorkFailed(sender);
		}
    }
}
