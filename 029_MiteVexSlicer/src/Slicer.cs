/*
 * Slices an assembly of parts into layers of paths and caches the costly mesh work between runs.
 * Compute groups the parts by their slicer parameters and makes world-space mesh copies to find
 * the overall Z range. For each part it builds a print assembly from a repaired mesh plus auto and
 * user supports, then slices it, along with its up- and downskin meshes, into the BuildProcessor.
 * The BuildProcessor then produces one SlicePlane per Z value into a shared list that
 * GetCompletedSlices drains. Before each run, MigrateDictionaries moves the cached meshes and
 * assemblies onto the parts of the current Assembly. Progress goes from 0 to 60 while parts are
 * sliced and from 60 to 100 while layers are built.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

using g3;

using gs;

using MiteVex.Slicer.Data;

namespace MiteVex.Slicer
{
    /// <summary>
    /// An instance keeps its caches across Compute calls, so slicing an edited Assembly again
    /// reuses the work for parts that match earlier ones.
    /// </summary>
    public sealed class Slicer
    {

        /// <summary>
        /// Shared by all instances; in this code it is only written, by ActivateLicense.
        /// </summary>
        static bool s_Activated;

        

        /// <summary>
        /// Cleared at the start of Compute, filled by the layer step under a lock on itself, and
        /// emptied by GetCompletedSlices.
        /// </summary>
        List<SlicePlane> m_DoneSlices;

        /// <summary>
        /// Every cache keyed by Part except the skin caches must hold each key of this one, because
        /// MigrateDictionaries indexes them with each key of this one.
        /// </summary>
        Dictionary<Part, PrintMeshAssembly> m_PartAssemblies = new Dictionary<Part, gs.PrintMeshAssembly>();
        /// <summary>
        /// Per part, one assembly per downskin mesh; index i lines up with
        /// slicingOptions.Downskins[i] when the slices are handed on.
        /// </summary>
        Dictionary<Part, PrintMeshAssembly[]> m_DownskinAssemblies = new Dictionary<Part, PrintMeshAssembly[]>();
        /// <summary>
        /// Per part, one assembly per upskin mesh, indexed like slicingOptions.Upskins.
        /// </summary>
        Dictionary<Part, PrintMeshAssembly[]> m_UpskinAssemblies = new Dictionary<Part, PrintMeshAssembly[]>();
        /// <summary>
        /// Part meshes copied into world coordinates with the part transform; their bounds give the
        /// Z range, and they seed the repair and skin steps.
        /// </summary>
        Dictionary<Part, DMesh3> m_PartsToMeshes = new Dictionary<Part, DMesh3>();
        /// <summary>
        /// Repaired copies, built once per part and used as the printable mesh and as the input for
        /// auto supports.
        /// </summary>
        Dictionary<Part, DMesh3> m_PartsToRepairedMeshes = new Dictionary<Part, DMesh3>();
        /// <summary>
        /// World-space support meshes, filled while the Z range is measured and read when part
        /// assemblies are built.
        /// </summary>
        Dictionary<Support, DMesh3> m_SupportsToMeshes = new Dictionary<Support, DMesh3>();

        // Lower limit for the start of slicing. With the default (double.MinValue)
        // slicing starts at the lowest point of the meshes.
        public double ForcedMinZ { get; set; } = double.MinValue;

        /// <summary>
        /// When true, GC.Collect runs once after the part slicing stage and again when Compute
        /// ends.
        /// </summary>
        public bool ForceGarbageCollection { get; set; } = true;


        /// <summary>
        /// TotalSliceCount stays 0 until Compute sets it to -1 and later to the real layer count.
        /// </summary>
        public Slicer(MiteVex.Slicer.Data.Assembly asm)
        {
            Assembly = asm;
            Progress = 00.00f;
            m_DoneSlices = new List<SlicePlane>();
            Errors = new List<string>();
            BuildProcessor = new BuildProcessor();
        }


        public MiteVex.Slicer.Data.Assembly Assembly
        {
            get; set;
        }


        /// <summary>
        /// Compute clears it and sets its layer height at the start of every run, so a replacement
        /// processor needs no setup of its own.
        /// </summary>
        public ABuildProcessor BuildProcessor
        {
            get;
            set;
        }

        /// <summary>
        /// Gets one message per exception caught by Compute; it is never cleared, so messages from
        /// earlier runs remain.
        /// </summary>
        public List<string> Errors
        {
            get;
        }

        // default null
        /// <summary>
        /// forced slice coordinates
        /// </summary>
        public List<double> ForcedSliceCoords
        {
            // When non-null and non-empty, every slicer call (part, downskin and upskin) takes
            // these coordinates in place of stepping by layer height.
            get; set;
        }

        public ILogger Logger
        {
            get; private set;
        }


        /// <summary>
        /// Marks the slicer as activated
        /// </summary>
        public static void ActivateLicense()
        {
            if (!s_Activated)
            {

                s_Activated = true;
            }

        }




        /// <summary>
        /// Runs synchronously and does not throw: any exception ends the run early, its message
        /// goes to Errors, and Progress is still set to 100 and Finished still fires.
        /// </summary>
        public void Compute()
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();

            try
            {
                m_DoneSlices.Clear();
                TotalSliceCount = -1;

                // An empty assembly or missing assembly parameters ends the run here, before any
                // cache is touched.
                if (Assembly.Parts.Count == 0)
                    throw new Exception("Assembly is empty.");


                if (Assembly.AssemblyParameters == null)
                {
                    throw new Exception("No assembly parameters.");
                }

                // split up by unique parameters
                Dictionary<SlicerParameters, List<Part>> param2Parts = new Dictionary<SlicerParameters, List<Part>>();
                // A part with no parameters is given the assembly parameters for good, so it joins
                // that group in this run and in later ones.
                foreach (var part in Assembly.Parts)
                {
                    SlicerParameters p = part.Parameters;
                    if (p == null)
                    {
                        part.Parameters = this.Assembly.AssemblyParameters;
                        p = Assembly.AssemblyParameters;
                    }
                    if (param2Parts.TryGetValue(p, out var pparts) == false)
                    {
                        pparts = new List<Part>();
                        param2Parts.Add(p, pparts);
                    }
                    pparts.Add(part);
                }

                // update processor
                this.BuildProcessor.ClearData();
                // All groups share the assembly layer height; the per-part parameters only choose
                // the group and are passed along with each slice.
                this.BuildProcessor.LayerHeight = Assembly.AssemblyParameters.LayerHeight;

                // so keys which still refer to the parts from which we do not need the assemblies anymore will be actualized
                this.MigrateDictionaries();

                // Example: 3 groups give 20 per group; a group of 2 parts gives 10 per part, split
                // 10%/40%/25%/25% over the assembly, part, downskin and upskin steps.
                float progressPerStep = 60f / param2Parts.Keys.Count;

                // total size of the assembly
                double minZ = double.MaxValue;
                double MaxZ = double.MinValue;
                // Fills the mesh caches for parts and supports as it measures the Z extent, so the
                // slicing loop below can index m_PartsToMeshes directly.
                foreach (var kvp in param2Parts)
                {
                    foreach (var p in kvp.Value)
                    {
                        if (!this.m_PartsToMeshes.TryGetValue(p, out DMesh3 mesh))
                        {
                            mesh = MeshUtil.TransformedCopy(p.Mesh, p.Transform, false);
                            this.m_PartsToMeshes.Add(p, mesh);
                        }
                        minZ = Math.Min(mesh.CachedBounds.Min.z, minZ);
                        MaxZ = Math.Max(mesh.CachedBounds.Max.z, MaxZ);

                        // supports too
                        foreach (var support in p.Supports)
                        {
                            if (support == null)
                                continue;
                            if (!m_SupportsToMeshes.TryGetValue(support, out DMesh3 supportMesh))
                            {
                                supportMesh = MeshUtil.TransformedCopy(support.Mesh, support.Transform, false);
                                m_SupportsToMeshes.Add(support, supportMesh);
                            }
                            minZ = Math.Min(supportMesh.CachedBounds.Min.z, minZ);
                            MaxZ = Math.Max(supportMesh.CachedBounds.Max.z, MaxZ);
                        }
                    }
                }
                // Example: lowest point 2.0 with the default ForcedMinZ gives a support clip at
                // 1.999 and a first slice bound of 2.001; ForcedMinZ 5 gives 4.999 and 5.001.
                float clipBelowZ = (float)Math.Max(minZ, ForcedMinZ) - 0.001f; // eps
                minZ = Math.Max(minZ, ForcedMinZ) + 0.001; // add little epsilon to avoid adding slicer errors to the actual work


                foreach (var kvp in param2Parts)
                {
                    var slicingOptions = kvp.Key;
                    float subProgressPerStep = progressPerStep / kvp.Value.Count;

                    foreach (var part in kvp.Value)
                    {
                        PrintMeshAssembly assembly = null;
                        DMesh3 partMesh = m_PartsToMeshes[part];

                        // Made for every part, but its meshes are only built when no skin
                        // assemblies are cached for the part.
                        UpDownSkinHandler partSkins = new UpDownSkinHandler(slicingOptions);
                        partSkins.InputMeshes.Add(new DMesh3(partMesh));

                        // build part assembly (fill assembly)
                        if (m_PartAssemblies.TryGetValue(part, out assembly) == false)
                        {
                            assembly = new PrintMeshAssembly();
                            // A repair failure is swallowed, and the copy is cached and used in
                            // whatever state it is left.
                            if (this.m_PartsToRepairedMeshes.TryGetValue(part, out var repaired) == false)
                            {
                                repaired = new DMesh3(partMesh, true);
                                try
                                {
                                    // Create a MeshAutoRepair object linked to the welded mesh
                                    MeshAutoRepair repairer = new MeshAutoRepair(repaired);
                                    repairer.Apply(); // repair manifoldness etc.
                                }
                                catch
                                {
                                    // we dont care if this works
                                }
                                this.m_PartsToRepairedMeshes.Add(part, repaired);
                            }

                            assembly.AddMesh(repaired, PrintMeshOptions.Default());
                            // Auto supports are generated from the repaired mesh and clipped just
                            // below the lowest point, using the group's cell size and overhang
                            // angle.
                            if (slicingOptions.AutoSupportSettings != null && slicingOptions.AutoSupportSettings.EnableAutoSupports == true)
                            {
                                // the EPS is required here so that the support does not get confused about the bed position and we get
                                // a bed sided overlap
                                var autos = AutoBlockSupports.Generate(repaired, slicingOptions.AutoSupportSettings.CellSize, slicingOptions.AutoSupportSettings.OverhangAngleDegrees, true, clipBelowZ);
                                var opt = PrintMeshOptions.Support();
                                opt.OpenPathMode = PrintMeshOptions.OpenPathsModes.Ignore;
                                assembly.AddMesh(autos, opt);
                            }
                            // Null supports are skipped; open paths of support meshes are ignored,
                            // unlike the part slicer default of Polygon.
                            foreach (var support in part.Supports)
                            {
                                if (support == null)
                                    continue;

                                var supOpts = PrintMeshOptions.Support();
                                supOpts.OpenPathMode = PrintMeshOptions.OpenPathsModes.Ignore;
                                assembly.AddMesh(m_SupportsToMeshes[support], supOpts);
                            }
                            // Once cached, the assembly is reused by later runs for any matching
                            // part, so the repair and support generation above are skipped then.
                            m_PartAssemblies.Add(part, assembly);
                        }
                        this.IncrementProgress(subProgressPerStep * 0.1f);


                        // SliceLocation Top with the epsilon-raised minZ as lower bound; open
                        // paths become polygons 1 mm wide.
                        var ps = new MeshPlanarSlicer()
                        {
                            LayerHeightMM = Assembly.AssemblyParameters.LayerHeight,
                            SliceLocation = MeshPlanarSlicer.SliceLocations.Top,
                            DefaultOpenPathMode = PrintMeshOptions.OpenPathsModes.Polygon,
                            OpenPathDefaultWidthMM = 1d,
                            SetMinZValue = (float)minZ,
                        };
                        ps.Add(assembly);

                        PlanarSliceStack stack;
                        if (ForcedSliceCoords != null && ForcedSliceCoords.Count > 0)
                        {
                            // use direct sliceset export method for forced slice coords
                            stack = ps.Compute(ForcedSliceCoords);
                        }
                        else
                        {
                            // use trusty planar slicer for "generic" layer slicing
                            stack = ps.Compute();
                        }
                        // Every part slice goes to the processor with the group parameters and the
                        // part, to be merged per Z later.
                        stack.Slices.ForEach((s) => this.BuildProcessor.AddPartSlice(s, slicingOptions, part));
                        this.IncrementProgress(subProgressPerStep * 0.4f);



                        // The loop body runs exactly once.
                        do
                        {


                            PrintMeshAssembly[] upskins, downskins;
                            // The skins are rebuilt unless both arrays are cached; they are then
                            // written back with the indexer, which overwrites any lone half.
                            if (this.m_UpskinAssemblies.TryGetValue(part, out upskins) == false
                                || this.m_DownskinAssemblies.TryGetValue(part, out downskins) == false)
                            {
                                // we only require to build the upskins and downskins once per unique part
                                partSkins.BuildMeshes();

                                upskins = new PrintMeshAssembly[partSkins.UpskinMeshes.Length];
                                downskins = new PrintMeshAssembly[partSkins.DownskinMeshes.Length];
                                for (int i = 0; i < partSkins.DownskinMeshes.Length; i++)
                                {
                                    // Reuses the local variable; the part assembly it held is
                                    // already stored in m_PartAssemblies.
                                    assembly = new PrintMeshAssembly();
                                    assembly.AddMeshes(partSkins.DownskinMeshes[i], PrintMeshOptions.Default());
                                    downskins[i] = assembly;
                                }

                                for (int i = 0; i < partSkins.UpskinMeshes.Length; i++)
                                {
                                    assembly = new PrintMeshAssembly();
                                    assembly.AddMeshes(partSkins.UpskinMeshes[i], PrintMeshOptions.Default());
                                    upskins[i] = assembly;
                                }

                                this.m_UpskinAssemblies[part] = upskins;
                                this.m_DownskinAssemblies[part] = downskins;

                            }

                            // downskins
                            for (int i = 0; i < downskins.Length; i++)
                            {
                                ps = new MeshPlanarSlicer()
                                {
                                    LayerHeightMM = Assembly.AssemblyParameters.LayerHeight,
                                    SliceLocation = MeshPlanarSlicer.SliceLocations.Top,
                                    DefaultOpenPathMode = PrintMeshOptions.OpenPathsModes.Ignore,
                                    OpenPathDefaultWidthMM = 1d,
                                    SetMinZValue = minZ,
                                };
                                ps.Add(downskins[i]);

                                if (ForcedSliceCoords != null && ForcedSliceCoords.Count > 0)
                                {
                                    // use direct sliceset export method for forced slice coords
                                    stack = ps.Compute(ForcedSliceCoords);
                                }
                                else
                                {
                                    // use trusty planar slicer for "generic" layer slicing
                                    stack = ps.Compute();
                                }
                                // The index i selects the downskin settings, so the handler must
                                // yield no more downskin meshes than slicingOptions.Downskins
                                // holds; ForEach runs before i changes.
                                stack.Slices.ForEach((s) => this.BuildProcessor.AddDownskinSlice(s, slicingOptions, slicingOptions.Downskins[i], i,  part));
                            }
                            this.IncrementProgress(subProgressPerStep * 0.25f);


                            // upskins
                            for (int i = 0; i < upskins.Length; i++)
                            {
                                ps = new MeshPlanarSlicer()
                                {
                                    LayerHeightMM = Assembly.AssemblyParameters.LayerHeight,
                                    SliceLocation = MeshPlanarSlicer.SliceLocations.Top,
                                    DefaultOpenPathMode = PrintMeshOptions.OpenPathsModes.Ignore,
                                    OpenPathDefaultWidthMM = 1d,
                                    SetMinZValue = minZ,
                                };
                                ps.Add(upskins[i]);

                                if (ForcedSliceCoords != null && ForcedSliceCoords.Count > 0)
                                {
                                    // use direct sliceset export method for forced slice coords
                                    stack = ps.Compute(ForcedSliceCoords);
                                }
                                else
                                {
                                    // use trusty planar slicer for "generic" layer slicing
                                    stack = ps.Compute();
                                }
                                // Same rule as for downskins: upskin mesh i is paired with
                                // slicingOptions.Upskins[i].
                                stack.Slices.ForEach((s) => this.BuildProcessor.AddUpskinSlice(s, slicingOptions, slicingOptions.Upskins[i], i,  part));
                            }

                            this.IncrementProgress(subProgressPerStep * 0.25f);

                        } while (false);


                    }
                }

                param2Parts.Clear();

                if (this.ForceGarbageCollection)
                {
                    GC.Collect();
                }
                // Pins progress at 60 so rounding in the per-part steps does not carry into the
                // layer stage.
                this.SetProgress(60f);

                // The slices are sorted before the Z values are read; TotalSliceCount turns from
                // -1 into the real layer count here.
                this.BuildProcessor.SortSlices();
                var allZOffsets = this.BuildProcessor.GetAllZValues();
                this.TotalSliceCount = allZOffsets.Count;
                // Example: 200 layers give 0.2 each, taking progress from 60 to 100.
                float progressPerLayer = 40f / allZOffsets.Count;

                // Builds the layer at index i; the lock lets another thread drain m_DoneSlices
                // with GetCompletedSlices while layers are still being added.
                Action<int> buildProcessorCall = (i) =>
                {
                    double zOffset = allZOffsets[i];
                    var paths = this.BuildProcessor.GenerateLayer(zOffset);
                    // Create and add slice plane
                    var slicePlane = new SlicePlane
                    {
                        PlaneOffset = (float)zOffset,

                    };
                    slicePlane.Paths = paths.ToArray();
                    slicePlane.Index = i;
                    lock (this.m_DoneSlices)
                    {
                        this.m_DoneSlices.Add(slicePlane);
                    }

                    this.IncrementProgress(progressPerLayer);
                };
                // Runs in index order, so slices enter m_DoneSlices sorted by their Z value.
                for (int i = 0; i < allZOffsets.Count; i++)
                    buildProcessorCall(i);
            }
            catch (Exception ex)
            {
                Errors.Add(ex.Message);
                Logger?.Log(ex);
            }
            finally
            {
                // Runs on success and on error alike: the log line, forced progress of 100,
                // optional collection and the Finished event.
                this.Logger?.Log("Slicing done.");

                this.Progress = 100;


                if (this.ForceGarbageCollection)
                {
                    GC.Collect();
                }



                watch.Stop();
                NotifyFinished();
            }
        }



        /// <summary>
        /// Runs Compute on the thread pool; ProgressChanged and Finished are then raised on that
        /// worker thread.
        /// </summary>
        public Task ComputeAsync()
        {
            return Task.Run(() =>
            {
                this.Compute();
            });
        }

        public event EventHandler Finished;

        /// <summary>
        /// Takes out the slices finished so far and clears the list, so polling during a run
        /// returns each slice only once.
        /// </summary>
        public SlicePlane[] GetCompletedSlices()
        {
            SlicePlane[] result = null;
            lock (this.m_DoneSlices)
            {
                result = this.m_DoneSlices.ToArray();
                this.m_DoneSlices.Clear();
            }

            return result;
        }

        /// <summary>
        /// Raises ProgressChanged with every step, however small.
        /// </summary>
        void IncrementProgress(float inc)
        {
            SetProgress(Progress + inc);
        }



        /// <summary>
        /// Moves each cache onto the current Assembly's parts: an old part key is kept when a new
        /// part is the same object or has an equal mesh and transform, otherwise its entries are
        /// dropped.
        /// </summary>
        void MigrateDictionaries()
        {
            // Starts with every cached part mapped to null, meaning not found.
            var migrator = new Dictionary<Part, Part>();
            foreach (var kvp in m_PartAssemblies)
            {
                migrator.Add(kvp.Key, null);
            }
            // Iterates a snapshot, because unmatched parts are removed from m_PartAssemblies
            // inside the loop.
            foreach (var kvp in m_PartAssemblies.ToList())
            {
                var oldPart = kvp.Key;
                // find part in new assembly, by reference or equal mesh and transform
                foreach (var newPart in this.Assembly.Parts)
                {
                    // The first matching new part wins, and the search stops for this old part.
                    if (object.ReferenceEquals(newPart, oldPart) || oldPart.EqualMeshAndTransform(newPart, true))
                    {
                        migrator[oldPart] = newPart;
                        break;
                    }
                }
                // An unmatched part also drops the meshes of its own supports; its repaired mesh
                // is left out when the dictionaries are rebuilt below.
                if (migrator[oldPart] == null)
                {
                    // if the mesh does not exist anymore, remove any supports it has because they are useless!
                    foreach (var support in oldPart.Supports)
                    {
                        this.m_SupportsToMeshes.Remove(support);
                    }
                    this.m_PartAssemblies.Remove(oldPart);
                    this.m_UpskinAssemblies.Remove(oldPart);
                    this.m_DownskinAssemblies.Remove(oldPart);
                    this.m_PartsToMeshes.Remove(oldPart);
                }
            }

            // migrate the new mappings
            var m_NewPartAssemblies = new Dictionary<Part, PrintMeshAssembly>();
            var m_NewUpskinAssemblies = new Dictionary<Part, PrintMeshAssembly[]>();
            var m_NewDownskinAssemblies = new Dictionary<Part, PrintMeshAssembly[]>();
            var m_NewPartsToMeshes = new Dictionary<Part, DMesh3>();
            var m_NewPartsToRepairedMeshes = new Dictionary<Part, DMesh3>();
            // Only matched parts carry over, under their new keys; skin arrays carry over only
            // when both up and down are present.
            foreach (var kvp in migrator)
            {
                if (kvp.Value != null)
                {
                    // found a new reference, not deleted
                    m_NewPartAssemblies.Add(kvp.Value, this.m_PartAssemblies[kvp.Key]);
                    if (this.m_UpskinAssemblies.TryGetValue(kvp.Key, out var upskins)
                        && this.m_DownskinAssemblies.TryGetValue(kvp.Key, out var downskins))
                    {
                        m_NewUpskinAssemblies.Add(kvp.Value, upskins);
                        m_NewDownskinAssemblies.Add(kvp.Value, downskins);
                    }
                    m_NewPartsToMeshes.Add(kvp.Value, this.m_PartsToMeshes[kvp.Key]);
                    m_NewPartsToRepairedMeshes.Add(kvp.Value, this.m_PartsToRepairedMeshes[kvp.Key]);
                }
            }

            // migrate the supports
            var supMigrator = new Dictionary<Support, Support>();
            foreach (var kvp in this.m_SupportsToMeshes)
            {
                supMigrator.Add(kvp.Key, null);
            }
            foreach (var kvp in this.m_SupportsToMeshes)
            {
                var oldSup = kvp.Key;
                // find matching support in new assembly
                foreach (var part in this.Assembly.Parts)
                {
                    foreach (Support newSup in part.Supports)
                    {
                        if (oldSup.EqualMeshAndTransform(newSup, true))
                        {
                            supMigrator[oldSup] = newSup;
                            break;
                        }
                    }
                    if (supMigrator[oldSup] != null)
                        break;
                }
            }
            // Unmatched supports are dropped, and their meshes are remade from the Assembly in the
            // next bounds pass.
            var m_NewSupportsToMeshes = new Dictionary<Support, DMesh3>();
            foreach (var kvp in supMigrator)
            {
                if (kvp.Value != null)
                {
                    m_NewSupportsToMeshes.Add(kvp.Value, this.m_SupportsToMeshes[kvp.Key]);
                }
            }

            // Swaps in the rebuilt dictionaries, which are keyed only by objects of the current
            // Assembly.
            this.m_PartAssemblies = m_NewPartAssemblies;
            this.m_UpskinAssemblies = m_NewUpskinAssemblies;
            this.m_DownskinAssemblies = m_NewDownskinAssemblies;
            this.m_PartsToMeshes = m_NewPartsToMeshes;
            this.m_PartsToRepairedMeshes = m_NewPartsToRepairedMeshes;
            this.m_SupportsToMeshes = m_NewSupportsToMeshes;

        }

        void NotifyFinished()
        {
            this.Finished?.Invoke(this, EventArgs.Empty);
        }


        public event EventHandler ProgressChanged;

        public float Progress { get; private set; }



        /// <summary>
        /// Sets the value and notifies at once, on the thread that made the change.
        /// </summary>
        void SetProgress(float p)
        {
            Progress = p;
            ProgressChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Total number of slices to be computed, computed during the slicing steps!
        /// -1 as long as the number of slices has not been determined
        /// </summary>
        public int TotalSliceCount { get; private set; }
    }
}
