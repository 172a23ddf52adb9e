using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Collections.Specialized;
using System.Collections.ObjectModel;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Errors;

using Serilog;


namespace MiteVex.LaserTools.Core
{
	public class DocumentWrapper: IFeatureParent
	{
		/// <summary>
		/// Gets or sets the Linear units to be used by default for new features
		/// </summary>
		public linearUnitsType LinearUnits { get; set; } = linearUnitsType.Millimeters;

		private object m_BlockDictLock;

		#region EnableDisableUpdates

		/// <summary>
		/// This is the one public event that is raised even when the doc is 'suspended'. The other events are raised after SuspendedEvents is set to false
		/// </summary>
		public event EventHandler DefinitionChanged;


		private bool m_UpdatesSuspended;

		private Features.WorkPoint m_Origin;
		private Features.WorkAxis m_XAxis, m_YAxis, m_ZAxis;
		private Features.WorkPlane m_XYPlane, m_XZPlane, m_YZPlane;

		private List<NotifyCollectionChangedEventArgs> m_BlocksChangedEvents;
		private List<NotifyCollectionChangedEventArgs> m_MaterialsChangedEvents;
		private List<NotifyCollectionChangedEventArgs> m_EntitiesChangedEvents;
		private List<NotifyCollectionChangedEventArgs> m_OriginSymbolsChangedEvents;

		#endregion


		public DocumentWrapper()
		{
			m_BlockDictLock = new object();

			m_UsedNamesBlocks = new NameSet();


			m_FileName = null;
			m_Folder = null;

			Entities = new ObservableCollection<devDept.Eyeshot.Entities.Entity>();
			// The document starts with one coordinate symbol on the default frame.
			OriginSymbols = new ObservableCollection<OriginSymbol>() { Symbols.Util.CreateNewCoordinateSystem(string.Empty, "X", "Y", "Z", new Geometry.Frame(), 8) };
			Blocks = new ObservableDictionary<string, Block>();
			LineTypes = new LineTypeKeyedCollection();
			Materials = new ObservableDictionary<string, devDept.Eyeshot.Material>();
			Features = new FeatureCollection<AFeature>(this);

			m_ActiveFeature = null;


			m_BlocksChangedEvents = new List<NotifyCollectionChangedEventArgs>();
			m_EntitiesChangedEvents = new List<NotifyCollectionChangedEventArgs>();
			m_MaterialsChangedEvents = new List<NotifyCollectionChangedEventArgs>();
			m_OriginSymbolsChangedEvents = new List<NotifyCollectionChangedEventArgs>();


			Features.FeaturesAdded += Features_FeaturesAdded;
			Features.FeaturesRemoved += Features_FeaturesRemoved;
			Features.FeaturesReplaced += Features_FeaturesReplaced;

			Blocks.CollectionChanged += Blocks_CollectionChanged;
			Materials.CollectionChanged += Materials_CollectionChanged;
			Entities.CollectionChanged += Entities_CollectionChanged;
			OriginSymbols.CollectionChanged += OriginSymbls_CollectionChanged;

			AFeature.AnyEntityAdded += AFeature_EntityAdded;
			AFeature.AnyEntityRemoved += AFeature_EntityRemoved;

			TransactionMgr = new TransactionManager();



			// this creates 3 axis for the document origin and places it in the coordinate frame block
			Util.EntityUtil.BuildCoordinateFrame("Doc", this, out m_CoordFrameBlock);

			// error management //
			ErrorManager = new ErrorManager(this);
			// error management //

			// create an empty errors list
			CurrentErrors = new ObservableCollection<Error>();

			// For patching purposes
			AddAllEyeshotDefaultMaterials();
		}


		/// <summary>
		/// Occurs when the value of the ActiveFeature property changes.
		/// </summary>
		public event EventHandler ActiveFeatureChanged;

		/// <summary>
		/// Occurs when the value of the FileName property changes.
		/// </summary>
		public event EventHandler FileNameChanged;

		/// <summary>
		/// Occurs when the value of the Folder property changes.
		/// </summary>
		public event EventHandler FolderChanged;

		/// <summary>
		/// Occurs after a feature has been added to the Features collection.
		/// </summary>
		public event EventHandler<FeatureEventArgs> AnyFeatureAdded;

		/// <summary>
		/// Occurs after a feature has been removed from the Features collection.
		/// </summary>
		public event EventHandler<FeatureEventArgs> AnyFeatureRemoved;

