using System;
using System.IO;
using System.Net;
using System.Text;

namespace Obremex.CommonLib.Net;

public static class Uri
{
    /// <summary>
    /// The last path segment of the address, without its query.
    /// </summary>
    public static string getFilename(string url)
    {
        string path = url.Split('?', '#')[0];
        return path.Substring(path.LastIndexOf('/') + 1);
    }
}

/// <summary>
/// Fetches pages for a site, through the system proxy.
/// </summary>
public class WebRequestHelper
{
    public int IOTimeout { get; set; } = 100000;

    /// <summary>
    /// The page at url, decoded with charSet (UTF-8 where none is set), tried up to retry more
    /// times after a failure; "" where it never succeeds.
    /// </summary>
    public string getStringData(string url, CookieContainer cc, string charSet, int retry)
    {
        Encoding encoding = Encoding.GetEncoding(string.IsNullOrEmpty(charSet) ? "utf-8" : charSet);
        for (int attempt = 0; attempt <= retry; attempt++)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.CookieContainer = cc;
                request.Timeout = IOTimeout;
                request.ReadWriteTimeout = IOTimeout;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception e) when (e is WebException || e is IOException)
            {
                App.Log.OutputInfo(url + ": " + e.Message);
            }
        }
        return "";
    }
}
