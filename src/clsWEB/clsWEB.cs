/*
 * Sends form-encoded POST requests and a reachability probe. Every address is passed through
 * MapURL first, so a configured server setting can redirect all traffic while keeping each path.
 * GetDataFromWEB never throws to its caller: it returns the whole reply text in szResult and
 * reports failure through its bool result and szError, which callers such as the version check
 * depend on.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace clsWEB
{
    /// <summary>
    /// Form posts to the document and licence servers. When clsGlobal.g_WebServer is set, the scheme
    /// and host of every address are replaced by it and the path is kept.
    /// </summary>
    public class clsWEB
    {
        public bool GetDataFromWEB(string szURL, string szPostData, int dwTimeOut, ref string szResult, ref string szError)
        {
            // Both ref strings are cleared first, so a failed call never leaves a caller's earlier
            // text in place.
            szResult = "";
            szError = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(MapURL(szURL));
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                // Both values are milliseconds. Timeout covers obtaining the request stream and
                // the response, and ReadWriteTimeout covers the later reads and writes on those
                // streams.
                request.Timeout = dwTimeOut;
                request.ReadWriteTimeout = dwTimeOut;
                // A null body is sent as zero bytes. ContentLength must be the UTF-8 byte count
                // rather than the character count, because one character can take several bytes.
                byte[] data = Encoding.UTF8.GetBytes(szPostData ?? "");
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                // An HTTP error status makes GetResponse throw a WebException, so a 4xx or 5xx
                // reply ends in the catch and returns false.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    szResult = reader.ReadToEnd();
                }
                return true;
            }
            catch (Exception ex)
            {
                szError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// True when the document server answers at all.
        /// </summary>
        public bool IsConnectedToWEB()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(MapURL("https://www.dalmeTix.example/"));
                request.Method = "HEAD";
                request.Timeout = 5000;
                using (request.GetResponse())
                {
                }
                return true;
            }
            catch (WebException ex)
            {
                // A WebException that carries a response means the server answered, only with an
                // error status, so it still counts as reachable. Timeouts and name-resolution
                // failures have no response and give false.
                return ex.Response != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string MapURL(string szURL)
        {
            // An empty setting leaves the URL unchanged. Otherwise the original scheme and host
            // are dropped and only path and query are kept. The setting's trailing slash is
            // trimmed because PathAndQuery always starts with one, so the joined address has a
            // single slash there.
            if (clsGlobal.clsGlobal.g_WebServer.Length == 0)
                return szURL;
            Uri uri = new Uri(szURL);
            return clsGlobal.clsGlobal.g_WebServer.TrimEnd('/') + uri.PathAndQuery;
        }
    }
}