		/// <summary>
		/// Occurs after a feature has been replaced from the Features collection.
		/// </summary>
		public event EventHandler<FeatureReplacedEventArgs> AnyFeatureReplaced;

		/// <summary>
		/// Signals that a change has occured that would require the Block model to be recreated.
		/// </summary>
		public event EventHandler<NotifyCollectionChangedEventArgs> BlocksChanged;

		/// <summary>
		/// Signals that a change has occured that would require the materials collection to be repopulated.
		/// </summary>
		public event EventHandler<NotifyCollectionChangedEventArgs> MaterialsChanged;

		/// <summary>
		/// Signals that a change has occured that would require the entities collection to be recreated.
		/// </summary>
		public event EventHandler<NotifyCollectionChangedEventArgs> EntitiesChanged;

		/// <summary>
		/// Signals that a change has occured that would require the OriginSymbols collection to be recreated.
		/// </summary>
		public event EventHandler<NotifyCollectionChangedEventArgs> OriginSymbolsChanged;


		#region Properties

		public DocTypes DocumentType { get; set; }

		public bool IsInitialSave { get; set; }

		private string m_FileName;
		public string DocumentFilename
		{
			get { return m_FileName; }
			set
			{
				// FileNameChanged fires only on an actual change of value.
				if (m_FileName != value)
				{
					m_FileName = value;
					NotifyFileNameChanged();
				}
			}
		}
		private string m_Folder;
		public string DocumentFolder
		{
			get { return m_Folder; }
			set
			{
				if (m_Folder != value)
				{
					m_Folder = value;
					NotifyFolderChanged();
				}
			}
		}

		/// <summary>
		/// Gets the Features collection.
		/// </summary>
		public FeatureCollection<AFeature> Features { get; private set; }

		/// <summary>
		/// Gets/Sets the flag that suspends/resumes events from the collections.
		/// </summary>
		public bool SuspendUpdates
		{
			get { return m_UpdatesSuspended; }
			set
			{
				if (value == m_UpdatesSuspended)
					return;

				// Only the change from true to false flushes the queued notifications. Setting the
				// value it already has returns early, so setting false twice does not replay
				// anything twice.
				m_UpdatesSuspended = value;

				if (!value)
					FireSuspendedEvents();
			}
		}

		/// <summary>
		/// Gets the collection of Entities.
		/// </summary>
		public ObservableCollection<Entity> Entities { get; private set; }

		/// <summary>
		/// Gets the collection of Blocks.
		/// </summary>
		public ObservableDictionary<string, Block> Blocks { get; private set; }

		/// <summary>
		/// Gets collection of CoordinateSystems.
		/// </summary>
		public ObservableCollection<OriginSymbol> OriginSymbols { get; private set; }

		/// <summary>
		/// Gets the LineTypes Collection.
		/// </summary>
		public LineTypeKeyedCollection LineTypes { get; private set; }

		/// <summary>
		/// Gets the Materials Collection.
		/// </summary>
		public ObservableDictionary<string, Material> Materials { get; private set; }

		/// <summary>
        /// A scope responsible for allowing undo / redo of AFeature scoped transactions
        /// </summary>
		public TransactionManager TransactionMgr { get; private set; }


		public Features.WorkPoint Origin
		{
			get { return m_Origin; }
		}
		public Features.WorkAxis XAxis
		{
			get { return m_XAxis; }
		}
		public Features.WorkAxis YAxis
		{
			get { return m_YAxis; }
		}
		public Features.WorkAxis ZAxis
		{
			get { return m_ZAxis; }
		}
		public Features.WorkPlane XYPlane
		{
			get { return m_XYPlane; }
		}
		public Features.WorkPlane XZPlane
		{
			get { return m_XZPlane; }
		}
		public Features.WorkPlane YZPlane
		{
			get { return m_YZPlane; }
		}

		/// <summary>
		/// Gets and sets the active feature as a draft.
		/// </summary>
		public Features.Draft ActiveDraft
		{
			get
			{
				return ActiveFeature as Features.Draft;
			}
			set
			{
				ActiveFeature = value;
			}
		}
		private Features.AFeature m_ActiveFeature;
		public Features.AFeature ActiveFeature
		{
			get { return m_ActiveFeature; }
			set
			{
				// A feature belonging to another document is ignored. Setting the current value
				// again raises no ActiveFeatureChanged.
				if (value != m_ActiveFeature && (value == null || value.Doc == this))
					UpdateActiveFeature(value);
			}
		}

