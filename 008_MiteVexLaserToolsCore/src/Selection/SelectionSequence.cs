using System;
using System.Collections.Generic;
using devDept.Eyeshot.Control;

namespace MiteVex.LaserTools.Core.Selection
{
    /// <summary>
    /// The selection steps of a command, run one after the other: accepting a step starts the
    /// next one, accepting the last finishes the sequence. Commands hand it their App and
    /// Viewport when they start, and cancel it when they end.
    /// </summary>
    public class SelectionSequence : List<ASelectionStep>
    {
        private IApplication m_App;
        private DocumentModel m_Viewport;
        // Counts the step starts, so a step-finish handler that restarts a step is noticed.
        private int m_StartCount;

        public SelectionSequence(IEnumerable<ASelectionStep> steps) : base(steps)
        {
            foreach (var step in this)
            {
                step.OnAccept += Step_OnAccept;
                step.OnCancel += Step_OnCancel;
                step.OnSelectionChanged += Step_OnSelectionChanged;
                step.OnValidateSelection += Step_OnValidateSelection;
            }
        }

        public SelectionSequence(params ASelectionStep[] steps) : this((IEnumerable<ASelectionStep>)steps) { }

        /// <summary>
        /// Fired when a step is started.
        /// </summary>
        public event EventHandler<SelectionStepEventArgs> OnStepStart;
        /// <summary>
        /// Fired when a step was accepted, before the next one starts.
        /// </summary>
        public event EventHandler<SelectionStepEventArgs> OnStepFinish;
        /// <summary>
        /// Fired when the last step was accepted.
        /// </summary>
        public event EventHandler OnSequenceFinish;
        /// <summary>
        /// Fired when the running step was cancelled.
        /// </summary>
        public event EventHandler<SelectionStepEventArgs> OnCancel;
        /// <summary>
        /// Fired when the selection of any step changed.
        /// </summary>
        public event EventHandler<SelectionChangedEventArgs> OnSelectionChanged;
        /// <summary>
        /// Fired when a step validates the items just selected; handlers put the rejected ones
        /// into VetoItems (the step's OnValidateSelection, for every step).
        /// </summary>
        public event EventHandler<SelectionValidationArgs> OnValidateSelection;

        public IApplication App
        {
            get => m_App;
            set
            {
                m_App = value;
                foreach (var step in this)
                    step.App = value;
            }
        }

        public DocumentModel Viewport
        {
            get => m_Viewport;
            set
            {
                m_Viewport = value;
                foreach (var step in this)
                    step.Viewport = value;
            }
        }

        /// <summary>
        /// Index of the running (or last run) step; -1 before the sequence is started.
        /// </summary>
        public int CurrentStepIndex { get; private set; } = -1;

        /// <summary>
        /// The running step; null before the start and once the sequence has finished.
        /// </summary>
        public ASelectionStep CurrentStep => State != InteractionStates.Finished && CurrentStepIndex >= 0 && CurrentStepIndex < Count ? this[CurrentStepIndex] : null;

        /// <summary>
        /// Initial before the start, InProgress while a step runs, Finished after the last step
        /// was accepted, Cancelled after a step was cancelled.
        /// </summary>
        public InteractionStates State { get; private set; } = InteractionStates.Initial;

        /// <summary>
        /// Starts the sequence at its first step, with every step's selection cleared; a running sequence goes on (the
        /// commands reset it to a step, which starts it, and then start it).
        /// </summary>
        public void Start()
        {
            if (State != InteractionStates.InProgress)
                ResetToStep(0, true);
        }

        /// <summary>
        /// Stops the running step and runs the sequence again from the given step. When
        /// clearSelection is set, that step and all after it start empty.
        /// </summary>
        public void ResetToStep(int stepIdx, bool clearSelection = true)
        {
            if (stepIdx < 0 || stepIdx >= Count)
                throw new ArgumentOutOfRangeException(nameof(stepIdx));

            CurrentStep?.Stop();
            if (clearSelection)
            {
                for (int i = stepIdx; i < Count; i++)
                    this[i].Reset();
            }
            StartStep(stepIdx);
        }

        /// <summary>
        /// Cancels the running step, if any.
        /// </summary>
        public void Cancel()
        {
            if (CurrentStep != null && CurrentStep.State == InteractionStates.InProgress)
                CurrentStep.Cancel();
        }

        private void StartStep(int stepIdx)
        {
            CurrentStepIndex = stepIdx;
            m_StartCount++;
            State = InteractionStates.InProgress;
            var step = this[stepIdx];
            step.App = m_App;
            step.Viewport = m_Viewport;
            OnStepStart?.Invoke(this, new SelectionStepEventArgs(step, stepIdx));
            step.Start();
        }

        private void Step_OnAccept(object sender, EventArgs e)
        {
            int idx = IndexOf((ASelectionStep)sender);
            if (idx != CurrentStepIndex)
                return;

            int starts = m_StartCount;
            OnStepFinish?.Invoke(this, new SelectionStepEventArgs(this[idx], idx));
            // A handler may have reset the sequence or cancelled it; then that stands.
            if (starts != m_StartCount || State != InteractionStates.InProgress)
                return;

            if (idx + 1 < Count)
                StartStep(idx + 1);
            else
            {
                State = InteractionStates.Finished;
                OnSequenceFinish?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Step_OnCancel(object sender, EventArgs e)
        {
            int idx = IndexOf((ASelectionStep)sender);
            if (idx != CurrentStepIndex)
                return;

            State = InteractionStates.Cancelled;
            OnCancel?.Invoke(this, new SelectionStepEventArgs(this[idx], idx));
        }

        private void Step_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            OnValidateSelection?.Invoke(this, e);
        }

        private void Step_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the running sequence passes on its running step's changes (a step shared with another sequence
            // changes while that one runs it).
            if (State != InteractionStates.InProgress || IndexOf((ASelectionStep)sender) != CurrentStepIndex)
                return;
            OnSelectionChanged?.Invoke(this, e);
        }
    }
}
