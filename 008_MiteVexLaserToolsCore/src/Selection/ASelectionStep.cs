using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Resources;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;

namespace MiteVex.LaserTools.Core.Selection
{
	/// <summary>
	/// Abstract base for an interactive pick step. It owns the list of picked items and a state
	/// that moves from Initial to InProgress, and from there to Finished or Cancelled. While
	/// InProgress it drives the viewport's selection manager; at other times it only edits its own
	/// list.
	/// </summary>
	public abstract class ASelectionStep
	{
		/// <summary>
		/// Initialises the new instance of CSelectionStep
		/// </summary>
		[Obsolete("Use ctor with new SelectionFilterTypes enum instead.")]
	protected ASelectionStep(SelectionModes mode, selectionFilterType filter, string statusBarText, int count = 0, string stepTitle = null)
			: this(mode, ConvertEyeshotSelectionFilterType(filter), statusBarText, count, stepTitle)
		{
		}

	/// <summary>
	/// The SelectionFilterType setter runs here, so passing None makes the constructor throw. The
	/// obsolete constructor can reach this point with None when its old filter maps to no flags.
	/// </summary>
	protected ASelectionStep(SelectionModes mode, SelectionFilterTypes filter, string statusBarText, int count = 0, string stepTitle = null)
	{
		// Hover selection and the mode and visibility setters only act on the selection manager
		// while this flag is true. Start sets it and Cleanup clears it.
		m_bActive = false;

		Selection = new List<SelectedItem>();
		State = InteractionStates.Initial;
		SelectionFilterType = filter;
		Mode = mode;
		EntityCount = count;
		StatusBarText = statusBarText;
		StepTitle = stepTitle;
		ValidEntityTypes = new List<Type>();
		ValidParents = new List<AFeature>();
		ValidParentTypes = new List<Type>();
		// The hover handler is made once per step and reused across restarts. It is only
		// initialised when the step starts, or when hover selection is switched on during a run.
		m_HoverHandler = new HoverSelectionHandler(this);
		m_SelectableState = null;
	}

		#region Properties

		/// <summary>
		/// Gets or sets the types of entities that are taken into account during hover-based selection.
		/// </summary>
		public List<Type> AlternateHoverEntityTypes
		{
			// These hover properties forward to the handler, so they can be set before the step
			// starts.
			get => m_HoverHandler.EntityTypes;
			set => m_HoverHandler.EntityTypes = value;
		}

		private  bool m_AlternateHoverSelect;

		/// <summary>
		/// Gets or sets whether hover-based selection should be enabled or not.
		/// </summary>
		public bool AlternateHoverSelect
		{
			get => m_AlternateHoverSelect;
			set
			{
				if(m_AlternateHoverSelect != value)
				{
					m_AlternateHoverSelect = value;
					// The handler is only brought up or shut down while the step is active. If the
					// flag changes while the step is idle, Start picks up the new value later.
					if(value && m_bActive)
					{
						m_HoverHandler.Initialise();
						m_HoverHandler.Enabled = true;
					}
					else if(!value && m_bActive)
						m_HoverHandler.Shutdown();
				}
			}
		}

		/// <summary>
		/// Gets or sets the selection filter that the hover-based selection should use.
		/// </summary>
		public SelectionFilterTypes AlternateHoverSelectFilter
		{
			get => m_HoverHandler.SelectionFilterType;
			set => m_HoverHandler.SelectionFilterType = value;
		}

		/// <summary>
		/// Gets or sets the interval for hover-based selection.
		/// </summary>
		public double AlternateHoverSelectInterval
		{
			get => m_HoverHandler.TriggerInterval;
			set => m_HoverHandler.TriggerInterval = value;
		}

		/// <summary>
		/// Gets or sets the reference to the CApplication.
		/// </summary>
		public IApplication App { get; set; }

		/// <summary>
		/// Gets the number of entities that this selection step should wait for or -1 if any number of entities can be selected.
		/// </summary>
		public int EntityCount { get; }

