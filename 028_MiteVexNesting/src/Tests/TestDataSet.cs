using System;
using System.Collections.Generic;

namespace MiteVex.Nesting.Tests
{
    /// <summary>
    /// Serializable collection of polygon test data, one entry per source file.
    /// </summary>
    [Serializable()]
    public class TestDataSet
    {
        public TestDataSet()
        {
            Data = new List<TestData>();
        }
        public List<TestData> Data { get; set; }

        public void Add(TestData data)
        {
            Data.Add(data);
        }
    }
}
