/*
 * Builds an indexed entity list from parsed records and exposes it by position and as lazily
 * filtered body and wire lists. Load parses a file and passes the records and header to Build,
 * which makes one slot per record, fills it through SatEntityFactory and ParseFromRecord, and
 * leaves null for unknown types or records that fail to parse. Because there is one slot per
 * record, a reference read as n is looked up directly with GetEntity(n).
 */
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.SAT
{
    public class SatDocument
    {
        private readonly List<Entities.SatEntity> _entities;
        private List<Entities.Topology.SatBody> _bodies;
        private List<Entities.Topology.SatWire> _wires;

        private SatDocument(List<Entities.SatEntity> entities, Parsing.SatHeader header)
        {
            _entities = entities;
            Header = header;
        }

        public Parsing.SatHeader Header { get; }

        public IReadOnlyList<Entities.Topology.SatBody> Bodies
        {
            get
            {
                // Both lists are filled together on first access of either and reused afterwards;
                // the entity list is not changed after construction, so they stay current.
                if (_bodies == null) BuildTopLevelLists();
                return _bodies;
            }
        }

        public IReadOnlyList<Entities.Topology.SatWire> Wires
        {
            get
            {
                if (_wires == null) BuildTopLevelLists();
                return _wires;
            }
        }

        public Entities.SatEntity GetEntity(int index)
        {
            // A reference of -1, read from $-1, returns null here, as does any index past the end,
            // so callers can pass raw references without a range check.
            if (index < 0 || index >= _entities.Count) return null;
            return _entities[index];
        }

        public T GetEntity<T>(int index) where T : Entities.SatEntity
        {
            // Returns null both for an empty slot and for an entity of another type.
            return GetEntity(index) as T;
        }

        public int EntityCount => _entities.Count;

        // ── Static factory methods ──────────────────────────────────────

        public static SatDocument Load(string filePath)
        {
            var parser = new Parsing.SatParser();
            var records = parser.Parse(filePath);
            return Build(records, parser.Header);
        }

        public static SatDocument Build(List<Parsing.SatRecord> records, Parsing.SatHeader header)
        {
            var entities = new List<Entities.SatEntity>(records.Count);

            foreach (var record in records)
            {
                var entity = SatEntityFactory.Create(record.EntityType);
                entities.Add(entity);
            }

            for (int i = 0; i < records.Count; i++)
            {
                // Slots stay at their record index even when null, so later indexes are not
                // shifted.
                if (entities[i] == null) continue;
                try
                {
                    entities[i].ParseFromRecord(records[i]);
                }
                catch (Exception)
                {
                    // Any exception while parsing discards only this entity; references to it then
                    // resolve to null.
                    entities[i] = null;
                }
            }

            // A null header is replaced by one holding the defaults.
            return new SatDocument(entities, header ?? new Parsing.SatHeader());
        }

        // ── Lazy top-level accessors ────────────────────────────────────

        private void BuildTopLevelLists()
        {
            _bodies = new List<Entities.Topology.SatBody>();
            _wires = new List<Entities.Topology.SatWire>();

            foreach (var entity in _entities)
            {
                if (entity is Entities.Topology.SatBody body)
                    _bodies.Add(body);
                else if (entity is Entities.Topology.SatWire wire)
                    _wires.Add(wire);
            }
        }
    }
}