		/// <summary>
		/// Generic document Definition object
		/// </summary>
		object m_Definition;
		public object Definition
		{
			get { return m_Definition; }
			set
			{
				if (m_Definition != value)
				{
					m_Definition = value;
					// Raised at once, even while updates are suspended, and only when the
					// reference actually changes.
					DefinitionChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Holds the entities of the origin vectors in a block.
		/// </summary>
		private Block m_CoordFrameBlock;
		public Block CoordinateFrameBlock
		{
			get { return m_CoordFrameBlock; }
		}

		/// <summary>
		/// A document is responsible for its associated ErrorManager.
		/// </summary>
		private ErrorManager m_ErrorManager;
		public ErrorManager ErrorManager
		{
			get { return m_ErrorManager; }
			set
			{
				m_ErrorManager = value;
			}
		}

		/// <summary>
		/// A record of the current open Errors within the document.
		/// </summary>
		private ObservableCollection<Error> m_CurrentErrors;
		public ObservableCollection<Error> CurrentErrors
		{
			get
			{
				return m_CurrentErrors;
			}
			private set
			{
				if (m_CurrentErrors != null)
					m_CurrentErrors.CollectionChanged -= OnCurrentErrorsChanged;
				m_CurrentErrors = value;
				if (m_CurrentErrors != null)
					m_CurrentErrors.CollectionChanged += OnCurrentErrorsChanged;
			}
		}

		public string RootBlockName { get; set; }

        #endregion

        /// <summary>
        /// A callback made every time the CurrentErrors collection is changed. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnCurrentErrorsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (ErrorManager == null)
                return;
            try
            {
                // For Add and Remove only the first item is passed on. A multi-item change reports
                // a single error.
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    Error error = e.NewItems[0] as Error;
                    ErrorManager.RaiseError(error);

                }
                else if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    Error error = e.OldItems[0] as Error;
                    ErrorManager.ErrorResolved(error);
                }
                else if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    foreach (object o in e.OldItems)
                    {
                        Error error = o as Error;
                        ErrorManager.ErrorResolved(error);
                    }
                }
                else if (e.Action == NotifyCollectionChangedAction.Replace)
                {
                    foreach (object o in e.OldItems)
                    {
                        Error error = o as Error;
                        ErrorManager.ErrorResolved(error);
                    }
                    foreach (object o in e.NewItems)
                    {
                        Error error = o as Error;
                        ErrorManager.RaiseError(error);
                    }
                }
            }
            catch (Exception exc)
            {
                // Occasionally this method is ran on a thread that is not the owning thread of the ObservableCollection<Error>.
                // This usually happens when a swap is made and one of the Faces on that render object is deleted or was the skin of 
                // a Shell. However this error handling shouldn't cause the app to crash. 
                Log.Debug("OnCurrentErrorsChanged did cause an error. {0} {1}", exc.Message, exc.StackTrace);
            }
        }
        protected virtual void InitializeErrorHandlers()
        {
        }

        void UpdateActiveFeature(AFeature value)
		{
			// The previous feature is made unselectable before the new one becomes selectable, so
			// at most one feature is selectable through this path.
			if (m_ActiveFeature != null)
				m_ActiveFeature.SetSelectable(false, false);

			m_ActiveFeature = value;

			if (m_ActiveFeature != null)
				m_ActiveFeature.SetSelectable(true, false);

			ActiveFeatureChanged?.Invoke(this, EventArgs.Empty);
		}


		/// <summary>
		/// Restores this instance to its initial state.
		/// </summary>
		public void Close()
		{
			// Entities and blocks are cleared before features. Materials, origin symbols and the
			// active feature are left untouched here.
			Entities.Clear();
			Blocks.Clear();
			Features.Clear();
		}

		#region Serialization

		public void Save()
		{
		}

		public void SaveAs()
		{
		}

		#endregion

		#region Blocks

		public bool IsUniqueBlockName(string n)
		{
			return !m_UsedNamesBlocks.Contains(n);
		}

		/// <summary>
		/// Gets a valid block name from the template given.
		/// </summary>
		/// <param name="template">The template.</param>
		/// <returns></returns>
		private string GenerateUniqueBlockName(string template)
		{
			return m_UsedNamesBlocks.GenerateUniqueName(template);
		}

		NameSet m_UsedNamesBlocks;

