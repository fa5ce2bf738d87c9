/*
 * Keeps a serializable tree of link entries, each with a title, target, display title, a boolean
 * flag, a reload interval stored as text, a last-check time and a Guid. Each node owns a list of
 * child nodes. Lookups by title or Guid walk the tree depth-first, and Sort orders every level by
 * title. DoRun decides from the interval text and LastCheck whether the entry is due again.
 */
using System;
using System.Collections.Generic;

namespace ps3Mediathek {
    [Serializable()]
    public class Links {

        /// <summary>
        /// The enum constructor stores these names through ToString, and DoRun matches that text,
        /// so renaming a member changes which entries ever come due.
        /// </summary>
        public enum ReloadInterval {
            Niemals,
            Stündlich,
            Täglich,
            Wöchentlich
        }

        private string _title;
        public string Title {
            get { return _title; }
            set { _title = value; }
        }

        private string _href;
        public string Href {
            get { return _href; }
            set { _href = value; }
        }

        private string _shownTitle;
        public string ShownTitle {
            get { return _shownTitle; }
            set { _shownTitle = value; }
        }

        private bool _showOnPs3;
        public bool ShowOnPs3 {
            get { return _showOnPs3; }
            set { _showOnPs3 = value; }
        }

        /// <summary>
        /// Any text other than the three names DoRun matches, including null or "Niemals", means
        /// the entry is never due.
        /// </summary>
        private string _reload;
        public string Reload {
            get { return _reload; }
            set { _reload = value; }
        }

        /// <summary>
        /// Starts as DateTime.MinValue, so a node with an interval counts as due on its first
        /// check.
        /// </summary>
        private DateTime _lastCheck;
        public DateTime LastCheck {
            get { return _lastCheck; }
            set { _lastCheck = value; }
        }

        /// <summary>
        /// Each instance gets a fresh Guid, and the setter lets a stored value replace it.
        /// </summary>
        private Guid _guid = Guid.NewGuid();
        public Guid Guid {
            get { return _guid; }
            set { _guid = value; }
        }

        private List<Links> _subElements = new List<Links>();
        public List<Links> SubElements {
            get { return _subElements; }
            set { _subElements = value; }
        }

        public Links() {
        }

        /// <summary>
        /// The display title defaults to the title, the flag to true and the interval to Niemals.
        /// </summary>
        public Links(string title, string href)
            : this(title, href, title, true, ReloadInterval.Niemals) {
        }

        public Links(string title, string href, string shownTitle, bool showOnPs3, ReloadInterval reload)
            : this(title, href, shownTitle, showOnPs3, reload.ToString()) {
        }

        public Links(string title, string href, string shownTitle, bool showOnPs3, string reload) {
            _title = title;
            _href = href;
            _shownTitle = shownTitle;
            _showOnPs3 = showOnPs3;
            _reload = reload;
        }

        /// <summary>
        /// Ist die Aktualisierungsrate seit der letzten Überprüfung abgelaufen?
        /// </summary>
        public bool DoRun {
            get {
                TimeSpan interval;
                switch (_reload) {
                    case "Stündlich":
                        interval = TimeSpan.FromHours(1);
                        break;
                    case "Täglich":
                        interval = TimeSpan.FromDays(1);
                        break;
                    case "Wöchentlich":
                        interval = TimeSpan.FromDays(7);
                        break;
                    default:
                        return false;
                }
                // Uses local time; for example, with Täglich and a last check 25 hours ago, 25h >=
                // 24h gives true.
                return DateTime.Now - _lastCheck >= interval;
            }
        }

        public Links SearchLink(string title) {
            return SearchLink(delegate(Links aLink) { return aLink.Title == title; });
        }

        public Links SearchLink(Guid guid) {
            return SearchLink(delegate(Links aLink) { return aLink.Guid == guid; });
        }

        /// <summary>
        /// Checks this node before its children, so the first match in pre-order wins; with
        /// duplicate titles the earlier one is returned, and null when none match.
        /// </summary>
        private Links SearchLink(Predicate<Links> match) {
            if (match(this)) {
                return this;
            }
            foreach (Links aLink in _subElements) {
                Links found = aLink.SearchLink(match);
                if (found != null) {
                    return found;
                }
            }
            return null;
        }

        public void Sort() {
            // string.Compare is culture-sensitive and puts a null title before any other title.
            _subElements.Sort(delegate(Links a, Links b) { return string.Compare(a.Title, b.Title); });
            foreach (Links aLink in _subElements) {
                aLink.Sort();
            }
        }
    }
}
