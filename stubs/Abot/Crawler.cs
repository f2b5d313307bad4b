// Stands in for the Abot crawler library: a small working replacement written for this project.
// Abot.Crawler: the crawler. Crawl runs its scheduling loop on the calling thread and hands each
// page to a background worker thread; events are raised on the workers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Abot.Core;
using Abot.Poco;
using Abot.Util;
using log4net;

namespace Abot.Crawler
{
    public interface IWebCrawler
    {
        event EventHandler<PageCrawlStartingArgs> PageCrawlStartingAsync;
        event EventHandler<PageCrawlCompletedArgs> PageCrawlCompletedAsync;
        event EventHandler<PageCrawlDisallowedArgs> PageCrawlDisallowedAsync;
        event EventHandler<PageLinksCrawlDisallowedArgs> PageLinksCrawlDisallowedAsync;
        event EventHandler<PagesCrawlHistoryArgs> ELinksHisotry;
        event EventHandler<SearchComplete> ESearchComplete;
        event EventHandler<MyBackupLinksOnStopArg> MyBackupLinksOnStop;

        void IsSameDomain(int sameDomain);
        void SameSiteDomainList(List<string> domains);
        void AddLinksToCrawl(List<string> links);
        void FilterURLList(List<string> skipWords);
        void FilterPageURLMustHaveList(List<string> mustHaveWords);
        void SetSearchEngineEmailCrawling(bool isSearchEngineCrawling);
        void PreviousCrawledPagesHistory(ConcurrentQueue<PageToCrawl> pagesToCrawl, ConcurrentDictionary<string, object> crawledPages);
        /// <summary>
        /// Abot's own Crawl returns a CrawlResult that carries the elapsed time and any error. This
        /// stub returns nothing, and its only record of the run is the log line with the page count
        /// and time.
        /// </summary>
        void Crawl(Uri uri);
        void StopCrawler();
        int UrlInQueque();
    }

    public class PoliteWebCrawler : IWebCrawler
    {
        // The crawl's lines in the program's log (log.txt, set up by the program's log4net configuration).
        private static readonly ILog Log = LogManager.GetLogger(typeof(PoliteWebCrawler));
        private readonly CrawlConfiguration config;
        private readonly Scheduler scheduler;
        private readonly ThreadManager threadManager;
        private readonly PageRequester pageRequester;
        private readonly HyperLinkParser linkParser;
        private readonly CrawlDecisionMaker decisionMaker;
        private readonly CrawledUrlRepository crawledUrls;
        private readonly DomainRateLimiter rateLimiter;
        private readonly RobotsDotTextFinder robots;
        private readonly List<Uri> seeds = new List<Uri>();
        private ConcurrentQueue<PageToCrawl> keptPages;
        private bool isSearchEngineCrawling;
        private volatile bool stopRequested;

        public PoliteWebCrawler() : this(null, null, null, null, null, null, null, null, null)
        {
        }

        // A null part is replaced by the default one built from the configuration.
        public PoliteWebCrawler(CrawlConfiguration config, Scheduler scheduler, ThreadManager threadManager, PageRequester pageRequester, HyperLinkParser linkParser, CrawlDecisionMaker decisionMaker, CrawledUrlRepository crawledUrls, DomainRateLimiter rateLimiter, RobotsDotTextFinder robots)
        {
            this.config = config ?? new CrawlConfiguration();
            this.scheduler = scheduler ?? new Scheduler();
            this.threadManager = threadManager ?? new ThreadManager(this.config.MaxConcurrentThreads);
            this.pageRequester = pageRequester ?? new PageRequester(this.config);
            this.linkParser = linkParser ?? new HyperLinkParser();
            this.decisionMaker = decisionMaker ?? new CrawlDecisionMaker(this.config);
            this.crawledUrls = crawledUrls ?? new CrawledUrlRepository();
            this.rateLimiter = rateLimiter ?? new DomainRateLimiter(this.config.MinCrawlDelayPerDomainMilliSeconds);
            this.robots = robots ?? new RobotsDotTextFinder(this.pageRequester, this.config.UserAgentString);
        }

