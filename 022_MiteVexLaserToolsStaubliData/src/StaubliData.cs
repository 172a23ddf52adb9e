/*
 * Describes a Staubli VAL3 project and writes it, together with its database and its start and
 * stop programs, into one folder. Project records the file names and is serialized with
 * XmlSerializer. StaubliData pairs it with the Database and ProgramFile objects and writes each
 * one under the name the project records for it. The order of entries in the project lists ties
 * each name to its content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using CAM = MiteVex.LaserTools.CAM;
using Core = MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.StaubliData
{
  [XmlRoot("Project")]
  public class Project
  {
    public Project()
    {
    }

    public Project(string dbFn, string startPrgFn, string stopPrgFn)
    {
      this.Parameters = new ProjectParams();
      // Index 0 is the start program and index 1 the stop program; StaubliData.WriteTo reads them
      // by these positions.
      this.Programs = new List<FileDesc>()
          {
            new FileDesc{ Filename = startPrgFn },
            new FileDesc{ Filename = stopPrgFn }
          };
      this.Database = new List<FileDesc>()
      {
        new FileDesc{ Filename = dbFn }
      };
      // An empty but non-null list is still written as an empty Libraries element.
      this.Libraries = new List<string>();
    }

    [XmlElement("Parameters")]
    public ProjectParams Parameters { get; set; }

    [XmlArray("Programs")]
    [XmlArrayItem("Program")]
    public List<FileDesc> Programs { get; set; }

    [XmlArray("Database")]
    [XmlArrayItem("Data")]
    public List<FileDesc> Database { get; set; }

    [XmlArray("Libraries")]
    [XmlArrayItem("Library")]
    public List<string> Libraries { get; set; }

    public void WriteTo(string fileName)
    {
      using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Read))
      {
        // The default namespace passed here applies to the root and its children, and the empty
        // prefix below keeps them unprefixed.
        var s = new XmlSerializer(typeof(Project), "http://www.staubli.com/robotics/VAL3/Project/3");
        s.Serialize(fs, this, GetAdditionalNamespaces());
      }
    }

    public static XmlSerializerNamespaces GetAdditionalNamespaces()
    {
      var additionalNamesapces = new XmlSerializerNamespaces();
      additionalNamesapces.Add(string.Empty, "http://www.staubli.com/robotics/VAL3/Project/3");
      return additionalNamesapces;
    }
  }

  public class ProjectParams
  {
    public ProjectParams()
    {
      this.Version = "s7.3.1";
      this.StackSize = 5000;
      this.MillimeterUnit = true;
    }

    [XmlAttribute("version")]
    public string Version { get; set; }

    [XmlAttribute("stackSize")]
    public int StackSize { get; set; }

    [XmlAttribute("millimeterUnit")]
    public bool MillimeterUnit { get; set; }
  }

  public class FileDesc
  {
    [XmlAttribute("file")]
    public string Filename { get; set; }
  }

  public class StaubliData
  {
    private string m_ProjectFN;

    public StaubliData(string projectFn, string dbFn, string startPrgFn, string stopPrgFn)
    {
      // Only the project file name is kept here; the other names are held in Project.
      m_ProjectFN = projectFn;

      this.Project = new Project(dbFn, startPrgFn, stopPrgFn);
    }
    public Project Project { get; set; }
    public Database Database { get; set; }
    public ProgramFile StartProgram { get; set; }
    public ProgramFile StopProgram { get; set; }

    /// <summary>
    /// The constructor does not set Database, StartProgram or StopProgram, so all three must be
    /// assigned before this is called or it throws NullReferenceException. Existing files with the
    /// same names are overwritten.
    /// </summary>
    public void WriteTo(string folder)
    {
      this.Project.WriteTo(Path.Combine(folder, m_ProjectFN));
      this.Database.WriteTo(Path.Combine(folder, this.Project.Database[0].Filename));
      this.StartProgram.WriteTo(Path.Combine(folder, this.Project.Programs[0].Filename));
      this.StopProgram.WriteTo(Path.Combine(folder, this.Project.Programs[1].Filename));
    }
  }
}
