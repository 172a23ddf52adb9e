/*
 * Stores viewport navigation bindings for the Eyeshot control: the mouse button and modifier key
 * that trigger orbit, pan, zoom-all and look-at-workplane, plus a keyboard step and the
 * mouse-wheel direction. The initializers and the constructor set identical defaults. The copy
 * constructor copies each of the ten settings.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;

namespace MiteVex.LaserTools.Settings
{
    public class ViewControlSettings
    {
        public double KeysStep { get; set; } = 15;

        public bool ReverseMousewheel { get; set; }

        /// <summary>
        /// By default, orbit and pan share the middle button and differ only by modifier, Shift
        /// versus none. Zoom-all and look-at-workplane share the right button and differ by Shift
        /// versus Control. Changing one modifier to match its partner gives two actions the same
        /// binding.
        /// </summary>
        public modifierKeys ViewOrbitModifierKey { get; set; } = modifierKeys.Shift;

        public mouseButtonsZPR ViewOrbitMouseButton { get; set; } = mouseButtonsZPR.Middle;

        public mouseButtonsZPR ViewPanMouseButton { get; set; } = mouseButtonsZPR.Middle;

        public modifierKeys ViewPanModifierKey { get; set; }

        public modifierKeys ViewZoomAllModifierKey { get; set; } = modifierKeys.Shift;

        public mouseButtonsZPR ViewZoomAllMouseButton { get; set; } = mouseButtonsZPR.Right;

        public modifierKeys ViewLookAtWorkplaneModifierKey { get; set; } = modifierKeys.Control;

        public mouseButtonsZPR ViewLookAtWorkplaneMouseButton { get; set; } = mouseButtonsZPR.Right;

        public ViewControlSettings()
        {
            ViewOrbitMouseButton = mouseButtonsZPR.Middle;
            ViewOrbitModifierKey = modifierKeys.Shift;

            ViewPanMouseButton = mouseButtonsZPR.Middle;
            ViewPanModifierKey = modifierKeys.None;

            ViewZoomAllMouseButton = mouseButtonsZPR.Right;
            ViewZoomAllModifierKey = modifierKeys.Shift;

            ViewLookAtWorkplaneMouseButton = mouseButtonsZPR.Right;
            ViewLookAtWorkplaneModifierKey = modifierKeys.Control;

            KeysStep = 15;
        }

        public ViewControlSettings(ViewControlSettings other)
        {
            KeysStep = other.KeysStep;
            ReverseMousewheel = other.ReverseMousewheel;
            ViewOrbitModifierKey = other.ViewOrbitModifierKey;
            ViewOrbitMouseButton = other.ViewOrbitMouseButton;
            ViewPanModifierKey = other.ViewPanModifierKey;
            ViewPanMouseButton = other.ViewPanMouseButton;
            ViewZoomAllModifierKey = other.ViewZoomAllModifierKey;
            ViewZoomAllMouseButton = other.ViewZoomAllMouseButton;
            ViewLookAtWorkplaneModifierKey = other.ViewLookAtWorkplaneModifierKey;
            ViewLookAtWorkplaneMouseButton = other.ViewLookAtWorkplaneMouseButton;
        }
    }
}
