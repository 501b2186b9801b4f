// Stand-in for VIA, the VistA web service (not reachable here). An HTTP SOAP server on 127.0.0.1
// that answers the operations ViaRepository calls (loginVIA, select, getNotesWithText,
// getRadiologyReports, getConsultsForPatient, getAllOrders) from data files of VistA users and
// patients, in the message shape of the WCF client under Mono; any other operation is a SOAP fault.
// Settings (port, the consuming application's token and password, session length) are in App.config;
// a user's sessionMinutes attribute overrides the session length.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;
using SOLMETEC.Repos.MdwsRepository.EmrService;

namespace ViaStandIn
{
    public static class Program
    {
        public static void Main(string[] dataFiles)
        {
            var settings = ConfigurationManager.AppSettings;
            var server = new ViaServer(dataFiles.SelectMany(f => XDocument.Load(f).Root.Elements()).ToList(),
                settings["ConsumingAppToken"], settings["ConsumingAppPassword"], int.Parse(settings["SessionMinutes"]));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + settings["Port"] + "/");
            listener.Start();
            Console.WriteLine("VIA stand-in on http://127.0.0.1:{0}/", settings["Port"]);
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => server.Handle(context));
            }
        }
    }

    public class Session
    {
        public XElement User;
        public DateTime Expires;
    }

    public class ViaServer
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly string Ns = ((XmlTypeAttribute)typeof(abstractTO).GetCustomAttributes(typeof(XmlTypeAttribute), false)[0]).Namespace;
        private readonly List<XElement> _data;
        private readonly string _token, _password;
        private readonly int _sessionMinutes;
        private readonly ConcurrentDictionary<string, Session> _sessions = new ConcurrentDictionary<string, Session>();

        public ViaServer(List<XElement> data, string token, string password, int sessionMinutes)
        {
            _data = data;
            _token = token;
            _password = password;
            _sessionMinutes = sessionMinutes;
        }

        public void Handle(HttpListenerContext context)
        {
            string name = null;
            try
            {
                var operation = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                name = operation.Name.LocalName;
                var bean = Read<queryBean>(operation, "queryBean");
                object result;
                switch (name)
                {
                    case "loginVIA": result = Login(Text(operation, "siteCode"), Text(operation, "accessCode"), Text(operation, "verifyCode"), bean); break;
                    case "select": result = Select(bean); break;
                    case "getNotesWithText": result = Notes(bean); break;
                    case "getRadiologyReports": result = Radiology(bean); break;
                    case "getConsultsForPatient": result = Consults(bean); break;
                    case "getAllOrders": result = Orders(bean); break;
                    default: throw new NotSupportedException("The operation " + name + " is not supported by the VIA stand-in.");
                }
                Reply(context, 200, new XElement(Soap + "Body", new XElement(XName.Get(name + "Response", Ns), Write(result, name + "Result"))));
            }
            catch (Exception ex)
            {
                Reply(context, 500, new XElement(Soap + "Body", new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message))));
            }
        }

        private static void Reply(HttpListenerContext context, int status, XElement body)
        {
            var envelope = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), body));
            var bytes = System.Text.Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Text(XElement operation, string parameter)
        {
            return operation.Elements().FirstOrDefault(e => e.Name.LocalName == parameter)?.Value;
        }

        private static T Read<T>(XElement operation, string parameter) where T : class
        {
            var element = operation.Elements().FirstOrDefault(e => e.Name.LocalName == parameter);
            if (element == null)
                return null;
            var serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(parameter) { Namespace = element.Name.NamespaceName });
            using (var reader = element.CreateReader())
                return (T)serializer.Deserialize(reader);
        }

        private static XElement Write(object value, string element)
        {
            var document = new XDocument();
            using (var writer = document.CreateWriter())
                new XmlSerializer(value.GetType(), new XmlRootAttribute(element) { Namespace = Ns }).Serialize(writer, value);
            return document.Root;
        }

        private static faultTO Fault(string message)
        {
            return new faultTO { message = message };
        }

        private static string Attr(XElement e, string name)
        {
            return (string)e.Attribute(name);
        }

        private userTO Login(string siteCode, string accessCode, string verifyCode, queryBean bean)
        {
            if (bean == null || bean.consumingAppToken != _token || bean.consumingAppPassword != _password)
                return new userTO { fault = Fault("The consuming application token or password is not valid.") };
            var station = siteCode == null || siteCode.Length < 3 ? siteCode : siteCode.Substring(0, 3);
            var user = _data.FirstOrDefault(e => e.Name == "user" && Attr(e, "site") == station
                && string.Equals(Attr(e, "access"), accessCode, StringComparison.OrdinalIgnoreCase)
                && string.Equals(Attr(e, "verify"), verifyCode, StringComparison.OrdinalIgnoreCase));
            if (user == null)
                return new userTO { fault = Fault("Not a valid ACCESS CODE/VERIFY CODE pair.") };
            if (Attr(user, "verifyExpired") == "true")
                return new userTO { fault = Fault("VERIFY CODE must be changed before continued use.") };
            if (Attr(user, "viab") != "true")
                return new userTO { fault = Fault("User " + Attr(user, "name") + " does not have the VIAB WEB SERVICES OPTION.") };

            var sessionId = Guid.NewGuid().ToString("N");
            var minutes = (int?)user.Attribute("sessionMinutes") ?? _sessionMinutes;
            _sessions[sessionId] = new Session { User = user, Expires = DateTime.Now.AddMinutes(minutes) };
            return new userTO
            {
                DUZ = sessionId,
                vistaDUZ = Attr(user, "duz"),
                name = Attr(user, "name"),
                siteId = siteCode,
                divisions = user.Elements("division").Select(d => new siteTO { siteId = Attr(d, "siteId"), name = Attr(d, "name") }).ToArray()
            };
        }

        /// <summary>The provider session the bean names, or the fault that says why there is none.</summary>
        private Session Find(queryBean bean, out faultTO fault)
        {
            fault = null;
            Session session;
            var id = bean?.provider?.userId;
            if (string.IsNullOrEmpty(id))
                fault = Fault("queryBean.provider.userId cannot be null");
            else if (!_sessions.TryGetValue(id, out session))
                fault = Fault("The queryBean.provider.userId value is not an encrypted valid value");
            else if (session.Expires < DateTime.Now)
                fault = Fault("The queryBean.provider.userId value has expired");
            else
                return session;
            return null;
        }

        private patientTO Select(queryBean bean)
        {
            faultTO fault;
            var session = Find(bean, out fault);
            if (session == null)
                return new patientTO { fault = fault };
            if (!session.User.Elements("division").Any(d => Attr(d, "siteId") == bean.provider.loginSiteCode))
                return new patientTO { fault = Fault("Division specified is invalid for user") };
            var patient = Patient(session, bean, out fault);
            if (patient == null)
                return new patientTO { fault = fault };
            return new patientTO { localPid = bean.patient.localPid, mpiPid = Attr(patient, "mpiPid") };
        }

        /// <summary>The patient the bean names at the session user's site, or the fault that says it is not there.</summary>
        private XElement Patient(Session session, queryBean bean, out faultTO fault)
        {
            var localPid = bean.patient?.localPid;
            var patient = _data.FirstOrDefault(e => e.Name == "patient" && Attr(e, "site") == Attr(session.User, "site") && Attr(e, "localPid") == localPid);
            fault = patient == null ? Fault("Patient " + localPid + " was not found at site " + Attr(session.User, "site")) : null;
            return patient;
        }

        /// <summary>The named patient's records of a kind, with the CPRS timestamp each carries.</summary>
        private IEnumerable<XElement> Records(queryBean bean, string kind, out faultTO fault)
        {
            var session = Find(bean, out fault);
            return session == null ? null : Patient(session, bean, out fault)?.Elements(kind);
        }

        private static string Timestamp(XElement record)
        {
            return DateTime.Now.AddDays(-double.Parse(Attr(record, "daysAgo"), CultureInfo.InvariantCulture)).ToString("yyyyMMdd.HHmmss");
        }

        /// <summary>Records strictly inside startDate..endDate, newest first, at most maxRecords.</summary>
        private static List<XElement> Window(IEnumerable<XElement> records, queryBean bean)
        {
            var max = string.IsNullOrEmpty(bean.maxRecords) ? int.MaxValue : int.Parse(bean.maxRecords);
            return records.Where(r => string.CompareOrdinal(Timestamp(r), bean.startDate) > 0 && string.CompareOrdinal(Timestamp(r), bean.endDate) < 0)
                .OrderByDescending(Timestamp).Take(max).ToList();
        }

        private taggedNoteArrays Notes(queryBean bean)
        {
            faultTO fault;
            var records = Records(bean, "note", out fault);
            if (fault != null)
                return new taggedNoteArrays { fault = fault };
            return new taggedNoteArrays
            {
                arrays = new[] { new taggedNoteArray { notes = Window(records, bean).Select(n => new noteTO
                {
                    id = Attr(n, "id"), localTitle = Attr(n, "title"), author = new authorTO { name = Attr(n, "author") },
                    text = n.Value, timestamp = Timestamp(n)
                }).ToArray() } }
            };
        }

        private taggedRadiologyReportArrays Radiology(queryBean bean)
        {
            faultTO fault;
            var records = Records(bean, "radiology", out fault);
            if (fault != null)
                return new taggedRadiologyReportArrays { fault = fault };
            return new taggedRadiologyReportArrays
            {
                arrays = new[] { new taggedRadiologyReportArray { rpts = Window(records, bean).Select(r => new radiologyReportTO
                {
                    id = Attr(r, "id"), title = Attr(r, "title"), impression = Attr(r, "impression"), text = r.Value, timestamp = Timestamp(r)
                }).ToArray() } }
            };
        }

        private taggedConsultArrays Consults(queryBean bean)
        {
            faultTO fault;
            var records = Records(bean, "consult", out fault);
            if (fault != null)
                return new taggedConsultArrays { fault = fault };
            return new taggedConsultArrays
            {
                arrays = new[] { new taggedConsultArray { consults = records.Select(c => new consultTO
                {
                    id = Attr(c, "id"), title = Attr(c, "title"), status = Attr(c, "status"), text = c.Value, timestamp = Timestamp(c),
                    startDate = Attr(c, "startDate"), stopDate = Attr(c, "stopDate")
                }).ToArray() } }
            };
        }

        private taggedOrderArrays Orders(queryBean bean)
        {
            faultTO fault;
            var records = Records(bean, "order", out fault);
            if (fault != null)
                return new taggedOrderArrays { fault = fault };
            return new taggedOrderArrays
            {
                arrays = new[] { new taggedOrderArray { items = records.Select(o => new orderTO { status = Attr(o, "status") }).ToArray() } }
            };
        }
    }
}
