/*
 * Keeps a two-way map between CAM nodes and numeric IDs for one save or load. On save,
 * SerializeElements writes the project info and then the CAM definition into a "Project" element.
 * On load, DeserializeProjectInfo must run before DeserializeElements, which otherwise throws. Add
 * hands out increasing IDs starting at 1, which leaves 0 free to mean "no element": GetCAMElement
 * turns 0 into null, and TryGetID gives 0 for a null node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;

namespace MiteVex.LaserTools.CAM.Serialization;

public class CAMDefinitionSerializationContext : ASerializationContext<ACAMNode, CAMDefinitionSerializationContext> {
    /// <summary>
    /// Add(ulong, ACAMNode) fills both dictionaries together, so an ID can be found from its node
    /// and a node from its ID.
    /// </summary>
    private Dictionary<ulong, ACAMNode> m_IDToElements;
    private Dictionary<ACAMNode, ulong> m_ElementsToID;

    private string m_TargetFileName;

    /// <summary>
    /// This is the ID that Add(ACAMNode) hands out next. It starts at 1 so that 0 stays reserved
    /// for "no element".
    /// </summary>
    private ulong m_NextID;

    /// <summary>Create new CAMDefinitionSerializationContext for saving the CAMDefinition.</summary>
    /// <param name="proj">The project to serialize.</param>
    /// <param name="targetFileName">The file the project is saved to.</param>
    public CAMDefinitionSerializationContext(Project proj, string targetFileName) {
        Project = proj;
        m_IDToElements = new Dictionary<ulong, ACAMNode>();
        m_ElementsToID = new Dictionary<ACAMNode, ulong>();
        m_TargetFileName = targetFileName;

        m_NextID = 1;

        RegisterCoreTypes();
        RegisterFallbacks();
    }

    public ProjectInfo ProjectInfo { get; private set; }
    public Project Project { get; }
    public CAMDefinition CAMDefinition { get; private set; }

    /// <summary>
    /// Both indexers throw KeyNotFoundException for an unknown key. For a lookup that does not
    /// throw, use TryGetID or GetCAMElement.
    /// </summary>
    public ACAMNode this[ulong id] => m_IDToElements[id];

    public ulong this[ACAMNode n] => m_ElementsToID[n];

    public bool TryGetID(ACAMNode n, out ulong id) {
        if (n is null) {
            id = 0;
            return false;
        }

        return m_ElementsToID.TryGetValue(n, out id);
    }

    /// <summary>Serialize the CAMDefinition.</summary>
    public XElement SerializeElements() {
        var CAMData = new XElement("Project");

        var pathsToCheck = new List<string>();

        // The target file's folder is listed before the program's folder. With an empty target
        // name, only the program's folder is listed.
        if (!string.IsNullOrEmpty(m_TargetFileName))
            pathsToCheck.Add(System.IO.Path.GetDirectoryName(m_TargetFileName));

        pathsToCheck.Add(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly()
            .Location));

        ProjectInfo = new ProjectInfo(Project, pathsToCheck);

        CAMData.Add(ProjectInfo.ToXElement());

        CAMData.Add(Project.CAMDefinition.ConvertToXElement(this));

        return CAMData;
    }

    internal ulong Add(ACAMNode elmt) {
        // The increment happens after the read, so the first call returns 1 and the second returns
        // 2.
        var id = m_NextID++;

        Add(id, elmt);

        return id;
    }

    internal void Add(ulong id, ACAMNode aCAMElementBase) {
        // Dictionary.Add throws ArgumentException when the ID is already in the first map or the
        // node is already in the second.
        m_IDToElements.Add(id, aCAMElementBase);
        m_ElementsToID.Add(aCAMElementBase, id);
    }

    /// <summary>Deserialize the project info to check version and referenced files.</summary>
    public ProjectInfo DeserializeProjectInfo(XElement data) {
        ProjectInfo = LaserTools.CAM.ProjectInfo.FromXElement(data.Element("ProjectInfo"));
        return ProjectInfo;
    }

    /// <summary>Deserialize the CAMDefinition.</summary>
    public CAMDefinition DeserializeElements(XElement data) {
        // DeserializeProjectInfo sets ProjectInfo, so calling this method before it fails here.
        if (ProjectInfo is null)
            throw new InvalidOperationException("Please deserialize the project info first");

        return new CAMDefinition(data.Element("CAMElmt"), this);
    }

    internal List<ACAMNode> GetCAMElementsForList(string value) {
        var res = new List<ACAMNode>();

        if (value is null)
            return res;

        // For example, "3;7;" yields IDs 3 and 7, and the empty entries are dropped. Parsing is
        // deferred until the loop, so a non-numeric entry throws FormatException there. An unknown
        // ID adds a null entry to the list.
        var identifiers = value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(s => ulong.Parse(s));

        foreach (var i in identifiers) res.Add(GetCAMElement(i));

        return res;
    }

    internal ACAMNode GetCAMElement(ulong id) {
        try {
            if (id == 0)
                return null;

            return m_IDToElements[id];
        }
        catch (Exception e) {
            Log.Warning(e, $"Could not get Element by ID.");
            return null;
        }
    }

    internal ACAMNode GetCAMElement(XAttribute xAttribute) {
        // A value that is not a number makes ulong.Parse throw here, outside GetCAMElement's try
        // block, so the exception reaches the caller.
        return GetCAMElement(ulong.Parse(xAttribute.Value));
    }

    private void RegisterCoreTypes() {
        RegisterTypes(new[] {
            typeof(ApproachMove),
            typeof(ArcMove),
            typeof(ErrorElement),
            typeof(LeadIn),
            typeof(LeadOut),
            typeof(Ramp),
            typeof(LinearMove),
            typeof(RetractMove),
            typeof(TextElement),
            typeof(CAMGroup),
            typeof(ScanGroup),
            typeof(ApproachPath),
            typeof(RetractPath),
            typeof(ConnectionPath),
            typeof(CAMElements.Path),
            typeof(Layer),
            typeof(RegionPath),
            typeof(MicroJointPath),
            typeof(JobBase),
            typeof(SetOriginTransformElement),
            typeof(ChangeOriginElement),
            typeof(StateChangeElement),
            typeof(TechnologyTableChangeElement),
            typeof(RadiusCompensationChangeElement),
        });
    }


    private void RegisterFallbacks() {
        RegisterFallback(typeof(JobBase), "MiteVex.LaserTools.CAM.Jobs.JobBase");
    }
}
