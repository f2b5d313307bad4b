// Stands in for the Abot crawler library: a small working replacement written for this project.
// Abot.Core: the queue, the worker threads, the page requester, the link parser and the crawl decisions.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Abot.Poco;
using HtmlAgilityPack;

namespace Abot.Core
{
    // First in, first out, so pages are crawled breadth-first.
    public class Scheduler
    {
        public ConcurrentQueue<PageToCrawl> Queue { get; } = new ConcurrentQueue<PageToCrawl>();

        public int Count
        {
            get { return this.Queue.Count; }
        }

        public void Add(PageToCrawl page)
        {
            this.Queue.Enqueue(page);
        }

        public bool TryGetNext(out PageToCrawl page)
        {
            return this.Queue.TryDequeue(out page);
        }
    }

    // Runs each page on its own background thread, at most MaxThreads at a time. The caller polls
    // HasFreeSlot, so no lock is shared with the workers.
    public class ThreadManager
    {
        private int active;

        public ThreadManager(int maxThreads)
        {
            this.MaxThreads = Math.Max(1, maxThreads);
        }

        public int MaxThreads { get; private set; }

        public int ActiveCount
        {
            get { return Volatile.Read(ref this.active); }
        }

        public bool HasFreeSlot
        {
            get { return this.ActiveCount < this.MaxThreads; }
        }

        public void Run(Action work)
        {
            Interlocked.Increment(ref this.active);
            Thread thread = new Thread(() =>
            {
                try
                {
                    work();
                }
                finally
                {
                    Interlocked.Decrement(ref this.active);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }

    public class PageRequester
    {
        private readonly CrawlConfiguration config;
        private readonly string[] contentTypes;

        public PageRequester(CrawlConfiguration config)
        {
            this.config = config;
            this.contentTypes = (config.DownloadableContentTypes ?? "").Split(',')
                .Select(x => x.Trim().ToLowerInvariant()).Where(x => x != "").ToArray();
        }

        // Fetches the page. A failed request or an error status gives a page with no content;
        // a content type not in DownloadableContentTypes is not read.
        public CrawledPage MakeRequest(PageToCrawl page)
        {
            CrawledPage crawled = new CrawledPage(page.Uri);
            crawled.ParentUri = page.ParentUri;
            crawled.CrawlDepth = page.CrawlDepth;
            crawled.IsRoot = page.IsRoot;
            crawled.IsSearchResultsPage = page.IsSearchResultsPage;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(page.Uri);
                request.UserAgent = this.config.UserAgentString;
                if (this.config.ProxyServer != null)
                {
                    request.Proxy = this.config.ProxyServer;
                }
                // The timeouts are fixed at 15 seconds in this stub; Abot's PageRequester takes
                // the request timeout from HttpRequestTimeoutInSeconds in the crawl configuration.
                request.Timeout = 15000;
                request.ReadWriteTimeout = 15000;
                request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    crawled.ResponseUri = response.ResponseUri;
                    crawled.StatusCode = response.StatusCode;
                    string contentType = response.ContentType ?? "";
                    string mediaType = contentType.Split(';')[0].Trim().ToLowerInvariant();
                    if (mediaType != "" && this.contentTypes.Length > 0 && !this.contentTypes.Contains(mediaType))
                    {
                        return crawled;
                    }
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), GetEncoding(contentType)))
                    {
                        crawled.RawContent = reader.ReadToEnd();
                    }
                    crawled.IsContentDownloaded = true;
                }
            }
            catch (WebException e)
            {
                crawled.StatusCode = (e.Response as HttpWebResponse)?.StatusCode;
            }
            catch (Exception)
            {
            }
            return crawled;
        }

