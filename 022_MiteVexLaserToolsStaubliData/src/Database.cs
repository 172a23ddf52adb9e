/*
 * Gathers the six element arrays into one Staubli VAL3 data file and writes it as XML by hand
 * through an IndentedTextWriter. The constructor wraps each sequence in an XmlArray with a fixed
 * data name and type, and this renumbers the keys by position. WriteToStream emits the header, the
 * Database and Datas wrappers, and then each array in a fixed order, indenting one step per level.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;

namespace MiteVex.LaserTools.StaubliData
{
  public class Database
  {
    public Database()
    {
    }

    public Database(IEnumerable<Frame> frames, IEnumerable<JointConfigB> parkConfigs, IEnumerable<JointConfigA> jointConfigs, 
      IEnumerable<Speed> speeds, IEnumerable<Point> points, IEnumerable<Tool> tools)
    {
      ReferenceFrames = new XmlArray<Frame>(frames, "fReference", "frame");
      JointParkConfigs = new XmlArray<JointConfigB>(parkConfigs, "jPark", "jointRx");
      JointConfigs = new XmlArray<JointConfigA>(jointConfigs, "jJoints", "jointRx");
      Speeds = new XmlArray<Speed>(speeds, "mSpeed", "mdesc");
      Points = new XmlArray<Point>(points, "pPoint", "pointRx");
      Tools = new XmlArray<Tool>(tools, "tTool", "tool");
    }

    public XmlArray<Frame> ReferenceFrames { get; set; }

    public XmlArray<JointConfigB> JointParkConfigs { get; set; }

    public XmlArray<JointConfigA> JointConfigs { get; set; }

    public XmlArray<Speed> Speeds { get; set; }

    public XmlArray<Point> Points { get; set; }

    public XmlArray<Tool> Tools { get; set; }

    public void WriteTo(string filename)
    {
      // FileMode.Create truncates an existing file. Closing the writer flushes it and closes the
      // stream before the using block disposes it.
      using (var fs = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.Read))
      {
        var itw = new IndentedTextWriter(new StreamWriter(fs));
        this.WriteToStream(itw);
        itw.Close();
      }
    }

    public void WriteToStream(IndentedTextWriter itw)
    {
      itw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
      // The xsi prefix declared here is the one each array element uses for xsi:type.
      itw.WriteLine("<Database xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://www.staubli.com/robotics/VAL3/Data/2\">");
      itw.Indent++;
      itw.WriteLine("<Datas>");
      itw.Indent++;

      // All six arrays must be set; after the parameterless constructor they are null and this
      // throws.
      ReferenceFrames.WriteToStream(itw);
      JointParkConfigs.WriteToStream(itw);
      JointConfigs.WriteToStream(itw);
      Speeds.WriteToStream(itw);
      Points.WriteToStream(itw);
      Tools.WriteToStream(itw);

      itw.Indent--;
      itw.WriteLine("</Datas>");
      itw.Indent--;
      itw.WriteLine("</Database>");
      itw.Flush();
    }
  }
}
