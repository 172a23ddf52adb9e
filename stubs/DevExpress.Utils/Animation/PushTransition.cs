// Stand-in for DevExpress's PushTransition: the animation a control change is shown with; here none is drawn.
namespace DevExpress.Utils.Animation
{
    public class PushTransition
    {
    }
}
