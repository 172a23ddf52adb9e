/*
 * Wraps a sequence of elements as one named Data array of a VAL3 database and writes it as XML.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;

namespace MiteVex.LaserTools.StaubliData
{
  public class XmlArray<T> where T : XmlArrayElement
  {
    public XmlArray()
    {
    }

    public XmlArray(IEnumerable<T> objects, string name, string typeName)
    {
      this.Name = name;
      this.Access = "public";
      this.XsiType = "array";
      this.Type = typeName;

      // Copies the sequence to an array and overwrites each element's Key with its position,
      // replacing the key from the element's constructor on the same instances. A null sequence
      // throws ArgumentNullException.
      this.Objects = objects.ToArray();
      for (int i = 0; i < this.Objects.Length; i++)
      {
        this.Objects[i].Key = i;
      }
      // Size is never below 1: three elements give size 3, and none gives size 1.
      this.Size = Math.Max(1, this.Objects.Length);
    }

    public string Name { get; set; }
    public string Access { get; set; }
    public string XsiType { get; set; }
    public string Type { get; set; }
    public int Size { get; set; }
    public T[] Objects { get; set; }

    public void WriteToStream(IndentedTextWriter itw)
    {
      if (this.Objects.Length > 0)
      {
        itw.WriteLine(string.Format("<Data name=\"{0}\" access=\"public\" xsi:type=\"array\" type=\"{1}\" size=\"{2}\">", Name, Type, Size));
        itw.Indent++;

        foreach (T t in Objects)
        {
          t.WriteToStream(itw);
        }

        itw.Indent--;
        itw.WriteLine("</Data>");
      }
      else
      {
        // An empty array is written as a self-closing element that declares size 1.
        itw.WriteLine(string.Format("<Data name=\"{0}\" access=\"public\" xsi:type=\"array\" type=\"{1}\" size=\"1\" />", Name, Type));
      }
    }
  }
}
