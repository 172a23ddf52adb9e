/*
 * Holds a scan feature's raw scanner results and the point clouds made from them, and saves and
 * loads both as XML. Both lists are ObservableCollections. Their property setters move a
 * CollectionChanged subscription from the old list to the new one, so any add, remove or replace
 * in the current list calls NotifyChanged on the definition. Saving writes one "ScanData" child
 * per scan, holding Base64 of the scanner serializer's bytes. It writes one "PointCloud" child per
 * cloud, holding Base64 of compressed vertex bytes plus a "Color" attribute. The XML constructor
 * reads the same element names back in document order.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Entities;
using System.Linq;
using MiteVex.LaserTools.ProfileScanner;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAD.Features
{
  public class PointCloudScanDefinition : AModelFeatureDefinition
  {
    /// <summary>
    /// Backing fields: change them only through the properties, so that the change handler moves
    /// with the list.
    /// </summary>
    private ObservableCollection<ScanData> m_ScanResults;
    private ObservableCollection<PointCloud> m_PointClouds;

    public PointCloudScanDefinition()
    {
      // Assigning through the properties rather than the fields is what attaches the change
      // handler.
      ScanResults = new ObservableCollection<ScanData>();
      PointClouds = new ObservableCollection<PointCloud>();
    }

    public PointCloudScanDefinition(PointCloudScanDefinition other)
      : base(other)
    {
      // The copies are new collection objects with their own subscription, so adding or removing
      // items in the copy leaves the lists of other untouched.
      ScanResults = new ObservableCollection<ScanData>(other.ScanResults);
      PointClouds = new ObservableCollection<PointCloud>(other.PointClouds);
    }

    public ObservableCollection<ScanData> ScanResults
    {
      get { return m_ScanResults; }
      set
      {
        if (m_ScanResults == value)
          return;
        // Detaching first keeps a replaced list from notifying this definition after the swap. The
        // swap itself raises no notification; only later changes inside the new list do.
        if (m_ScanResults != null)
          m_ScanResults.CollectionChanged -= Subcollection_CollectionChanged;
        m_ScanResults = value;
        if (m_ScanResults != null)
          m_ScanResults.CollectionChanged += Subcollection_CollectionChanged;
      }
    }

    public ObservableCollection<PointCloud> PointClouds
    {
      get { return m_PointClouds; }
      set
      {
        if (m_PointClouds == value)
          return;
        if (m_PointClouds != null)
          m_PointClouds.CollectionChanged -= Subcollection_CollectionChanged;
        m_PointClouds = value;
        if (m_PointClouds != null)
          m_PointClouds.CollectionChanged += Subcollection_CollectionChanged;
      }
    }

    /// <summary>
    /// Both collections share this handler. It ignores sender and event details, so every kind of
    /// change in either list leads to exactly one NotifyChanged call.
    /// </summary>
    private void Subcollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {      
      NotifyChanged();
    }

    public PointCloudScanDefinition(XElement elmt, CADModelSerializationContext context)
      : base(elmt, context)
    {
      var scanResult = new List<ScanData>();
      // These are declared outside the loop only to receive the out values. Each pass overwrites
      // them before they are stored in that pass's ScanData.
      ScanSettings scanSettings = default(ScanSettings);
      double[] machineCoordinates = null;
      foreach (var dataContent in elmt.Elements("ScanData"))
      {
        var profiles = ScanDataSerializer.Deserialize(Convert.FromBase64String(dataContent.Value), out scanSettings, out machineCoordinates);
        scanResult.Add(new ScanData
        {
          Profiles = new List<ProfileData>(profiles),
          ScanSettings = scanSettings,
          MachineCoordinates = machineCoordinates
        });
      }
      ScanResults = new ObservableCollection<ScanData>(scanResult);

      var clouds = new List<PointCloud>();
      foreach (var cloudConent in elmt.Elements("PointCloud"))
      {
        // A missing Color attribute reads as false, so the bytes are decoded as plain points
        // without colour.
        var includeColor = cloudConent.BoolAttribute("Color", false);
        // Cloud data is decompressed here to mirror the Compress call in ConvertToXElement;
        // ScanData bytes are stored uncompressed.
        var dataArray = Core.Serialization.Util.Decompress(Convert.FromBase64String(cloudConent.Value));
        var cloud = new PointCloud(Core.Serialization.Util.ConvertByteArrayToPoints(dataArray, includeColor));
        clouds.Add(cloud);
      }
      PointClouds = new ObservableCollection<PointCloud>(clouds);
    }

    public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
    {
      XElement elmt = base.ConvertToXElement(name, ctx);
      foreach (var data in ScanResults)
      {
        var dataBytes = ScanDataSerializer.SerializeToMemory(data.Profiles.ToArray(), data.ScanSettings, data.MachineCoordinates);
        string s1 = Convert.ToBase64String(dataBytes);
        // Base64 text uses only letters, digits, '+', '/' and '=', none of which Escape changes,
        // so the stored value decodes directly with FromBase64String on load.
        elmt.Add(new XElement("ScanData", System.Security.SecurityElement.Escape(s1)));
      }
      foreach (var pc in PointClouds)
      {
        // The first vertex alone decides the colour flag written for the whole cloud, and First
        // needs the cloud to hold at least one vertex.
        var isrgb = pc.Vertices.First() is PointRGB;
        var dataArray = Convert.ToBase64String(Core.Serialization.Util.Compress(Core.Serialization.Util.ConvertPointArrayToByteArray(pc.Vertices)));
        var cloudElmt = new XElement("PointCloud", System.Security.SecurityElement.Escape(dataArray));
        cloudElmt.SetAttributeValue("Color", isrgb);
        elmt.Add(cloudElmt);
      }
      return elmt;
    }
  }
}
