/*
 * Models a VAL3 program file holding one named public program and serializes it with
 * XmlSerializer. The source text is kept in Code but written through CodeCData, so it appears as a
 * CDATA section instead of escaped text.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using CAM = MiteVex.LaserTools.CAM;

namespace MiteVex.LaserTools.StaubliData
{
  public class Program
  {
    public Program()
    {
    }

    public Program(string name, string code)
    {
      this.Name = name;
      this.Code = code;
      this.Access = "public";
    }

    [XmlAttribute("name")]
    public string Name { get; set; }

    [XmlAttribute("access")]
    public string Access { get; set; }

    [XmlIgnore]
    public string Code { get; set; }

    [XmlElement("Code")]
    public XmlCDataSection CodeCData
    {
      get
      {
        // The XmlDocument serves only to create the CDATA node, and each read builds a new one.
        XmlDocument doc = new XmlDocument();
        return doc.CreateCDataSection(this.Code);
      }
      set
      {
        this.Code = value.Value;
      }
    }
  }

  [XmlRoot("Programs", Namespace = "http://www.staubli.com/robotics/VAL3/Program/2")]
  public class ProgramFile
  {
    [XmlElement("Program")]
    public Program Program;

    public ProgramFile()
    {
      this.Program = null;
    }
    public ProgramFile(Program prg)
    {
      this.Program = prg;
    }

    public void WriteTo(string fileName)
    {
      using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Read))
      {
        var s = new XmlSerializer(typeof(ProgramFile));
        s.Serialize(fs, this, GetAdditionalNamespaces());
      }
    }

    public static XmlSerializerNamespaces GetAdditionalNamespaces()
    {
      var additionalNamesapces = new XmlSerializerNamespaces();
      // The empty prefix makes the program namespace the default, so elements are written without
      // a prefix; the xsi namespace is declared as well.
      additionalNamesapces.Add(string.Empty, "http://www.staubli.com/robotics/VAL3/Program/2");
      additionalNamesapces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
      return additionalNamesapces;
    }
  }
}
