/*
 * Runs the generated DropdownWebService proxy against a PortalServer that the class fixture starts
 * once for every test in PortalTests. The server listens on the port of the proxy's configured
 * address. Every operation returning CascadingDropDownNameValue[] is found by reflection and
 * called twice, once directly and once through its XxxAsync call and XxxCompleted event. Uploads
 * answer "table:count", and DownloadData returns, as a JSON array, every row sent so far for a
 * table. The last two tests pin the proxy's Url, its UseDefaultCredentials rule and the
 * cancellation of an async call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using LORVAVIA.localhost;
using Newtonsoft.Json.Linq;
using PortalService;
using Xunit;

namespace LORVAVIA.Tests
{
    /// <summary>The portal stand-in, on the port of the address that App.config gives the proxy.</summary>
    public class PortalFixture : IDisposable
    {
        private readonly PortalServer server;

        public PortalFixture()
        {
            // Enter must run before Settings.Default is read, or the settings would be read before
            // the test domain has an entry assembly.
            TestProgram.Enter();
            server = new PortalServer(new Uri(Properties.Settings.Default.LORVAVIA_localhost_DropdownWebService).Port);
        }

        public void Dispose()
        {
            // Stops the server once, after the last test of the class has run.
            server.Dispose();
        }
    }

    // Cascading lists, data sent to and fetched from the portal, and its address.
    public class PortalTests : IClassFixture<PortalFixture>
    {
        /// <summary>
        /// Turns each item into name=value, adds "*" when it is the default, and joins them with
        /// commas. Items Kanke/2001 and Bero/2002, neither one a default, give
        /// "Kanke=2001,Bero=2002", and an empty array gives "".
        /// </summary>
        private static string Names(CascadingDropDownNameValue[] list)
        {
            return string.Join(",", list.Select(item => item.name + "=" + item.value + (item.isDefaultValue ? "*" : "")));
        }

        /// <summary>Starts an XxxAsync call and waits for its XxxCompleted event.</summary>
        private static AsyncCompletedEventArgs Await(DropdownWebService proxy, string operation, params object[] args)
        {
            AsyncCompletedEventArgs completed = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // The event is found by name, so operation must be the bare name, for example
                // "UploadData", without the Async or Completed suffix.
                EventInfo completedEvent = proxy.GetType().GetEvent(operation + "Completed");
                Action<object, AsyncCompletedEventArgs> handler = (sender, e) => { completed = e; done.Set(); };
                // The Action is rebound to the event's own handler type, because AddEventHandler
                // needs a delegate of exactly that type. This works because each generated
                // Completed args class derives from AsyncCompletedEventArgs.
                Delegate typed = Delegate.CreateDelegate(completedEvent.EventHandlerType, handler.Target, handler.Method);
                completedEvent.AddEventHandler(proxy, typed);
                // The overload is picked by the run-time types of args. A null argument would
                // throw here, and an argument whose type does not exactly match a parameter finds
                // no method.
                proxy.GetType().GetMethod(operation + "Async", args.Select(a => a.GetType()).ToArray()).Invoke(proxy, args);
                // The 20-second limit makes a missing event fail the test instead of hanging it.
                Assert.True(done.Wait(TimeSpan.FromSeconds(20)), operation + "Completed was not raised");
                // Unhooked so that a later call on the same proxy does not write into this call's
                // closure.
                completedEvent.RemoveEventHandler(proxy, typed);
            }
            // A fault raised on the server side comes back in Error, so it fails the test here.
            Assert.Null(completed.Error);
            return completed;
        }

        private static object Result(AsyncCompletedEventArgs e)
        {
            // Each generated Completed args class declares its own typed Result, so it is read by
            // name.
            return e.GetType().GetProperty("Result").GetValue(e);
        }

        [Fact]
        public void Every_list_operation_answers_the_category_asked_under_the_parent_given()
        {
            DropdownWebService proxy = new DropdownWebService();
            MethodInfo[] lists = typeof(DropdownWebService).GetMethods()
                .Where(m => m.ReturnType == typeof(CascadingDropDownNameValue[])).ToArray();
            // The count pins the proxy's set of list operations; adding or removing one fails this
            // test.
            Assert.Equal(30, lists.Length);

            foreach (MethodInfo list in lists)
            {
                // Every operation gets the same parent and category, and each must give the same
                // two blocks. The answer therefore depends on the category and parent, not on
                // which operation is called.
                CascadingDropDownNameValue[] blocks = (CascadingDropDownNameValue[])list.Invoke(proxy, new object[] { "State:20;District:20;", "Block" });
                Assert.Equal("Kanke=2001,Bero=2002", Names(blocks));
                Assert.Equal("Kanke=2001,Bero=2002", Names((CascadingDropDownNameValue[])Result(Await(proxy, list.Name, "State:20;District:20;", "Block"))));
            }

            Assert.Equal("India=1", Names(proxy.BindCountrydropdown("", "Country")));
            Assert.Equal("Jharkhand=20,Odisha=21", Names(proxy.BindStatedropdown("Country:1;", "State")));
            // With State:20 and District:21 both given, the answer follows District:21 and gives
            // Sisai=2101.
            Assert.Equal("Sisai=2101", Names(proxy.BindInt_Blockdropdown("Country:1;State:20;District:21;", "Block")));
            // A parent with no children gives an empty array rather than null.
            Assert.Empty(proxy.BindVillage("Cluster:C9;", "Village"));
        }

        [Fact]
        public void Rows_sent_up_are_kept_and_come_back_down()
        {
            DropdownWebService proxy = new DropdownWebService();

            Assert.Equal("tblJsonUp:2", proxy.UploadData("{\"tblJsonUp\":[{\"RegID\":900,\"GroupMembers\":\"Sunita\"},{\"RegID\":901,\"GroupMembers\":\"Anita\"}]}"));
            // The async upload adds to the rows sent synchronously: the download below expects all
            // three, in the order they were sent.
            Assert.Equal("tblJsonUp:1", Result(Await(proxy, "UploadData", "{\"tblJsonUp\":[{\"RegID\":902,\"GroupMembers\":\"Lalita\"}]}")));
            JArray rows = JArray.Parse(proxy.DownloadData("{}", "tblJsonUp"));
            Assert.Equal(new[] { "900:Sunita", "901:Anita", "902:Lalita" }, rows.Select(r => r["RegID"] + ":" + r["GroupMembers"]));

            DataSet crops = new DataSet();
            DataTable table = crops.Tables.Add("tblDataSetUp");
            table.Columns.Add("RegID", typeof(int));
            table.Columns.Add("Crop_Name", typeof(string));
            table.Rows.Add(900, "Paddy");
            table.Rows.Add(901, "Wheat");
            // The same two-row DataSet goes up through three operations. The download at the end
            // expects six rows, so repeated RegIDs are appended and not merged.
            Assert.Equal("tblDataSetUp:2", proxy.UploadData_DataTable(crops));
            Assert.Equal("tblDataSetUp:2", Result(Await(proxy, "UploadLITE_Data", crops)));
            Assert.Equal("tblDataSetUp:2", proxy.UploadLITE_Data(crops));

            string down = (string)Result(Await(proxy, "DownloadData", "{}", "tblDataSetUp"));
            Assert.Equal(new[] { "900:Paddy", "901:Wheat", "900:Paddy", "901:Wheat", "900:Paddy", "901:Wheat" },
                JArray.Parse(down).Select(r => r["RegID"] + ":" + r["Crop_Name"]));
            // Clone copies the schema but no rows, so the count is 0.
            Assert.Equal("tblDataSetUp:0", Result(Await(proxy, "UploadData_DataTable", crops.Clone())));
            // A table that was never uploaded gives "[]".
            Assert.Equal("[]", proxy.DownloadData("{}", "tblNeverSent"));
        }

        [Fact]
        public void The_proxy_reaches_the_portal_at_the_address_App_config_gives()
        {
            // App.config is read as plain XML so that the proxy's Url can be checked against the
            // raw setting.
            XElement setting = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Descendants("setting")
                .Single(e => (string)e.Attribute("name") == "LORVAVIA_localhost_DropdownWebService");
            DropdownWebService proxy = new DropdownWebService();

            Assert.Equal(setting.Element("value").Value, proxy.Url);
            Assert.StartsWith("http://localhost:", proxy.Url);
            Assert.True(proxy.UseDefaultCredentials);
            Assert.Equal("India=1", Names(proxy.BindCountrydropdown("", "Country")));

            // This object is the UserState that ties CancelAsync to this one call.
            object call = new object();
            AsyncCompletedEventArgs cancelled = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                proxy.BindCountrydropdownCompleted += (sender, e) => { cancelled = e; done.Set(); };
                proxy.BindCountrydropdownAsync("", "Country", call);
                proxy.CancelAsync(call);
                Assert.True(done.Wait(TimeSpan.FromSeconds(20)));
            }
            // Cancelling an async call still raises Completed, with Cancelled set and the same
            // UserState.
            Assert.True(cancelled.Cancelled);
            Assert.Same(call, cancelled.UserState);
        }

        [Fact]
        public void Default_credentials_follow_the_address_only_while_the_proxy_chose_them()
        {
            DropdownWebService remote = new DropdownWebService();
            remote.Url = "http://portal.example/DropdownWebService.asmx";
            Assert.False(remote.UseDefaultCredentials);
            remote.Url = "http://localhost:8732/DropdownWebService.asmx";
            // Once a non-local address has switched default credentials off, going back to a
            // localhost address leaves them off.
            Assert.False(remote.UseDefaultCredentials);

            DropdownWebService lowPort = new DropdownWebService();
            lowPort.Url = "http://localhost:80/DropdownWebService.asmx";
            // A localhost address on port 80 does not turn default credentials on.
            Assert.False(lowPort.UseDefaultCredentials);

            DropdownWebService otherLocal = new DropdownWebService();
            otherLocal.Url = "http://LOCALHOST:8732/DropdownWebService.asmx";
            // The host match ignores case, so LOCALHOST keeps default credentials on.
            Assert.True(otherLocal.UseDefaultCredentials);

            DropdownWebService chosen = new DropdownWebService();
            chosen.UseDefaultCredentials = true;
            chosen.Url = "http://portal.example/DropdownWebService.asmx";
            // Credentials set to true explicitly stay on after the address moves to a remote host.
            Assert.True(chosen.UseDefaultCredentials);

            DropdownWebService unchanged = new DropdownWebService();
            // A malformed address throws UriFormatException and leaves the configured localhost
            // address in place.
            Assert.Throws<UriFormatException>(() => unchanged.Url = "not a url");
            Assert.StartsWith("http://localhost:", unchanged.Url);
        }
    }
}
