/*
 * Static lookup tables link document types, file extensions and file types. On top of them,
 * helpers list the extensions a document type accepts, format byte counts, and read a file type's
 * description from the Windows registry. Extensions are stored lowercase with a leading dot, and
 * the dictionaries use the default case-sensitive string comparison, so callers must lowercase an
 * extension before looking it up.
 */
using System.Collections.Generic;
using System;
using System.IO;
using Microsoft.Win32;

namespace MiteVex.LaserTools.Core.Util
{
    public static class FileHelper
    {
        /// <summary>
        /// The index counts how many times the size was divided by 1024. long.MaxValue reaches only
        /// "EB", so the array is never overrun.
        /// </summary>
        static readonly string[] Units = { "B", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };

        public static readonly Dictionary<DocTypes, string> DocTypesToExtensions = new Dictionary<DocTypes, string>()
        {
            { DocTypes.CAMProject, ".ltp" },
            { DocTypes.Model, ".ltmodel" },
            { DocTypes.Drawing, ".ltdrawing" },

            { DocTypes.MachineDefinition, ".ltm" }
        };

        /// <summary>
        /// Several extensions can share one file type, for example .dxf and .dwg both map to ACAD
        /// and .cad_migration maps to LTModel.
        /// </summary>
        public static readonly Dictionary<string, FileTypes> ExtensionsToFileTypes = new Dictionary<string, FileTypes>()
        {
            { ".ltmodel", FileTypes.LTModel },
            { ".cad_migration", FileTypes.LTModel },
            { ".ltp", FileTypes.LTCAMProject },

            { ".dxf", FileTypes.ACAD },
            { ".dwg", FileTypes.ACAD },
            { ".step", FileTypes.STEP },
            { ".stp", FileTypes.STEP },
            { ".prt", FileTypes.NX },
            { ".catpart", FileTypes.CATIAV5_PART },
            { ".catproduct", FileTypes.CATIAV5_PRODUCT },
            { ".iges", FileTypes.IGES },
            { ".igs", FileTypes.IGES },
            { ".3dm", FileTypes.Rhino3DM },
            { ".sat", FileTypes.SAT },
            { ".stl", FileTypes.STL },
            { ".obj", FileTypes.OBJ },
            { ".dwf", FileTypes.DWF },
            { ".jt", FileTypes.JT },
            { ".3ds", FileTypes.ADSK3DS },
            { ".brep", FileTypes.OCC_BREP },

            { ".ltm", FileTypes.LTMachine },
            { ".asc", FileTypes.ASCIIPoints },
            { ".pts", FileTypes.PointFile },
        };

        /// <summary>
        /// No extension maps to FileTypes.Any, so its entry adds nothing to GetAllowedExtensions.
        /// </summary>
        public static readonly Dictionary<FileTypes, DocTypes> FileTypesToDocTypes = new Dictionary<FileTypes, DocTypes>()
        {
            { FileTypes.LTModel, DocTypes.Model },
            { FileTypes.LTCAMProject, DocTypes.CAMProject },

            { FileTypes.ACAD, DocTypes.Model },
            { FileTypes.STEP, DocTypes.Model },
            { FileTypes.NX, DocTypes.Model },
            { FileTypes.CATIAV5_PART, DocTypes.Model },
            { FileTypes.CATIAV5_PRODUCT, DocTypes.Model },
            { FileTypes.IGES, DocTypes.Model },
            { FileTypes.Rhino3DM, DocTypes.Model },
            { FileTypes.SAT, DocTypes.Model },
            { FileTypes.OCC_BREP, DocTypes.Model },
            { FileTypes.STL, DocTypes.Model },
            { FileTypes.OBJ, DocTypes.Model },
            { FileTypes.DWF, DocTypes.Model },
            { FileTypes.JT, DocTypes.Model },
            { FileTypes.ADSK3DS, DocTypes.Model },
            { FileTypes.Any, DocTypes.Model },

            { FileTypes.LTMachine, DocTypes.MachineDefinition },
            { FileTypes.ASCIIPoints,DocTypes.Model },
            { FileTypes.PointFile,DocTypes.Model }
        };

        /// <summary>
        /// DocTypes is tested as bit flags, so a combined value returns the extensions of every
        /// matching type and zero returns an empty list. Each extension maps to one file type and
        /// each file type appears once above, so no extension is added twice.
        /// </summary>
        public static List<string> GetAllowedExtensions(DocTypes docTypes)
        {
            var list = new List<string>();
            foreach (var filetype in FileTypesToDocTypes)
            {
                if ((filetype.Value & docTypes) != 0)
                {
                    foreach (var ext in ExtensionsToFileTypes)
                    {
                        if (ext.Value == filetype.Key)
                            list.Add(ext.Key);
                    }
                }
            }

            return list;
        }

        public static string GetReadableFileSize(long size)
        {
            int index = 0;
            // Integer division truncates, so the "0.#" format never shows decimals. For example,
            // 1536 becomes "1 KB" and 1048575 becomes "1023 KB". A negative size skips the loop
            // and prints as bytes, such as "-5 B".
            while (size >= 1024)
            {
                size = size / 1024;
                index++;
            }

            string unit = Units[index];
            return string.Format(@"{0:0.#} {1}", size, unit);
        }

        /// <summary>
        /// Reads the default value of HKEY_CLASSES_ROOT\&lt;extension&gt; to get a class name, then
        /// the default value of that class key as the description.
        /// </summary>
        public static string GetFileDescription(string fileName)
        {
            // A null name throws an ArgumentNullException. A missing extension, a missing key or a
            // non-string value returns an empty string, while any exception, such as an invalid
            // path in FileInfo, returns null, so callers must handle both results.
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }

            RegistryKey extensionKey = null;
            RegistryKey classKey = null;

            try
            {
                FileInfo fi = new FileInfo(fileName);
                if (string.IsNullOrEmpty(fi.Extension))
                {
                    return string.Empty;
                }

                // Lowercased so that "A.TXT" and "a.txt" open the same ".txt" key.
                string extension = fi.Extension.ToLowerInvariant();

                // Application class key as taken from HKEY_CLASSES_ROOT
                extensionKey = Registry.ClassesRoot.OpenSubKey(extension);
                if (extensionKey == null)
                {
                    return string.Empty;
                }

                object oPath = extensionKey.GetValue(null);
                if (!(oPath is string))
                {
                    return string.Empty;
                }

                string classKeyPath = (string)oPath;
                classKey = Registry.ClassesRoot.OpenSubKey(classKeyPath);
                if (classKey == null)
                {
                    return string.Empty;
                }

                object oDesc = classKey.GetValue(null);
                if (!(oDesc is string))
                {
                    return string.Empty;
                }
                return (string)oDesc;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // Runs on every path, including the early returns, so both opened keys are always
                // closed.
                if (classKey != null)
                {
                    classKey.Close();
                }

                if (extensionKey != null)
                {
                    extensionKey.Close();
                }
            }
        }

    }
}
