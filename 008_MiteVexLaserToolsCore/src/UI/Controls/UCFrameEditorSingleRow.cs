using System;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    /// <summary>
    /// The frame editor as one row of inputs, with the step sizes of its translation and rotation
    /// inputs settable and its parent frame taken from a frame provider (followed when that
    /// provider's frame changes).
    /// </summary>
    public class UCFrameEditorSingleRow : UCFrameEditor
    {
        private static readonly string[] s_TranslationInputs = { "m_DITranslationX", "m_DITranslationY", "m_DITranslationZ" };
        private static readonly string[] s_RotationInputs = { "m_DIRotationRoll", "m_DIRotationPitch", "m_DIRotationYaw" };
        private IGlobalFrameProvider m_FrameProvider;
        private double m_TranslationIncrement = 1.0;
        private double m_RotationIncrement = 1.0;

        public double TranslationIncrement
        {
            get { return m_TranslationIncrement; }
            set { m_TranslationIncrement = value; SetIncrement(s_TranslationInputs, value); }
        }

        public double RotationIncrement
        {
            get { return m_RotationIncrement; }
            set { m_RotationIncrement = value; SetIncrement(s_RotationInputs, value); }
        }

        /// <summary>Whether the owner offers a button that opens the object manipulator beside the row.</summary>
        public bool ShowManipulatorButton { get; set; }

        /// <summary>
        /// The provider of the parent frame; null leaves the edited frame global.
        /// </summary>
        public IGlobalFrameProvider FrameProvider
        {
            get { return m_FrameProvider; }
            set
            {
                if (m_FrameProvider != null)
                    m_FrameProvider.FrameChanged -= FrameProvider_FrameChanged;
                m_FrameProvider = value;
                if (m_FrameProvider != null)
                    m_FrameProvider.FrameChanged += FrameProvider_FrameChanged;
                GlobalParentFrame = m_FrameProvider?.GlobalFrame;
            }
        }

        private void FrameProvider_FrameChanged(object sender, EventArgs e)
        {
            GlobalParentFrame = m_FrameProvider?.GlobalFrame;
        }

        private void SetIncrement(string[] names, double value)
        {
            foreach (string name in names)
                foreach (var input in Controls.Find(name, true).OfType<DoubleInputSpinEdit>())
                    input.Increment = value;
        }
    }
}
