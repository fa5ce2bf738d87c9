/*
 * Tests the Links tree in memory, without files or network. Tree builds a small unsorted hierarchy
 * that the tests search by title or Guid, sort recursively, and check for whether a reload is due.
 */
using System;
using Xunit;

namespace ps3Mediathek.Tests {
    public class LinksTests {
        /// <summary>
        /// Children are added out of alphabetical order (Themen before Sendungen) so that Sort has
        /// something to change; the reload interval is passed either as the enum or as a string.
        /// </summary>
        static Links Tree() {
            Links root = new Links("ZDF Mediathek", null);
            Links themen = new Links("Themen", null, "Themen", true, Links.ReloadInterval.Täglich);
            themen.SubElements.Add(new Links("Wetter", "http://v/wetter.wmv", "Wetter", true, "Niemals"));
            root.SubElements.Add(themen);
            root.SubElements.Add(new Links("Sendungen", null, "Sendungen", true, Links.ReloadInterval.Wöchentlich));
            return root;
        }

        [Fact]
        public void SearchLinkFindsTheRootOrALinkBelowByTitleOrGuid() {
            Links root = Tree();
            Links wetter = root.SubElements[0].SubElements[0];

            // SearchLink also matches the node it is called on, not only its descendants.
            Assert.Same(root, root.SearchLink("ZDF Mediathek"));
            Assert.Same(wetter, root.SearchLink("Wetter"));
            // Each Links carries its own Guid, and a search by it returns the same object.
            Assert.Same(wetter, root.SearchLink(wetter.Guid));
            Assert.Null(root.SearchLink("Sport"));
            Assert.Null(root.SearchLink(Guid.NewGuid()));
        }

        [Fact]
        public void SortOrdersEveryLevelByTitle() {
            Links root = Tree();
            // Meer is added after Wetter one level down; if it comes first after sorting, the sort
            // reached nested levels.
            root.SubElements[0].SubElements.Add(new Links("Meer", "http://v/meer.wmv"));

            root.Sort();

            Assert.Equal("Sendungen", root.SubElements[0].Title);
            Assert.Equal("Meer", root.SubElements[1].SubElements[0].Title);
        }

        [Fact]
        public void DoRunWhenTheReloadIntervalHasPassedSinceTheLastCheck() {
            Links link = new Links("Nachrichten", null, "Nachrichten", true, Links.ReloadInterval.Stündlich);
            // A link that was never checked is due immediately.
            Assert.True(link.DoRun);
            // With Stündlich, 61 minutes since the last check counts as due and 59 minutes does
            // not.
            link.LastCheck = DateTime.Now.AddMinutes(-61);
            Assert.True(link.DoRun);
            link.LastCheck = DateTime.Now.AddMinutes(-59);
            Assert.False(link.DoRun);
            // Niemals turns reloading off, even when LastCheck is as old as possible.
            link.Reload = "Niemals";
            link.LastCheck = DateTime.MinValue;
            Assert.False(link.DoRun);
        }
    }
}
