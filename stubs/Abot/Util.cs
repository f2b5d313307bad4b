// Stands in for the Abot crawler library: a small working replacement written for this project.
// Abot.Util: the per-domain delay and the robots.txt rules.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Abot.Core;
using Abot.Poco;

namespace Abot.Util
{
    // Keeps requests to one host at least the given number of milliseconds apart.
    public class DomainRateLimiter
    {
        private readonly int delayMilliseconds;
        private readonly Dictionary<string, DateTime> nextRequest = new Dictionary<string, DateTime>();

        public DomainRateLimiter(int delayMilliseconds)
        {
            this.delayMilliseconds = delayMilliseconds;
        }

        // Blocks the calling worker until the page's host may be requested.
        public void RateLimit(Uri uri)
        {
            if (this.delayMilliseconds <= 0)
            {
                return;
            }
            TimeSpan wait;
            lock (this.nextRequest)
            {
                DateTime now = DateTime.UtcNow;
                DateTime at;
                string host = uri.Host.ToLowerInvariant();
                if (!this.nextRequest.TryGetValue(host, out at) || at < now)
                {
                    at = now;
                }
                this.nextRequest[host] = at.AddMilliseconds(this.delayMilliseconds);
                wait = at - now;
            }
            if (wait > TimeSpan.Zero)
            {
                Thread.Sleep(wait);
            }
        }
    }

    // Fetches /robots.txt once per host and answers whether a page may be crawled: Disallow lines
    // of the groups for "*" and for any agent named in the crawler's user agent string apply.
    public class RobotsDotTextFinder
    {
        private readonly PageRequester requester;
        private readonly string userAgent;
        private readonly ConcurrentDictionary<string, Lazy<List<string>>> disallowed = new ConcurrentDictionary<string, Lazy<List<string>>>();

        public RobotsDotTextFinder(PageRequester requester, string userAgent)
        {
            this.requester = requester;
            this.userAgent = (userAgent ?? "").ToLowerInvariant();
        }

        public bool IsAllowed(Uri uri)
        {
            Uri robotsUri = new Uri(uri, "/robots.txt");
            List<string> rules = this.disallowed.GetOrAdd(robotsUri.AbsoluteUri, x => new Lazy<List<string>>(() => this.Load(robotsUri))).Value;
            string path = uri.PathAndQuery;
            return !rules.Any(x => path.StartsWith(x, StringComparison.Ordinal));
        }

        private List<string> Load(Uri robotsUri)
        {
            List<string> rules = new List<string>();
            CrawledPage page = this.requester.MakeRequest(new PageToCrawl(robotsUri));
            bool groupApplies = false;
            bool inAgentLines = false;
            foreach (string rawLine in page.RawContent.Split('\n'))
            {
                string line = rawLine.Split('#')[0].Trim();
                int colon = line.IndexOf(':');
                if (colon < 0)
                {
                    continue;
                }
                string field = line.Substring(0, colon).Trim().ToLowerInvariant();
                string value = line.Substring(colon + 1).Trim();
                if (field == "user-agent")
                {
                    // Consecutive User-agent lines open one group.
                    if (!inAgentLines)
                    {
                        groupApplies = false;
                    }
                    inAgentLines = true;
                    string agent = value.ToLowerInvariant();
                    groupApplies |= agent == "*" || (agent != "" && this.userAgent.Contains(agent));
                    continue;
                }
                inAgentLines = false;
                if (field == "disallow" && groupApplies && value != "")
                {
                    rules.Add(value);
                }
            }
            return rules;
        }
    }
}