		/// <summary>
		/// Change a Blocks Name.
		/// </summary>
		/// <param name="oldName">Block's old name</param>
		/// <param name="newName">Block's new name</param>
		/// <returns>True/False</returns>
		public bool RenameBlock(string oldName, string newName)
		{
			// Returns false, changing nothing, when the old name is missing or the new name is
			// already taken.
			if (Blocks.ContainsKey(oldName) == false)
				return false;

			if (Blocks.ContainsKey(newName))
				return false;

			// The new block gets the same entity instances as the old one; no new entities are
			// created.
			Block oldBlock = Blocks[oldName];
			Block newBlock = new Block(newName);
			newBlock.Entities.AddRange(oldBlock.Entities);

			// The new name is added before references are rewritten and the old name is removed
			// last. This way every reference always points to a block present in the dictionary.
			Blocks.Add(newName, newBlock);
			ReplaceBlockReferences(oldName, newName, Entities);

			Blocks.Remove(oldName);

			return true;
		}

		/// <summary>
		/// Replaces the block references.
		/// </summary>
		/// <param name="oldBlockName">Old name of the block.</param>
		/// <param name="newBlockName">New name of the block.</param>
		/// <param name="entities">The entities to check.</param>
		private void ReplaceBlockReferences(string oldBlockName, string newBlockName, IList<Entity> entities)
		{
			// References to the renamed block are rewritten in place. Any other reference is
			// followed into its block, so nested references are renamed at every depth. A
			// reference to a name missing from Blocks makes the indexer throw.
			for (int i = 0; i < entities.Count; i++)
			{
				BlockReference br = entities[i] as BlockReference;

				if (br != null)
				{
					if (br.BlockName == oldBlockName)
						br.BlockName = newBlockName;
					else
						ReplaceBlockReferences(oldBlockName, newBlockName, Blocks[br.BlockName].Entities);
				}
			}
		}

		/// <summary>
		/// Creates a new Block in the Document with a unique name.
		/// </summary>
		/// <param name="nameTemplate">A template for the new name.</param>
		/// <returns>The newly created Block with the new unique name.</returns>
		public Block CreateBlockWithUniqueName(string nameTemplate, bool addToDoc = true)
		{
			// Generating and reserving the name happen under one lock, so two callers cannot get
			// the same name.
			lock (m_BlockDictLock)
			{
				string newName = GenerateUniqueBlockName(nameTemplate);
				Block block = new Block(newName);

				// When the block is not added to the document, its name is still reserved. Later
				// generated names will therefore not collide with it.
				if (addToDoc)
				{
					Blocks.Add(newName, block);
				}
				else
				{
					m_UsedNamesBlocks.Add(newName);
				}
				// Units are always millimetres here, whatever LinearUnits is set to.
				block.Units = linearUnitsType.Millimeters;
				return block;
			}
		}

        /// <summary>
        /// Based on the entity and any BlockReferences that are stacked with it (meaning it currently exists inside a block reference that lives within a parent block reference...etc)
        /// </summary>
        public AFeature GetFeatureForSelectedItem(SelectedItem si)
        {
            return GetFeatureForEntityAndParentStack(si.Item as Entity, si.Parents);
        }

        public T GetFeatureForSelectedItem<T>(SelectedItem si) where T : AFeature
        {
            return GetFeatureForEntityAndParentStack<T>(si.Item as Entity, si.Parents);
        }

        /// <summary>
        /// Based on the entity and any BlockReferences that are stacked with it (meaning it currently exists inside a block reference that lives within a parent block reference...etc)
        /// </summary>
        public AFeature GetFeatureForEntityAndParentStack(SelectedItem item)
        {
            return GetFeatureForEntityAndParentStack(item.Item as Entity, item.Parents);
        }

        /// <summary>
        /// Based on the entity and any BlockReferences that are stacked with it (meaning it currently exists inside a block reference that lives within a parent block reference...etc)
        /// </summary>
        public AFeature GetFeatureForEntityAndParentStack(Entity ent, Stack<BlockReference> parents)
        {
            return GetFeatureForEntityAndParentStack<AFeature>(ent, parents);
        }

        /// <summary>
        /// Based on the entity and any BlockReferences that are stacked with it (meaning it currently exists inside a block reference that lives within a parent block reference...etc)
        /// </summary>
        public T GetFeatureForEntityAndParentStack<T>(Entity ent, Stack<BlockReference> parents) where T : AFeature
		{
			// When a feature drew one of the enclosing blocks, only that feature and its
			// descendants are searched. Otherwise every feature in the document is searched.
			AFeature parent = GetFeatureForParentStack(parents);

            List<T> features;

            if (parent == null)
            {
                // search through all features (this won't cover the hidden features that live within composite features)
                features = Features.GetFeatures<T>(true);
            }
            else
            {
                // the item's parent is inside a block reference, so there might be an easy route to the block feature that created it
                features = new List<T>();

                if (parent is T)
                    features.Add(parent as T);

                features.AddRange(parent.Features.GetFeatures<T>(true));
            }

			// find a feature that owns the entity
			foreach (T feature in features)
			{
				// The first feature in list order that owns the entity wins. If none owns it, null
				// is returned.
				if (feature.Entities.OwnedEntities.Contains(ent))
					return feature;
			}

			return default(T);
		}

