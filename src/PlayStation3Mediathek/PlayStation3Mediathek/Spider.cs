/*
 * Regenerates the ZDF section of web.conf. DoSpider keeps every web.conf line outside the
 * marker-delimited section and then calls SearchZDF. SearchZDF loads the saved link tree, scrapes
 * three feed lists from the ZDF start page, fills each feed with video links resolved through ASX
 * files, and saves the tree. OutPutLinkData flattens that tree into lines in _linksToAdd. Those
 * lines are then written back between fresh markers.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml;
using System.IO;
using HtmlAgilityPack;
using ps3Mediathek.Properties;
using log4net;
using System.Diagnostics;
using System.Windows.Forms;

namespace ps3Mediathek {
    public class Spider {
        /// <summary>
        /// Output lines for web.conf, recreated on each DoSpider call before OutPutLinkData appends
        /// to it.
        /// </summary>
        private List<string> _linksToAdd = null;
        private Links _rootLinks = null;

        /// <summary>
        /// Walks the tree depth first and adds a line for each node that has an Href and ShowOnPs3
        /// set. It recurses with the node's title appended to the comma-separated path. Example:
        /// starting from "Web", a video under ZDF Mediathek &gt; Sendungen &gt; feed X becomes
        /// videostream.Web,ZDF Mediathek,Sendungen,X=title,href with the default format.
        /// </summary>
        private void OutPutLinkData(Links links, string path) {
            if (links.Href != null) {
                if (links.ShowOnPs3) {
                    // Commas are stripped from the title because commas separate both the path
                    // segments and the title from the href.
                    string Link = string.Format(Properties.Settings.Default.ps3MediaServerFormat, path, links.Title.Replace(",", ""), links.Href);
                    _linksToAdd.Add(Link);
                }
            }

            if (links.SubElements != null) {
                Application.DoEvents();
                foreach (Links aLink in links.SubElements) {
                    OutPutLinkData(aLink, path + "," + links.Title);
                }
            }
        }

        /// <summary>
        /// Returns the page body as text, following up to 50 redirects and waiting up to 60
        /// seconds. Any failure is logged with a short stack trace and yields null instead of an
        /// exception.
        /// </summary>
        public string LoadWebsite(string URL) {
            try {
                _log.DebugFormat("ReadURL:{0}", URL);
                HttpWebRequest myReq = (HttpWebRequest)WebRequest.Create(URL);
                myReq.AllowAutoRedirect = true;
                myReq.MaximumAutomaticRedirections = 50;
                myReq.UnsafeAuthenticatedConnectionSharing = true;
                myReq.Timeout = 60000;
                WebResponse myResp = myReq.GetResponse();
                System.IO.Stream ReceiveStream;
                string htmlCode;

                using (ReceiveStream = myResp.GetResponseStream()) {
                    using (StreamReader sr = new StreamReader(ReceiveStream)) {
                        htmlCode = sr.ReadToEnd();
                    }
                }

                return htmlCode;
            } catch (Exception ex) {
                _log.Debug(addStackFrame(7, 0));
                _log.ErrorFormat("Konnte Website {0} nicht öffnen (Timeout?). E={1}", URL, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns the value of the first href=" found by text search in the ASX root element's
        /// markup, or "ERROR" when there is none. Load failures propagate to the caller.
        /// </summary>
        private string GetWmvFromAsx(string asxUrl) {
            
            XmlDocument aDoc = new XmlDocument();
            aDoc.XmlResolver = null;
            aDoc.Load(asxUrl);
            XmlNode aNode = aDoc.DocumentElement;
            string url="href=\"";
            int pos = aNode.OuterXml.IndexOf(url);
            if (pos > 0) {
                pos = pos + url.Length;
                return aNode.OuterXml.Substring(pos,aNode.OuterXml.IndexOf("\"",pos)-pos);
            }
            return "ERROR";
        }

        /// <summary>
        /// Builds one leaf link per RSS item whose media:group holds an .asx URL, resolving that
        /// URL to the video URL. Leaves inherit ShowOnPs3 from parentLink and use
        /// ReloadInterval.Niemals. Exceptions, such as an item without a title, propagate to
        /// GetRSSFeeds.
        /// </summary>
        private List<Links> GetRSSElements(string url, Links parentLink) {
            List<Links> aLinkList = new List<Links>();

            XmlDocument docRoot = new XmlDocument();
            docRoot.XmlResolver = null;
            docRoot.Load(url);
            XmlNodeList rssItems = docRoot.DocumentElement.SelectNodes("/rss/channel/item");
            foreach(XmlNode aRSSNode in rssItems) {
                string title = aRSSNode.SelectSingleNode("title").InnerText.Replace(",","").Trim();

                foreach (XmlNode aChild in aRSSNode.ChildNodes) {
                    if (aChild.Name == "media:group") {
                        XmlNode aMeta = aChild.ChildNodes[1];
                        if (aMeta.OuterXml.Contains(".asx")) {
                            string url2 = "url=\"";
                            int pos2 = aMeta.OuterXml.IndexOf(url2);
                            if (pos2 > 0) {
                                pos2 = pos2 + url2.Length;
                                string asxPath = aMeta.OuterXml.Substring(pos2, aMeta.OuterXml.IndexOf("\"", pos2) - pos2);
                                string wmvLink;
                                try {
                                    wmvLink = GetWmvFromAsx(asxPath);
                                } catch (Exception ex) {
                                    _log.ErrorFormat("Konnte ASX-Datei {0} nicht lesen. E={1}", asxPath, ex.ToString());
                                    // An unreadable ASX file skips only this item. In both paths
                                    // the loop ends at the first matching group, so each item
                                    // yields at most one link.
                                    break;
                                }
                                aLinkList.Add(new Links(title, wmvLink, title, parentLink.ShowOnPs3, Links.ReloadInterval.Niemals));
                                break;
                            }
                        }
                    }
                }
            }

            return aLinkList;
        }

        /// <summary>
        /// Lists stack frames from depth maxDepth down to minDepth, outermost first, counting from
        /// this method's own frame at 0. Indexes past the stack and frames of addStackFrame itself
        /// are skipped. File names and line numbers appear only when debug symbols exist.
        /// </summary>
        public static string addStackFrame(int maxDepth, int minDepth) {
            string st = "-STACKTRACE-" + "\r\n";
            for (int i = maxDepth; i >= minDepth; i--) {
                StackTrace stackTrace = new StackTrace(true);
                StackFrame sframe = stackTrace.GetFrame(i);
                if (sframe != null) {
                    if (!sframe.GetMethod().ToString().Contains("addStackFrame")) {
                        st += "\t[" + sframe.GetFileName() + "." + sframe.GetMethod().ToString() + "(" + sframe.GetFileLineNumber().ToString() + ")]" + "\r\n";
                    }
                }
            }
            st += "\t\t";
            return st;
        }
        /// <summary>
        /// Kept lines stay in order and the new section goes at the end. Example: a, ##
        /// ZDF.Mediathek, x, ## /ZDF.Mediathek, b becomes a, b, ## ZDF.Mediathek, new entries, ##
        /// /ZDF.Mediathek. A missing or unreadable file, or a null result from SearchZDF, leaves
        /// web.conf unchanged.
        /// </summary>
        public void DoSpider() {
            Settings mySettings = Settings.LoadSettings();
            if (!File.Exists(mySettings.WebConfPath)) {
                MessageBox.Show("Web.Conf konnte nicht gefunden werden!");
                return;
            }
            _linksToAdd = new List<string>();
            try {
                //#Erste Zeile einlesen
                bool inSection = false;
                string line = string.Empty;
                StreamReader sReader = new StreamReader(mySettings.WebConfPath);
                // Marker lines are dropped here and added again around the new entries. A start
                // marker without a matching stop marker drops every line after it.
                while (line != null) {
                    line = sReader.ReadLine();
                    if ((line != null) && (line.Contains(Properties.Settings.Default.webconfstart))) {
                        //Abschnittswechsel
                        inSection = true;
                    } else if ((line != null) && (line.Contains(Properties.Settings.Default.webconfstop))) {
                        //Abschnittswechsel
                        inSection = false;
                    } else {
                        //Im Abschnitt?
                        if (!inSection && line != null) {
                            //Nein
                            _linksToAdd.Add(line);
                        }
                    }


                    //Naechste Zeile 
                }
                sReader.Close();
                _linksToAdd.Add(Properties.Settings.Default.webconfstart);
            } catch (Exception ex) {
                _log.Debug(addStackFrame(7, 0));
                _log.Error(ex);
                MessageBox.Show(ex.ToString());
                return;
            }

            Links zdfLinks = this.SearchZDF();
            if (zdfLinks == null) {
                return;
            }
            OutPutLinkData(zdfLinks, "Web");

            try {
                _linksToAdd.Add(Properties.Settings.Default.webconfstop);
                // Append is false, so the file is truncated and its whole content is replaced.
                StreamWriter sWriter = new StreamWriter(mySettings.WebConfPath, false);
                foreach (string aLine in _linksToAdd) {
                    sWriter.WriteLine(aLine);
                }
                sWriter.Close();
            } catch (Exception ex) {
                _log.Debug(addStackFrame(7, 0));
                _log.Error(ex);
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Each node matched by xPath supplies a title (newlines, #, periods and commas removed)
        /// and a feed URL taken from the rss anchor in its second paragraph. Existing children of
        /// rssLinks are matched by title. New ones inherit ShowOnPs3 and Reload and are appended,
        /// so rssLinks.SubElements must not be null.
        /// </summary>
        private void GetRSSFeeds(HtmlAgilityPack.HtmlDocument rootDoc, string xPath, ref Links rssLinks) {

            _log.DebugFormat("Get RSS: {0}", xPath);

            HtmlNodeCollection nodeCol = rootDoc.DocumentNode.SelectNodes(xPath);
            if (nodeCol == null) {
                return;
            }
            foreach (HtmlNode aNode in nodeCol) {
                Application.DoEvents();
                string title = aNode.InnerText.Replace("\n", "").Replace("#", "").Replace(".", "").Replace(",", "").Trim();
                HtmlNode rssParent = aNode.SelectSingleNode("./p[2]");
                if (rssParent != null) {
                    string rssPart = rssParent.InnerHtml;
                    string url = "<a class=\"rss\" href=\"";
                    int pos = rssPart.IndexOf(url);
                    if (pos > 0) {
                        pos += url.Length;
                        int pos2 = rssPart.IndexOf("\"", pos);

                        Links rssLink = rssLinks.SearchLink(title);
                        bool isKnown = (rssLink != null);
                        _log.DebugFormat( "{0}({1}) Known:{2}", title, rssPart.Substring(pos, pos2 - pos), isKnown);
                        if (!isKnown) {
                            rssLink = new Links(title,null,title,rssLinks.ShowOnPs3,rssLinks.Reload);
                        }

                        // A feed that fails to read is logged and keeps its previous SubElements
                        // and LastCheck.
                        if (rssLink.DoRun) {
                            //Ja sollen in die Liste aufgenommen werden
                            try {
                                rssLink.SubElements = GetRSSElements(rssPart.Substring(pos, pos2 - pos), rssLink);
                                rssLink.LastCheck = DateTime.Now;
                            } catch (Exception ex) {
                                _log.ErrorFormat("Konnte RSS-Feed {0} nicht lesen. E={1}", rssPart.Substring(pos, pos2 - pos), ex.ToString());
                            }
                        }
                        // New links are added even when they were not fetched or their feed
                        // failed, so they become part of the saved tree.
                        if (!isKnown) {
                            rssLinks.SubElements.Add(rssLink);
                        }
                    }
                }
            }
        }

        private static readonly ILog _log = LogManager.GetLogger(typeof(Spider));

        /// <summary>
        /// Refreshes the Sendungen, Themen and Nachrichten branches, then sets them as the only
        /// children of the ZDF Mediathek node, in that order, before saving and returning it. If
        /// any of the four nodes is missing, it returns null without saving.
        /// </summary>
        public Links SearchZDF() {
            Settings mySettings = new Settings();
            _rootLinks = mySettings.LoadLinks();
            Links mediathekFound = _rootLinks.SearchLink("ZDF Mediathek");
            Links sendungFound = _rootLinks.SearchLink("Sendungen");
            Links themenFound = _rootLinks.SearchLink("Themen");
            Links nachrichtenFound = _rootLinks.SearchLink("Nachrichten");

            if (mediathekFound == null || sendungFound == null || themenFound == null || nachrichtenFound == null) {
                _log.ErrorFormat("XML-Settings fehlerhaft");
                return null;
            }
            // All three flags are fixed to true, so each section is refreshed on every call.
            bool reloadSendungen = true;
            bool reloadThema = true;
            bool reloadNachrichten = true;

            string htmlCode;

            htmlCode = LoadWebsite(Properties.Settings.Default.ZDFStart);

            // If the start page fails to load, the branches keep their stored content and are
            // still saved and returned.
            if (htmlCode != null) {
                HtmlAgilityPack.HtmlDocument rootDoc = new HtmlAgilityPack.HtmlDocument();
                rootDoc.LoadHtml(htmlCode);

                if (reloadSendungen) {
                    GetRSSFeeds(rootDoc, Properties.Settings.Default.ZDFSendungenXPath, ref sendungFound);
                    sendungFound.LastCheck = DateTime.Now;
                }
                if (reloadThema) {
                    GetRSSFeeds(rootDoc, Properties.Settings.Default.ZDFThemenXPath, ref themenFound);
                    themenFound.LastCheck = DateTime.Now;
                }
                if (reloadNachrichten) {
                    GetRSSFeeds(rootDoc, Properties.Settings.Default.ZDFNachrichtenXPath, ref nachrichtenFound);
                    nachrichtenFound.LastCheck = DateTime.Now;
                }
            }


            mediathekFound.SubElements = new List<Links>();
            mediathekFound.SubElements.Add(sendungFound);
            mediathekFound.SubElements.Add(themenFound);
            mediathekFound.SubElements.Add(nachrichtenFound);
            mySettings.SaveSettings(mediathekFound);
            return mediathekFound;
        }
    }
}
