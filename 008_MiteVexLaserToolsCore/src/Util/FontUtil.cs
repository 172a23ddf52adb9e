/*
 * Answers font questions from the system's installed font collection and builds Font objects,
 * falling back to other installed families when the requested one is missing. Each call creates
 * and disposes its own collection.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;

namespace MiteVex.LaserTools.Core.Util;

public static class FontUtil
{
    public static bool IsFontInstalled(string fontName)
    {
        using InstalledFontCollection collection = new InstalledFontCollection();
        foreach (var family in collection.Families)
        {
            // The name comparison ignores case, so "arial" matches "Arial".
            if (family.Name.Equals(fontName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }

        return false;
    }

    public static string[] GetInstalledFontNames()
    {
        using InstalledFontCollection collection = new InstalledFontCollection();
        return collection.Families.Select(f => f.Name).ToArray();
    }

    public static void PrintFontInfo(FontFamily fontFamily)
    {
    }

    public static Font GetFontWithFallbacks(string fontName, float emSize, FontStyle style, params string[] fallbackFonts)
    {

        // Check if the requested font is installed
        if (IsFontInstalled(fontName))
        {
            return new Font(fontName, emSize, style);
        }

        // Try fallback fonts
        using InstalledFontCollection collection = new InstalledFontCollection();
        // The first match in the system's family order is chosen, not in the order of
        // fallbackFonts, and matching here is case-sensitive.
        var fallbackFamily = collection.Families.FirstOrDefault(f => fallbackFonts.Contains(f.Name));
        if (fallbackFamily != null)
        {
            return new Font(fallbackFamily, emSize, style);
        }

        // If no fonts found, throw an exception
        throw new InvalidOperationException("No fallback font found.");
    }
}
