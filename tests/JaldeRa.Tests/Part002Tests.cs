/*
 * Checks two things in the controls assembly. EntryGuidAndName compares and hashes by its guid
 * alone, case-sensitively and accepting null. The compiled views are present as BAML entries in
 * the assembly's WPF resource.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using JaldeRa.CommonControls.DTO;
using Xunit;

namespace JaldeRa.Tests
{
    public class Part002Tests
    {
        [Fact]
        public void EntryGuidAndName_InAHashSet_IsOneEntryPerGuid_WhateverItsName()
        {
            var set = new HashSet<EntryGuidAndName>
            {
                new EntryGuidAndName { Guid = "a1", Name = "First" },
                new EntryGuidAndName { Guid = "a1", Name = "Renamed" },
                new EntryGuidAndName { Guid = "A1", Name = "First" },
                new EntryGuidAndName { Guid = null, Name = "No guid" },
            };

            // Three, not four: the two "a1" entries count as one despite their different names,
            // while "A1" stays separate, so guids are compared case-sensitively.
            Assert.Equal(3, set.Count);
            // A new entry with a null guid finds the stored null-guid entry, so both hashing and
            // equality must handle a null Guid.
            Assert.Contains(new EntryGuidAndName { Guid = null }, set);
            // Equals with null gives false rather than throwing.
            Assert.False(new EntryGuidAndName { Guid = "a1" }.Equals(null));
        }

        [Fact]
        public void TheControlViews_AreCompiledIntoTheAssembly()
        {
            // WPF does not run on Mono: check the compiled views that InitializeComponent loads.
            var assembly = typeof(EntryGuidAndName).Assembly;
            // A WPF build stores compiled XAML as .baml entries under lowercase paths in the
            // "<assembly>.g.resources" resource. If the resource were absent, the stream would be
            // null and the reader would throw.
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream("JaldeRa.g.resources")))
            {
                var keys = reader.Cast<DictionaryEntry>().Select(e => (string)e.Key).ToList();
                Assert.Contains(keys, k => k.EndsWith("itemsmapping/itemsmappingdgvview.baml"));
                Assert.Contains(keys, k => k.EndsWith("itemsselection/listviewitemselectionview.baml"));
                Assert.Contains(keys, k => k.EndsWith("repositorypath/view/pathview.baml"));
            }
        }
    }
}
