/*
 * Reads up to numFiles recent file paths from numbered FilePath settings under LaserTools,
 * skipping empty entries and entries ending in .ltp.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Windows;

namespace MiteVex.LaserTools.CAM.Util
{
  public class MruUtil
  {
    public static List<System.IO.FileInfo> GetFileList(int numFiles)
    {
      List<FileInfo> result = new List<FileInfo>();

      int i = 0;

      try
      {
        // Slots 0 to 98 are scanned in order; any exception stops the scan and returns the paths
        // collected so far.
        for ( int j = 0; j < 99; ++j )
        {
          string s = (string) RegistryTools.GetSetting("LaserTools", "FilePath" + j.ToString(), string.Empty);

          if ( s != string.Empty && !s.EndsWith(".ltp") )
          {
            if ( i >= numFiles )
            {
              return result;
            }

            result.Add(new FileInfo(s));

            i++;
          }
        }
      }
      catch
      {
      }

      return result;
    }
  }
}
