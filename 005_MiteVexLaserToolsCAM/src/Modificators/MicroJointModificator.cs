/*
 * Places micro joints on the toolpaths of a CAM setup's operations and reports how many could not
 * be placed. Compute finds the owning setup and collects hits for each operation that has a CAM
 * group. Hits come from the enabled local joints of contour operations, and from this object's
 * enabled zones and lines probed against every non-rapid move's points. The engine's unplaced
 * counts are summed into the feature status. Four settings groups plus the zone and line lists are
 * written to XML, and any group missing on read falls back to a default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.MicroJoints;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAM.Modificators
{
    /// <summary>
    /// CAM-Modification, die zentral Mikro-Halteelemente aller Operationen verwaltet.
    ///
    /// - existiert hoechstens einmal pro CAM-Setup
    /// - haelt die zentralen Zonen-/Linien-Definitionen
    /// - wertet bei jedem Lauf die LocalMicroJoints der Kontur-Operationen
    ///   sowie die zentralen Definitionen aus
    /// </summary>
    public class MicroJointModificator : ModificatorBase
    {
        // ------------------------------------------------------------
        //  Fields
        // ------------------------------------------------------------
        #region Fields

        private MicroJointSettings m_Settings;
        /// <summary>
        /// The lead, approach/retract and connection groups are used only for central zones and
        /// lines, since local hits take these from the contour operation. m_Settings supplies
        /// defaults to both paths.
        /// </summary>
        private LeadInOutSettings m_LeadSettings;
        private ApproachRetractSettings m_ApproachRetractSettings;
        private ConnectionSettings m_ConnectionSettings;

        // Owner-CAM-Setup, aktuell von Compute() gesetzt
        private CAMSetup m_Setup;

        #endregion

        // ------------------------------------------------------------
        //  Konstruktoren
        // ------------------------------------------------------------
        #region Konstruktoren

        public MicroJointModificator(MicroJointModificator other) : base(other.Project, other.Name)
        {
            // New settings instances are built from the other's groups, and new zone and line
            // lists are made from Copy of each entry. Only the project and name are passed to the
            // base.
            m_Settings = new MicroJointSettings(other.Settings);
            m_LeadSettings = new LeadInOutSettings(other.LeadSettings);
            m_ApproachRetractSettings = new ApproachRetractSettings(other.ApproachRetractSettings);
            m_ConnectionSettings = new ConnectionSettings(other.ConnectionSettings);
            Zones = other.Zones.ConvertAll(z => (MicroJointZone)z.Copy());
            Lines = other.Lines.ConvertAll(l => (MicroJointLine)l.Copy());
        }

        public MicroJointModificator(Project project, string name) : base(project, name)
        {
            // Defaults so setzen, dass 'Berechnung ohne persistente Konfiguration' ohne Nullprüfungen auskommt.
            m_Settings = new MicroJointSettings();
            m_LeadSettings = new LeadInOutSettings();
            // Uses zero approach and retract distances rather than the type's own constructor, the
            // same fallback that deserialization uses.
            m_ApproachRetractSettings = CreateDefaultApproachRetractSettings();
            m_ConnectionSettings = new ConnectionSettings();
            Zones = new List<MicroJointZone>();
            Lines = new List<MicroJointLine>();
        }

        /// <summary>
        /// Deserialisierung: eine fehlende Settings-Gruppe (z. B. aeltere Projekte) faellt
        /// auf eine Default-Instanz zurueck, damit aufrufender Code
        /// ohne Nullprüfungen auf sie zugreifen kann.
        /// </summary>
        public MicroJointModificator(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
        {
            // Each settings group is optional in the element. An absent group gets the same
            // default as the project constructor, including zero approach and retract distances.
            var settingsElmt = elmt.Element("Settings");
            m_Settings = settingsElmt != null ? new MicroJointSettings(settingsElmt, ctx) : new MicroJointSettings();

            var leadElmt = elmt.Element("LeadSettings");
            m_LeadSettings = leadElmt != null ? new LeadInOutSettings(leadElmt, ctx) : new LeadInOutSettings();

            var approachElmt = elmt.Element("ApproachRetractSettings");
            m_ApproachRetractSettings = approachElmt != null ? new ApproachRetractSettings(approachElmt, ctx) : CreateDefaultApproachRetractSettings();

            var connectionElmt = elmt.Element("ConnectionSettings");
            m_ConnectionSettings = connectionElmt != null ? new ConnectionSettings(connectionElmt, ctx) : new ConnectionSettings();

            // Reads every direct "Zone" and "Line" child, the names ConvertToXElement writes.
            Zones = elmt.Elements("Zone")
                .Select(z => new MicroJointZone(z))
                .ToList();

            Lines = elmt.Elements("Line")
                .Select(l => new MicroJointLine(l))
                .ToList();
        }

        #endregion

        // ------------------------------------------------------------
        //  Properties
        // ------------------------------------------------------------
        #region Properties

        public MicroJointSettings Settings
        {
            get { return m_Settings; }
            // Assigns the given instance by reference; later Compute runs and serialization use it
            // directly.
            set { m_Settings = value; }
        }

        public LeadInOutSettings LeadSettings
        {
            get { return m_LeadSettings; }
            set { m_LeadSettings = value; }
        }

        public ApproachRetractSettings ApproachRetractSettings
        {
            get { return m_ApproachRetractSettings; }
            set { m_ApproachRetractSettings = value; }
        }

        public ConnectionSettings ConnectionSettings
        {
            get { return m_ConnectionSettings; }
            set { m_ConnectionSettings = value; }
        }

        public List<MicroJointZone> Zones { get; set; }

        public List<MicroJointLine> Lines { get; set; }

        #endregion

        // ------------------------------------------------------------
        //  Methods
        // ------------------------------------------------------------
        #region Methods

        /// <summary>
        /// Liefert die MicroJointModification eines CAM-Setups und legt sie bei Bedarf an.
        /// </summary>
        public static MicroJointModificator EnsureExists(CAMSetup setup)
        {
            // A null setup gives null. Otherwise the first MicroJointModificator among the setup's
            // features is reused, and a new one named "Micro joints" is added only when none
            // exists, so this path never creates a second one.
            if (setup == null)
                return null;

            var existing = setup.Features.OfType<MicroJointModificator>().FirstOrDefault();
            if (existing != null)
                return existing;

            var mod = new MicroJointModificator(setup.Project, "Micro joints");
            setup.Features.Add(mod);
            return mod;
        }

        public override void Compute()
        {
            // The setup is looked up again on every run and stored in m_Setup.
            m_Setup = GetAncestor<CAMSetup>();
            if (m_Setup == null)
                return;

            // Sum of the counts returned by MicroJointEngine.Apply across all operations; any
            // value above zero turns the status into a warning.
            int notApplied = 0;

            // Operationen des Setups:
            foreach (var feature in m_Setup.Features.ToList())
            {
                // The loop runs over a ToList snapshot of the features. Features that are not
                // operations, and operations without a CAM group, are skipped.
                if (feature is not AOperation operation || operation.CAMGroup == null)
                    continue;

                // Local hits come before central ones in the list passed to the engine.
                var hits = new List<MicroJointHit>();

                // 1) lokale LocalMicroJoints der Operation -- nur ContourOperation liefert das Feld direkt.
                if (operation is ContourOperation contourOp)
                    hits.AddRange(ResolveLocalHits(contourOp));

                // 2) zentrale Body-Level Definitionen:
                hits.AddRange(ResolveGlobalHits(operation.CAMGroup));

                // Operations with no hits are never passed to the engine and add nothing to
                // notApplied.
                if (hits.Count == 0)
                    continue;

                // Anzahl nicht platzierbarer Halteelemente aufsummieren.
                notApplied += MicroJointEngine.Apply(operation.CAMGroup, hits);
            }

            // Statusanzeige:
            if (notApplied > 0)
            {
                // Example: if two operations report 1 and 2 unplaced joints, notApplied is 3 and
                // the warning message is formatted with 3.
                Status.Status = FeatureStatusEnum.Warning;
                Status.Message = string.Format(Resources.Resources.sCAMMicroJointsNotApplied, notApplied);
                Status.Exception = null;
            }
            else
            {
                Status.Status = FeatureStatusEnum.OK;
                Status.Message = string.Empty;
                Status.Exception = null;
            }
            // Dirty is cleared in both outcomes, so a later enable takes the base handler's
            // non-dirty branch and calls Apply.
            Dirty.Value = false;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // The settings groups are written under the names the XML constructor looks for. They
            // are followed by one "Zone" or "Line" element per definition, disabled ones included.
            var elmt = base.ConvertToXElement(ctx);

            elmt.Add(m_Settings.ToXElement("Settings", ctx));
            elmt.Add(m_LeadSettings.ToXElement("LeadSettings", ctx));
            elmt.Add(m_ApproachRetractSettings.ToXElement("ApproachRetractSettings", ctx));
            elmt.Add(m_ConnectionSettings.ToXElement("ConnectionSettings", ctx));

            foreach (var zone in Zones)
                elmt.Add(zone.ToXElement("Zone"));

            foreach (var line in Lines)
                elmt.Add(line.ToXElement("Line"));

            return elmt;
        }

        // --- ModificatorBase-Vertrag ----------------------------------

        public override void Rollback()
        {
            // Do nothing
        }

        /// <summary>
        /// Lokalen Kontext einer Op mit den Settings dieser Modification bilden.
        /// </summary>
        private MicroJointBuildContext BuildLocalContext(ContourOperation cop)
        {
            // Passes this modificator's MicroJointSettings as the base defaults for the operation.
            return BuildLocalContext(cop, m_Settings);
        }

        /// <summary>
        /// Stateless variant; missing settings fall back to defaults.
        /// </summary>
        internal static MicroJointBuildContext BuildLocalContext(ContourOperation cop, MicroJointSettings settings)
        {
            // A null settings argument falls back to a new default instance.
            var effectiveSettings = settings ?? new MicroJointSettings();

            double minCompensationDistance = 0d;
            // Only a 2D laser cut with radius compensation turned on supplies a minimum
            // compensation distance; every other operation gets 0.
            if (cop is LaserCut2DOperation laser2D && laser2D.RadiusCompensation != RadiusCompensationMode.Off)
                minCompensationDistance = laser2D.MinCompensationDistance;

            MicroJointSettings defaults = effectiveSettings;
            // A positive per-operation width sets DefaultWidth on a new instance built from the
            // settings. Example: MicroJointWidth 0.3 gives new settings with DefaultWidth 0.3,
            // while a width of 0 or less uses the settings unchanged.
            if (cop.MicroJointWidth > 0d)
                defaults = new MicroJointSettings(effectiveSettings) { DefaultWidth = cop.MicroJointWidth };

            // Lead, approach/retract and connection settings come from the operation. Collider
            // meshes are null when the operation has no part.
            return new MicroJointBuildContext()
            {
                Defaults = defaults,
                Leads = cop.MicroJointLeadSettings,
                ApproachRetract = cop.MicroJointApproachRetractSettings,
                Connection = cop.ConnectionSettings,
                ColliderMeshes = cop.Part?.ColliderMeshes,
                MinCompensationDistance = minCompensationDistance
            };
        }

        /// <summary>
        /// Globalen Kontext aus den Settings der MicroJointModification bilden.
        /// ColliderMeshes kommen vom ersten Part des Projekts.
        /// </summary>
        private MicroJointBuildContext BuildGlobalContext()
        {
            // Every group here is this modificator's own, so central definitions use the same
            // settings for every operation.
            var ctx = new MicroJointBuildContext()
            {
                Defaults = m_Settings,
                Leads = m_LeadSettings,
                ApproachRetract = m_ApproachRetractSettings,
                Connection = m_ConnectionSettings
            };

            // Stays null when there is no project, no parts collection or no parts.
            ctx.ColliderMeshes = this.Project?.Parts?.FirstOrDefault()?.ColliderMeshes;
            return ctx;
        }

        /// <summary>
        /// Default-Einstellungen ohne Anfahr- und Rueckzugsweg
        /// </summary>
        private static ApproachRetractSettings CreateDefaultApproachRetractSettings()
        {
            // Zero approach and retract distances; used by the project constructor and whenever
            // deserialization finds no group.
            return new ApproachRetractSettings()
            {
                ApproachDistance = 0, 
                RetractDistance = 0            
            };
        }

        // Lokale Hits einer Kontur-Operation
        private List<MicroJointHit> ResolveLocalHits(ContourOperation cop)
        {
            // Built once and shared by every local hit of this operation.
            var hits = new List<MicroJointHit>();
            var localCtx = BuildLocalContext(cop);

            foreach (var declared in cop.LocalMicroJoints)
            {
                // deaktivierte und Naht-Halteelemente werden uebersprungen
                if (!declared.Enabled)
                    continue;

                // Joints that are also listed in SeamMicroJoints are skipped.
                if (cop.SeamMicroJoints.Contains(declared))
                    continue;

                // Stuetzpunkt in WORLD auflösen; nicht aufloesbare werden uebersprungen
                if (!declared.TryResolveWorldLocation(out Point3D location))
                    continue;

                // Only enabled, non-seam joints whose world location resolves reach this point.
                hits.Add(declared.MakeHit(location, localCtx));
            }

            return hits;
        }

        /// <summary>
        /// Finde im globalen Kontext Halteelemente
        /// </summary>
        private List<MicroJointHit> ResolveGlobalHits(CAMGroup group)
        {
            var hits = new List<MicroJointHit>();

            // 1) enabled globale Definitionen wählen -> falls keine vorhanden -> skip 
            var definitions = new List<AMicroJointDefinition>();
            // Zones are added before lines, so for each move the zone hits come first.
            definitions.AddRange(Zones.Where(z => z.Enabled));
            definitions.AddRange(Lines.Where(l => l.Enabled));

            // With no enabled definition, the method returns before building a context or walking
            // the toolpath.
            if (definitions.Count == 0)
                return hits;

            var globalCtx = BuildGlobalContext();

            // 2a) Toolpath als Polylinie discretisieren
            foreach (var move in group.GetElements<ACAMMove>(true))
            {
                // Rapid moves and moves without a curve are not probed.
                if (move.Rapid || move.MoveCurve == null)
                    continue;

                var pts = move.GetPoints(0.05, true);
                // Fewer than two points form no segment, so the move is skipped.
                if (pts == null || pts.Length < 2)
                    continue;

                // 2b): Pro move alle global definierten Halteelemente befragen, ob dieses Element die gegebene Toolpath trifft
                foreach (var def in definitions)
                {
                    // A definition that does not implement IToolpathProbeMicroJoint never produces
                    // a hit.
                    if (def is not IToolpathProbeMicroJoint probe)
                        continue;

                    if (!probe.TryHit(pts, out Point3D loc))
                        continue;

                    // TryHit gives at most one location per move and definition. A zone crossing
                    // three moves therefore adds three hits.
                    hits.Add(def.MakeHit(loc, globalCtx));
                }
            }

            return hits;
        }

        #endregion
    }
}
