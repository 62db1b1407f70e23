// Stand-in for the IDS SOAP server (not to be had here): a small working server on 127.0.0.1
// that answers the five operations the app calls (ping, findUserForLogin, findAddress,
// findTripsByPalletsField, updateTripQuickBroadcast) as SOAP 1.1 over an XML data file.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace IdsServer
{
	public class Server
	{
		static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		static readonly XNamespace Ids = "http://remote.server.id.com/";
		static readonly string[] StatusNames = { "UNSET", "NEW", "ACTIVE", "DISPATCHED", "PICKED_UP", "DELIVERED", "VERIFIED", "POSTED", "DELETED", "SCHEDULED" };

		readonly XElement Data;
		readonly HttpListener Listener = new HttpListener();

		public string Url { get; }

		public Server(int port, string dataFile)
		{
			Data = XElement.Load(dataFile);
			Url = $"http://127.0.0.1:{port}/ids-beans/IDSWS";
			Listener.Prefixes.Add($"http://127.0.0.1:{port}/");
		}

		public static void Main(string[] args)
		{
			var server = new Server(int.Parse(args[0]), args.Length > 1 ? args[1] : "sample-data.xml");
			server.Start();
			Console.WriteLine("IDS stand-in listening on " + server.Url);
			Thread.Sleep(Timeout.Infinite);
		}

		public void Start()
		{
			Listener.Start();
			new Thread(() =>
			{
				while (Listener.IsListening)
				{
					HttpListenerContext context;
					try { context = Listener.GetContext(); }
					catch (Exception) { return; }
					Answer(context);
				}
			}) { IsBackground = true }.Start();
		}

		public void Stop() => Listener.Close();

		void Answer(HttpListenerContext context)
		{
			XElement reply;
			try
			{
				XElement request = XElement.Load(context.Request.InputStream).Element(Soap + "Body").Elements().First();
				lock (Data)
					reply = new XElement(Ids + request.Name.LocalName + "Response", new XAttribute(XNamespace.Xmlns + "ns2", Ids.NamespaceName), Operate(request));
			}
			catch (Exception ex)
			{
				context.Response.StatusCode = 500;
				reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
			}
			byte[] bytes = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName), new XElement(Soap + "Body", reply)).ToString(SaveOptions.DisableFormatting));
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		/// <summary>
		/// The children of the response element for one request.
		/// </summary>
		object Operate(XElement request)
		{
			string Arg(string name) => (string)request.Element(name) ?? "";
			switch (request.Name.LocalName)
			{
				case "ping":
					return new XElement("return", "OK");
				case "findUserForLogin":
					XElement user = Users(Arg("accountId")).FirstOrDefault(u => (string)u.Attribute("id") == Arg("userIdToFind") && (string)u.Attribute("password") == Arg("userPass"));
					return user == null ? null : new XElement("return", new XElement("isEnabled", (string)user.Attribute("enabled")));
			}

			string[] token = Arg("authToken").Split(new[] { '-' }, 3);
			if (token.Length < 3 || !Users(token[0]).Any(u => (string)u.Attribute("id") == token[1] && (string)u.Attribute("password") == token[2]))
				throw new UnauthorizedAccessException("Not signed in");
			switch (request.Name.LocalName)
			{
				case "findAddress":
					XElement address = Data.Elements("address").FirstOrDefault(a => (string)a.Attribute("id") == Arg("addressId"));
					return address == null ? null : new XElement("return", from name in new[] { "city", "companyName", "street" } select new XElement(name, (string)address.Attribute(name)));
				case "findTripsByPalletsField":
					return from trip in Data.Elements("trip")
						   where (string)trip.Attribute("account") == Arg("accountId") && ((string)trip.Attribute("palletsField")).Split(',', ' ', ';').Contains(Arg("palletsField"))
						   select new XElement("return", from name in new[] { "barcode", "pickupAddressId", "podName", "signature", "status" } select new XElement(name, (string)trip.Attribute(name)), new XElement("tripId", (string)trip.Attribute("id")));
				case "updateTripQuickBroadcast":
					XElement sent = request.Element("_tripVal");
					XElement stored = Data.Elements("trip").FirstOrDefault(t => (string)t.Attribute("id") == (string)sent.Element("tripId")) ?? throw new ArgumentException("No trip " + (string)sent.Element("tripId"));
					foreach (XElement field in sent.Elements().Where(f => f.Name != "tripId"))
						stored.SetAttributeValue(field.Name.LocalName, field.Value);
					int status = (int)stored.Attribute("status");
					Console.WriteLine($"IDS: trip {stored.Attribute("id").Value} updated: status {(status >= 0 && status < StatusNames.Length ? StatusNames[status] : status.ToString())}, pod name {stored.Attribute("podName")?.Value}");
					return null;
			}
			throw new NotSupportedException(request.Name.LocalName);
		}

		System.Collections.Generic.IEnumerable<XElement> Users(string account) =>
			Data.Elements("account").Where(a => (string)a.Attribute("id") == account).Elements("user");
	}
}
