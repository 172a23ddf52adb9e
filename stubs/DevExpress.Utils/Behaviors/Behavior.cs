// Stand-in for DevExpress's Behavior: the base of behaviours a BehaviorManager attaches to a control.
namespace DevExpress.Utils.Behaviors
{
    public abstract class Behavior
    {
        // The control the behaviour is attached to.
        public object Owner { get; internal set; }
    }
}