		/// <summary>
		/// Iterates through the stack from the bottom up until a feature is found that
		/// drew the blocks that are on the stack. If no feature drew the blocks, then a null
		/// reference is returned.
		/// </summary>
		/// <param name="stack">The stack from the Block ModelVisualization3D RenderObject's Parents property</param>
		/// <returns>Feature that drew the blocks on the stack or null if none exists.</returns>
		public AFeature GetFeatureForParentStack(Stack<BlockReference> stack)
		{
			// Enumerating a Stack yields its most recently pushed reference first, so the list is
			// searched in that order.
			List<BlockReference> brs = stack.ToList();

			for (int i = 0; i < brs.Count; i++)
			{
				AFeature feature = GetFeatureForBlockReference(brs[i]);
				if (feature != null)
					return feature;
			}

			return null;
		}


		/// <summary>
		/// Retrieves a AFeature that was transformed based on a passed in BlockReference. If no 
		/// such feature exists then a null reference is returned.
		/// </summary>
		/// <param name="br">The BlockReference</param>
		/// <returns>The AFeature found to match the BlockReference or null if no such feature exists.</returns>
		public AFeature GetFeatureForBlockReference(BlockReference br)
		{
			AFeature ret = null;
			// Top-level features are searched depth first in collection order, and the first match
			// is returned.
			foreach (AFeature f in Features)
			{
				ret = GetFeatureForBlockReference(br, f);
				if (ret != null)
					return ret;
			}
			return null;
		}

		public void InsertLoadedBlocks(BlockKeyedCollection blocks, bool setRootName)
		{
			// Events are suppressed while the whole block set is replaced, so listeners do not see
			// one change per loaded block.
			Blocks.SuppressEvents = true;
			Blocks.Clear();
			foreach (Block block in blocks)
			{
				try
				{
					// A block whose name is already in the dictionary is skipped without any error
					// being raised.
					Blocks.Add(block.Name, block);
				}
				catch
				{
				}


				try
				{
					// The name set is updated here directly. The Contains check keeps each name in
					// it only once, whatever Blocks_CollectionChanged already added.
					if (m_UsedNamesBlocks.Contains(block.Name) == false)
						m_UsedNamesBlocks.Add(block.Name);
				}
				catch
				{

				}


			}
			Blocks.SuppressEvents = false;

			// RootBlockName is replaced only when asked to; otherwise it keeps its previous value.
			if (setRootName)
				RootBlockName = blocks.RootBlockName;
		}

		#endregion

