using System;

namespace EvraBex
{
    /// <summary>
    /// A discovered endpoint URL for the lists: OriginalUrl as the server reports it, Url with the
    /// host the user asked for (the filter) in place of the reported host.
    /// </summary>
    public class CEndpointItemInfo
    {
        public CEndpointItemInfo(string url, string hostFilter)
        {
            OriginalUrl = new Uri(url);
            Url = OriginalUrl;
            if (!string.IsNullOrEmpty(hostFilter) && !string.Equals(OriginalUrl.DnsSafeHost, hostFilter, StringComparison.OrdinalIgnoreCase))
            {
                Url = new UriBuilder(OriginalUrl) { Host = hostFilter }.Uri;
            }
        }

        public Uri OriginalUrl { get; }
        public Uri Url { get; }
        public string DisplayName { get { return Url.ToString(); } }
        public override string ToString() { return DisplayName; }
    }

    /// <summary>
    /// A security policy URI, shown by the name after '#' (e.g. "Basic256Sha256").
    /// </summary>
    public class CSecurityPolicyInfo
    {
        public CSecurityPolicyInfo(string uri) { Uri = uri; }
        public string Uri { get; }
        public string DisplayName { get { return Uri == null || !Uri.Contains("#") ? Uri : Uri.Substring(Uri.IndexOf('#') + 1); } }
        public override string ToString() { return DisplayName; }
    }
}
