/*
 * Wraps a generated SOAP client as one shared instance that logs in, pings, looks up addresses and
 * trips, and sends trip updates to a remote service. Login stores a token in a static field that
 * the lookup and update calls copy into their request arguments, so Login should run first. Each
 * synchronous call catches exceptions and returns false, null or an empty array, and its Async
 * wrapper runs it on the thread pool through Task.Run. Address lookups by id go through a
 * per-instance memory cache that falls back to the remote lookup on a miss.
 */
using System;
using System.Threading.Tasks;
using System.Web.Services;
using Utils;

namespace IdsRemoteService {

     [WebServiceBinding(Name = "IDSWSBinding", Namespace = "http://remote.server.id.com/")]
     public class Service : org.pelravik.jbtest2.IDSWSService {
          /// <summary>
          /// Created in the constructor with this instance as its owner, so cache misses call back
          /// into FindAddressByIdAsync.
          /// </summary>
          readonly MemoryAddressCache AddressCache;

          public const string JBTEST = "http://jbtest.remote-host.example:8080/ids-beans/IDSWS";
          public const string JBTEST2 = "http://jbtest2.remote-host.example:8080/ids-beans/IDSWS";
          public const string TEST = "http://test.remote-host.example:8080/ids-beans/IDSWS";
          public const string APP = "http://app.remote-host.example:8080/ids-beans/IDSWS";
          public const string USERS = "http://users.remote-host.example:8080/ids-beans/IDSWS";
          public const string REPORTS = "http://reports.remote-host.example:8080/ids-beans/IDSWS";
          public const string DRIVERS = "http://drivers.remote-host.example:8080/ids-beans/IDSWS";
          public const string IDS = "http://ids.remote-host.example:8080/ids-beans/IDSWS";
          public const string OZ = "http://oz.remote-host.example:8080/ids-beans/IDSWS";
          public const string OZ_MIRROR = "http://ozmirror.remote-host.example:8080/ids-beans/IDSWS";
          public const string CUSTOM = "http://custom.remote-host.example:8080/ids-beans/IDSWS";
          public const string PEEK_JBTEST2 = "http://jbtest2.remote-host.example:8080/peek-peekbeans/PeekManagerWS";
          public const string PEEK_TEST = "http://test.remote-host.example:8080/peek-peekbeans/PeekManagerWS";
          public const string PEEK_APP = "http://app.remote-host.example:8080/peek-peekbeans/PeekManagerWS";
          public const string PEEK_USERS = "http://users.remote-host.example:8080/peek-peekbeans/PeekManagerWS";
          public const string PEEK_REPORTS = "http://reports.remote-host.example:8080/peek-peekbeans/PeekManagerWS";
          public const string PEEK_DRIVERS = "http://drivers.remote-host.example:8080/peek-peekbeans/PeekManagerWS";
          public const string PEEK_IDS = "http://ids.remote-host.example:8080/peek-peekbeans/PeekManagerWS";
          public const string PEEK_OZ = "http://oz.remote-host.example:8080/peek-peekbeans/PeekManagerWS";
          public const string PEEK_OZ_MIRROR = "http://ozmirror.remote-host.example:8080/peek-peekbeans/PeekManagerWS";
          public const string PEEK_CUSTOM = "http://custom.remote-host.example:8080/peek-peekbeans/PeekManagerWS";
          /// <summary>
          /// Each member has an explicit value, so reordering or adding members does not shift the
          /// numeric codes; UNDELIVERED is the only negative one.
          /// </summary>
          public enum STATUS {
               UNSET = 0,
               NEW = 1,
               ACTIVE = 2,
               DISPATCHED = 3,
               PICKED_UP = 4,
               DELIVERED = 5,
               VERIFIED = 6,
               POSTED = 7,
               DELETED = 8,
               SCHEDULED = 9,
               UNDELIVERED = -3
          }

          public const int DEFAULT_TIMEOUT_IN_SECONDS = 60;
          /// <summary>
          /// Used only when the IDS_URL environment variable is unset; it resolves to the DRIVERS
          /// address.
          /// </summary>
          const string ENDPOINT_ADDRESS = DRIVERS;
          public const string METRO = "Metro";

          /// <summary>
          /// Static, so one token is shared by every instance; it stays empty until Login runs, and
          /// requests sent before that carry the empty token.
          /// </summary>
          static string
          AuthToken = "";

          static Service _Client;
          /// <summary>
          /// The constructor is private, so this lazily created instance is the only way to get a
          /// Service from outside the class.
          /// </summary>
          public static Service Client { get { return _Client ?? (_Client = new Service()); } }

          /// <summary>
          /// The flag is true exactly when the cache or the remote lookup produced a non-null
          /// address.
          /// </summary>
          public async Task<(bool, org.pelravik.jbtest2.remoteAddress)> GetRemoteAddressAsync(string addressId) {
               var Address = await AddressCache.GetRemoteAddressAsync(addressId);
               return (Address != null, Address);
          }

