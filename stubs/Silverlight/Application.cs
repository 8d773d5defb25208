// Stand-in for Silverlight's Application, Deployment, AssemblyPart, MessageBox and the plug-in host object (System.Windows.Interop.SilverlightHost).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Runtime.Loader;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;

namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public class StartupEventArgs : EventArgs
    {
        internal StartupEventArgs(IDictionary<string, string> initParams)
        {
            InitParams = initParams;
        }

        public IDictionary<string, string> InitParams { get; private set; }
    }

    public class Application
    {
        private static HashSet<FrameworkElement> _shown = new HashSet<FrameworkElement>();

        public Application()
        {
            Current = this;
            Host = new SilverlightHost();
            Resources = new ResourceDictionary();
            ApplicationLifetimeObjects = new List<object>();
            ChildWindow.Open.Clear();
        }

        public static Application Current { get; private set; }

        public event StartupEventHandler Startup;

        public UIElement RootVisual { get; set; }

        public ResourceDictionary Resources { get; set; }

        public IList ApplicationLifetimeObjects { get; private set; }

        public SilverlightHost Host { get; private set; }

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            Xaml.XamlLoader.LoadComponent(component, resourceLocator);
        }

        /// <summary>
        /// For the host and tests: raises Startup as the plug-in does when the application starts.
        /// </summary>
        public void RaiseStartup(IDictionary<string, string> initParams)
        {
            if (Startup != null)
            {
                Startup(this, new StartupEventArgs(initParams));
            }
        }

        /// <summary>
        /// The shown tree in order: open child windows (last opened first), then the root visual.
        /// </summary>
        internal static List<FrameworkElement> ShownTree()
        {
            List<FrameworkElement> all = new List<FrameworkElement>();
            List<FrameworkElement> roots = Enumerable.Reverse(ChildWindow.Open).Cast<FrameworkElement>().ToList();
            if (Current != null && Current.RootVisual is FrameworkElement)
            {
                roots.Add((FrameworkElement)Current.RootVisual);
            }
            foreach (FrameworkElement root in roots)
            {
                Walk(root, all, false);
            }
            return all;
        }

        /// <summary>
        /// Children before their parent, so a parent's Loaded comes after its children's.
        /// </summary>
        private static void Walk(FrameworkElement e, List<FrameworkElement> all, bool update)
        {
            if (update)
            {
                Dispatcher.Guard(e.OnUpdatePass);
            }
            foreach (FrameworkElement child in e.VisualChildren.ToList())
            {
                Walk(child, all, update);
            }
            all.Add(e);
        }

        /// <summary>
        /// After each dispatcher round: OnUpdatePass on every shown element, Unloaded for the elements
        /// that left the shown tree, then Loaded for those that joined it since the last pass.
        /// True when any Loaded was raised.
        /// </summary>
        internal static bool UpdatePass()
        {
            List<FrameworkElement> all = new List<FrameworkElement>();
            if (Current != null && Current.RootVisual is FrameworkElement)
            {
                Walk((FrameworkElement)Current.RootVisual, all, true);
            }
            foreach (ChildWindow window in ChildWindow.Open.ToList())
            {
                Walk(window, all, true);
            }
            HashSet<FrameworkElement> now = new HashSet<FrameworkElement>(all);
            foreach (FrameworkElement e in _shown.Where(e => !now.Contains(e)))
            {
                e.IsLoaded = false;
                Dispatcher.Guard(e.RaiseUnloaded);
            }
            List<FrameworkElement> joined = all.Where(e => !e.IsLoaded).ToList();
            foreach (FrameworkElement e in joined)
            {
                e.IsLoaded = true;
            }
            _shown = now;
            foreach (FrameworkElement e in joined)
            {
                Dispatcher.Guard(e.RaiseLoaded);
            }
            return joined.Count > 0;
        }
    }

    public class Deployment
    {
        private static readonly Deployment _current = new Deployment();

        private Deployment()
        {
            Dispatcher = new Dispatcher();
        }

        public static Deployment Current
        {
            get { return _current; }
        }

        public Dispatcher Dispatcher { get; private set; }
    }

    public class AssemblyPart
    {
        /// <summary>
        /// Loads an assembly from a stream; one already loaded under the same name is returned.
        /// </summary>
        public Assembly Load(Stream assemblyStream)
        {
            MemoryStream bytes = new MemoryStream();
            assemblyStream.CopyTo(bytes);
            bytes.Position = 0;
            string name;
            using (PEReader pe = new PEReader(new MemoryStream(bytes.ToArray())))
            {
                name = pe.GetMetadataReader().GetAssemblyDefinition().GetAssemblyName().FullName;
            }
            Assembly loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.FullName == name);
            return loaded ?? AssemblyLoadContext.Default.LoadFromStream(bytes);
        }
    }

    public enum MessageBoxButton
    {
        OK
    }

    public enum MessageBoxResult
    {
        OK
    }

    /// <summary>
    /// Prints the message and answers OK.
    /// </summary>
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            Console.WriteLine("MessageBox: " + messageBoxText);
            return MessageBoxResult.OK;
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            Console.WriteLine("MessageBox: " + caption + ": " + messageBoxText);
            return MessageBoxResult.OK;
        }
    }
}

namespace System.Windows.Interop
{
    public class SilverlightHost
    {
        public SilverlightHost()
        {
            Content = new Content();
        }

        public Uri Source { get; set; }

        public Content Content { get; private set; }
    }

    /// <summary>
    /// The plug-in's area; the host program sets its size.
    /// </summary>
    public class Content
    {
        public Content()
        {
            ActualWidth = 1024;
            ActualHeight = 768;
        }

        public double ActualWidth { get; set; }

        public double ActualHeight { get; set; }
    }
}

namespace System.ComponentModel
{
    public static class DesignerProperties
    {
        public static bool IsInDesignTool
        {
            get { return false; }
        }
    }
}
