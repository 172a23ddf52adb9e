using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.Images;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using Serilog;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Central catalogue of the menu SVG icons so the menus do not all
    /// reference gallery keys with spaces (which need <c>%20</c> encoding) or a
    /// per-menu icon folder.
    ///
    /// <para>Icons are resolved in three steps:</para>
    /// <list type="number">
    /// <item>a <em>registered</em> <see cref="SvgImage"/> (<see cref="Register(string,SvgImage)"/> or an
    ///       <see cref="SvgImageCollection"/> handed to <see cref="Register(SvgImageCollection)"/>), or</item>
    /// <item>an icon embedded in this assembly (<see cref="ResourcePrefix"/> + a folder-free key such as
    ///       <c>Open.svg</c> → <c>…MenuIcons.Open.svg</c>), or</item>
    /// <item>the DevExpress gallery (a key that contains a folder, e.g.
    ///       <c>svgimages/richedit/documentstatistics.svg</c>); keys with spaces are retried
    ///       with <c>%20</c>.</item>
    /// </list>
    ///
    /// <para>Resolved icons are cached per key; registering a key replaces its cached icon.</para>
    /// </summary>
    public static class CAMMenuIcons
    {
        /// <summary>Default menu icon size.</summary>
        public static Size IconSize { get; set; } = new Size(16, 16);

        /// <summary>Folder prepended to an embedded icon key.</summary>
        public static string ResourcePrefix { get; set; } = "MiteVex.LaserTools.CAM.MenuIcons.";

        /// <summary>
        /// Keys compare case-insensitively, so "Open.svg" and "open.SVG" share one registration and
        /// one cache slot.
        /// </summary>
        private static readonly Dictionary<string, SvgImage> s_Registered =
            new Dictionary<string, SvgImage>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Holds failed lookups as null too, so an icon that cannot be found is searched for only
        /// once per key until that key is registered.
        /// </summary>
        private static readonly Dictionary<string, SvgImage> s_Cache =
            new Dictionary<string, SvgImage>(StringComparer.OrdinalIgnoreCase);

        // --- Common action icons (gallery keys) -------------------------------
        public const string Activate    = "svgimages/icon builder/actions_check.svg";
        public const string Add         = "svgimages/icon builder/actions_add.svg";
        public const string Attach      = "svgimages/icon builder/actions_attach.svg";
        public const string Delete      = "svgimages/icon builder/actions_delete.svg";
        public const string Duplicate   = "svgimages/icon builder/actions_copy.svg";
        public const string Edit        = "svgimages/icon builder/actions_edit.svg";
        public const string FileInfo    = "svgimages/icon builder/actions_info.svg";
        public const string Folder      = "svgimages/icon builder/actions_folderopen.svg";
        public const string MoveDown    = "svgimages/arrows/movedown.svg";
        public const string MoveUp      = "svgimages/arrows/moveup.svg";
        public const string Open        = "svgimages/actions/open.svg";
        public const string Parameters  = "svgimages/setup/properties.svg";
        public const string Recent      = "svgimages/icon builder/actions_clock.svg";
        public const string Remove      = "svgimages/icon builder/actions_remove.svg";
        public const string Rename      = "svgimages/icon builder/actions_label.svg";
        public const string Replace     = "svgimages/icon builder/actions_reload.svg";
        public const string Settings    = "svgimages/icon builder/actions_settings.svg";
        public const string Statistics  = "svgimages/richedit/documentstatistics.svg";
        public const string Update      = "svgimages/icon builder/actions_refresh.svg";
        public const string Visibility  = "svgimages/xaf/state_itemvisibility_show.svg";

        /// <summary>Registers a dedicated <see cref="SvgImage"/> for a key (overrides the fallbacks).</summary>
        public static void Register(string key, SvgImage image)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }

            // A null image is stored as is, and Get then returns null for this key without trying
            // the embedded or gallery fallbacks.
            s_Registered[key] = image;
            // Drops any icon resolved earlier for this key so the registered one takes effect on
            // the next Get.
            s_Cache.Remove(key);
        }

        /// <summary>Registers every image of an <see cref="SvgImageCollection"/>.</summary>
        public static void Register(SvgImageCollection collection)
        {
            if (collection == null)
            {
                return;
            }

            foreach (string key in collection.Keys)
            {
                // Keys are registered in collection order, so a later key differing only in case
                // replaces an earlier one.
                Register(key, collection[key]);
            }
        }

        /// <summary>Resolves the icon for a key (registered → embedded → gallery), memoised.</summary>
        public static SvgImage Get(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            // Registrations are checked before the cache, so they win even over an icon resolved
            // before the key was registered.
            if (s_Registered.TryGetValue(key, out SvgImage registered))
            {
                return registered;
            }

            if (s_Cache.TryGetValue(key, out SvgImage cached))
            {
                return cached;
            }

            // A null result is cached as well; see s_Cache.
            SvgImage svg = LoadEmbedded(key) ?? LoadFromGallery(key);
            s_Cache[key] = svg;
            return svg;
        }

        /// <summary>
        /// Assigns the resolved icon to a menu item at <see cref="IconSize"/>.
        /// </summary>
        public static void Apply(DXMenuItem item, string key)
        {
            if (item == null)
            {
                return;
            }

            SvgImage svg = Get(key);
            // When nothing resolves, the item keeps whatever image it already had.
            if (svg == null)
            {
                return;
            }

            item.ImageOptions.SvgImage = svg;
            item.ImageOptions.SvgImageSize = IconSize;
        }

        private static SvgImage LoadEmbedded(string key)
        {
            // Only plain (folder-free) file names map to an embedded resource;
            // anything with a folder is a gallery key.
            if (key.IndexOf('/') >= 0)
            {
                return null;
            }

            // Any load or parse failure is logged at Debug level and treated as "not embedded", so
            // Get falls through to the gallery.
            try
            {
                string resource = ResourcePrefix + key;
                if (!resource.EndsWith(".svg", StringComparison.OrdinalIgnoreCase))
                {
                    // A bare name gets the extension added, so "Open" and "Open.svg" both map to
                    // "…MenuIcons.Open.svg".
                    resource += ".svg";
                }

                using (Stream stream = typeof(CAMMenuIcons).Assembly.GetManifestResourceStream(resource))
                {
                    // A missing resource gives a null stream, which means "not embedded" rather
                    // than an error.
                    return stream == null ? null : SvgImage.FromStream(stream);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "Could not load the embedded menu icon {Key}.", key);
                return null;
            }
        }

        private static SvgImage LoadFromGallery(string key)
        {
            try
            {
                // The unencoded key is tried first, and the encoded form only when this returns
                // null.
                SvgImage image = ImageResourceCache.Default.GetSvgImage(key);
                if (image != null)
                {
                    return image;
                }

                // Folders with spaces ("icon builder", "setup/icon properties") need
                // %20 encoding. Retry the encoded key before giving up.
                return key.IndexOf(' ') >= 0
                    ? ImageResourceCache.Default.GetSvgImage(key.Replace(" ", "%20"))
                    : null;
            }
            catch (Exception ex)
            {
                // The failure is logged and null is returned, which Get caches for this key.
                Log.Debug(ex, "Could not load the gallery menu icon {Key}.", key);
                return null;
            }
        }
    }
}
