// Stand-in for the OPC UA DataValue: a node's value with its status and source time stamp.
using System;
using System.Globalization;

namespace Opc.Ua
{
    public class DataValue
    {
        public DataValue(object value, StatusCode statusCode, DateTime sourceTimestamp)
        {
            Value = value;
            StatusCode = statusCode;
            SourceTimestamp = sourceTimestamp;
        }

        public object Value { get; }

        public StatusCode StatusCode { get; }

        public DateTime SourceTimestamp { get; }

        /// <summary>
        /// The value converted to the given type; a missing value gives that type's default.
        /// </summary>
        public object GetValue(Type expectedType)
        {
            if (Value == null)
                return expectedType.IsValueType ? Activator.CreateInstance(expectedType) : null;
            return Convert.ChangeType(Value, expectedType, CultureInfo.InvariantCulture);
        }
    }
}
