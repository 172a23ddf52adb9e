/*
 * Internal contract for moving UI config values into or out of a dictionary keyed by name, with a
 * bool result for each call.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.Core.UI {
    internal interface IUIConfigValueHandler {
        bool AddValue(Dictionary<string, object> values);
        bool ReadValue(Dictionary<string, object> values);
    }
}