        private static Encoding GetEncoding(string contentType)
        {
            int index = contentType.IndexOf("charset=", StringComparison.OrdinalIgnoreCase);
            if (index >= 0)
            {
                try
                {
                    return Encoding.GetEncoding(contentType.Substring(index + 8).Split(';')[0].Trim().Trim('"', '\''));
                }
                catch (ArgumentException)
                {
                }
            }
            return Encoding.UTF8;
        }
    }

    public class HyperLinkParser
    {
        // Absolute http/https addresses of the page's <a href> links, without fragments, each once.
        public List<Uri> GetLinks(CrawledPage page)
        {
            List<Uri> links = new List<Uri>();
            HtmlDocument document = new HtmlDocument();
            document.LoadHtml(page.RawContent);
            // This stub reads only <a href> and resolves links against the response address;
            // Abot's HtmlAgilityPack parser also reads <area href> and honors a <base href> on the
            // page.
            HtmlNodeCollection anchors = document.DocumentNode.SelectNodes("//a[@href]");
            if (anchors == null)
            {
                return links;
            }
            Uri baseUri = page.ResponseUri ?? page.Uri;
            HashSet<string> seen = new HashSet<string>();
            foreach (HtmlNode anchor in anchors)
            {
                string href = HtmlEntity.DeEntitize(anchor.GetAttributeValue("href", "")).Trim();
                Uri link;
                if (href == "" || !Uri.TryCreate(baseUri, href, out link) || (link.Scheme != Uri.UriSchemeHttp && link.Scheme != Uri.UriSchemeHttps))
                {
                    continue;
                }
                link = new Uri(link.GetComponents(UriComponents.AbsoluteUri & ~UriComponents.Fragment, UriFormat.UriEscaped));
                if (seen.Add(link.AbsoluteUri))
                {
                    links.Add(link);
                }
            }
            return links;
        }
    }

    // Addresses already queued in this crawl, used when recrawling is off.
    public class CrawledUrlRepository
    {
        private readonly ConcurrentDictionary<string, byte> urls = new ConcurrentDictionary<string, byte>();

        public bool AddIfNew(Uri uri)
        {
            return this.urls.TryAdd(uri.AbsoluteUri, 0);
        }
    }

    public class CrawlDecisionMaker
    {
        private readonly CrawlConfiguration config;
        private readonly Dictionary<string, int> pagesPerDomain = new Dictionary<string, int>();

        public CrawlDecisionMaker(CrawlConfiguration config)
        {
            this.config = config;
        }

        public List<string> SkipWords { get; set; }
        public List<string> MustHaveWords { get; set; }
        public List<string> SameSiteDomains { get; set; }
        public bool IsSameDomainOnly { get; set; }
        // Pages crawled before (keys are absolute addresses); these are not crawled again.
        public ConcurrentDictionary<string, object> CrawledBefore { get; set; }

        public bool WasCrawledBefore(Uri uri)
        {
            return this.CrawledBefore != null && this.CrawledBefore.ContainsKey(uri.AbsoluteUri);
        }

        // Called by the scheduling thread only, just before a page is handed to a worker.
        public bool ShouldCrawlPage(PageToCrawl page, out string reason)
        {
            reason = null;
            if (this.WasCrawledBefore(page.Uri))
            {
                reason = "Page was crawled before";
                return false;
            }
            string host = page.Uri.Host.ToLowerInvariant();
            int count;
            this.pagesPerDomain.TryGetValue(host, out count);
            if (!page.IsRoot && this.config.MaxPagesToCrawlPerDomain > 0 && count >= this.config.MaxPagesToCrawlPerDomain)
            {
                reason = "MaxPagesToCrawlPerDomain limit of " + this.config.MaxPagesToCrawlPerDomain + " reached for " + host;
                return false;
            }
            this.pagesPerDomain[host] = count + 1;
            return true;
        }

        public bool ShouldCrawlLinksOf(CrawledPage page, out string reason)
        {
            reason = null;
            if (!page.IsContentDownloaded)
            {
                reason = "Page content was not downloaded";
            }
            else if (page.CrawlDepth >= this.config.MaxCrawlDepth)
            {
                reason = "MaxCrawlDepth of " + this.config.MaxCrawlDepth + " reached";
            }
            else if (!this.config.IsExternalPageLinksCrawlingEnabled && !page.IsRoot && page.ParentUri != null && !IsSameHost(page.Uri, page.ParentUri))
            {
                reason = "Link is external";
            }
            return reason == null;
        }

        // A link found on a page; search results (asSeed) are not held to the must-have words
        // nor to the external page rule.
        public bool ShouldCrawlLink(Uri link, CrawledPage foundOn, bool asSeed)
        {
            string url = link.AbsoluteUri.ToLowerInvariant();
            if (this.SkipWords != null && this.SkipWords.Any(x => url.Contains(x)))
            {
                return false;
            }
            if (!asSeed && this.MustHaveWords != null && this.MustHaveWords.Count > 0 && !this.MustHaveWords.Any(x => url.Contains(x)))
            {
                return false;
            }
            if (this.IsSameDomainOnly && this.SameSiteDomains != null && !this.SameSiteDomains.Any(x => IsSameSite(link.Host, x)))
            {
                return false;
            }
            return asSeed || this.config.IsExternalPageCrawlingEnabled || IsSameHost(link, foundOn.Uri);
        }

        public static bool IsSameHost(Uri a, Uri b)
        {
            return string.Equals(a.Host, b.Host, StringComparison.OrdinalIgnoreCase);
        }

        // "www.example.com", "example.com" and "shop.example.com" all belong to example.com.
        private static bool IsSameSite(string host, string domain)
        {
            host = StripWww(host.ToLowerInvariant());
            domain = StripWww(domain.ToLowerInvariant());
            return host == domain || host.EndsWith("." + domain);
        }

        private static string StripWww(string host)
        {
            return host.StartsWith("www.") ? host.Substring(4) : host;
        }
    }
}
