/*
 * Builds absolute URLs beside the current request by replacing the last path segment and keeping
 * scheme, host and port. Each property takes the segments after the root, swaps the last one,
 * optionally appends a segment, and joins them with "/" after trimming slashes. A request URL
 * needs at least one segment after the root, or indexing Count - 1 throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GARRETRA.EC.Session
{
    class UrlPaths
    {
        private Uri m_BaseURL;
        private string m_TempName;

        internal UrlPaths(Uri baseURL, string tempName)
        {
            m_BaseURL = baseURL;
            m_TempName = tempName;
        }

        internal string Images
        {
            get
            {
                // Calculate Images Path from ASP.NET Request.Url
                List<string> splits = m_BaseURL.Segments.Skip(1).ToList();
                // Example: "/app/Service.ashx" gives ["app/", "Service.ashx"], then ["app/",
                // "system", "images"], which joins to the path "app/system/images".
                splits[splits.Count - 1] = "system";
                splits.Add("images");
                string sImagePath = new UriBuilder(m_BaseURL) { Fragment = string.Empty, Path = splits.Aggregate((string result, string current) =>
                    string.Format(CultureInfo.InvariantCulture, "{0}/{1}", result.Trim('/'), current)) }.ToString();
                return sImagePath;
            }
        }

        internal string Temp
        {
            get
            {
                // Calculate Root URI
                List<string> splits = m_BaseURL.Segments.Skip(1).ToList();
                splits[splits.Count - 1] = "temp";
                splits.Add(m_TempName);
                string sRootURI = new UriBuilder(m_BaseURL) { Fragment = string.Empty, Path = splits.Aggregate(
                    (string result, string current) => string.Format(CultureInfo.InvariantCulture, "{0}/{1}", result.Trim('/'), current)) }.ToString();
                return sRootURI;
            }
        }

        internal string Abandon
        {
            get
            {
                List<string> splits = m_BaseURL.Segments.Skip(1).ToList();
                // For "/app/Service.ashx" the path becomes "app/AbandonSession.aspx"; with a
                // single segment, Aggregate returns that segment unchanged.
                splits[splits.Count - 1] = "AbandonSession.aspx";
                string sAbandonURL = new UriBuilder(m_BaseURL) { Fragment = string.Empty, Path = splits.Aggregate(
                    (string result, string current) => string.Format(CultureInfo.InvariantCulture, "{0}/{1}", result.Trim('/'), current)) }.ToString();
                return sAbandonURL;
            }
        }
    }
}
