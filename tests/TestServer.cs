extern alias server;

using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Ria;
using Microsoft.AspNetCore.Builder;
using Microsoft.Data.Sqlite;
using Xunit;

// The tests share one dispatcher and one Application, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The server in-process on a free loopback port with a new database file; the client's
    /// Application.Current.Host.Source points at its ClientBin.
    /// </summary>
    public sealed class TestServer : IDisposable
    {
        private readonly WebApplication _app;
        private readonly string _database = Path.Combine(Path.GetTempPath(), "signage-" + Guid.NewGuid().ToString("N") + ".db");

        /// <summary>
        /// Settings before the tests' first use of IsolatedStorageSettings: a new folder a run.
        /// </summary>
        [ModuleInitializer]
        internal static void UseNewStorage()
        {
            Environment.SetEnvironmentVariable("ISOLATED_STORAGE_DIR", Path.Combine(Path.GetTempPath(), "signage-storage-" + Guid.NewGuid().ToString("N")));
        }

        /// <param name="settings">More server arguments, e.g. "--Stories:Expo/Hall=Other.dll".</param>
        public TestServer(params string[] settings)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _app = server::AdminApp.Web.Program.Create(new[] { "--urls", Url, "--Database", _database }.Concat(settings).ToArray());
            _app.StartAsync().GetAwaiter().GetResult();
            if (Application.Current == null)
            {
                new Application();
            }
            Source = new Uri(Url + "/ClientBin/Test.xap");
            Application.Current.Host.Source = Source;
        }

        public string Url { get; private set; }

        /// <summary>
        /// For Host.Source of an Application created after the server.
        /// </summary>
        public Uri Source { get; private set; }

        /// <summary>
        /// Runs the dispatcher until the operation completes.
        /// </summary>
        public static T Run<T>(T operation) where T : OperationBase
        {
            Assert.True(Deployment.Current.Dispatcher.RunUntil(() => operation.IsComplete, TimeSpan.FromSeconds(20)), "The operation didn't complete.");
            return operation;
        }

        public void Dispose()
        {
            _app.StopAsync().GetAwaiter().GetResult();
            _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
            SqliteConnection.ClearAllPools();
            File.Delete(_database);
        }
    }
}
