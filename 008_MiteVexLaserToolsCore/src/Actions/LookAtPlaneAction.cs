/*
 * Picks a plane through the base pick action and, on accept, turns the model's view to face it,
 * animated when requested.
 */
using devDept.Geometry;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.Actions
{
    public class LookAtPlaneAction : PickPlaneAction
    {
        private bool m_Animate;

        public LookAtPlaneAction(DocumentModel mdl,bool animate) : base(mdl) 
        {
            m_Animate = animate;
        }

        protected override void OnAccept()
        {
            base.OnAccept();

            // PickedPlane is null after a cancel, so nothing happens then.
            if(PickedPlane != null)
            {
                m_Model.LookAtPlane(PickedPlane, m_Animate);
            }
        }
    }
}
