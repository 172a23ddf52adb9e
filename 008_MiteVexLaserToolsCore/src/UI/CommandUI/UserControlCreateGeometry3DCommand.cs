/*
 * Ribbon panel that extends the 2D geometry command panel with check buttons that mirror the snap
 * modes of the attached command's viewport. Assigning Command moves the CommandStart subscription
 * from the old command to the new one and copies the viewport's snap mode onto the buttons. Each
 * CommandStart copies the mode again. A click finds the clicked button's flag in a reverse
 * dictionary, flips that flag in the snapping manager's mode, and sets the button's pressed state
 * from the result.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using MiteVex.LaserTools.Core.Commands;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices.WindowsRuntime;

namespace MiteVex.LaserTools.Core.UI.CommandUI
{
    public partial class UserControlCreateGeometry3DCommand : UserControlCreateGeometry2DCommand
    {
        /// <summary>
        /// Typed copy of the command also given to the base class, so this panel can reach Viewport
        /// and CommandStart.
        /// </summary>
        AGeometry3DCommand m_Command;

        /// <summary>
        /// Associates a SnapModes flag with its corresponding bar button so state can be
        /// updated in bulk and flags combined with |= / &amp;= without per-button guards.
        /// </summary>
        Dictionary<SnapModes, BarButtonItem> m_ModeToButtonDict;
        /// <summary>
        /// Reverse of m_ModeToButtonDict; the click handlers use it to find the flag for the
        /// clicked item.
        /// </summary>
        Dictionary<BarButtonItem, SnapModes> m_ButtonToModeDict;

        public UserControlCreateGeometry3DCommand() : base()
        {
            // Must run before the dictionaries are built, because they store the button instances
            // created here; without it the buttons are null and adding one as a reverse-dictionary
            // key throws.
            InitializeComponent();

            m_ModeToButtonDict = new Dictionary<SnapModes, BarButtonItem>
            {
                { SnapModes.Center,          m_BBISnapCenter          },
                { SnapModes.End,             m_BBISnapEndpoint        },
                { SnapModes.Intersections,   m_BBISnapIntersection    },
                { SnapModes.Mid,             m_BBISnapMidpoint        },
                { SnapModes.Point,           m_BBISnapPoint           },
                { SnapModes.Quad,            m_BBISnapQuadrant        },
                { SnapModes.PointOnCurve,    m_BBISnapNearestPoint    },
                { SnapModes.Vertex,          m_BBISnapVertex          },
            };

            m_ButtonToModeDict = new Dictionary<BarButtonItem, SnapModes>();
            // Built from the forward map so the two cannot disagree; Add throws if one button were
            // listed under two flags.
            foreach (var kvp in m_ModeToButtonDict)
            {
                m_ButtonToModeDict.Add(kvp.Value, kvp.Key);
            }
        }

        public AGeometry3DCommand Command
        {
            get
            {
                return m_Command;
            }
            set
            {
                // Runs while Command still returns the old command, so the handler is removed from
                // that command and not from the new one.
                UnregisterCommandEvents();
                m_Command = value;
                // The OK and Cancel buttons of the base panel act on the base's Command.
                base.Command = value;
                // Copies the new viewport's mode onto the buttons; with a null command or viewport
                // the buttons keep their last state.
                SetSnapButtonStates();
                // Subscribes only after m_Command holds the new value, so the handler is attached
                // to the new command.
                RegisterCommandEvents();
            }
        }

        void UnregisterCommandEvents()
        {
            if (Command != null)
            {
                Command.CommandStart -= Command_CommandStart;
            }
        }

        void RegisterCommandEvents()
        {
            if (Command != null)
            {
                Command.CommandStart += Command_CommandStart;
            }
        }

        void Command_CommandStart(object sender, EventArgs e)
        {
            // Re-reads the mode each time the command starts, so any change to it since the last
            // copy shows on the buttons.
            SetSnapButtonStates();
        }

        void SetSnapButtonStates()
        {
            if (Command == null || Command.Viewport == null)
            {
                return;
            }

            // Reflect the current snap mode in every button's pressed state.
            foreach (var kvp in m_ModeToButtonDict)
            {
                // A button is pressed when its flag shares any bit with the mode; for example,
                // with Mode equal to End the Endpoint button goes down, and every button whose
                // flag has no bit in common with End goes up.
                kvp.Value.Down = (kvp.Key & Command.Viewport.SnappingMgr.Mode) != 0;
            }
        }

        /// <summary>
        /// Toggles a single snap flag using |= / &amp;= bitwise operations.
        /// Sets the bit if not already set, clears it if already set.
        /// Returns true when the flag is now active.
        /// </summary>
        bool SetSnapModeFlag(SnapModes flag)
        {
            // With no command or no viewport the snap mode is left untouched and the button keeps
            // its current pressed state.
            if (Command == null || Command.Viewport == null)
                return m_ModeToButtonDict.TryGetValue(flag, out var button) && button.Down;
            // Worked case: Mode holds only End and Midpoint is clicked; Mid is not set, so it is
            // OR-ed in and true returns. A following click on Endpoint clears End and returns
            // false.
            if ((Command.Viewport.SnappingMgr.Mode & flag) == 0)
            {
                Command.Viewport.SnappingMgr.Mode |= flag;
                return true;
            }
            else
            {
                // AND with ~flag keeps every other bit, so only this mode is switched off.
                Command.Viewport.SnappingMgr.Mode &= ~flag;
                return false;
            }
        }

        // ------------------------------------------------------------------
        // Snap button click handlers
        // Each handler delegates to the shared helper above.
        // ------------------------------------------------------------------

        private void m_BBISnapEndpoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Command == null) return;
            // The flag comes from e.Item and not from a value fixed per handler, so every handler
            // has the same body and depends only on the dictionary.
            if (!(e.Item is BarButtonItem btn)) return;
            // Assigning the result overwrites whatever pressed state the click left, so the button
            // matches the flag now in the mode.
            if (m_ButtonToModeDict.TryGetValue(btn, out var mode))
                btn.Down = SetSnapModeFlag(mode);
        }

        private void m_BBISnapCenter_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Command == null) return;
            if (!(e.Item is BarButtonItem btn)) return;
            // Same lookup-and-toggle path as the Endpoint handler.
            if (m_ButtonToModeDict.TryGetValue(btn, out var mode))
                btn.Down = SetSnapModeFlag(mode);
        }

        private void m_BBISnapMidpoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Command == null) return;
            if (!(e.Item is BarButtonItem btn)) return;
            // Same path; the dictionary maps this button to SnapModes.Mid.
            if (m_ButtonToModeDict.TryGetValue(btn, out var mode))
                btn.Down = SetSnapModeFlag(mode);
        }

        private void m_BBISnapQuadrant_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Command == null) return;
            if (!(e.Item is BarButtonItem btn)) return;
            // Same path; the dictionary maps this button to SnapModes.Quad.
            if (m_ButtonToModeDict.TryGetValue(btn, out var mode))
                btn.Down = SetSnapModeFlag(mode);
        }

        private void m_BBISnapNearestPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Command == null) return;
            if (!(e.Item is BarButtonItem btn)) return;
            // Same path; this button is mapped to SnapModes.PointOnCurve.
            if (m_ButtonToModeDict.TryGetValue(btn, out var mode))
                btn.Down = SetSnapModeFlag(mode);
        }

        private void m_BBISnapPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Command == null) return;
            if (!(e.Item is BarButtonItem btn)) return;
            // Same path; this button is mapped to SnapModes.Point.
            if (m_ButtonToModeDict.TryGetValue(btn, out var mode))
                btn.Down = SetSnapModeFlag(mode);
        }

        private void m_BBISnapOrtho_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Command == null) return;
            if (!(e.Item is BarButtonItem btn)) return;
            if (m_ButtonToModeDict.TryGetValue(btn, out var mode))
                btn.Down = SetSnapModeFlag(mode);
        }

        private void m_BBISnapIntersection_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Command == null) return;
            if (!(e.Item is BarButtonItem btn)) return;
            // Same path; this button is mapped to SnapModes.Intersections.
            if (m_ButtonToModeDict.TryGetValue(btn, out var mode))
                btn.Down = SetSnapModeFlag(mode);
        }

        private void m_BBISnapVertex_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Command == null) return;
            if (!(e.Item is BarButtonItem btn)) return;
            // Same path; this button is mapped to SnapModes.Vertex.
            if (m_ButtonToModeDict.TryGetValue(btn, out var mode))
                btn.Down = SetSnapModeFlag(mode);
        }
    }
}
