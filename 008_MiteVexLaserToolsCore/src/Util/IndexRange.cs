namespace MiteVex.LaserTools.Core.Util
{
    /// <summary>
    /// A range of Count items starting at StartIndex. Nothing stops Count from going negative or
    /// StartIndex from going below zero.
    /// </summary>
    public class IndexRange
    {
        // Summary:
        //     The base index.
        public int StartIndex;
        //
        // Summary:
        //     The number of items.
        public int Count;
        #region · Constructors ·

        //
        // Summary:
        //     Attribute Constructor.
        public IndexRange() { }
        //
        // Summary:
        //     Attribute Constructor.
        public IndexRange(int start, int count)
        {
            StartIndex = start;
            Count = count;
        }
        #endregion

        // Summary:
        //     Last index in the range
        public int EndIndex
        {
            get
            {
                // For an empty range this is StartIndex - 1. For example, (5, 0) gives 4.
                return StartIndex + Count - 1;
            }
        }
        //
        // Summary:
        //     Moves the startindex back/front by removing items at the beginning
        //
        // Parameters:
        //   count:
        //     The number of items by to trim
        public void TrimFront(int count)
        {
            // Trimming more than Count makes Count negative. After that, Contains is always false.
            StartIndex += count;
            Count -= count;
        }
        //
        // Summary:
        //     Reduces the range by removing items at the end
        //
        // Parameters:
        //   count:
        //     The number of items to remove
        public void TrimEnd(int count)
        {
            Count -= count;
        }

        //
        // Summary:
        //     Expands the range from the front
        //
        // Parameters:
        //   count:
        //     The number of items to add
        public void ExpandFront(int count)
        {
            // StartIndex can go negative here, so callers must keep count within the space in
            // front of the range.
            StartIndex -= count;
            Count += count;
        }
        //
        // Summary:
        //     Expands the range from the end
        //
        // Parameters:
        //   count:
        //     The number of items to add
        public void ExpandEnd(int count)
        {
            Count += count;
        }

        //
        // Summary:
        //     Does this Range contain the index?
        //
        // Parameters:
        //   idx:
        //     The index to test
        public bool Contains(int idx)
        {
            // The end is exclusive. For example, (5, 3) contains 5, 6 and 7 but not 8.
            return idx >= StartIndex && idx < StartIndex + Count;
        }

        //
        // Summary:
        //     Returns a String that represents the current Object.
        public override string ToString()
        {
            return StartIndex.ToString() + " [" + Count.ToString() + "]";
        }
    }

}
