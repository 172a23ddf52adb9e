// Stand-in for devDept Eyeshot's BackfaceSettings: how faces seen from behind are shown; kept, not drawn.
using System;
using System.Drawing;

namespace devDept.Eyeshot
{
    public class BackfaceSettings
    {
        public BackfaceSettings(backfaceColorMethodType colorMethod, Color color) { ColorMethod = colorMethod; Color = color; }

        public backfaceColorMethodType ColorMethod { get; }
        public Color Color { get; }
    }
}
