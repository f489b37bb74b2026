// Stand-in for the SMS gateway the add-in talks to: an HttpListener on 127.0.0.1 that answers the
// add-in's api/*.php calls from accounts read from a small data file (user, password, credits per
// route), takes one credit a number for each message it accepts and prints that message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace SmsGateway
{
    public class Account
    {
        public string User, Password, Key;
        public Dictionary<string, int> Credits = new Dictionary<string, int>();
    }

    public class Gateway
    {
        readonly HttpListener listener = new HttpListener();
        readonly List<Account> accounts = new List<Account>();

        /// <summary>Where each accepted message is printed.</summary>
        public TextWriter Log = Console.Out;
        public string Address { get; }

        /// <param name="accountLines">"user password route=credits ..." a line; '#' starts a comment.</param>
        public Gateway(int port, IEnumerable<string> accountLines)
        {
            Address = "http://127.0.0.1:" + port;
            foreach (string line in accountLines.Where(l => l.Trim() != "" && !l.StartsWith("#")))
            {
                string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                Account account = new Account { User = parts[0], Password = parts[1] };
                foreach (string route in parts.Skip(2))
                    account.Credits[route.Split('=')[0]] = int.Parse(route.Split('=')[1]);
                accounts.Add(account);
            }
            listener.Prefixes.Add(Address + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    byte[] answer = Encoding.UTF8.GetBytes(Answer(context.Request));
                    context.Response.ContentLength64 = answer.Length;
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { listener.Close(); }

        /// <summary>The account a key was made for at login, or null.</summary>
        Account ByKey(string key) { return accounts.FirstOrDefault(a => a.Key != null && a.Key == key); }

        string Answer(HttpListenerRequest request)
        {
            var query = request.QueryString;
            Account account = ByKey(query["authkey"]);
            switch (request.Url.AbsolutePath)
            {
                case "/api/validateDoamin.php":
                    return (query["domain"] ?? "").TrimEnd('/').Equals(Address, StringComparison.OrdinalIgnoreCase) ? "valid" : "invalid";
                case "/api/getAuthenticationKey.php":
                    account = accounts.FirstOrDefault(a => a.User == query["username"] && a.Password == query["password"]);
                    if (account == null) return "Invalid user name or password.";
                    return account.Key ?? (account.Key = Guid.NewGuid().ToString("N"));
                case "/api/validate.php":
                    return account != null ? "valid" : "Invalid authentication key.";
                case "/api/getUserDetails.php":
                    if (account == null) return "Invalid authentication key.";
                    return "<routes>" + string.Concat(account.Credits.Keys.Select(r => "<route><name>" + r + "</name></route>")) + "</routes>";
                case "/api/getBalance.php":
                    if (account == null) return "Invalid authentication key.";
                    return "<balance>" + string.Concat(account.Credits.Select(r => "<route><name>" + r.Key + "</name><credits>" + r.Value + "</credits></route>")) + "</balance>";
                case "/api/postsms.php":
                    return PostSms(new StreamReader(request.InputStream).ReadToEnd());
            }
            return "Unknown request.";
        }

        /// <summary>The body is "data=" and the URL-encoded MESSAGE XML.</summary>
        string PostSms(string body)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(WebUtility.UrlDecode(body.Substring(body.IndexOf('=') + 1)));
            string key = xml.SelectSingleNode("/MESSAGE/AUTHKEY").InnerText;
            string route = xml.SelectSingleNode("/MESSAGE/ROUTE").InnerText;
            XmlElement sms = (XmlElement)xml.SelectSingleNode("/MESSAGE/SMS");
            string text = sms.GetAttribute("TEXT");
            if (xml.SelectSingleNode("/MESSAGE/UNICODE").InnerText == "1")
                text = new string(Enumerable.Range(0, text.Length / 4).Select(i => (char)Convert.ToInt32(text.Substring(i * 4, 4), 16)).ToArray());
            List<string> numbers = sms.SelectNodes("ADDRESS").Cast<XmlElement>().Select(a => a.GetAttribute("TO")).ToList();

            Account account = ByKey(key);
            if (account == null) return "Invalid authentication key.";
            if (!account.Credits.ContainsKey(route)) return "Invalid route.";
            if (numbers.Count == 0) return "No mobile numbers.";
            if (account.Credits[route] < numbers.Count) return "Insufficient balance.";
            account.Credits[route] -= numbers.Count;
            Log.WriteLine("SMS to " + string.Join(", ", numbers) + " on " + route + ": " + text);
            return "Message sent to " + numbers.Count + " numbers.";
        }
    }

    class Program
    {
        /// <summary>SmsGateway [port [accounts file]]</summary>
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8086;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt");
            Gateway gateway = new Gateway(port, File.ReadAllLines(file));
            gateway.Start();
            Console.WriteLine("SMS gateway stand-in listening on " + gateway.Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
