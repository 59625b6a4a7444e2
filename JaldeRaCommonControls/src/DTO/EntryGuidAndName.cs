/*
 * Pairs an entry's Guid and Name, with equality and hashing based only on Guid, so entries that
 * share a Guid are equal whatever their names.
 */
using System;

namespace JaldeRa.CommonControls.DTO
{
    public class EntryGuidAndName : IEquatable<EntryGuidAndName>
    {
        public string Guid { get; set; }

        public string Name { get; set; }

        public override string ToString()
        {
            // For Name "Alpha" and Guid "x1" this gives "Alpha - x1".
            return Name + " - " + Guid;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as EntryGuidAndName);
        }

        public bool Equals(EntryGuidAndName other)
        {
            return Guid == other?.Guid;
        }

        public override int GetHashCode()
        {
            // A null Guid hashes to 0, which fits Equals treating two null Guids as equal.
            return Guid?.GetHashCode() ?? 0;
        }
    }
}
