/*
 * Runs Spider.DoSpider end to end against the local feed server, starting from a web.conf seeded
 * by TestFiles.StoreWebConf. The tests then read both web.conf and the links that Settings
 * reloads. They show that the old ZDF block is dropped and a new one is appended. Each video
 * becomes a line of the form videostream.Web,ZDF Mediathek,category,feed=video title,href. Feeds
 * that are not due, hidden videos and unreadable pages change the output.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace ps3Mediathek.Tests {
    // Needs the stand-in of stubs/ serving (README).
    public class SpiderTests {
        /// <summary>
        /// The base href of the served videos, from which the expected web.conf lines are built.
        /// </summary>
        const string Video = "http://127.0.0.1:8765/video/";

        [Fact]
        public void DoSpiderReplacesTheZdfSectionWithTheVideosOfTheMediathek() {
            TestFiles.StoreWebConf();

            new Spider().DoSpider();

            string[] lines = File.ReadAllLines(TestFiles.WebConf);
            // The seed had Nachher after the old block, so seeing it before the block shows that
            // the old block is removed and the new one is added at the end.
            Assert.Equal(new[] { "Vorher=1", "Nachher=2", "## ZDF.Mediathek" }, lines.Take(3));
            Assert.Equal("## /ZDF.Mediathek", lines.Last());
            Assert.Equal(12, lines.Count(l => l.StartsWith("videostream.Web,ZDF Mediathek,")));
            Assert.Contains("videostream.Web,ZDF Mediathek,Sendungen,Kochen mit Kurt=Kurt kocht Suppe," + Video + "kochen-1.wmv", lines);
            Assert.Contains("videostream.Web,ZDF Mediathek,Nachrichten,Abendblick=Abendblick am Dienstag," + Video + "abend-2.wmv", lines);
            // The entry that sat inside the old block does not survive.
            Assert.DoesNotContain("videostream.Alt=alt,http://alt", lines);
            Links root = new Settings().LoadLinks();
            // Every category read during the run gets its LastCheck stamped.
            Assert.All(root.SubElements, category => Assert.NotEqual(DateTime.MinValue, category.LastCheck));
        }

        [Fact]
        public void DoSpiderReadsOnlyFeedsThatAreDueAndLeavesOutHiddenVideos() {
            TestFiles.StoreWebConf();
            new Spider().DoSpider();
            Settings settings = new Settings();
            Links root = settings.LoadLinks();
            root.SearchLink("Kurt kocht Suppe").ShowOnPs3 = false;
            root.SearchLink("Kurt backt Brot").Href = "http://alt/brot.wmv";
            // Only Raetselzeit is made due again; the other feeds were checked moments ago and are
            // skipped on the second run.
            root.SearchLink("Raetselzeit").LastCheck = DateTime.MinValue;
            root.SearchLink("Wer war es?").Href = "http://alt/wer.wmv";
            settings.SaveSettings(root);

            new Spider().DoSpider();

            string[] lines = File.ReadAllLines(TestFiles.WebConf);
            Assert.DoesNotContain(lines, l => l.Contains("Kurt kocht Suppe"));
            // The Kochen mit Kurt feed was not due, so its stored links are written as saved,
            // including the altered href.
            Assert.Contains("videostream.Web,ZDF Mediathek,Sendungen,Kochen mit Kurt=Kurt backt Brot,http://alt/brot.wmv", lines);
            // Raetselzeit was read again, so the feed's href replaces the altered one.
            Assert.Contains("videostream.Web,ZDF Mediathek,Sendungen,Raetselzeit=Wer war es?," + Video + "raetsel-2.wmv", lines);
        }

        [Fact]
        public void DoSpiderLeavesOutAFeedOrVideoThatCannotBeRead() {
            TestFiles.StoreWebConf();
            // Points ZDFStart at a page whose feeds and videos can only partly be read.
            TestFiles.SetZdfStart("http://127.0.0.1:8765/defekt.html");

            new Spider().DoSpider();

            string[] lines = File.ReadAllLines(TestFiles.WebConf);
            // Only the one readable video is written; the seeded old entry is gone as well.
            Assert.Equal(new[] { "videostream.Web,ZDF Mediathek,Sendungen,Defekt=Geht," + Video + "kochen-1.wmv" },
                lines.Where(l => l.StartsWith("videostream.")));
            Links root = new Settings().LoadLinks();
            // The feed that could not be read keeps LastCheck at MinValue, so it is due again on
            // the next run.
            Assert.Equal(DateTime.MinValue, root.SearchLink("Fehlt").LastCheck);
        }
    }
}
