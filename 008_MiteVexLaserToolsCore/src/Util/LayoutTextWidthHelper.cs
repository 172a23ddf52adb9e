/*
 * Lines up caption widths across several DevExpress user controls. It finds every LayoutControl
 * nested in the visible controls, measures each item that has a caption, and gives every such item
 * the widest width and tallest height found, so the editor columns align from control to control.
 * Measured widths are cached in a static dictionary keyed by text and font that is never cleared.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace MiteVex.LaserTools.Core.Util
{
    public static class LayoutTextWidthHelper
    {
        /// <summary>
        /// Entries hold the measured width with its 6 px padding already added.
        /// </summary>
        private static readonly Dictionary<(string text, Font font), int> _measureCache = new Dictionary<(string text, Font font), int>();

        public static void NormalizeTextWidths(IEnumerable<XtraUserControl> userControls)
        {
            // Handles a null collection and skips null or hidden controls. The early returns below
            // leave the layouts untouched when nothing would be measured.
            var visibleControls = userControls?
                .Where(uc => uc != null && uc.Visible)
                .ToList();

            if (visibleControls == null || visibleControls.Count == 0)
                return;

            var allLayouts = visibleControls
                .SelectMany(FindAllLayoutControls)
                .ToList();

            if (allLayouts.Count == 0)
                return;

            // Items without a caption are excluded, and Distinct drops repeated item references.
            var allItems = allLayouts
                .SelectMany(l => GetAllLayoutItemsRecursive(l.Root))
                .Where(i => !string.IsNullOrEmpty(i.Text))
                .Distinct()
                .ToList();

            if (allItems.Count == 0)
                return;

            // Every item is measured with the Graphics of the first layout, even items that belong
            // to other layouts.
            var maxSize = CalculateMaxTextSize(allItems, allLayouts.First());

            foreach (var layout in allLayouts)
            {
                EnsureCustomTextAlignMode(layout);

                // Only captioned items receive the shared size, because the recursive walk skips
                // empty texts.
                foreach (var item in GetAllLayoutItemsRecursive(layout.Root).ToList())
                    item.TextSize = maxSize;
            }
        }

        private static void EnsureCustomTextAlignMode(LayoutControl layout)
        {
            // Switches the layout to custom text sizing, the mode in which the TextSize values set
            // afterwards are applied.
            layout.OptionsItemText.TextAlignMode = TextAlignMode.CustomSize;
        }

        /// <summary>
        /// Depth-first walk that also descends into each LayoutControl it yields, so LayoutControls
        /// nested inside other layouts are found too.
        /// </summary>
        private static IEnumerable<LayoutControl> FindAllLayoutControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is LayoutControl lc)
                    yield return lc;

                foreach (var nested in FindAllLayoutControls(c))
                    yield return nested;
            }
        }

        /// <summary>
        /// Groups are traversed but not yielded themselves. A child that is not a BaseLayoutItem
        /// becomes null and yields nothing.
        /// </summary>
        private static IEnumerable<LayoutControlItem> GetAllLayoutItemsRecursive(BaseLayoutItem root)
        {
            if (root is LayoutControlItem ci && !string.IsNullOrEmpty(ci.Text))
                yield return ci;

            if (root is LayoutGroup group)
            {
                foreach (var child in group.Items)
                {
                    foreach (var item in GetAllLayoutItemsRecursive(child as BaseLayoutItem))
                        yield return item;
                }
            }
        }

        /// <summary>
        /// Width is the measured text width plus 6 px, and height is the height of "Ag" plus 2 px,
        /// each maximised over all items. For example, an 80 px caption in a font whose "Ag"
        /// measures 13 px gives 86 × 15.
        /// </summary>
        private static Size CalculateMaxTextSize(IEnumerable<LayoutControlItem> items, LayoutControl layout)
        {
            Size result;
            using (var g = layout.CreateGraphics())
            {
                int maxWidth = 0;
                int maxHeight = 0;

                foreach (var item in items)
                {
                    var font = item.AppearanceItemCaption.GetFont();
                    var key = (item.Text, font);

                    // Cache the width measurement; height is font-only and cheap
                    if (!_measureCache.TryGetValue(key, out var width))
                    {
                        var size = TextRenderer.MeasureText(g, item.Text, font, Size.Empty,
                            TextFormatFlags.NoPadding | TextFormatFlags.SingleLine);
                        width = size.Width + 6;
                        _measureCache[key] = width;
                    }

                    // Height doesn't depend on text content, only font
                    var heightSize = TextRenderer.MeasureText(g, "Ag", font, Size.Empty,
                        TextFormatFlags.NoPadding | TextFormatFlags.SingleLine);
                    var height = heightSize.Height + 2;

                    if (width > maxWidth) maxWidth = width;
                    if (height > maxHeight) maxHeight = height;
                }

                result = new Size(maxWidth, maxHeight);
            }
            return result;
        }
    }
}