        /// <summary>
        /// In Abot these four ...Async events are handed to each subscriber through BeginInvoke, so
        /// the crawl does not wait for handlers. This stub raises them synchronously on the worker
        /// thread, which waits for every handler to return.
        /// </summary>
        public event EventHandler<PageCrawlStartingArgs> PageCrawlStartingAsync;
        public event EventHandler<PageCrawlCompletedArgs> PageCrawlCompletedAsync;
        public event EventHandler<PageCrawlDisallowedArgs> PageCrawlDisallowedAsync;
        public event EventHandler<PageLinksCrawlDisallowedArgs> PageLinksCrawlDisallowedAsync;
        public event EventHandler<PagesCrawlHistoryArgs> ELinksHisotry;
        public event EventHandler<SearchComplete> ESearchComplete;
        public event EventHandler<MyBackupLinksOnStopArg> MyBackupLinksOnStop;

        // 1 keeps the crawl to the hosts given by SameSiteDomainList; 0 turns that off.
        public void IsSameDomain(int sameDomain)
        {
            this.decisionMaker.IsSameDomainOnly = sameDomain == 1;
        }

        public void SameSiteDomainList(List<string> domains)
        {
            this.decisionMaker.SameSiteDomains = domains;
        }

        // Extra seeds, crawled after the root given to Crawl.
        public void AddLinksToCrawl(List<string> links)
        {
            foreach (string link in links)
            {
                Uri uri;
                if (Uri.TryCreate(link.Trim(), UriKind.Absolute, out uri))
                {
                    this.seeds.Add(uri);
                }
            }
        }

        public void FilterURLList(List<string> skipWords)
        {
            this.decisionMaker.SkipWords = skipWords;
        }

        public void FilterPageURLMustHaveList(List<string> mustHaveWords)
        {
            this.decisionMaker.MustHaveWords = mustHaveWords;
        }

        public void SetSearchEngineEmailCrawling(bool isSearchEngineCrawling)
        {
            this.isSearchEngineCrawling = isSearchEngineCrawling;
        }

        // Resumes an earlier crawl: its waiting pages are crawled too, its crawled pages are not.
        public void PreviousCrawledPagesHistory(ConcurrentQueue<PageToCrawl> pagesToCrawl, ConcurrentDictionary<string, object> crawledPages)
        {
            this.keptPages = pagesToCrawl;
            this.decisionMaker.CrawledBefore = crawledPages;
        }

        public int UrlInQueque()
        {
            return this.scheduler.Count;
        }

        // Stops taking pages; Crawl returns once the pages in progress are done.
        public void StopCrawler()
        {
            this.stopRequested = true;
        }

        // Blocks until the crawl ends: queue empty, MaxPagesToCrawl or the timeout reached, or stopped.
        public void Crawl(Uri uri)
        {
            Stopwatch watch = Stopwatch.StartNew();
            List<Uri> startPages = new List<Uri>();
            if (uri != null)
            {
                startPages.Add(uri);
            }
            startPages.AddRange(this.seeds);
            Log.InfoFormat("Crawl started at {0}", string.Join(" ", startPages));
            foreach (Uri start in startPages)
            {
                this.Schedule(new PageToCrawl(start) { IsRoot = true, IsSearchResultsPage = this.isSearchEngineCrawling });
            }
            if (this.keptPages != null)
            {
                foreach (PageToCrawl page in this.keptPages)
                {
                    this.Schedule(page);
                }
            }
            this.Raise(this.ELinksHisotry, new PagesCrawlHistoryArgs(this.scheduler.Queue));

            int pagesCrawled = 0;
            bool timedOut = false;
            while (!this.stopRequested)
            {
                if (this.config.CrawlTimeoutSeconds > 0 && watch.Elapsed.TotalSeconds >= this.config.CrawlTimeoutSeconds)
                {
                    timedOut = true;
                    break;
                }
                if (this.config.MaxPagesToCrawl > 0 && pagesCrawled >= this.config.MaxPagesToCrawl)
                {
                    break;
                }
                PageToCrawl page;
                if (!this.threadManager.HasFreeSlot)
                {
                    Thread.Sleep(10);
                    continue;
                }
                if (!this.scheduler.TryGetNext(out page))
                {
                    // A worker adds its page's links before it counts as done.
                    if (this.threadManager.ActiveCount == 0 && this.scheduler.Count == 0)
                    {
                        break;
                    }
                    Thread.Sleep(10);
                    continue;
                }
                string reason;
                if (!this.decisionMaker.ShouldCrawlPage(page, out reason))
                {
                    this.PageNotCrawled(page, reason);
                    continue;
                }
                pagesCrawled++;
                this.threadManager.Run(() => this.CrawlPage(page));
            }
            while (this.threadManager.ActiveCount > 0)
            {
                Thread.Sleep(10);
            }
            if ((this.stopRequested || timedOut) && this.config.IsSaveLinksEnabled)
            {
                foreach (PageToCrawl page in this.scheduler.Queue)
                {
                    this.Raise(this.MyBackupLinksOnStop, new MyBackupLinksOnStopArg(page));
                }
            }
            Log.InfoFormat("Crawl ended: {0} pages crawled in {1}", pagesCrawled, watch.Elapsed);
            this.Raise(this.ESearchComplete, new SearchComplete());
        }

