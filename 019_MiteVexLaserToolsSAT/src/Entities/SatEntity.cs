/*
 * Base for every parsed SAT entity: ParseFromRecord reads the attribute pointer and id shared by
 * all records, lets PreParse skip version-dependent fields, then hands the same record cursor to
 * the subclass Parse.
 */
using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities
{
    public abstract class SatEntity
    {
        public abstract string EntityType { get; }
        public int RecordIndex { get; private set; }
        public int EntityId { get; private set; }
        public int AttribPtr { get; private set; }

        internal void ParseFromRecord(SatRecord record)
        {
            RecordIndex = record.Index;
            AttribPtr = record.ReadEntityRef();
            EntityId = record.ReadInt();
            // The order matters because every step advances one shared cursor; an override of
            // PreParse that skips the base call leaves the pattern flag and saved id for Parse to
            // read.
            PreParse(record);
            Parse(record);
        }

        protected virtual void PreParse(SatRecord record)
        {
            record.SkipPatternAndSavedId();
        }

        protected abstract void Parse(SatRecord record);
    }
}
