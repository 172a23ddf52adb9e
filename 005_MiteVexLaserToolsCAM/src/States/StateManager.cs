/*
 * Tracks how a State changes across an ordered sequence of CAM nodes, so the state, or one
 * variable's value, can be looked up at any node. Each node added gets the next sequential index.
 * A node that implements IStateChangeElement and returns a different State object causes a
 * snapshot at that index and entries in per-variable change histories. Index -1 holds the starting
 * state. A lookup maps a node to its index and then uses the nearest recorded change at or before
 * it. Initialise, called directly or through Rebuild, must run before Add or any lookup, because
 * it creates the -1 entries that the searches depend on.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.States
{
	public class StateManager : IDisposable
	{
		private State m_LastState = null;
		/// <summary>
		/// Holds the state in effect before the first move; it keeps being updated as state changes
		/// are added until a move is seen.
		/// </summary>
		private State m_InitialState = null;
		private bool m_ContainsMove = false;
		private bool m_Disposed = false;
		/// <summary>
		/// Maps each node to its position in Add order (0, 1, 2 and so on); adding the same node
		/// twice throws, because Dictionary.Add rejects duplicate keys.
		/// </summary>
		Dictionary<ACAMNode, int> m_ElmtToIndex = new Dictionary<ACAMNode, int>();
		SortedDictionary<int, State> m_StateChanges = new SortedDictionary<int, State>();
		/// <summary>
		/// Stays in ascending order because indices are appended in increasing order after the
		/// initial -1, which the binary search relies on.
		/// </summary>
		List<int> m_StateChangeIndices = new List<int>();
		/// <summary>
		/// Per-variable history keyed by node index, with names matched case-insensitively; a null
		/// entry marks a variable as absent from that index onward.
		/// </summary>
		Dictionary<string, SortedList<int, Variant>> m_VariableChanges = new Dictionary<string, SortedList<int, Variant>>(StringComparer.InvariantCultureIgnoreCase);
		int m_FirstMoveIndex = -1;

		public StateManager()
		{

		}



		public State LastState => m_LastState;
        public State InitialState => m_InitialState;

		/// <summary>
		/// An unknown variable name throws KeyNotFoundException, and so does a node that was never
		/// added, through the dictionary indexer.
		/// </summary>
		public Variant GetVariableValue(ACAMNode elmt, string varName)
		{
			if(!m_VariableChanges.TryGetValue(varName, out var changes))
			{
				throw new KeyNotFoundException();
			}

			int elmtIndx = m_ElmtToIndex[elmt];

			// SortedList enumerates keys in ascending order, so this picks the latest change at or
			// before the node. For example, with changes at -1, 3 and 7, node index 5 gets the
			// value set at 3.
			return changes.LastOrDefault(kvp => kvp.Key <= elmtIndx).Value;
		}

		public State GetState(ACAMNode elmt, bool checkAncestors)
		{
			// We can't have a state on a null element
			if (elmt == null)
				return m_InitialState;
			// A node that was never added falls back to its parent's state when checkAncestors is
			// set, and to the initial state otherwise.
			if(m_ElmtToIndex.TryGetValue(elmt, out int indx))
			{
				int stateIndx = FindStateChangeIndex(indx);
				return m_StateChanges[stateIndx];
			}

			if (checkAncestors)
				return (GetState((ACAMNode)elmt.Parent, true));

			return m_InitialState;
		}

		/// <summary>
		/// Returns the largest recorded change index that is at most idx; the result is the index
		/// value itself, not its position in the list. For example, with [-1, 2, 5, 9] and idx 6,
		/// the search narrows to the positions holding 2 and 5 and returns 5.
		/// </summary>
		private int FindStateChangeIndex(int idx)
		{
			// See if we can find an element that matches the index first (either the index itself or just before it)
			// We do this by performing a binary search of the state changes (not the state change index).
			var indices = m_StateChangeIndices;

			if (indices.Last() <= idx)
				return indices.Last();

			// Returning -1 selects the initial-state entry stored under key -1.
			if (indices.First() >= idx)
				return -1;

			// m_StateChangeIndices are sorted
			int searchStart = 0;
			int searchEnd = m_StateChangeIndices.Count - 1;

			int val = int.MaxValue;

			// See if we can find an index that is smaller than idx and as close to it as possible
			while (val != idx && searchEnd > searchStart + 1)
			{
				var half = (searchEnd + searchStart) / 2;
				val = m_StateChangeIndices[half];
				if (val == idx)
					return val;

				if (val < idx)
				{
					searchStart = half;
				}
				else
				{
					searchEnd = half;
				}
			}

			// The loop ends when start and end are adjacent, and m_StateChangeIndices[searchStart]
			// is then the closest value below idx.
			return m_StateChangeIndices[searchStart];
		}

        public State GetState(ACAMNode elmt)
		{
			return GetState(elmt, false);
		}

		public State Initialise()
		{
			// Starts from a new default State, whose variables become the -1 entries of each
			// history; m_InitialState is a separate copy.
			m_LastState = new State();

			m_ElmtToIndex.Clear();
			m_StateChanges.Clear();
			m_VariableChanges.Clear();
			m_StateChangeIndices.Clear();

			m_StateChanges.Add(-1, m_LastState);
			m_StateChangeIndices.Add(-1);
			foreach (var kvp in m_LastState)
			{
				m_VariableChanges.Add(kvp.Key, new SortedList<int, Variant>());
				m_VariableChanges[kvp.Key].Add(-1, kvp.Value);
			}
			m_InitialState = new State(m_LastState);

			m_FirstMoveIndex = -1;
			m_ContainsMove = false;

			return m_LastState;
		}

		/// <summary>
		/// Each public Add call uses fresh change collections.
		/// </summary>
		public State Add(ACAMNode n)
		{

			var changedVars = new Dictionary<string, Variant>();
			var addedVars = new Dictionary<string, Variant>();
			var removedVars = new List<string>();
			return (Add(n, ref changedVars, ref addedVars, ref removedVars));
		}

		/// <summary>
		/// Reinitialises, then adds every ACAMNode the CAM definition returns, in that order. A
		/// null project or definition leaves only the initial state. Until a move is seen,
		/// m_InitialState follows m_LastState.
		/// </summary>
		public void Rebuild(Project prj)
		{
			var timer = new System.Diagnostics.Stopwatch();
			timer.Start();
			Initialise();
			if (prj == null || prj.CAMDefinition == null)
				return;
			var nodes = prj.CAMDefinition.GetElements<ACAMNode>(true);
			var changedVars = new Dictionary<string, Variant>();
			var addedVars = new Dictionary<string, Variant>();
			var removedVars = new List<string>();
			var containsMove = false;
			for (int i = 0; i < nodes.Count; i++)
			{
				Add(nodes[i], ref changedVars, ref addedVars, ref removedVars);
				if (nodes[i] is ACAMMove)
					containsMove = true;
				if (!containsMove)
				{
					m_InitialState = m_LastState;
				}
			}
			timer.Stop();
		}

		private State Add(ACAMNode n, ref Dictionary<string, Variant> changedVars, ref Dictionary<string, Variant> addedVars, ref List<string> removedVars)
		{
			var indx = m_ElmtToIndex.Count;
			m_ElmtToIndex.Add(n, indx);

			if (n is IStateChangeElement stateChanger)
			{
                var newState = stateChanger.ApplyChangesToState(m_LastState);
                // Returning the same object means nothing changed, so nothing is recorded; only a
                // new State object creates a snapshot.
                if (!object.ReferenceEquals(m_LastState, newState))
				{
					m_LastState.GetChanges(newState, ref changedVars, ref addedVars, ref removedVars);
					m_StateChanges.Add(indx, newState);
					m_StateChangeIndices.Add(indx);
					m_LastState = newState;
					foreach (var kvp in changedVars)
					{
						m_VariableChanges[kvp.Key].Add(indx, kvp.Value);
					}
					foreach (var kvp in addedVars)
					{
						m_VariableChanges.Add(kvp.Key, new SortedList<int, Variant>());
						// A null at -1 makes lookups before the node that added the variable
						// return null instead of failing.
						m_VariableChanges[kvp.Key].Add(-1, null);
						m_VariableChanges[kvp.Key].Add(indx, kvp.Value);
					}
					foreach (var v in removedVars)
					{
						m_VariableChanges[v].Add(indx, null);
					}
				}

				// The move check only runs for state-changing nodes, because it sits inside this
				// branch.
				if (n is ACAMMove)
				{
					m_FirstMoveIndex = indx;
                    m_ContainsMove = true; 
				}
				else if (!m_ContainsMove)
				{
					// Each non-move state change before the first move replaces the initial state
					// with a copy of the new state.
					m_InitialState = new State(newState);
				}
			}	
			return (m_LastState);
		}


		/// <summary>
		/// Clears and then nulls every collection, so the manager cannot be reused after disposal.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!m_Disposed)
			{
				if (disposing)
				{
					if (m_ElmtToIndex != null)
					{
						m_ElmtToIndex.Clear();
					}
					if (m_StateChanges != null)
					{
						m_StateChanges.Clear();
					}
					if (m_VariableChanges != null)
					{
						m_VariableChanges.Clear();
					}
					if (m_StateChangeIndices != null)
					{
						m_StateChangeIndices.Clear();
					}
				}

				m_StateChangeIndices = null;
				m_ElmtToIndex = null;
				m_InitialState = null;
				m_LastState = null;
				m_StateChanges = null;
				m_VariableChanges = null;
				m_Disposed = true;
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