        private void PageNotCrawled(PageToCrawl page, string reason)
        {
            Log.InfoFormat("Page not crawled: {0} ({1})", page.Uri, reason);
            this.Raise(this.PageCrawlDisallowedAsync, new PageCrawlDisallowedArgs(page, reason));
        }

        // Runs on a worker thread.
        private void CrawlPage(PageToCrawl page)
        {
            if (this.config.IsRespectRobotsDotTextEnabled && !this.robots.IsAllowed(page.Uri))
            {
                this.PageNotCrawled(page, "Disallowed by robots.txt");
                return;
            }
            this.Raise(this.PageCrawlStartingAsync, new PageCrawlStartingArgs(page));
            this.rateLimiter.RateLimit(page.Uri);
            CrawledPage crawledPage = this.pageRequester.MakeRequest(page);
            Log.InfoFormat("Page crawled: {0} {1}", ((int?)crawledPage.StatusCode)?.ToString() ?? "no response", crawledPage.Uri);
            this.Raise(this.PageCrawlCompletedAsync, new PageCrawlCompletedArgs(crawledPage));

            string reason = null;
            bool resultsPage = crawledPage.IsSearchResultsPage;
            if (resultsPage ? !crawledPage.IsContentDownloaded : !this.decisionMaker.ShouldCrawlLinksOf(crawledPage, out reason))
            {
                reason = reason ?? "Page content was not downloaded";
                Log.InfoFormat("Links not crawled: {0} ({1})", crawledPage.Uri, reason);
                this.Raise(this.PageLinksCrawlDisallowedAsync, new PageLinksCrawlDisallowedArgs(crawledPage, reason));
                return;
            }
            int results = 0;
            foreach (Uri link in this.linkParser.GetLinks(crawledPage))
            {
                // On a search-results page only the links to other hosts are results; each is
                // crawled as a new start page.
                if (resultsPage && CrawlDecisionMaker.IsSameHost(link, crawledPage.Uri))
                {
                    continue;
                }
                if (resultsPage && this.config.MaxPagesToCrawlPerSearchEngine > 0 && results >= this.config.MaxPagesToCrawlPerSearchEngine)
                {
                    break;
                }
                if (!this.decisionMaker.ShouldCrawlLink(link, crawledPage, resultsPage))
                {
                    continue;
                }
                PageToCrawl child = new PageToCrawl(link) { ParentUri = crawledPage.Uri, CrawlDepth = resultsPage ? 0 : crawledPage.CrawlDepth + 1, IsRoot = resultsPage };
                if (this.Schedule(child) && resultsPage)
                {
                    results++;
                }
            }
        }

        private bool Schedule(PageToCrawl page)
        {
            if (this.decisionMaker.WasCrawledBefore(page.Uri) || (!this.config.IsUriRecrawlingEnabled && !this.crawledUrls.AddIfNew(page.Uri)))
            {
                return false;
            }
            this.scheduler.Add(page);
            return true;
        }

        // A handler's exception must not end the worker thread, nor the process with it.
        private void Raise<T>(EventHandler<T> handler, T args)
        {
            if (handler == null)
            {
                return;
            }
            try
            {
                handler(this, args);
            }
            catch (Exception)
            {
            }
        }
    }
}
