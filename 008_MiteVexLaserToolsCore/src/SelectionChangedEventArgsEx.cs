/*
 * Wraps an Eyeshot selection-change notification, copying its added and removed items and adding a
 * caller-supplied Temporary flag.
 */
namespace MiteVex.LaserTools.Core
{
    public class SelectionChangedEventArgsEx : devDept.Eyeshot.Control.SelectionChangedEventArgs
    {
        public SelectionChangedEventArgsEx(devDept.Eyeshot.Control.SelectionChangedEventArgs org, bool temporary) : base(org.AddedItems, org.RemovedItems)
        {
            Temporary = temporary;
        }
        public bool Temporary { get; }
    }
}
