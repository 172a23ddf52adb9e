// Stand-in for devDept Eyeshot's VBOParams: the vertex and index arrays a drawing buffer is compiled from (plain renderer).

namespace devDept.Graphics
{
    public class VBOParams
    {
        public float[] vertices;
        public int[] indices;
        public primitiveType primitiveMode;

        public float[] normals;
        /// <summary>Per-vertex colours, packed bytes.</summary>
        public byte[] colors;
        public int numberOfCoordPerVertex = 3;
    }
}
