/*
 * Talks to an HTTP API rooted at GlobalInfo.DomainName: the GET helpers build a query URL and pass
 * it to URLCall, PostXML sends a form-encoded POST, and both return the response body as a string
 * rather than throwing. GlobalInfo.DomainName must be set before CheckBalance, ValidateIP,
 * UserDetails or PostXML, since each calls EndsWith on it first.
 */
using System;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;
using System.Web;

namespace ExcelSMS2015
{
    class Server
    {
        public static string CheckBalance()
        {
            // Adds the slash to the shared DomainName itself, so later calls find it already there
            // and the path is not doubled.
            if (!GlobalInfo.DomainName.EndsWith("/"))
            {
                GlobalInfo.DomainName += "/";
            }
            string queryString = GlobalInfo.DomainName + "api/getBalance.php?authkey=" + GlobalInfo.AuthenticationKey;
            return URLCall(queryString);
        }

        public static string ValidateIP()
        {
            if (!GlobalInfo.DomainName.EndsWith("/"))
            {
                GlobalInfo.DomainName += "/";
            }
            string queryString = GlobalInfo.DomainName + "api/validate.php?authkey=" + GlobalInfo.AuthenticationKey;
            return URLCall(queryString);
        }

        public static string UserDetails()
        {
            if (!GlobalInfo.DomainName.EndsWith("/"))
            {
                GlobalInfo.DomainName += "/";
            }
            string queryString = GlobalInfo.DomainName + "api/getUserDetails.php?authkey=" + GlobalInfo.AuthenticationKey;
            return URLCall(queryString);
        }

        public static string ValidateDomain(string domain)
        {
            domain = HttpUtility.UrlEncode(domain);
            // The settings URL is used as stored, with no slash added, and only the domain is
            // URL-encoded.
            string queryString = Properties.Settings.Default.ValidateDomainUrl + "api/validateDoamin.php?domain=" + domain;
            return URLCall(queryString);
        }

        public static string Login(string domain, string userName, string password)
        {
            if (!domain.EndsWith("/"))
            {
                domain += "/";
            }
            // Uses the domain passed in rather than GlobalInfo; user name and password are
            // URL-encoded so characters such as & or = do not split the query.
            string queryString = domain + "api/getAuthenticationKey.php?username=" + HttpUtility.UrlEncode(userName) + "&password=" + HttpUtility.UrlEncode(password);
            return URLCall(queryString);
        }

        public static string URLCall(string url)
        {
            int queryStart = url == null ? -1 : url.IndexOf('?');
            // Only the part before '?' goes to debug output, keeping keys and passwords out of it.
            System.Diagnostics.Debug.Print(queryStart < 0 ? url : url.Substring(0, queryStart));
            StringBuilder response;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Proxy = ProxyInfo.GetProxy();
                HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse();
                Stream webStream = webResponse.GetResponseStream();
                int length = (int)webResponse.ContentLength;
                int bufferSize = 8192;
                // ContentLength is -1 when unknown, giving 8192; a length of 20000 gives 20000,
                // and 100000 is capped at 65536.
                if (length > bufferSize)
                {
                    bufferSize = (length > 65536 ? 65536 : length);
                }
                byte[] readBuffer = new byte[bufferSize];
                response = new StringBuilder(bufferSize);
                // One decoder across the reads keeps a multi-byte UTF-8 character that is split
                // between two reads whole.
                Decoder decoder = Encoding.UTF8.GetDecoder();
                char[] chars = new char[Encoding.UTF8.GetMaxCharCount(bufferSize)];
                while ((length = webStream.Read(readBuffer, 0, readBuffer.Length)) != 0)
                    response.Append(chars, 0, decoder.GetChars(readBuffer, 0, length, chars, 0));
                // An open response holds one of the few connections allowed to a host.
                webResponse.Close();
            }
            catch (Exception)
            { response = new StringBuilder("No internet connection."); }
            // Any failure, including an HTTP error status, returns the text "No internet
            // connection.", which callers cannot tell apart from a response body by its type.
            return response.ToString();
        }

        public static string PostXML(string xml)
        {
            string retval = string.Empty;
            try
            {
                if (!GlobalInfo.DomainName.EndsWith("/"))
                {
                    GlobalInfo.DomainName += "/";
                }
                string url = GlobalInfo.DomainName + "api/postsms.php";
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);
                req.Proxy = ProxyInfo.GetProxy();
                // ASCII encoding turns each non-ASCII character into '?', and ContentLength is the
                // byte count, which here equals the character count.
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(xml);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = bytes.Length;

                using (Stream os = req.GetRequestStream())
                {
                    os.Write(bytes, 0, bytes.Length);
                }
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                retval = new StreamReader(resp.GetResponseStream()).ReadToEnd();
                resp.Close();
            }
            catch (SystemException exc)
            {
                // Only SystemException is caught; its message is returned in place of a response
                // body.
                retval = exc.Message;
            }
            return retval;
        }

        public static string FormatNumber(string number)
        {
            try
            {
                // Strips every non-digit, so "+91 98-765" becomes "9198765"; a null number throws
                // inside Replace and yields "".
                number = Regex.Replace(number, @"\D", "");
                return number.Trim();
            }
            catch (Exception)
            { return ""; }
        }
    }
}