          public org.pelravik.jbtest2.remoteAddress FindAddressById(string addressId) {
               try {
                    // Sends the request through the shared instance rather than this one.
                    var Client = Service.Client;
                    var Args = new org.pelravik.jbtest2.findAddress();
                    Args.authToken = AuthToken;
                    Args.addressId = addressId;
                    var Response = Client.findAddress(Args);
                    // A null response yields null, the same result a caught exception gives.
                    return Response?.@return;
               } catch (Exception) { }
               return null;
          }

          public async Task<org.pelravik.jbtest2.remoteAddress> FindAddressByIdAsync(string addressId) {
               return await Task.Run(() => FindAddressById(addressId));
          }

          public bool Ping() {
               try {
                    var X = Client;
                    var Args = new org.pelravik.jbtest2.ping();
                    var Response = X.ping(Args);
                    // Succeeds only when the reply text equals OK under OrdinalIgnoreCase; a null
                    // reply or a thrown exception gives false.
                    return Response?.@return != null && Strings.Compare(Response.@return, "OK", StringComparison.OrdinalIgnoreCase) == 0;
               } catch { }
               return false;
          }

          public async Task<bool> PingAsync() {
               return await Task.Run(() => Ping());
          }

          Service() {
               // Timeout is in milliseconds, so 60 seconds becomes 60000.
               this.Timeout = DEFAULT_TIMEOUT_IN_SECONDS * 1000;
               // A set IDS_URL overrides the built-in address for every request this instance
               // sends.
               Url = Environment.GetEnvironmentVariable("IDS_URL") ?? ENDPOINT_ADDRESS;
               AddressCache = new MemoryAddressCache(this);
          }

          public bool Login(string userName, string password) {
               try {
                    // The token is set before the request is sent and is kept even if the login
                    // fails or throws, so later calls carry it anyway.
                    AuthToken = METRO + "-" + userName + "-" + password;
                    var Args = new org.pelravik.jbtest2.findUserForLogin();
                    Args.authToken = AuthToken;
                    Args.accountId = METRO;
                    Args.userIdToFind = userName;
                    Args.userPass = password;
                    var Response = findUserForLogin(Args);
                    var Resource = Response?.@return;
                    // A user record that is returned but not enabled still counts as a failed
                    // login.
                    return Resource != null && Resource.isEnabled;
               } catch (Exception) { }
               return false;
          }

          public async Task<bool> LoginAsync(string userName, string password) {
               return await Task.Run(() => Login(userName, password));
          }

          public org.pelravik.jbtest2.remoteTrip[]
          FindTripsByPallet(string accountId, string palletString) {
               try {
                    var Args = new org.pelravik.jbtest2.findTripsByPalletsField();
                    Args.authToken = AuthToken;
                    Args.accountId = accountId;
                    Args.palletsField = palletString;
                    // Both a null response and a caught exception become an empty array, so
                    // callers never receive null.
                    return findTripsByPalletsField(Args) ?? Array.Empty<org.pelravik.jbtest2.remoteTrip>();
               } catch (Exception) { }
               return Array.Empty<org.pelravik.jbtest2.remoteTrip>();
          }
          public async Task<org.pelravik.jbtest2.remoteTrip[]>
          FindTripsByPalletAsync(string accountId, string palletString) {
               return await Task.Run(() => FindTripsByPallet(accountId, palletString));
          }

          public bool UpdateTrip(org.pelravik.jbtest2.remoteTrip trip) {
               try {
                    var Args = new org.pelravik.jbtest2.updateTripQuickBroadcast();
                    Args.authToken = AuthToken;
                    Args._tripVal = trip;
                    Args.updateDriverZone = false;
                    updateTripQuickBroadcast(Args);
                    // True means only that the call returned without throwing; the response is not
                    // inspected.
                    return true;
               } catch (Exception) { }
               return false;
          }
          public async Task<bool> UpdateTripAsync(org.pelravik.jbtest2.remoteTrip trip) {
               return await Task.Run(() => UpdateTrip(trip));
          }


          /// <summary>
          /// Caches remote addresses by address id, filling entries on demand from the owning
          /// Service.
          /// </summary>
          class MemoryAddressCache : MemoryCache<string, org.pelravik.jbtest2.remoteAddress> {
               readonly Service Owner;

               internal async Task<org.pelravik.jbtest2.remoteAddress> GetRemoteAddressAsync(string addressId) {
                    (var Found, var Address) = TryGetValue(addressId);
                    // On a miss the address is fetched remotely; a null result is not stored, so
                    // the next request for that id tries the remote service again.
                    if (!Found) {
                         var Result = await Owner.FindAddressByIdAsync(addressId);
                         if (Result != null) {
                              // Stored with a one-day TimeSpan through AddSliding, so later
                              // requests for this id are served from memory while the entry lasts.
                              AddSliding(addressId, Result, TimeSpan.FromDays(1));
                              return Result;
                         }
                    }
                    // Reached on a hit with the cached address, or on a miss whose remote lookup
                    // returned null.
                    return Address;
               }

               internal MemoryAddressCache(Service owner) {
                    Owner = owner;
               }

          }
     }
}
