/*
 * Stores per-command auto-restart flags as a serializable list of entries, keyed by a command type
 * name. Lookups and updates go through a lazily built dictionary that mirrors the list. Each write
 * updates both the dictionary and the list, so the list can be saved as it stands. The dictionary
 * is private and unserialized; it is built on first use after construction, copy or load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.Settings
{
    public class CommandSettings
    {
        // Key = command type full name (e.g. "Commands.TrimAndExtend"), Value = auto-restart enabled
        [XmlArray("CommandAutoRestartEntries")]
        [XmlArrayItem("Entry")]
        public List<CommandAutoRestartEntry> AutoRestartEntries { get; set; } = new List<CommandAutoRestartEntry>();

        /// <summary>
        /// The cache is null until the first Get, Set or EnsureEntry call. From then on it stays in
        /// step with the list only through the methods below.
        /// </summary>
        [XmlIgnore]
        private Dictionary<string, bool> _cache;

        public CommandSettings()
        {
        }

        public CommandSettings(CommandSettings other)
        {
            // Clones each entry so the copy's list can be changed without touching the source. The
            // cache is not copied and is rebuilt on first use.
            AutoRestartEntries = other.AutoRestartEntries
                .Select(e => new CommandAutoRestartEntry
                {
                    TypeFullName = e.TypeFullName,
                    AutoRestart = e.AutoRestart
                })
                .ToList();
        }

        /// <summary>
        /// Builds the cache once. ToDictionary throws if the list holds two entries with the same
        /// TypeFullName or one with a null name, so such a file fails on the first lookup rather
        /// than on load. Entries added to AutoRestartEntries directly after this point are not seen
        /// by the cache.
        /// </summary>
        private void EnsureCache()
        {
            if (_cache == null)
                _cache = AutoRestartEntries.ToDictionary(e => e.TypeFullName,
                                                        e => e.AutoRestart,
                                                        StringComparer.Ordinal);
        }

        /// <summary>
        /// A blank or whitespace name returns defaultValue without building the cache. An unknown
        /// name also returns defaultValue, e.g. GetAutoRestart("X", true) is true when no entry for
        /// "X" exists.
        /// </summary>
        public bool GetAutoRestart(string typeFullName, bool defaultValue = false)
        {
            if (string.IsNullOrWhiteSpace(typeFullName))
                return defaultValue;

            EnsureCache();
            return _cache.TryGetValue(typeFullName, out var value) ? value : defaultValue;
        }

        /// <summary>
        /// Writes both the cache and the list so that lookups and the saved file agree. The list
        /// search uses ordinal string equality, which matches the cache's comparer.
        /// </summary>
        public void SetAutoRestart(string typeFullName, bool value)
        {
            if (string.IsNullOrWhiteSpace(typeFullName))
                return;

            EnsureCache();

            // Update cache
            _cache[typeFullName] = value;

            // Update underlying list
            var entry = AutoRestartEntries.FirstOrDefault(e => e.TypeFullName == typeFullName);
            if (entry == null)
            {
                AutoRestartEntries.Add(new CommandAutoRestartEntry
                {
                    TypeFullName = typeFullName,
                    AutoRestart = value
                });
            }
            else
            {
                entry.AutoRestart = value;
            }
        }

        // Optional: ensure an entry exists with a default (no changes if exists)
        public void EnsureEntry(string typeFullName, bool defaultValue)
        {
            if (string.IsNullOrWhiteSpace(typeFullName))
                return;

            EnsureCache();

            if (_cache.ContainsKey(typeFullName))
                return;

            _cache[typeFullName] = defaultValue;
            AutoRestartEntries.Add(new CommandAutoRestartEntry
            {
                TypeFullName = typeFullName,
                AutoRestart = defaultValue
            });
        }
    }

    // Serializable XML entry (TypeFullName attribute, AutoRestart attribute)
    public class CommandAutoRestartEntry
    {
        [XmlAttribute]
        public string TypeFullName { get; set; }

        [XmlAttribute]
        public bool AutoRestart { get; set; }
    }
}
