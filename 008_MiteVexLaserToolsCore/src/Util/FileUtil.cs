/*
 * Resolves, shortens and normalizes file-system paths against a list of search directories, and
 * switches off a telemetry setting inside the Eyeshot library through reflection. ResolvePath
 * turns a possibly relative name into a usable path: it checks existence first and otherwise
 * searches each directory recursively. SimplifyPath goes the other way and strips the first
 * matching search-directory prefix, using NormalizePath so that both sides are compared in the
 * same form. None of the methods keep state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MiteVex.LaserTools.Core.Util
{
    public static class FileUtil
    {
        public static string ResolvePath(string fp, List<string> searchDirs)
        {
            // Null or empty input is returned unchanged rather than treated as a missing file.
            if (string.IsNullOrEmpty(fp)) return fp;

            var resolved = fp;
            // The directory part of a relative name, for example "sub" in "sub\a.txt", is used
            // below to skip search folders that lack that subfolder.
            var dp = Path.GetDirectoryName(resolved);
            // The search runs only for a relative path that doesn't exist relative to the current
            // directory. A rooted path never reaches the search, even when it is missing.
            if (!File.Exists(resolved) && !Path.IsPathRooted(resolved))
            {
                // With no search list, an unresolvable relative name gives null, the same result
                // as a failed search.
                if(searchDirs == null) return null;

                foreach (var searchDir in searchDirs)
                {
                    if (Directory.Exists(searchDir) && (string.IsNullOrEmpty(dp) || Directory.Exists(Path.Combine(searchDir, dp))))
                    {
                        // The name is passed as the search pattern, so any wildcard characters in
                        // it act as a pattern. The first file the enumeration yields wins, and
                        // later directories are not tried.
                        var file = Directory.EnumerateFiles(searchDir, resolved, SearchOption.AllDirectories).FirstOrDefault();
                        if (file != null)
                        {
                            return file;
                        }
                    }
                }
                return null;
            }
            else if (!Path.IsPathRooted(resolved))
            {
                // The file exists relative to the working directory, so combining the two gives
                // its full location.
                return Path.Combine(Directory.GetCurrentDirectory(), resolved);
            }
            // Rooted paths come back exactly as given, whether or not the file exists.
            return resolved;
        }

        

        public static string SimplifyPath(string fp, List<string> searchDirs, bool toUpper = false)
        {
            if (string.IsNullOrEmpty(fp)) return fp;
            // The input keeps its case unless toUpper is set. The search directories go through
            // NormalizePath's default and are upper-cased, but the comparison below ignores case.
            var path = NormalizePath(fp, toUpper);
            // searchDirs is enumerated directly here, so it must not be null.
            foreach (var search in searchDirs.Select(s => NormalizePath(s)).ToList())
            {
                // A match needs the prefix, a separator right after it and at least one more
                // character. With search "C:\DATA", "C:\Data\Parts\a.dxf" gives "Parts\a.dxf",
                // while "C:\DataOld\a.dxf" fails because its next character is 'O'.
                if (path.StartsWith(search, StringComparison.InvariantCultureIgnoreCase)
                    && path.Length > search.Length + 1
                    && (path[search.Length] == Path.DirectorySeparatorChar || path[search.Length] == Path.AltDirectorySeparatorChar))
                {
                    return path.Substring(search.Length +1);
                }
            }

            // When nothing matches, the original string is returned, not its normalized form.
            return fp;
        }



        /// <summary>
        /// Normalize the directory path. 
        /// Remove trailing \ or /
        /// Replace all / with \ so that paths match
        /// 
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static string NormalizePath(string p, bool toUpper = true)
        {
            if (string.IsNullOrEmpty(p))
            {
                return p;
            }
            string f;
            // A bare name with no directory part is only trimmed of trailing separators.
            if (string.IsNullOrEmpty(Path.GetDirectoryName(p)))
            {
                f = p.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            }
            else
            {
                try
                {
                    // For an absolute path, the Uri and GetFullPath give a canonical form, for
                    // example with ".." segments resolved. A relative path such as "sub\file"
                    // makes the Uri constructor throw, so it falls to the catch and is only
                    // trimmed.
                    f = Path.GetFullPath(new Uri(p).LocalPath)
                        .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                }
                catch
                {
                    f = p.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                }
            }

            // Upper-casing with the invariant culture lets callers compare normalized paths with
            // ordinary string equality.
            if(toUpper) return f.ToUpperInvariant();
            return f;
        }

        /// <summary>
        /// Finds the library type by its assembly-qualified name, reads its public static Instance,
        /// reads a non-public instance field from that object by name, and sets the field value's
        /// public Enabled property to false.
        /// </summary>
        public static void DisableTelemetry()
        {
            try
            {
                var telType = Type.GetType("devDept.Diagnostic.Telemetry, devDept.Eyeshot.v2025");
                var instance = telType.GetProperty("Instance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).GetValue(null);
                var session = telType.GetField("#=zKwCpz_o=", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(instance);
                session.GetType().GetProperty("Enabled",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                    .SetValue(session, false);
            }
            catch (Exception ex)
            {
                // Any failure, such as the type not being loaded or a member not being found, is
                // only logged at debug level, so the method never throws.
                Serilog.Log.Debug(ex, "Could not turn off telemetry.");
            }
        }
    }
}