		public static DocumentWrapper CreateNewDocument(DocTypes docType, bool createOriginFolder, string fileName = null)
		{
			DocumentWrapper d = new DocumentWrapper();

			// A file name with characters Path rejects leaves the filename or folder unset instead
			// of failing document creation.
			if (fileName != null)
            {
				try
				{
					d.DocumentFilename = System.IO.Path.GetFileName(fileName);
				}
				catch
                {

                }

				try
                {
					d.DocumentFolder = System.IO.Path.GetDirectoryName(fileName);
				}
				catch
                {

                }
			}

			d.DocumentType = docType;

			if (createOriginFolder)
			{
				// The root folder and its contents are marked as system features and are created
				// hidden.
				Features.Folder folder = new Features.Folder("Root", d);
				folder.IsSystemFeature = true;
				d.Features.Add(folder);

				// The origin is created first because every axis and plane is constructed from it.
				// The axes must exist before the planes that take them.
				d.m_Origin = new Features.WorkPoint("Origin", d, new Point3D(0, 0, 0));
				d.m_Origin.IsSystemFeature = true;
				d.m_Origin.Visible = false;
				folder.Features.Add(d.m_Origin);
				// Each point and axis is computed after it has been added to the folder. The
				// planes are added without a Compute call here.
				d.m_Origin.Compute();

				d.m_XAxis = new Features.WorkAxis("X-Axis", d, d.m_Origin, new Vector3D(1, 0, 0));
				d.m_XAxis.IsSystemFeature = true;
				d.m_XAxis.Visible = false;
				folder.Features.Add(d.m_XAxis);
				d.m_XAxis.Compute();

				d.m_YAxis = new Features.WorkAxis("Y-Axis", d, d.m_Origin, new Vector3D(0, 1, 0));
				d.m_YAxis.IsSystemFeature = true;
				d.m_YAxis.Visible = false;
				folder.Features.Add(d.m_YAxis);
				d.m_YAxis.Compute();

				d.m_ZAxis = new Features.WorkAxis("Z-Axis", d, d.m_Origin, new Vector3D(0, 0, 1));
				d.m_ZAxis.IsSystemFeature = true;
				d.m_ZAxis.Visible = false;
				folder.Features.Add(d.m_ZAxis);
				d.m_ZAxis.Compute();

				d.m_XYPlane = new Features.WorkPlane("XY-Plane", d, d.m_Origin, d.m_XAxis, d.m_YAxis);
				d.m_XYPlane.IsSystemFeature = true;
				d.m_XYPlane.Visible = false;
				folder.Features.Add(d.m_XYPlane);

				d.m_XZPlane = new Features.WorkPlane("XZ-Plane", d, d.m_Origin, d.m_XAxis, d.m_ZAxis);
				d.m_XZPlane.IsSystemFeature = true;
				d.m_XZPlane.Visible = false;
				folder.Features.Add(d.m_XZPlane);

				d.m_YZPlane = new Features.WorkPlane("YZ-Plane", d, d.m_Origin, d.m_YAxis, d.m_ZAxis);
				d.m_YZPlane.IsSystemFeature = true;
				d.m_YZPlane.Visible = false;
				folder.Features.Add(d.m_YZPlane);
			}

			return d;
		}

		public AFeature GetFeatureForBlockReference(BlockReference br, AFeature parent)
		{
			// A feature without a block stops the search on that branch, and its child features
			// are not examined.
			if (parent.Entities.Block == null)
				return null;

			// Only transformable features can match, and only by block name.
			if (parent.Transformable && parent.Entities.Block.Name == br.BlockName)
				return parent;

			if (parent.Features != null)
			{
				foreach (AFeature f in parent.Features)
				{
					AFeature ret = GetFeatureForBlockReference(br, f);
					if (ret != null)
						return ret;
				}
			}

			return null;
		}

		/// <summary>
		/// Plugins might accidentally clear the material collection or inject the viewport with a new material collection
		/// But there are lookups that happen that depends on the default materials in the EyeshotMaterials, this repopulates the materials
		/// document at suspected injection points
		/// </summary>
		public void AddAllEyeshotDefaultMaterials()
		{
			// Get the Type object corresponding to the static class.  
			Type tp = typeof(Material);

			// Get the public static properties. 
			PropertyInfo[] pi = tp.GetProperties(BindingFlags.Static | BindingFlags.Public);

			// Add every public static material property that is not yet present. 
			for (int i = 0; i < pi.Length; i++)
			{
				// Only static properties of type Material are taken. Existing entries with the
				// same name are left as they are, so nothing is overwritten.
				if (pi[i].PropertyType == tp)
				{
					Material mat = pi[i].GetValue(null) as Material;
					if (!Materials.ContainsKey(mat.Name))
						Materials.Add(mat.Name, mat);
				}
			}
		}

		#region Event Handlers

		private void HandleFeatureAdded(AFeature f, bool root)
		{
			// The feature's block is registered only for transformable entity collections, and
			// only if that exact name and block pair is not already present.
			if (f.Entities is TransformableFeatureEntityCollection == true && Blocks.Contains(new KeyValuePair<string, Block>(f.Entities.Block.Name, f.Entities.Block)) == false)
				Blocks.Add(f.Entities.Block.Name, f.Entities.Block);

			foreach (OriginSymbol symbol in f.OriginSymbols)
			{
				if (OriginSymbols.Contains(symbol) == false)
					OriginSymbols.Add(symbol);
			}

			// Handlers on child collections are attached recursively, so changes at any depth
			// reach this document.
			f.Features.FeaturesAdded += ChildFeature_FeaturesAdded;
			f.Features.FeaturesRemoved += ChildFeature_FeaturesRemoved;
			f.Features.FeaturesReplaced += ChildFeature_FeaturesReplaced;


			foreach (AFeature feature2 in f.Features)
				HandleFeatureAdded(feature2, false);

			// Only top-level features put their outer entities into Entities, and only they are
			// re-parented to this document. Nested features reach the scene through their parent's
			// block.
			if (root)
			{
				foreach (Entity ent in f.Entities.OuterEntities)
				{
					Entities.Add(ent);
				}
				// Later additions and removals of outer entities on a root feature keep Entities
				// in step.
				f.Entities.OuterEntityAdded += RootFeature_OuterEntityAdded;
				f.Entities.OuterEntityRemoved += RootFeature_OuterEntityRemoved;

				f.Parent = this;
			}
		}

