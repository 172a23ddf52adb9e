/*
 * Keeps one update service per project in a static map and applies queued add/remove requests to a
 * project tree list. Each service drains its concurrent queue on a 500 ms timer thread. Every
 * request is posted to the project's UI synchronization context, and the timer thread blocks until
 * that request has been applied to the parent node's child collection. A service is created
 * suspended, and its timer runs only after Suspended is set to false. Shutdown removes a project's
 * service and stops its timer.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Timers;

using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.UserControls;

using ElapsedEventArgs = System.Timers.ElapsedEventArgs;
using Thread = System.Threading.Thread;

namespace MiteVex.LaserTools.CAM
{
    public class CAMNodeUpdateService
    {
		/// <summary>
		/// One service per Project, looked up by the dictionary's key comparison on the project
		/// instance.
		/// </summary>
		protected static ConcurrentDictionary<Project, CAMNodeUpdateService> s_Instances = new ConcurrentDictionary<Project, CAMNodeUpdateService>();
		protected static bool s_Registered = false;

		protected System.Timers.Timer m_Timer;
		protected CAMProjectTreeList m_TreeList;
		/// <summary>
		/// Set by the UI-thread callback, so the timer thread waits for each request to finish
		/// before dequeuing the next one; this keeps requests applied in queue order.
		/// </summary>
		private ManualResetEvent m_UIUpdateDoneEvent = new ManualResetEvent(false);
		private bool m_Suspended;

		/// <summary>
		/// One pending tree change. Add inserts a node wrapping Item under ParentNode at Index;
		/// remove drops the child whose Object is Item. Parent is read only by ToString here.
		/// </summary>
		public struct CAMProjectNodeUpdateItem
		{
			public int Index;
			public CAMProjectBaseNode ParentNode;
			public ACAMNode Parent;
			public ACAMNode Item;
			public bool Add;

			public override string ToString()
			{
				return $"{(Add?"Add":"Remove")} Index: {Index} Item: {Item?.ToString()} ParentNode: {ParentNode.Description} Parent: {Parent?.ToString()}";
			}
		}

		public BindingList<CAMProjectBaseNode> DataSource { get; }
		public Project Project { get; protected set; }

		public ConcurrentQueue<CAMProjectNodeUpdateItem> UpdateRequests { get; set; }

		/// <summary>
		/// The timer is started only on a true→false change and stopped only on a false→true
		/// change, so setting the current value again leaves the timer as it is.
		/// </summary>
		public bool Suspended
		{
			get
			{
				return m_Suspended;
			}
			set
			{
				if (m_Suspended && value == false)
				{
					m_Timer.Start();
				}
				if (m_Suspended == false && value == true)
				{
					m_Timer.Stop();
				}
				m_Suspended = value;
			}
		}

		private CAMNodeUpdateService(Project proj, CAMProjectTreeList tl)
        {
			Project = proj;
			m_TreeList = tl;
			DataSource = new BindingList<CAMProjectBaseNode>();
			UpdateRequests = new ConcurrentQueue<CAMProjectNodeUpdateItem>();

			m_Timer = new System.Timers.Timer(500);
			m_Timer.Elapsed += Process;

			// The service starts suspended, so no requests are processed until a caller sets
			// Suspended to false.
			Suspended = true;
			if (!Suspended)
			{
				m_Timer.Start();
			}
		}

		public static CAMNodeUpdateService GetOrAdd(Project proj, CAMProjectTreeList tl)
		{
			if (s_Instances == null)
			{
				s_Instances = new ConcurrentDictionary<Project, CAMNodeUpdateService>();
			}
			// The lock makes the check-and-create step atomic among GetOrAdd callers, so only one
			// service is built per project; tl is ignored when a service already exists.
			lock (s_Instances)
			{
				if (!s_Instances.ContainsKey(proj))
				{
					return s_Instances.GetOrAdd(proj, new CAMNodeUpdateService(proj, tl));
				}
				return s_Instances[proj];
			}
		}

		/// <summary>
		/// The indexer throws KeyNotFoundException when no service has been registered for proj.
		/// </summary>
		public static CAMNodeUpdateService Get(Project proj)
		{
			if (s_Instances == null)
            {
				throw new System.Collections.Generic.KeyNotFoundException();
			}
			return s_Instances[proj];
		}

		public void RequestUpdate(int index, bool add, CAMProjectBaseNode parentNode, ACAMNode parent, ACAMNode child)
        {
		}

		/// <summary>
		/// Returns false when proj had no service, and in that case nothing is stopped.
		/// </summary>
		public static bool Shutdown(Project proj)
		{
			var removed = s_Instances.TryRemove(proj, out CAMNodeUpdateService srv);
			if(removed)
            {
				try
				{
					srv.m_Timer.Stop();
				}
				catch
                {
					// already stopped
                }
			}
            return removed;
		}

		private void Process(object sender, ElapsedEventArgs e)
        {
            if (!Suspended)
            {
				try
				{
					// The timer is stopped while the queue drains so that Elapsed does not start a
					// second drain alongside this one; the finally block restarts it even after an
					// exception.
					m_Timer.Stop();
					while (UpdateRequests.Count > 0)
					{
						if (UpdateRequests.TryDequeue(out CAMProjectNodeUpdateItem req))
						{
							// Reset comes before Post, so WaitOne blocks until this request's own
							// Set and not a leftover signal from an earlier request.
							m_UIUpdateDoneEvent.Reset();
							Project.UIContext.Post((d) =>
							{
								ProcessUpdateRequest(req);

								// Don't forget to set it.
								m_UIUpdateDoneEvent.Set();
							}, null);

							// wait until the work is down by the UI thread.
							m_UIUpdateDoneEvent.WaitOne();
						}

						// Pauses Interval/5 between items (500/5 = 100 ms); the pause also runs
						// when TryDequeue fails.
						Thread.Sleep((int)m_Timer.Interval / 5);
					}
				}
				catch (Exception ex)
				{
					Serilog.Log.Error(ex, "Could not update nodes.");
				}
				finally
				{
					m_Timer.Start();
				}
			}
		}

		/// <summary>
		/// Runs on the UI thread. Errors are logged and swallowed, so the posted callback still
		/// reaches Set and the waiting timer thread is released; the tree list is unlocked in every
		/// case.
		/// </summary>
		private void ProcessUpdateRequest(CAMProjectNodeUpdateItem req)
        {
            try
			{
				m_TreeList.Lock();

				if (req.Add)
				{
					// An Index outside [0, Count) appends instead; for example, Index -1 or Index
					// == Count adds the node at the end.
					if (req.Index >= 0 && req.Index < req.ParentNode.Children.Count)
					{
						req.ParentNode.Children.Insert(req.Index, new CAMElementNode(m_TreeList, req.Item));
					}
					else
					{
						req.ParentNode.Children.Add(new CAMElementNode(m_TreeList, req.Item));
					}
				}
				else
				{
					// Finds the first child whose Object == Item; when none matches, the remove
					// request does nothing.
					var node = req.ParentNode.Children.FirstOrDefault(cpbn => cpbn.Object == req.Item);
					if (node != null)
					{
						var idx = req.ParentNode.Children.IndexOf(node);
						if (idx != -1)
						{
							req.ParentNode.Children.RemoveAt(idx);
							node.DestroyNode(node);
						}
					}
				}
			}
			catch (Exception ex)
            {
				Serilog.Log.Error(ex, "Could not process node update request.");
			}
			finally
            {
				m_TreeList.Unlock();
			}
		}
	}
}
