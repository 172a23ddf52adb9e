/*
 * Tracks which integers in [0, count) are still free, as a sorted list of disjoint ranges keyed by
 * start index. GetRange hands out contiguous blocks first-fit. FreeRange takes blocks back, and
 * CompactRanges merges each returned block with its neighbours. Reset makes the whole span free
 * again, and the state can be deep-copied with Clone or flattened to an int array and rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Util
{
	public class IntegerSet : ICloneable
	{
		/// <summary>
		/// Free ranges keyed by their StartIndex; GetRange and FreeRange rely on each key matching
		/// the stored range's StartIndex.
		/// </summary>
		private SortedList<int, IndexRange> m_Contents;
		private int m_Count;

		public IntegerSet(int count)
		{
			this.m_Count = count;
			// m_Count must be assigned first because Reset builds the single free range from it.
			this.Reset();
		}

		public object Clone()
		{
			var clone = new IntegerSet(this.m_Count);
			clone.m_Contents.Clear();
			foreach (var kvp in this.m_Contents) clone.m_Contents.Add(kvp.Key, new IndexRange(kvp.Value.StartIndex, kvp.Value.Count));
			return clone;
		}

		/// <summary>
		/// Returns a range of indexes of the specified length if supported by this set.<para/>
		/// This will return false otherwise.
		/// </summary>
		/// <param name="length"></param>
		/// <param name="range"></param>
		/// <returns></returns>
		public bool GetRange(int length, out IndexRange range)
		{
			try
			{
				// First fit: SortedList enumerates in ascending start order, so with free ranges
				// at 0 (count 2) and 5 (count 10), a request for 3 takes the range at 5.
				var found = m_Contents.FirstOrDefault(kvp => kvp.Value.Count >= length);
				if (found.Value == null)
				{
					range = null;
					return false;
				}
				// The entry is removed before trimming because its key would no longer match after
				// TrimFront; any remainder is re-added under whatever StartIndex TrimFront leaves
				// it with.
				m_Contents.Remove(found.Key);
				range = new IndexRange(found.Value.StartIndex, length);
				if (length < found.Value.Count)
				{
					found.Value.TrimFront(length);
					m_Contents.Add(found.Value.StartIndex, found.Value);
				}
				return true;
			}
			catch
			{
				throw new Exception(string.Format("Set does not contain continuous range of {0} elements.", length));
			}
		}

		public void Reset()
		{
			this.m_Contents = new SortedList<int,IndexRange>();
			this.m_Contents.Add(0, new IndexRange(0, this.m_Count));
		}

		public void FreeRange(IndexRange range)
		{
			bool containedCompletely = false;
			#region Check if an inclusive range is already in the set.
			foreach (var contained in m_Contents)
			{
				// A range lying wholly inside one free range is already free, so the set is left
				// unchanged.
				if (contained.Value.StartIndex <= range.StartIndex && contained.Value.EndIndex >= range.EndIndex)
				{
					containedCompletely = true;
					break;
				}
				if (contained.Value.StartIndex > range.EndIndex)
				{
					// Already found a range which starts beyond provided one.
					break;
				}
			}
			#endregion Check if an inclusive range is already in the set.

			// Providing a range which already exists in the IntegerSet will cause issues with replacement here.
			if (containedCompletely) return;

			IndexRange existing;
			// check if a new index range with that particular startindex has been added
			if (m_Contents.TryGetValue(range.StartIndex, out existing))
			{
				// For an equal start, the existing entry takes the new count, since SortedList.Add
				// would reject a duplicate key.
				existing.Count = range.Count;
			}
			else
			{
				// The caller's IndexRange object itself is stored, so later merges in
				// CompactRanges change that same object.
				m_Contents.Add(range.StartIndex, range);
			}
			CompactRanges();
		}

		private void CompactRanges()
		{
			var sorted = m_Contents.Values.ToList();
			// Walks pairs from the back so that a range which already absorbed its right neighbour
			// can in turn be absorbed by its left one; removals from m_Contents do not disturb
			// this list copy. Example: a range at 0 (count 3) followed by one starting at 3 with
			// EndIndex 4 merges into the range at 0 with count max(3, 4 - 0 + 1) = 5.
			for (int i = sorted.Count - 2; i >= 0; i--)
			{
				var first = sorted[i];
				var second = sorted[i + 1];
				if (second.StartIndex <= first.StartIndex + first.Count)
				{
					first.Count = Math.Max(first.Count, second.EndIndex - first.StartIndex + 1);
					m_Contents.Remove(second.StartIndex);
				}
			}
		}

		public int[] GetSerializationData()
		{
			// Layout is the total count, then a start and count pair for each free range in
			// ascending start order, so two free ranges give five ints; FromSerializationData
			// reads the same layout back.
			int[] serialized = new int[1 + m_Contents.Count * 2];
			serialized[0] = m_Count;
			var contentArr = m_Contents.ToArray();
			int read = 0;
			int write = 1;
			while (read < m_Contents.Count)
			{
				serialized[write] = contentArr[read].Key;
				serialized[write+1] = contentArr[read].Value.Count;
				read++;
				write += 2;
			}
			return serialized;		
		}

		public static IntegerSet FromSerializationData(int[] data)
		{
			IntegerSet res = new IntegerSet(data[0]);
			res.m_Contents.Clear();
			for (int i=1;i<data.Length;i+=2)
			{
                res.m_Contents.Add(data[i], new IndexRange(data[i],data[i+1]));
			}
			return res;
		}
	}
}
