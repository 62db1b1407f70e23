/*
 * Calls the IDS client directly against a local server run by IdsServerFixture. The fixture is
 * shared through the "IDS" collection. Each test class's constructor restarts it, so every test
 * starts on a fresh server with the sample data and with Service.Client.Url set to that server.
 * The tests cover login, ping, trip lookup by pallet, trip update, refusal without sign-in and the
 * cache of remote addresses.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using IdsRemoteService;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Starts the IDS stand-in on a free loopback port over a copy of its sample data and points
	/// the client at it.
	/// </summary>
	public sealed class IdsServerFixture : IDisposable
	{
		public IdsServer.Server Server { get; private set; }

		public IdsServerFixture() => Restart();

		/// <summary>
		/// Stops any running server, then binds a listener to port 0 to learn a free loopback port.
		/// It starts a new server there over dataFile and points the shared client at it.
		/// </summary>
		public void Restart(string dataFile = "sample-data.xml")
		{
			// Null on the first call, which comes from the constructor.
			Server?.Stop();
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Server = new IdsServer.Server(port, dataFile);
			Server.Start();
			Service.Client.Url = Server.Url;
		}

		public void Dispose() => Server.Stop();
	}

	/// <summary>
	/// xUnit makes one IdsServerFixture for every class in this collection and disposes it after
	/// the last one. The assembly attribute in Device.cs also keeps tests from running side by
	/// side.
	/// </summary>
	[CollectionDefinition("IDS")]
	public class IdsCollection : ICollectionFixture<IdsServerFixture> { }

	[Collection("IDS")]
	public class IdsClientTests
	{
		readonly IdsServerFixture Ids;

		public IdsClientTests(IdsServerFixture ids)
		{
			Ids = ids;
			ids.Restart();
		}

		[Fact]
		public void LoginAcceptsOnlyAnEnabledUserWithItsPassword()
		{
			Assert.False(Service.Client.Login("driver", "wrong"));
			// A wrong password and the retired user are both refused. Only driver with secret
			// signs in.
			Assert.False(Service.Client.Login("retired", "oldpass"));
			Assert.True(Service.Client.Login("driver", "secret"));
		}

		[Fact]
		public void PingTellsWhetherTheServerIsThere()
		{
			Assert.True(Service.Client.Ping());
			// Once the server stops, Ping turns false. The client's Url still names the old port.
			Ids.Server.Stop();
			Assert.False(Service.Client.Ping());
		}

		[Fact]
		public void FindTripsByPalletGivesThePalletsTripsOnly()
		{
			Service.Client.Login("driver", "secret");
			// Pallet 1234567890 has three trips in barcode order and 6666666666 has one.
			// 9999999999 comes back as an empty list, not null, since Assert.Empty would throw on
			// null.
			Assert.Equal(new[] { "PX0001", "PX0002", "PX0003" }, Service.Client.FindTripsByPallet(Service.METRO, "1234567890").Select(t => t.barcode));
			Assert.Equal("T2001", Assert.Single(Service.Client.FindTripsByPallet(Service.METRO, "6666666666")).tripId);
			Assert.Empty(Service.Client.FindTripsByPallet(Service.METRO, "9999999999"));
		}

		[Fact]
		public void AnUpdatedTripComesBackPickedUpWithNameAndSignature()
		{
			Service.Client.Login("driver", "secret");
			// Changes the pallet's second trip. Its status is sent as the integer value of
			// PICKED_UP.
			var trip = Service.Client.FindTripsByPallet(Service.METRO, "1234567890")[1];
			trip.status = (int)Service.STATUS.PICKED_UP;
			trip.podName = "Jane Doe";
			trip.signature = "1,2;3,4";
			Assert.True(Service.Client.UpdateTrip(trip));

			var found = Service.Client.FindTripsByPallet(Service.METRO, "1234567890").Single(t => t.tripId == trip.tripId);
			Assert.Equal((int)Service.STATUS.PICKED_UP, found.status);
			Assert.Equal("Jane Doe", found.podName);
			Assert.Equal("1,2;3,4", found.signature);
		}

		[Fact]
		public void CallsWithoutSignInAreRefused()
		{
			// After a failed login on a freshly restarted server, each call fails in its own way:
			// an empty list, null and false.
			Service.Client.Login("driver", "wrong");
			Assert.Empty(Service.Client.FindTripsByPallet(Service.METRO, "1234567890"));
			Assert.Null(Service.Client.FindAddressById("A100"));
			Assert.False(Service.Client.UpdateTrip(new IdsRemoteService.org.pelravik.jbtest2.remoteTrip { tripId = "T1001" }));
		}

		[Fact]
		public async System.Threading.Tasks.Task RemoteAddressIsCachedButAnUnknownOneIsNot()
		{
			var data = System.Xml.Linq.XElement.Load("sample-data.xml");
			// Removing A200 from a copy of the data and restarting over that copy makes the first
			// lookup a miss.
			data.Elements("address").Single(a => (string)a.Attribute("id") == "A200").Remove();
			string file = System.IO.Path.GetTempFileName();
			data.Save(file);
			Ids.Restart(file);
			Service.Client.Login("driver", "secret");
			Assert.Equal((false, null), await Service.Client.GetRemoteAddressAsync("A200"));

			// Over the full data the lookup finds A200, which shows the miss was not cached.
			Ids.Restart();
			var (found, address) = await Service.Client.GetRemoteAddressAsync("A200");
			Assert.True(found);
			Assert.Equal(("Kiwi Books", "5 Cuba Street", "Wellington"), (address.companyName, address.street, address.city));

			// With the server stopped the address still comes back, so a found address is served
			// from the cache.
			Ids.Server.Stop();
			Assert.Equal("Kiwi Books", (await Service.Client.GetRemoteAddressAsync("A200")).Item2.companyName);
		}
	}
}
