// Stand-in for the browser plug-in: loads an application assembly, starts it and takes typed commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;

namespace SilverlightHostProgram
{
    /// <summary>
    /// SilverlightHost APP.dll [--source URL] [--initParams k=v,k=v] [--size WxH]; then one command a
    /// line on standard input: click NAME, type NAME TEXT, select NAME INDEX, wait SECONDS, dump, quit.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: SilverlightHost APP.dll [--source URL] [--initParams k=v,k=v] [--size WxH]");
                return 2;
            }
            string path = Path.GetFullPath(args[0]);
            Uri source = new Uri(path);
            Dictionary<string, string> initParams = new Dictionary<string, string>();
            string[] size = { "1024", "768" };
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--source")
                {
                    source = new Uri(args[i + 1]);
                }
                else if (args[i] == "--initParams")
                {
                    foreach (string pair in args[i + 1].Split(',').Where(p => p.Contains('=')))
                    {
                        initParams[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
                    }
                }
                else if (args[i] == "--size")
                {
                    size = args[i + 1].Split('x');
                }
            }
            string folder = Path.GetDirectoryName(path);
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                string file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            Type appType = Assembly.LoadFrom(path).GetTypes().First(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract);

            Dispatcher dispatcher = Deployment.Current.Dispatcher;
            dispatcher.BeginInvoke(() =>
            {
                Application app = (Application)Activator.CreateInstance(appType);
                app.Host.Source = source;
                app.Host.Content.ActualWidth = double.Parse(size[0], CultureInfo.InvariantCulture);
                app.Host.Content.ActualHeight = double.Parse(size[1], CultureInfo.InvariantCulture);
                app.RaiseStartup(initParams);
            });
            Thread reader = new Thread(() => ReadCommands(dispatcher));
            reader.IsBackground = true;
            reader.Start();
            dispatcher.Run();
            return 0;
        }

        /// <summary>
        /// Each command runs on the dispatcher and is done before the next is read; wait only lets
        /// the dispatcher go on.
        /// </summary>
        private static void ReadCommands(Dispatcher dispatcher)
        {
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                line = line.Trim();
                if (line.StartsWith("wait "))
                {
                    Thread.Sleep(TimeSpan.FromSeconds(double.Parse(line.Substring(5), CultureInfo.InvariantCulture)));
                    continue;
                }
                if (line == "")
                {
                    continue;
                }
                ManualResetEventSlim done = new ManualResetEventSlim();
                dispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        Console.Write(HostCommands.Execute(line));
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Error: " + e.Message);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            dispatcher.Shutdown();
        }
    }
}
