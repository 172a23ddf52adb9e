// Stand-in for devDept Eyeshot's TextStyle: a named text font and height.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>
    /// Unlike Eyeshot's TextStyle, this stub holds no text height.
    /// </summary>
    public class TextStyle
    {
        public TextStyle(string name) { Name = name; }
        public TextStyle(string name, string fontFamilyName, FontStyle style) : this(name) { FontFamilyName = fontFamilyName; Style = style; }

        public string Name { get; set; }
        public string FontFamilyName { get; set; } = "Arial";
        public FontStyle Style { get; set; }
    }
}
