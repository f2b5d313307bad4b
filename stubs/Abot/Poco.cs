// Stands in for the Abot crawler library: a small working replacement written for this project.
// Abot.Poco: the crawl settings, the pages and the event arguments.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;

namespace Abot.Poco
{
    public class CrawlConfiguration
    {
        public int CrawlTimeoutSeconds { get; set; }
        public string DownloadableContentTypes { get; set; } = "text/html";
        public bool IsExternalPageCrawlingEnabled { get; set; } = true;
        public bool IsExternalPageLinksCrawlingEnabled { get; set; } = true;
        public int MaxCrawlDepth { get; set; } = 100;
        public int MaxConcurrentThreads { get; set; } = 10;
        public bool IsRespectRobotsDotTextEnabled { get; set; }
        public bool IsUriRecrawlingEnabled { get; set; }
        public int MaxPagesToCrawl { get; set; }
        public int MaxPagesToCrawlPerSearchEngine { get; set; }
        public int MaxPagesToCrawlPerDomain { get; set; }
        public int MinCrawlDelayPerDomainMilliSeconds { get; set; }
        public string UserAgentString { get; set; } = "Mozilla/5.0 (compatible; crawler)";
        public bool IsSaveLinksEnabled { get; set; }
        public IWebProxy ProxyServer { get; set; }
        public Dictionary<string, string> ConfigurationExtensions { get; set; } = new Dictionary<string, string>();
    }

    public class PageToCrawl
    {
        public PageToCrawl()
        {
        }

        public PageToCrawl(Uri uri)
        {
            this.Uri = uri;
        }

        public Uri Uri { get; set; }
        public Uri ParentUri { get; set; }
        public int CrawlDepth { get; set; }
        // Seeds and, in search-engine mode, the result pages found on a seed.
        public bool IsRoot { get; set; }
        // A seed in search-engine mode: its links to other hosts are the results.
        public bool IsSearchResultsPage { get; set; }
    }

    public class CrawledPage : PageToCrawl
    {
        public CrawledPage(Uri uri) : base(uri)
        {
        }

        public string RawContent { get; set; } = "";
        // Address after redirects; links are resolved against it.
        public Uri ResponseUri { get; set; }
        // The response's HTTP status; null when no response came.
        public HttpStatusCode? StatusCode { get; set; }
        public bool IsContentDownloaded { get; set; }
    }

    public class PageCrawlStartingArgs : EventArgs
    {
        public PageCrawlStartingArgs(PageToCrawl pageToCrawl)
        {
            this.PageToCrawl = pageToCrawl;
        }

        public PageToCrawl PageToCrawl { get; private set; }
    }

    public class PageCrawlCompletedArgs : EventArgs
    {
        public PageCrawlCompletedArgs(CrawledPage crawledPage)
        {
            this.CrawledPage = crawledPage;
        }

        public CrawledPage CrawledPage { get; private set; }
    }

    public class PageCrawlDisallowedArgs : PageCrawlStartingArgs
    {
        public PageCrawlDisallowedArgs(PageToCrawl pageToCrawl, string disallowedReason) : base(pageToCrawl)
        {
            this.DisallowedReason = disallowedReason;
        }

        public string DisallowedReason { get; private set; }
    }

    public class PageLinksCrawlDisallowedArgs : PageCrawlCompletedArgs
    {
        public PageLinksCrawlDisallowedArgs(CrawledPage crawledPage, string disallowedReason) : base(crawledPage)
        {
            this.DisallowedReason = disallowedReason;
        }

        public string DisallowedReason { get; private set; }
    }

    public class PagesCrawlHistoryArgs : EventArgs
    {
        // The crawler's live queue of pages waiting to be crawled.
        public ConcurrentQueue<PageToCrawl> _pagesToCrawl;

        public PagesCrawlHistoryArgs(ConcurrentQueue<PageToCrawl> pagesToCrawl)
        {
            this._pagesToCrawl = pagesToCrawl;
        }
    }

    public class SearchComplete : EventArgs
    {
    }

    public class MyBackupLinksOnStopArg : EventArgs
    {
        public PageToCrawl page;

        public MyBackupLinksOnStopArg(PageToCrawl page)
        {
            this.page = page;
        }
    }
}
