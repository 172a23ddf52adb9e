/*
 * Base of every array entry: a key that XmlArray sets, and an en-US culture so numbers are written
 * with a dot decimal.
 */
using System.CodeDom.Compiler;
using System.Globalization;

namespace MiteVex.LaserTools.StaubliData
{
  public abstract class XmlArrayElement
  {
    public int Key;
    protected XmlArrayElement() {}
    protected static CultureInfo s_WriteCulture = new CultureInfo("en-US");
    public abstract void WriteToStream(IndentedTextWriter itw);
  }
}
