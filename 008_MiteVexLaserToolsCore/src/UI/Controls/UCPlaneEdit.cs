/*
 * Lets the user edit a plane frame with three buttons: clear it, pick it from geometry through an
 * attached action, or flip it. The frame lives in PlaneFrame, and setting it raises
 * PlaneFrameChanged, except when the action pushes a frame back in. The Clear and Flip items are
 * enabled only while a frame exists, and Pick only while an action is attached.
 */
using System;
using MiteVex.LaserTools.Core.Actions;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    public partial class UCPlaneEdit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The PlaneFrame setter uses this to treat a nearly identical frame as unchanged, so it
        /// skips the update and the event.
        /// </summary>
        FrameComparer m_FrameComp = new FrameComparer ( .001 , 0.0017453292519943296 );
        /// <summary>
        /// Set while the action's frame is being copied in, so that update raises no
        /// PlaneFrameChanged.
        /// </summary>
        bool                    m_UpdatingFrameFromAction;
        Frame                   m_PlaneFrame;
        PlaneByGeometryAction   m_PickOnGeometryAction;

        public UCPlaneEdit()
        {
            InitializeComponent();
        }
        public PlaneByGeometryAction PickOnGeometryAction
        {
            get => m_PickOnGeometryAction;
            set
            {
                // Detach from the old action before replacing it, or its events would keep
                // updating this control.
                UnregisterActionEvents ();
                m_PickOnGeometryAction = value;
                m_LCIPickOnGeometry .Enabled = value != null;
                RegisterActionEvents ();
                m_LayoutControl .LayoutChanged ();
            }
        }


        public event EventHandler PlaneFrameChanged;

        

        public Frame PlaneFrame
        {
            get => m_PlaneFrame;
            set
            {
                if ( ReferenceEquals ( m_PlaneFrame , value ) ) return;
                
                // The comparer only runs when both frames are non-null, so any change to or from
                // null always goes through.
                if ( m_PlaneFrame != null && value != null && m_FrameComp .Equals ( m_PlaneFrame , value ) ) return;

                m_PlaneFrame = value;
                m_LCIFlipNormal .Enabled = value != null;
                m_LCIClear .Enabled = value != null;
                if ( !m_UpdatingFrameFromAction )
                {
                    NotifyPlaneFrameChanged ( );
                }
            }
        }
       
        void NotifyPlaneFrameChanged( )
        {
            PlaneFrameChanged?.Invoke ( this , EventArgs .Empty );
        }

        void UnregisterActionEvents()
        {
            if ( m_PickOnGeometryAction == null ) return;

            m_PickOnGeometryAction .PlaneFrameChanged -= M_PickOnGeometryAction_PlaneFrameChanged;
        }

        void RegisterActionEvents()
        {
            if ( m_PickOnGeometryAction == null ) return;

            m_PickOnGeometryAction .PlaneFrameChanged += M_PickOnGeometryAction_PlaneFrameChanged;
        }

        void M_PickOnGeometryAction_PlaneFrameChanged ( object sender , EventArgs e )
        {
            try
            {
                // The finally block resets the flag even if the setter throws.
                m_UpdatingFrameFromAction = true;
                PlaneFrame = m_PickOnGeometryAction .PlaneFrame;
            }
            finally { m_UpdatingFrameFromAction = false; }
        }

        private void m_SBPickOnGeometry_Click ( object sender , EventArgs e )
        {
            if ( PickOnGeometryAction == null ) return;

            try
            {
                // Seeds the action with the current frame before it starts.
                PickOnGeometryAction .PlaneFrame = PlaneFrame;
                PickOnGeometryAction .Start ();
            }
            catch
            {
            }
        }

        private void m_SBClearFrame_Click ( object sender , EventArgs e )
        {
            PlaneFrame = null;
        }

        private void m_SBFlipNormal_Click ( object sender , EventArgs e )
        {
            if ( PlaneFrame == null ) return;

            // Rotating in place would leave the same reference, so the setter's ReferenceEquals
            // check would ignore the change.
            var frame = PlaneFrame .Copy ();
            frame .RotateAroundX ( Math .PI );
            PlaneFrame = frame;
        }
    }


}
