/*
 * Provides the generic base for model features that compute a new ModelState from a typed
 * definition, plus a small serializable extrusion extent. Compute copies the incoming state, lets
 * the subclass's OnCompute write into the copy, then drops leftover bodies this feature created
 * and any bodies no longer in the model. Subclasses get output bodies from AddOrGetBody, which
 * reuses bodies from earlier runs in creation order, and usually commit geometry through
 * ApplyBoolean. Replacing the definition, or a Changed event from it, marks the feature OutOfDate;
 * while the status stays OK, Compute returns the cached result.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features;

/// <summary>
/// Binds a feature to a typed definition and caches the last computed ModelState; m_BodyIdx counts
/// the bodies handed out during the current compute so that reruns map onto the same Body objects.
/// </summary>
public abstract class AModelFeature<T> : AModelFeature where T : AModelFeatureDefinition {
    public T? Definition {
        get { return m_Definition; }
        // Moves the Changed subscription from the old definition to the new one so that only the
        // current definition can mark the feature out of date; assigning the same instance returns
        // early and leaves the status untouched.
        set {
            if (m_Definition == value)
                return;
            if (m_Definition != null)
                m_Definition.Changed -= M_Definition_Changed;
            m_Definition = value;
            if (m_Definition != null)
                m_Definition.Changed += M_Definition_Changed;
            OnDefinitionChanged();
            Status.Status = FeatureStatusEnum.OutOfDate;
        }
    }
    private T? m_Definition;

    public Model Model { get; internal set; }

    public override Body? TargetBody => Definition?.TargetBody.Body;
    public override FeatureOperation Operation => (FeatureOperation)Definition?.Operation;

    public override bool SelfComputesChildren { get; }
    /// <summary>
    /// Blocked because a result depends on the previous model state; callers must use the
    /// ModelState overload.
    /// </summary>
    public sealed override void Compute() => throw new Exception("Parameterless Compute() should not be called on AModelFeature. Call Compute(Entity ent) instead.");

    /// <summary>
    /// Returns the cached result while the status is OK, so repeated calls over an unchanged
    /// definition do no work. A DefinitionException maps to InputError and any other exception to
    /// Error, and both return previousState unchanged.
    /// </summary>
    public sealed override ModelState Compute(ModelState previousState) {
        if (Status.Status == FeatureStatusEnum.OK)
            return m_ResultState;
        try {
            Status.Status = FeatureStatusEnum.Computing;
            ErrorMessage = null;
            // Reset before OnCompute so that AddOrGetBody hands out this feature's existing bodies
            // starting from the first one again.
            m_BodyIdx = 0;

            if (Definition == null)
                throw new DefinitionException("Missing definition.");

            // Only New may run without a target body; Add, Subtract and Intersect need one that is
            // set in the definition and also present in the incoming state.
            if (Definition.Operation != FeatureOperation.New && Definition.TargetBody?.Body == null)
                throw new DefinitionException("Target body not defined.");
            if (Definition.Operation != FeatureOperation.New && previousState.GetBodyState(Definition.TargetBody) == null)
                throw new DefinitionException("Target body not found.");

            // A fresh copy lets OnCompute write freely while previousState stays intact as the
            // value the catch blocks return.
            m_ResultState = new ModelState(previousState);

            OnCompute(previousState, m_ResultState);

            // Bodies from an earlier run beyond the count requested this time are removed from the
            // model, and any body still listed in the state but gone from Model.Bodies is dropped.
            // Example: three bodies last run, two requested now, the third leaves both.
            RemoveUnusedBodies();
            foreach (var b in m_ResultState.Bodies.ToList()) {
                if (!Model.Bodies.Contains(b))
                    m_ResultState.RemoveBody(b);
            }

            // OnCompute may already have set another status, such as an error, and that status is
            // kept rather than overwritten with OK.
            if (Status.Status == FeatureStatusEnum.Computing)
                Status.Status = FeatureStatusEnum.OK;
            // Cleared only on success; the failure paths leave Dirty as it was.
            Dirty.Value = false; 
            NotifyAfterCompute();
            return m_ResultState;
        }
        catch (DefinitionException ex) {
            ErrorMessage = ex.Message;
            Status.Status = FeatureStatusEnum.InputError;
            Status.Message = ex.Message;
            return previousState;
        }
        catch (Exception ex) {
            ErrorMessage = ex.Message;
            Status.Status = FeatureStatusEnum.Error;
            Status.Message = ex.Message;
            return previousState;
        }
    }

    protected abstract void OnCompute(ModelState previousState, ModelState resultState);
    protected virtual void OnDefinitionChanged() { base.NotifyChanged(); }

    protected AModelFeature(string n, Model mdl, AFeatureEntityCollection entityColl) : base(n, mdl.Doc, entityColl) {
        Model = mdl;
    }

    protected AModelFeature(string n, DocumentWrapper doc, AFeatureEntityCollection entityColl) : base(n, doc, entityColl) {
        Model = doc.Definition as Model;
    }

    protected AModelFeature(XElement elmt, FeatureSerializationContext serData, AFeatureEntityCollection entityColl) 
        : base(elmt, serData, entityColl) {
        Model = (serData as CADModelSerializationContext)?.Model;
    }

    public override XElement ConvertToXElement(FeatureSerializationContext ctx) => base.ConvertToXElement(ctx);

    public override void DebugPrint(string prefix) {
        Log.Debug($"{prefix}{GetType().Name} {Name}, State {Status.Status}, Operation {Definition.Operation}");
    }

    protected void ApplyBoolean(ModelState state, Brep tool) {
        ApplyBoolean(state, new[] { tool });
    }
    /// <summary>
    /// With New, each tool becomes its own output body. Otherwise the tools are combined with the
    /// target's Brep by union, difference or intersection. An empty result clears the target's
    /// state, and each piece after the first goes to a further body. Example: a cut that splits the
    /// target into two pieces yields the target plus one extra body.
    /// </summary>
    protected void ApplyBoolean(ModelState state, IEnumerable<Brep> toolBodies) {
        if (Operation == FeatureOperation.New) {
            foreach (var tb in toolBodies) {
                Body newBody = AddOrGetBody(BodyTypes.Brep);
                state.SetBodyState(newBody, new BrepWithIDs(newBody.ID, tb));
            }
            return;
        }

        Brep targetEnt = state.GetBodyState(Definition.TargetBody) as Brep;
        EntityDisplayInfo edi = new EntityDisplayInfo(targetEnt);

        var resultBodies = new List<Brep>();
        switch (Definition.Operation!.Value) {
            case FeatureOperation.Add:
                resultBodies = BRepUtil.ApplyBoolean(targetEnt, toolBodies, Brep.Union);
                break;
            case FeatureOperation.Subtract:
                resultBodies = BRepUtil.ApplyBoolean(targetEnt, toolBodies, Brep.Difference);
                break;
            case FeatureOperation.Intersect:
                resultBodies = BRepUtil.ApplyBoolean(targetEnt, toolBodies, Brep.Intersection);
                break;
        }
        if (resultBodies.Count == 0) {
            state.SetBodyState(Definition.TargetBody, null);
            return;
        }

        // The first piece keeps the target body's ID and is built together with the old target
        // Brep; both it and the extra pieces take the target's display info.
        BrepWithIDs resultEnt = new BrepWithIDs(Definition.TargetBody.Body.ID, targetEnt, resultBodies[0]);
        edi.ApplyTo(resultEnt, null);
        state.SetBodyState(Definition.TargetBody, resultEnt);
        for (int i = 1; i < resultBodies.Count; i++)
        {
            Body newBody = AddOrGetBody(BodyTypes.Brep);
            resultEnt = new BrepWithIDs(newBody.ID, resultBodies[i]);
            edi.ApplyTo(resultEnt, null);
            state.SetBodyState(newBody, resultEnt);
        }
    }

    /// <summary>
    /// Returns the n-th body this feature created, where n counts calls since Compute reset
    /// m_BodyIdx, and sets its type. When the feature has fewer bodies, it creates one with the
    /// model's next ID, registered as created and affected by this feature. The lock on the feature
    /// instance gives each concurrent caller a distinct index.
    /// </summary>
    protected Body AddOrGetBody(BodyTypes bodyType) {
        lock (this) {
            int bodyIdx = m_BodyIdx++;
            var bodies = Model.Bodies.Where(b => b.CreatedBy == this).ToList();
            if (bodyIdx < bodies.Count)
            {
                bodies[bodyIdx].BodyType = bodyType;
                return bodies[bodyIdx];
            }
            var body = new Body(Model, Model.Bodies.NextID()) { CreatedBy = this, BodyType = bodyType };
            body.AffectedBy.Add(this);
            Model.Bodies.Add(body);
            return body;
        }
    }
    protected void RemoveUnusedBodies() {
        lock (this) {
            var bodies = Model.Bodies.Where(b => b.CreatedBy == this).ToList();
            for (int i = m_BodyIdx; i < bodies.Count; i++) {
                Model.Bodies.Remove(bodies[i]);
            }
        }
    }

    /// <summary>
    /// Runs act on a new thread and blocks, sleeping pingTimeMS between state checks, until the
    /// thread stops; an exception caught by SafeExecute is rethrown on the calling thread.
    /// </summary>
    protected bool ExecuteInThread(Action act, int pingTimeMS = 50) {
        Exception threadEx = null;
        Thread thread = new Thread(() => SafeExecute(act, out threadEx));
        thread.Start();
        bool cancelled = false;
        while (thread.ThreadState != ThreadState.Stopped) {
            Thread.Sleep(pingTimeMS);
        }
        if (cancelled)
            return false;
        if (threadEx != null)
            throw threadEx;
        return true;
    }

    /// <summary>
    /// Uses the same wait loop, while a 100 ms timer advances Status.Progress by cycleStep and
    /// wraps back to cycleProgressFrom past cycleProgressTo. Example: from 0.2 to 0.8 in steps of
    /// 0.25 shows 0.2, 0.45, 0.7, then 0.2 again.
    /// </summary>
    protected bool ExecuteInThread(Action act, int pingTimeMS, double cycleProgressFrom, double cycleProgressTo, double cycleStep) {
        Exception threadEx = null;
        Thread thread = new Thread(() => SafeExecute(act, out threadEx));
        thread.Start();
        bool cancelled = false;
        Status.Progress = cycleProgressFrom;
        var progressTimer = new System.Timers.Timer(100);
        progressTimer.AutoReset = true;
        progressTimer.Elapsed += ProgressTimer_Elapsed;
        progressTimer.Start();
        while (thread.ThreadState != ThreadState.Stopped) {
            Thread.Sleep(pingTimeMS);
        }
        progressTimer.Stop();
        if (cancelled)
            return false;
        if (threadEx != null)
            throw threadEx;
        return true;

        void ProgressTimer_Elapsed(object? sender, ElapsedEventArgs e) {
            double progress = Status.Progress + cycleStep;
            if (progress > cycleProgressTo)
                progress = cycleProgressFrom;
            Status.Progress = progress;
        }
    }

    /// <summary>
    /// Checks cancelToken before each sleep; on a request it aborts the worker thread and returns
    /// false without rethrowing any exception from the worker.
    /// </summary>
    protected bool ExecuteInThread(CancellationToken cancelToken, Action act, int pingTimeMS) {
        Exception threadEx = null;
        Thread thread = new Thread(() => SafeExecute(act, out threadEx));
        thread.Start();
        bool cancelled = false;
        while (thread.ThreadState != ThreadState.Stopped) {
            if (cancelToken.IsCancellationRequested)
            {
                cancelled = true;
                thread.Abort();
                break;
            }
            Thread.Sleep(pingTimeMS);
        }
        if (cancelled)
            return false;
        if (threadEx != null)
            throw threadEx;
        return true;
    }

    [Obsolete]
    protected bool ExecuteInThread(BackgroundWorker worker, Action act, int pingTimeMS, string threadName = null) {
        Exception threadEx = null;
        Thread thread = new Thread(() => SafeExecute(act, out threadEx));
        if (!string.IsNullOrEmpty(threadName))
            thread.Name = threadName;
        thread.Start();
        bool cancelled = false;
        while (thread.ThreadState != ThreadState.Stopped) {
            if (worker != null && worker.CancellationPending)
            {
                cancelled = true;
                thread.Abort();
                break;
            }
            Thread.Sleep(pingTimeMS);
        }
        if (cancelled)
            return false;
        if (threadEx != null)
            throw threadEx;
        return true;
    }

    /// <summary>
    /// Turns an exception from act into the out value so that it can cross back to the waiting
    /// thread; an abort leaves exception null.
    /// </summary>
    protected void SafeExecute(Action act, out Exception exception) {
        exception = null;
        try {
            act();
        }
        catch (ThreadAbortException tae) {
            // Do nothing, these are thrown when the user cancells. 
        }
        catch (Exception ex) {
            exception = ex;
        }
    }

    /// <summary>
    /// Sets OutOfDate before notifying, so listeners already see the stale status.
    /// </summary>
    private void M_Definition_Changed(object? sender, EventArgs e) {
        Status.Status = FeatureStatusEnum.OutOfDate;
        OnDefinitionChanged();
    }

    private ModelState m_ResultState;
    private int m_BodyIdx;
}

/// <summary>
/// Describes how far an extrusion goes on one side as an ExtentType, a distance and an optional
/// target object ID; each setter raises Changed only when the value actually changes.
/// </summary>
public class ExtrusionExtent {
    public ExtrusionExtent() { }
    public ExtrusionExtent(ExtrusionExtent ee) {
        Type = ee.Type;
        Amount = ee.Amount;
        // A null source ID becomes an empty string here, while the XML constructor keeps it null
        // when the attribute is absent.
        TargetObjectID = ee.TargetObjectID ?? "";
    }
    public ExtrusionExtent(XElement elmt) {
        // Missing attributes fall back to Absolute and 0.
        Type = elmt.EnumAttribute("ExtentType", ExtentType.Absolute);
        Amount = elmt.DoubleAttribute("Amount", 0);
        TargetObjectID = elmt.Attribute("TargetObjectID")?.Value;
    }
    public ExtentType Type { 
        get { return m_Type; }
        set { 
            if (m_Type == value) return;
            m_Type = value;
            Changed?.Invoke(this, EventArgs.Empty);
        } 
    }
    public double Amount {
        get { return m_Amount; }
        set {
            if (m_Amount == value) return;
            m_Amount = value;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public string? TargetObjectID {
        get { return m_TargetObjectID; }
        set {
            if (m_TargetObjectID == value) return;
            m_TargetObjectID = value;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
    public event EventHandler Changed;

    public XElement ConvertToXElement(string name) {
        XElement elmt = new XElement(name);
        elmt.SetAttributeValue("ExtentType", Type);
        elmt.SetAttributeValue("Amount", Amount);
        // SetAttributeValue with null writes no attribute, so a null ID is stored as an absent
        // attribute.
        elmt.SetAttributeValue("TargetObjectID", TargetObjectID);
        return elmt;
    }

    private ExtentType m_Type;
    private double m_Amount;
    private string? m_TargetObjectID;
}
