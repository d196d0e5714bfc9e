// Stand-in for the SMS web back end that the program signs in to (outside code that can't be had),
// answering the client's calls in Answer and Send below. It keeps users, groups, numbers and sent
// messages in memory, loaded from seed.xml at start; every reply is computed from that state and
// the request. Real delivery to phones is out of reach: a send is recorded in the history instead.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace SmsBackend
{
    public class Backend
    {
        readonly XElement root;
        readonly HttpListener listener = new HttpListener();
        readonly string folder;

        public Backend(string seedFile)
        {
            root = XElement.Load(seedFile);
            folder = Path.GetDirectoryName(Path.GetFullPath(seedFile));
        }

        public static void Main(string[] args)
        {
            Backend backend = new Backend(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
            backend.Start(int.Parse(args[0]));
            Console.WriteLine("SMS back end on http://localhost:" + args[0] + "/smspro/");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            listener.BeginGetContext(Serve, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(Serve, null);
            }
            catch (Exception)
            {
                return;
            }
            string path = context.Request.Url.AbsolutePath;
            byte[] body;
            if (path == "/smspro/images/header-api.jpg")
            {
                context.Response.ContentType = "image/jpeg";
                body = File.ReadAllBytes(Path.Combine(folder, "header-api.jpg"));
            }
            else
            {
                string reply;
                lock (root)
                {
                    reply = Answer(path, Query(context.Request.Url.Query));
                }
                context.Response.ContentType = (reply.StartsWith("<") ? "text/xml" : "text/plain") + "; charset=utf-8";
                body = Encoding.UTF8.GetBytes(reply);
            }
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static Dictionary<string, string> Query(string query)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string pair in query.TrimStart('?').Split('&'))
            {
                int equals = pair.IndexOf('=');
                if (equals > 0)
                    values[pair.Substring(0, equals)] = Uri.UnescapeDataString(pair.Substring(equals + 1).Replace('+', ' '));
            }
            return values;
        }

        /// <summary>The reply to one request of the client.</summary>
        public string Answer(string path, Dictionary<string, string> q)
        {
            string action = Get(q, "action");
            if (path == "/smspro/api.php" && action == "forgetpass")
                return root.Elements("user").Any(u => (string)u.Attribute("email") == Get(q, "mail")) ? "success" : "failed";
            XElement user = root.Elements("user").FirstOrDefault(u => (string)u.Attribute("username") == Get(q, "user") && (string)u.Attribute("pass") == Get(q, "pass"));
            if (user == null)
                return "failed";
            if (path == "/smspro/mob_check.php")
                return Send(user, q);
            if (path != "/smspro/api.php")
                return "failed";
            XElement group = user.Elements("group").FirstOrDefault(g => (string)g.Attribute("id") == Get(q, action == "addphone" || action == "editphone" ? "groupe" : "id"));
            switch (action)
            {
                case null:
                    return new XElement("user", new[] { "id", "username", "balance", "country", "phone", "email", "hits", "senders", "sender2", "sender_length" }
                        .Select(name => new XElement(name, (string)user.Attribute(name))),
                        new XElement("time", Now())).ToString();
                case "groups":
                    return new XElement("groups", user.Elements("group").Select(g => new XElement(g.Name, g.Attributes(), new XAttribute("count", g.Elements().Count()), g.Elements()))).ToString();
                case "msgs":
                    long from = long.Parse(Get(q, "from")), to = long.Parse(Get(q, "to"));
                    return new XElement("msgs", user.Elements("msg").Where(m => (long)m.Attribute("date") >= from && (long)m.Attribute("date") <= to)).ToString();
                case "editpass":
                    user.SetAttributeValue("pass", Get(q, "passnew"));
                    return "success";
                case "editprofile":
                    user.SetAttributeValue("email", Get(q, "mail"));
                    user.SetAttributeValue("country", Get(q, "country"));
                    user.SetAttributeValue("phone", Get(q, "mob"));
                    return "success";
                case "deletegroupe":
                    if (group == null || (string)group.Attribute("id") == "0")
                        return "errormsg";
                    group.Remove();
                    return "success";
                case "deletemsg":
                    XElement msg = user.Elements("msg").FirstOrDefault(m => (string)m.Attribute("id") == Get(q, "id"));
                    if (msg == null)
                        return "errormsg";
                    msg.Remove();
                    return "success";
                case "addgroupe":
                    group = new XElement("group", new XAttribute("id", NextId("group")));
                    user.Add(group);
                    SetGroup(group, q);
                    return (string)group.Attribute("id");
                case "editgroupe":
                    if (group == null)
                        return "errormsg";
                    SetGroup(group, q);
                    return "success";
                case "addphone":
                    if (group == null)
                        return "errormsg";
                    XElement added = new XElement("phone", new XAttribute("id", NextId("phone")), new XAttribute("name", Get(q, "name") ?? ""), new XAttribute("phone", Get(q, "phone") ?? ""));
                    group.Add(added);
                    return (string)added.Attribute("id");
                case "editphone":
                    XElement phone = user.Elements("group").Elements("phone").FirstOrDefault(p => (string)p.Attribute("id") == Get(q, "id"));
                    if (group == null || phone == null)
                        return "errormsg";
                    phone.SetAttributeValue("name", Get(q, "name") ?? "");
                    phone.SetAttributeValue("phone", Get(q, "phone") ?? "");
                    phone.Remove();
                    group.Add(phone);
                    return "success";
            }
            return "errormsg";
        }

        /// <summary>Records one message to a number or a whole group, one unit of balance a number.</summary>
        string Send(XElement user, Dictionary<string, string> q)
        {
            List<XElement> phones;
            if (Get(q, "groupe") != null)
            {
                XElement group = user.Elements("group").FirstOrDefault(g => (string)g.Attribute("id") == Get(q, "groupe"));
                if (group == null)
                    return "المجموعة غير موجودة";
                phones = group.Elements("phone").Select(p => new XElement(p)).ToList();
            }
            else
            {
                string number = Get(q, "mob");
                if (string.IsNullOrEmpty(number) || !number.All(char.IsDigit))
                    return "رقم غير صحيح";
                XElement known = user.Elements("group").Elements("phone").FirstOrDefault(p => (string)p.Attribute("phone") == number);
                phones = new List<XElement> { known != null ? new XElement(known) : new XElement("phone", new XAttribute("id", 0), new XAttribute("name", ""), new XAttribute("phone", number)) };
            }
            if (string.IsNullOrEmpty(Get(q, "msg")))
                return "الرسالة فارغة";
            if (phones.Count == 0)
                return "لا توجد أرقام";
            long balance = (long)user.Attribute("balance");
            if (balance < phones.Count)
                return "الرصيد غير كاف";
            user.SetAttributeValue("balance", balance - phones.Count);
            string time = Get(q, "time");
            user.Add(new XElement("msg", new XAttribute("id", NextId("msg")), new XAttribute("date", time ?? Now().ToString()),
                new XAttribute("status", time == null ? "sent" : "scheduled"), new XAttribute("from", Get(q, "sender") ?? ""),
                new XAttribute("from2", Get(q, "sender2") ?? ""), new XElement("text", Get(q, "msg")), phones));
            return "success";
        }

        static void SetGroup(XElement group, Dictionary<string, string> q)
        {
            group.SetAttributeValue("name", Get(q, "name") ?? "");
            group.SetAttributeValue("bcolor", Get(q, "bcolor") ?? "#FFFFFF");
            group.SetAttributeValue("forecolor", Get(q, "forecolor") ?? "#000000");
        }

        long NextId(string element)
        {
            return root.Descendants(element).Select(e => (long)e.Attribute("id")).DefaultIfEmpty(0).Max() + 1;
        }

        static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        static string Get(Dictionary<string, string> q, string key)
        {
            string value;
            return q.TryGetValue(key, out value) ? value : null;
        }
    }
}