		private void RootFeature_OuterEntityRemoved(object sender, EntityEventArgs e)
		{
			Entities.Remove(e.Entity);
		}

		private void RootFeature_OuterEntityAdded(object sender, EntityEventArgs e)
		{
			Entities.Add(e.Entity);
		}

		/// <summary>
		/// Removal undoes HandleFeatureAdded step by step, recursing through the children.
		/// </summary>
		private void HandleFeatureRemoved(AFeature f, bool root)
		{
			if (root)
			{
				f.Entities.OuterEntityAdded -= RootFeature_OuterEntityAdded;
				f.Entities.OuterEntityRemoved -= RootFeature_OuterEntityRemoved;

				foreach (Entity ent in f.Entities.OuterEntities)
				{
					Entities.Remove(ent);
				}
			}

			TransformableFeatureEntityCollection tfec = f.Entities as TransformableFeatureEntityCollection;

			if (tfec != null && tfec.Block != null && Blocks.Contains(new KeyValuePair<string, Block>(tfec.Block.Name, tfec.Block)) == true)
				Blocks.Remove(tfec.Block.Name);

			foreach (OriginSymbol symbol in f.OriginSymbols)
			{
				OriginSymbols.Remove(symbol);
			}

			f.Features.FeaturesAdded -= ChildFeature_FeaturesAdded;
			f.Features.FeaturesRemoved -= ChildFeature_FeaturesRemoved;
			f.Features.FeaturesReplaced -= ChildFeature_FeaturesReplaced;

			foreach (AFeature feature2 in f.Features)
				HandleFeatureRemoved(feature2, false);

            // A removed feature cannot stay active. Clearing it raises ActiveFeatureChanged.
            if (f == ActiveFeature)
                ActiveFeature = null;
		}

		private void NotifyFileNameChanged()
		{
			FileNameChanged?.Invoke(this, EventArgs.Empty);
		}

		private void NotifyFolderChanged()
		{
			FolderChanged?.Invoke(this, EventArgs.Empty);
		}

		private void ChildFeature_FeaturesRemoved(object sender, FeatureEventArgs e)
		{
			foreach (AFeature feature in e.Features)
			{
				HandleFeatureRemoved(feature, false);
			}

			AnyFeatureRemoved?.Invoke(this, e);
		}

		private void ChildFeature_FeaturesAdded(object sender, FeatureEventArgs e)
		{
			foreach (AFeature feature in e.Features)
			{
				HandleFeatureAdded(feature, false);
			}

			AnyFeatureAdded?.Invoke(this, e);
		}

		private void ChildFeature_FeaturesReplaced(object sender, FeatureReplacedEventArgs e)
		{
			foreach (AFeature feature in e.OldFeatures)
			{
				HandleFeatureRemoved(feature, false);
			}

			foreach (AFeature feature in e.NewFeatures)
			{
				HandleFeatureAdded(feature, false);
			}

			AnyFeatureReplaced?.Invoke(this, e);
		}

		private void AFeature_EntityAdded(object sender, EntityEventArgs e)
		{
		}

		private void AFeature_EntityRemoved(object sender, EntityEventArgs e)
		{
		}

		private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
		{
			foreach (AFeature feature in e.Features)
			{
				if (feature.Doc != this)
					continue;

				HandleFeatureRemoved(feature, true);
			}

			AnyFeatureRemoved?.Invoke(this, e);
		}

		private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
		{
			foreach (AFeature feature in e.Features)
			{
				// Features belonging to another document are not wired up, but AnyFeatureAdded is
				// still raised for the whole batch.
				if (feature.Doc == this)
					HandleFeatureAdded(feature, true);
			}

			AnyFeatureAdded?.Invoke(this, e);
		}

		private void Features_FeaturesReplaced(object sender, FeatureReplacedEventArgs e)
		{
			// Old features are unhooked before the new ones are hooked, so a feature present in
			// both lists ends up hooked.
			foreach (AFeature feature in e.OldFeatures)
			{
				if (feature.Doc == this)
					HandleFeatureRemoved(feature, true);
			}

			foreach (AFeature feature in e.NewFeatures)
			{
				if (feature.Doc == this)
					HandleFeatureAdded(feature, true);
			}

			AnyFeatureReplaced?.Invoke(this, e);
		}

