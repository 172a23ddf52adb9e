using System;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    /// <summary>
    /// Frame editor of the side controls: the frame editor with its step increments set by value and its
    /// parent frame taken from a frame provider, followed as the provider's frame changes.
    /// </summary>
    public class UCFrameEditorSingleRow : UCFrameEditor
    {
        private double m_TranslationIncrement = 50.0;
        private double m_RotationIncrement = 45.0;
        private IGlobalFrameProvider m_FrameProvider;

        /// <summary>
        /// Step of the translation fields [mm].
        /// </summary>
        public double TranslationIncrement
        {
            get { return m_TranslationIncrement; }
            set
            {
                m_TranslationIncrement = value;
                SetTranslationStepSize(value);
            }
        }

        /// <summary>
        /// Step of the rotation fields [deg].
        /// </summary>
        public double RotationIncrement
        {
            get { return m_RotationIncrement; }
            set
            {
                m_RotationIncrement = value;
                SetRotationStepSize(value);
            }
        }

        /// <summary>
        /// Whether a button to start the viewport manipulator is offered next to the fields; this editor has
        /// no manipulator of its own, so the setting is kept for the hosting control.
        /// </summary>
        public bool ShowManipulatorButton { get; set; }

        /// <summary>
        /// The object whose global frame is the parent frame of the edited frame; the editor follows its
        /// changes.
        /// </summary>
        public IGlobalFrameProvider FrameProvider
        {
            get { return m_FrameProvider; }
            set
            {
                if (m_FrameProvider == value)
                {
                    return;
                }
                if (m_FrameProvider != null)
                {
                    m_FrameProvider.FrameChanged -= FrameProvider_FrameChanged;
                }
                m_FrameProvider = value;
                if (m_FrameProvider != null)
                {
                    m_FrameProvider.FrameChanged += FrameProvider_FrameChanged;
                }
                GlobalParentFrame = m_FrameProvider?.GlobalFrame;
            }
        }

        private void FrameProvider_FrameChanged(object sender, EventArgs e)
        {
            GlobalParentFrame = m_FrameProvider?.GlobalFrame;
        }
    }
}