		/// <summary>
		/// Represents the current active selection filter
		/// </summary>
		[Obsolete("Use SelectionFilterType property instead.")]
		public selectionFilterType Filter { get; set; }
		private SelectionFilterTypes m_SelectionFilterType;

		/// <summary>
		/// Gets or sets the filter that this step should use instead of the default filter.
		/// </summary>
		public SelectionFilterTypes SelectionFilterType
		{
			get => m_SelectionFilterType;
			set
			{
				// Returning early on the same value keeps the selectable state from being rebuilt
				// needlessly while the step runs.
				if(value == m_SelectionFilterType)
					return;

				// It makes no sense to run a selection step without any selectable entity type.
				if (value == SelectionFilterTypes.None)
				{
					throw new Exception("Cannot set the SelectionFilterType of a selection step to None.");
				}
				else
				{
					m_SelectionFilterType = value;

					// A change made mid-step must reach the live selection manager. Otherwise it
					// is only stored and applied by InitialiseSelectionManager.
					if (State == InteractionStates.InProgress && m_SelMgr != null)
					{
						m_SelMgr.SelectionFilterType = value;

						if (m_SelectableState != null)
						{
							// Restore the original selectable flags before applying the new
							// filter. Applying over the old state would leave entities from the
							// previous filter selectable.
							m_SelectableState.RestoreOriginalState();
							m_SelectableState = new SelectableState(Viewport);
							m_SelectableState.ApplySelectable(m_SelMgr.EntitySelectionFilter, value);
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the selection mode to use
		/// </summary>
		public SelectionModes Mode
		{
			get => m_Mode;
			set
			{
				if(value != m_Mode)
				{
					m_Mode = value;
					// The manager is only touched while active, because m_SelMgr is not assigned
					// until the step first starts.
					if(m_bActive)
						m_SelMgr.Mode = m_Mode;
				}
			}
		}
		private SelectionModes m_Mode;

		/// <summary>
		/// Gets the current selection
		/// </summary>
		public List<SelectedItem> Selection { get; }

		/// <summary>
		/// Gets the current interaction state
		/// </summary>
		public InteractionStates State { get; private set; }

		/// <summary>
		/// Gets the title of the selection step
		/// </summary>
		public string StepTitle { get; }

		/// <summary>
		/// Gets the instructions for this step
		/// </summary>
		public string StatusBarText
		{
			get => m_StatusText;
			set
			{
				m_StatusText = value;
				// Only a running step owns the status bar. Setting the text at other times just
				// stores it for the next Start.
				if(State == InteractionStates.InProgress)
					SetStatusBarText();
			}
		}

		/// <summary>
		/// Gets the types of valid entities that are relevant at this selection step
		/// </summary>
		public List<Type> ValidEntityTypes { get; }

		/// <summary>
		/// Gets all valid parents that are relevant at this selection step
		/// </summary>
		public List<AFeature> ValidParents { get; }

		/// <summary>
		/// Gets all valid parent types that are relevant at this selection step
		/// </summary>
		public List<Type> ValidParentTypes { get; }

		/// <summary>
		/// Gets or sets the viewport to work in
		/// </summary>
		public DocumentModel Viewport { get; set; }

		/// <summary>
		/// Gets or sets a color that should be applied to the entities selected at this step once the selection is done.
		/// </summary>
		public Color? PostSelectionColor
		{
			get => m_PostSelectionColor;
			set
			{
				m_PostSelectionColor = value;
				// Clearing the colour removes the highlight set at once. Setting a colour
				// recolours an existing set but does not create one; Start creates it.
				if(value == null || !value.HasValue)
					KillHighlightSet();
				else if(m_HighlightSet != null)
					m_HighlightSet.Color = value;
			}
		}

		private bool m_bActive;
		private bool m_VisibleOnly;
		private string m_PreviousStatusBarText;
		private SelectableState m_SelectableState;
		private HoverSelectionHandler m_HoverHandler;
		private HighlightSet m_HighlightSet;
		private Color? m_PostSelectionColor;

		/// <summary>
		/// Gets or sets a value indicating whether only entities that are visible are selectable
		/// </summary>
		public bool VisibleOnly
		{
			get => m_VisibleOnly;
			set
			{
				m_VisibleOnly = value;
				// Like Mode, this is stored now and pushed to the manager when the step starts.
				if(m_bActive)
					m_SelMgr.VisibleOnly = m_VisibleOnly;
			}
		}

		/// <summary>
		/// Gets or sets the a value indicating if the visibility setting can be changed by the user.
		/// </summary>
		public bool LockVisibleOnly { get; set; }

		/// <summary>
		/// Gets the type of the user control associated with this step.
		/// </summary>
		public Type UserControlType { get; protected set; }

		#endregion

		#region Events

		/// <summary>
		/// This event is fired when the selection step is allowed to start
		/// </summary>
		public event EventHandler OnStart;

		/// <summary>
		/// This event is fired when the selection step is allowed to stop
		/// </summary>
		public event EventHandler OnStop;

		/// <summary>
		/// This event is fired when the user accepts/confirms the selection
		/// </summary>
		public event EventHandler OnAccept;

		/// <summary>
		/// This event is fired when the user cancels the selection step
		/// </summary>
		public event EventHandler OnCancel;

		/// <summary>
		/// This event is fired just before the selection step is allowed to start
		/// </summary>
		public event EventHandler BeforeStart;

		/// <summary>
		/// This event is fired just before the selection step is allowed to stop
		/// </summary>
		public event EventHandler BeforeStop;

		/// <summary>
		/// This event is fired just before the user accepts/confirms the selection
		/// </summary>
		public event EventHandler BeforeAccept;

		/// <summary>
		/// This event is fired just before the user cancels the selection step
		/// </summary>
		public event EventHandler BeforeCancel;

		/// <summary>
		/// This event is fired when all selected items has changed
		/// </summary>
		public event EventHandler<SelectionChangedEventArgs> OnSelectionChanged;

		/// <summary>
		/// This event is fired after OnPreSelection occured and can be used to allow/disallow the selected items
		/// </summary>
		[Obsolete("Use OnPreSelection event instead. In the OnPreSelection just remove all items you would have vetoed in your OnValidateSelection handler.")]
		public event EventHandler<SelectionValidationArgs> OnValidateSelection;

		/// <summary>
		/// This event is fired when OnSelectionChanged occured. By modifying the selected items you can 
		/// change the selection of the user. This event is fired bevore OnValidateSelection
		/// </summary>
		public event EventHandler<SelectionChangedEventArgs> OnPreSelection;

		/// <summary>
		/// This event is fired when a selection step is started
		/// </summary>
		public static event EventHandler SelectionStepStarted;

		/// <summary>
		/// This event is fired when a selection step is ended
		/// </summary>
		public static event EventHandler SelectionStepEnded;

		#endregion

		#region Methods
		/// <summary>
		/// Expands one item of the selection to multiple items
		/// </summary>
		public Func<SelectedItem, List<SelectedItem>> ExpandSelectedItemFunc {get;set ;}
	
		/// <summary>
		/// Whether the step's selection can be accepted: it holds items, at least EntityCount of
		/// them when a count is set.
		/// </summary>
		public bool IsValidStep()
		{
			return Selection.Count > 0 && (EntityCount <= 0 || Selection.Count >= EntityCount);
		}

		/// <summary>
		/// Accepts this selection step and stops.
		/// </summary>
		public void Accept()
		{
			// Accept is ignored unless the step is running. This also stops the automatic accept
			// in the selection-changed handler from running twice.
			if(State != InteractionStates.InProgress)
				return;
			if(BeforeAccept != null)
				BeforeAccept(this, EventArgs.Empty);
			// Stop runs before the state changes because it returns early unless the state is
			// InProgress. Reversing the order would skip the cleanup.
			Stop();
			State = InteractionStates.Finished;
			NotifyAccept();
		}

		/// <summary>
		/// Cancels this selection step and stops.
		/// </summary>
		public void Cancel()
		{
			if(State != InteractionStates.InProgress)
				return;
			if(BeforeCancel != null)
				BeforeCancel(this, EventArgs.Empty);
			Stop();
			State = InteractionStates.Cancelled;
			NotifyCancel();
		}

		/// <summary>
		/// Adds an item to the current selection
		/// </summary>
		/// <param name="item"></param>
		public void Add(SelectedItem item)
		{
			// A duplicate is ignored and raises no event.
			if(Selection.Contains(item))
				return;
			// While running, the item goes through the selection manager. Its SelectionChanged
			// event then updates Selection through the handler, so the item is not added to the
			// list directly here.
			if(State == InteractionStates.InProgress)
			{
				m_SelMgr.AddToSelection(item, false, true);
				NotifySelectionChanged(new SelectionChangedEventArgs(new[] { item}, null));
			}
			else
			{
				Selection.Add(item);
				NotifySelectionChanged(new SelectionChangedEventArgs(new[] { item}, null));
				// When idle, reaching the target count marks the step Finished without raising
				// accept events. The inner InProgress branch cannot be taken here. For example,
				// with EntityCount 2, the second Add sets Finished.
				if(EntityCount > 0 && Selection.Count == EntityCount)
				{
					if(State == InteractionStates.InProgress)
						Accept();
					else
						State = InteractionStates.Finished;
				}
			}
		}

		/// <summary>
		/// Removes an item from the current selection
		/// </summary>
		/// <param name="item"></param>
		public void Remove(SelectedItem item)
		{
			if(Selection.Contains(item))
			{
				// While running, the manager's change event removes the item from Selection; when
				// idle it is removed directly.
				if(State == InteractionStates.InProgress)
					m_SelMgr.RemoveFromSelection(item, true, true);
				else
					Selection.Remove(item);
				NotifySelectionChanged(new SelectionChangedEventArgs(null, new[] { item}));
			}
		}

		/// <summary>
		/// Clears the current selection
		/// </summary>
		public void Clear()
		{
			if(Selection.Count > 0)
			{
				// While running, the manager's clear is relied on to raise the change event that
				// empties Selection.
				if(State == InteractionStates.InProgress)
					m_SelMgr.ClearSelection(false, true);
				else
				{
					// The args hold a copy of the Selection list as the removed items, so
					// SelectionChanged can empty the live list while handlers of
					// NotifySelectionChanged still receive the removed items.
					SelectionChangedEventArgs args = new SelectionChangedEventArgs(null, Selection.ToList());
					SelectionChanged(args);
					NotifySelectionChanged(args);
				}
			}
		}

		/// <summary>
		/// Resets back to initial state. Does not reset the host viewports
		/// </summary>
		public void Reset()
		{
			// Stop only acts while InProgress and detaches the manager's handlers, so a running
			// step's list is emptied here directly. OnSelectionChanged is not raised for it, as a
			// handler may reset the sequence again from inside that event.
			if(State == InteractionStates.InProgress)
			{
				Stop();
				SelectionChanged(new SelectionChangedEventArgs(null, Selection.ToList()));
			}
			else
				Clear();
			State = InteractionStates.Initial;
		}

		/// <summary>
		/// Starts this selection step
		/// </summary>
		public void Start()
		{
			// A viewport is required before anything else, because the highlight set and selection
			// manager are both taken from it.
			if(Viewport == null)
				throw new InvalidOperationException("SelectionStep has no Viewport.");
			if(BeforeStart != null)
				BeforeStart(this, EventArgs.Empty);

            if (App != null)
            {
                // Save the current status bar text so that Cleanup can restore it when the step
                // ends.
                m_PreviousStatusBarText = App.UIManager.MainWindow.StatusBarText;
                SetStatusBarText();
                Viewport.MouseCursorText = StatusBarText;
            }
            
			if(m_PostSelectionColor.HasValue)
			{
				// An existing highlight set is reused and emptied, so highlights from an earlier
				// run do not build up.
				if(m_HighlightSet == null)
					m_HighlightSet = new HighlightSet(Viewport);
				else
					m_HighlightSet.Clear(false);

				Debug.Assert(m_HighlightSet != null);
				m_HighlightSet.Color = m_PostSelectionColor;
			}
			else
				KillHighlightSet();
			
			Viewport.RootBlock.Entities.Regen();
			// The step must be active before the manager is initialised, or the handlers
			// registered inside would ignore the events raised by its own clear and add calls.
			m_bActive = true;
			InitialiseSelectionManager(true);
			// Setting InProgress only after initialisation keeps the SelectionFilterType setter,
			// which may run inside the initialiser, from acting on a half-set manager.
			State = InteractionStates.InProgress;
			if(AlternateHoverSelect)
			{
				m_HoverHandler.Initialise();
				m_HoverHandler.Enabled = true;
			}
			NotifyStart();
		}

		/// <summary>
		/// Copies this step's filters, mode and visibility into the viewport's shared selection
		/// manager, then loads the current Selection into it. The manager is shared by the
		/// viewport, so every field that is used is set fresh each time.
		/// </summary>
		internal void InitialiseSelectionManager(bool registerEvents)
		{
			m_SelMgr = Viewport.SelectionMgr;
			m_SelMgr.EntitySelectionFilter.ValidEntityTypes.SetTo(ValidEntityTypes);
			m_SelMgr.EntitySelectionFilter.ValidParentTypes.SetTo(ValidParentTypes);
			m_SelMgr.EntitySelectionFilter.ValidParents.Clear();
			m_SelMgr.EntitySelectionFilter.ValidParents.AddRange(ValidParents);
			m_SelMgr.VisibleOnly = VisibleOnly;
			m_SelMgr.Mode = Mode;

            // This branch is a fallback for steps whose filter came from the obsolete Filter
            // property. If that property is also empty, the setter throws.
            if (SelectionFilterType == SelectionFilterTypes.None)
            {
                SelectionFilterType = ConvertEyeshotSelectionFilterType(Filter);
            }

			m_SelMgr.SelectionFilterType = SelectionFilterType;

			m_SelectableState = new SelectableState(Viewport);
			m_SelectableState.ApplySelectable(m_SelMgr.EntitySelectionFilter, SelectionFilterType);

			// Reset the manager, then load the items already in Selection, so that picks made
			// before Start are shown as selected.
			m_SelMgr.ClearSelection(false, true);
			m_SelMgr.AddToSelection(Selection, true, true);
			if(registerEvents)
			{
				m_SelMgr.PreSelection += M_SelMgr_PreSelection;
				m_SelMgr.SelectionChanged += M_SelMgr_SelectionChanged;
			}
		}

		/// <summary>
		/// Stop only acts while InProgress. BeforeStop and Stop events are raised only for a
		/// running step.
		/// </summary>
		internal void Stop()
		{
			if(State != InteractionStates.InProgress)
				return;

			if(BeforeStop != null)
				BeforeStop(this, EventArgs.Empty);

			Cleanup();
			if(m_HighlightSet != null)
			{
				// Picks are copied into the highlight set after Cleanup, so the colour marks the
				// final result once the selection manager has let go of it.
				if(PostSelectionColor != null)
					m_HighlightSet.Add(Selection, false, true);
			}

			NotifyStop();
		}

		internal void KillHighlightSet()
		{
			if(m_HighlightSet == null)
				return;
			m_HighlightSet.Clear(true);
			m_HighlightSet = null;
		}

		/// <summary>
		/// Order matters: client PreSelection handlers see the raw pick, then ExpandSelection grows
		/// it, then the obsolete validators may veto the expanded items. Items are removed from
		/// e.AddedItems in place, so the manager never adds vetoed items.
		/// </summary>
		private void M_SelMgr_PreSelection(object sender, SelectionChangedEventArgsEx e)
		{
			if(!m_bActive)
				return;

			// Notify that some items have been selected
			// Clients can now update activities
		    NotifyPreSelection(e);
		    PreSelection(e);

            // Notify that some items are about to be accepted
            // Validator of client can veto them if not appropriate
            if (e.AddedItems.Count > 0)
		    {
		        SelectionValidationArgs args = new SelectionValidationArgs(e.AddedItems);
		        NotifyValidateSelection(args);
		        // Filter-out vetoed items
		        e.AddedItems.RemoveAll(it => args.VetoItems.Contains(it));
		    }
		}

        private void M_SelMgr_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if(!m_bActive)
				return;

			SelectionChanged(e);
			NotifySelectionChanged(e);

			// Enough selections yet?
			if(EntityCount > 0 && Selection.Count >= EntityCount)
			{
				if(State == InteractionStates.InProgress)
					Accept();
				else
					State = InteractionStates.Finished;
			}
		}

		private void SetStatusBarText()
		{
			if(App == null)
				return;
			// The prompt appends key hints to the step's own text, separated by a single space.
			string clickInstruction = string.Format(Resources.Resources.sSelectionButtonPrompt, LaserToolsSystem.Esc, LaserToolsSystem.Enter);
			App.UIManager.MainWindow.StatusBarText = StatusBarText + " " + clickInstruction;
		}

		/// <summary>
		/// Cleanup called from Stop() but also from viewport
		/// </summary>
		protected virtual void Cleanup()
		{
			// Deactivate first, so that the manager events raised by the clear calls below are
			// ignored by the handlers.
			m_bActive = false;

		    if (App != null)
		    {
		        App.UIManager.MainWindow.StatusBarText = m_PreviousStatusBarText;
		    }

		    if(m_SelectableState != null)
			{
				m_SelectableState.RestoreOriginalState();
				m_SelectableState = null;
			}

			Viewport.MouseCursorText = string.Empty;
            // The viewport filter goes back to ALL for whatever runs after this step.
            Viewport.SelectionFilterMode = selectionFilterType.ALL;
            m_HoverHandler.Shutdown();
			m_HoverHandler.Enabled = false;

			// Handlers are detached before the clear, so ending the step does not empty Selection;
			// accepted items stay available to listeners.
			if(m_SelMgr != null)
			{
				m_SelMgr.PreSelection -= M_SelMgr_PreSelection;
				m_SelMgr.SelectionChanged -= M_SelMgr_SelectionChanged;
				
				if(m_SelMgr.EntitySelectionFilter != null)
				{
					m_SelMgr.EntitySelectionFilter.ValidEntityTypes.Clear();
					m_SelMgr.EntitySelectionFilter.ValidParentTypes.Clear();
					m_SelMgr.EntitySelectionFilter.ValidParents.Clear();
				}
				m_SelMgr.ClearSelection(false,true);
				m_SelMgr.Mode = SelectionModes.Disabled;
			}
		}

		#region Notification methods
		protected void NotifyAccept()
		{
			// Accept and Cancel raise SelectionStepEnded a second time, after Stop has already
			// raised it through NotifyStop.
			SelectionStepEnded?.Invoke(this, EventArgs.Empty);
			OnAccept?.Invoke(this, EventArgs.Empty);
		}

		protected void NotifyCancel()
		{
			SelectionStepEnded?.Invoke(this, EventArgs.Empty);
			OnCancel?.Invoke(this, EventArgs.Empty);
		}

		protected void NotifySelectionChanged(SelectionChangedEventArgs e)
		{
			// Empty changes are not reported, so listeners never see an event with nothing added
			// or removed.
			if(e.AddedItems.Count > 0 || e.RemovedItems.Count > 0)
				OnSelectionChanged?.Invoke(this, e);
		}

		protected void NotifyStart()
		{
			OnStart?.Invoke(this, EventArgs.Empty);
			SelectionStepStarted?.Invoke(this, EventArgs.Empty);
		}

		protected void NotifyStop()
		{
			OnStop?.Invoke(this, EventArgs.Empty);
			SelectionStepEnded?.Invoke(this, EventArgs.Empty);
		}

		protected void NotifyValidateSelection(SelectionValidationArgs args)
		{
			OnValidateSelection?.Invoke(this, args);
		}

		protected void NotifyPreSelection(SelectionChangedEventArgs e)
		{
			OnPreSelection?.Invoke(this, e);
		}

		protected virtual void PreSelection(SelectionChangedEventArgsEx e)
		{

			ExpandSelection(e, e.Temporary);
		}

		protected virtual void SelectionChanged(SelectionChangedEventArgs e)
		{
			// Generic implementation should not do any GUI work.
			// The derived client classes handle GUI changes.
			foreach(SelectedItem removeditem in e.RemovedItems)
			{
				// The loop removes every copy of the item, because Add on the list does not guard
				// against duplicates.
				while(Selection.Contains(removeditem))
					Selection.Remove(removeditem);
			}
			foreach(SelectedItem item in e.AddedItems)
				Selection.Add(item);
		}
		#endregion

		#endregion

		#region Private members

		protected SelectionManager m_SelMgr;
		private string m_StatusText;

		#endregion

/// <summary>
/// Replaces each added or removed item with the list the expansion function returns. An item is
/// kept as it is when the function returns null, and an empty list drops it. Items are expanded on
/// removal as well as on addition, so removing an item also removes the whole group it expanded to.
/// </summary>
void ExpandSelection(SelectionChangedEventArgs e, bool tempSelection)
{
	if(ExpandSelectedItemFunc == null)
		return;

	// Copy first, because the list being rebuilt is the same one the loop would otherwise walk.
	var removedItems = e.RemovedItems.ToList();
	e.RemovedItems.Clear();
	foreach (var removedItem in removedItems)
	{
		var expansion = ExpandSelectedItemFunc(removedItem);
		if (expansion != null)
			e.RemovedItems.AddRange(expansion);
		else
			e.RemovedItems.Add(removedItem);
	}
	var addedItems = e.AddedItems.ToList();
	e.AddedItems.Clear();
	foreach (var addedItem in addedItems)
	{
		var expansion = ExpandSelectedItemFunc(addedItem);
		if (expansion != null)
			e.AddedItems.AddRange(expansion);
		else
			e.AddedItems.Add(addedItem);
	}

}
        /// <summary>
        /// Maps the older Eyeshot flag set onto the newer flags, one flag at a time. ALL maps to
        /// all bodies plus 3D sketch curves only. Input with none of the listed flags gives None,
        /// which the filter setter rejects.
        /// </summary>
        private static SelectionFilterTypes ConvertEyeshotSelectionFilterType(selectionFilterType sft)
        {
            SelectionFilterTypes t = SelectionFilterTypes.None;
            if ((sft & selectionFilterType.ALL) == selectionFilterType.ALL)
            {
                t |= SelectionFilterTypes.AllBodies;
                t |= SelectionFilterTypes.SketchCurve3D;
            }

            if ((sft & selectionFilterType.FACE) == selectionFilterType.FACE)
            {
                t |= SelectionFilterTypes.Face;
            }

            if ((sft & selectionFilterType.EDGE) == selectionFilterType.EDGE)
            {
                t |= SelectionFilterTypes.Edge;
            }

            if ((sft & selectionFilterType.VERTEX) == selectionFilterType.VERTEX)
            {
                t |= SelectionFilterTypes.Vertex;
            }

            if ((sft & selectionFilterType.POINTXYZ) == selectionFilterType.POINTXYZ)
            {
                t |= SelectionFilterTypes.SketchPoint;
            }

            if ((sft & selectionFilterType.POLYLINE) == selectionFilterType.POLYLINE)
            {
                t |= SelectionFilterTypes.SketchCurve2D;
            }

            return t;
        }
    }
}