		private void Blocks_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					{
						// The used-name set is updated before the notification is queued or
						// raised, so it stays current even while updates are suspended.
						foreach (KeyValuePair<string, Block> pair in e.NewItems)
						{
							m_UsedNamesBlocks.Add(pair.Key);
						}
					} break;
				case NotifyCollectionChangedAction.Remove:
					{
						foreach (KeyValuePair<string, Block> pair in e.OldItems)
						{
							m_UsedNamesBlocks.Remove(pair.Key);
						}
					} break;
				case NotifyCollectionChangedAction.Replace:
				case NotifyCollectionChangedAction.Move:
					{
						foreach (KeyValuePair<string, Block> pair in e.OldItems)
						{
							m_UsedNamesBlocks.Remove(pair.Key);
						}
						foreach (KeyValuePair<string, Block> pair in e.NewItems)
						{
							m_UsedNamesBlocks.Add(pair.Key);

						}
					}
					break;
				// A reset empties the used-name set, including names reserved for blocks that were
				// never added to the document.
				case NotifyCollectionChangedAction.Reset:
					m_UsedNamesBlocks.Clear();
					break;
			}

			// only notify when not suspended events
			if (m_UpdatesSuspended)
			{
				// The event arguments are stored and replayed as they are when updates resume.
				m_BlocksChangedEvents.Add(e);
				return;
			}
			BlocksChanged?.Invoke(this, e);
		}

		private void Materials_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// only notify when not suspended events
			if (m_UpdatesSuspended)
			{
				m_MaterialsChangedEvents.Add(e);
				return;
			}
			MaterialsChanged?.Invoke(this, e);
		}

		private void Entities_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// only notify when not suspended events
			if (m_UpdatesSuspended)
			{
				m_EntitiesChangedEvents.Add(e);
				return;
			}
			EntitiesChanged?.Invoke(this, e);
		}

		private void OriginSymbls_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// only notify when not suspended events
			if (m_UpdatesSuspended)
			{
				m_OriginSymbolsChangedEvents.Add(e);
				return;
			}
			OriginSymbolsChanged?.Invoke(this, e);
		}

		/// <summary>
		/// Queued notifications are replayed grouped by collection: all block changes first, then
		/// materials, entities and origin symbols. Within each group they keep the order in which
		/// they happened. The queues are cleared even when an event has no subscriber, so those
		/// changes are dropped and not kept for a later subscriber.
		/// </summary>
		private void FireSuspendedEvents()
		{
			// fire accumulated block events
			if (BlocksChanged != null)
			{
				foreach (NotifyCollectionChangedEventArgs e in m_BlocksChangedEvents)
				{
					BlocksChanged(this, e);
				}
			}

			// fire accumulated material events
			if (MaterialsChanged != null)
			{
				foreach (NotifyCollectionChangedEventArgs e in m_MaterialsChangedEvents)
				{
					MaterialsChanged(this, e);
				}
			}

			// fire accumulated entity events
			if (EntitiesChanged != null)
			{
				foreach (NotifyCollectionChangedEventArgs e in m_EntitiesChangedEvents)
				{
					EntitiesChanged(this, e);
				}
			}

			// fire accumulated origin symbol events
			if (OriginSymbolsChanged != null)
			{
				foreach (NotifyCollectionChangedEventArgs e in m_OriginSymbolsChangedEvents)
				{
					OriginSymbolsChanged(this, e);
				}
			}
						
			// clear the event collections
			m_BlocksChangedEvents.Clear();
			m_MaterialsChangedEvents.Clear();
			m_EntitiesChangedEvents.Clear();
			m_OriginSymbolsChangedEvents.Clear();
		}



		#endregion

		public void UpdateMaterialsFromViewport(DocumentModel viewport)
		{
			// potentially clear the materials
			Materials.CollectionChanged -= Materials_CollectionChanged;

			// The handler is detached first, so clearing and refilling here raises no
			// MaterialsChanged. Nothing is queued either, even while updates are suspended.
			Materials.Clear();
			foreach (Material mat in viewport.Materials)
			{
				Materials.Add(mat.Name, mat);
			}
			// The handler is attached again only after the loop. If Add throws, for example on two
			// viewport materials with the same name, the handler stays detached.
			Materials.CollectionChanged += Materials_CollectionChanged;
		}
	}
}
