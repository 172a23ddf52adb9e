/*
 * Saves a material library to a fresh temporary folder, loads it back from the file and compares
 * its name, read-only flag and one material's values. It then checks that a read-only file
 * attribute shows up on the loaded library, and the second test checks the error that loading a
 * missing file raises.
 */
using System.Drawing;
using System.IO;
using devDept.Eyeshot;
using MiteVex.LaserTools.Core.Util;
using Xunit;

namespace Tests.Core
{
    // A material library is saved as <name>.ltmtl in a folder and loaded back under the file's
    // name, with its materials; a read-only file gives a read-only library.
    public class MaterialLibraryTests
    {
        [Fact]
        public void SavedLibraryLoadsBackWithItsMaterialsAndTheFilesReadOnlyFlag()
        {
            // A random folder per run, removed in finally even when an assertion fails.
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                var library = MaterialLibrary.CreateDefaultLibrary("Metals");
                library.Materials.Add(new Material("Plate", Color.Black, Color.Red, Color.White, 0.5f, 0.25f));
                library.Save(folder);
                // The file name is the library name plus .ltmtl.
                var path = Path.Combine(folder, "Metals.ltmtl");

                var loaded = MaterialLibrary.Load(path);

                Assert.Equal("Metals", loaded.Name);
                Assert.False(loaded.ReadOnly);
                Assert.Equal(library.Materials.Count, loaded.Materials.Count);
                // Colors are compared by ARGB, since Color equality also compares how a color was
                // created and not just its value; Red was passed as the second color.
                Assert.Equal(Color.Red.ToArgb(), loaded.Materials["Plate"].Diffuse.ToArgb());
                Assert.Equal(0.25f, loaded.Materials["Plate"].Reflectivity);

                // The read-only attribute is set only for the next load and cleared again before
                // the folder is deleted, since a recursive delete cannot remove read-only files.
                File.SetAttributes(path, FileAttributes.ReadOnly);
                Assert.True(MaterialLibrary.Load(path).ReadOnly);
                File.SetAttributes(path, FileAttributes.Normal);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void LoadingAMissingFileReportsALoadError()
        {
            // Assert.Throws matches the exact type, so the load must throw System.Exception
            // itself, with the underlying failure wrapped as its inner exception.
            var ex = Assert.Throws<System.Exception>(() => MaterialLibrary.Load(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ltmtl")));
            Assert.Equal("Error loading materials.", ex.Message);
            Assert.NotNull(ex.InnerException);
        }
    }
}
