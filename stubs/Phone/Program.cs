// Stand-in for a phone platform (the Android, iOS or UWP head that hosts a Xamarin.Forms app),
// which can't be had here. A console program: it gives Xamarin.Forms the platform services it asks
// for, creates the App named on its command line, starts it as a platform does, prints the main
// page's element tree and, given a button's text, taps that button. Addresses the app opens are
// printed, not browsed to.
//   usage: Phone APP-TYPE [BUTTON-TEXT]     e.g. Phone ApplicationNew2022.App "Learn more"
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    public static class Program
    {
        /// <summary>The app assemblies this program references; the App type is looked up in them.</summary>
        static readonly string[] AppAssemblies = { "ApplicationNew2022Views", "MobileApp", "GameChanger", "ReadWord4WordViews" };

        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: Phone APP-TYPE [BUTTON-TEXT]");
                return;
            }
            Application app = Start(args[0]);
            Print(app.MainPage, "");
            if (args.Length > 1)
                Tap(app.MainPage, args[1]);
        }

        /// <summary>
        /// Sets up the platform, creates the App and starts it; prints the app's own types that it
        /// registered in DependencyService meanwhile.
        /// </summary>
        public static Application Start(string appType)
        {
            Type type = AppAssemblies.Select(a => Type.GetType(appType + ", " + a)).FirstOrDefault(t => t != null)
                ?? throw new ArgumentException("no such App type: " + appType);
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            var registered = (List<Type>)typeof(DependencyService)
                .GetField("DependencyTypes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            int before = registered.Count;
            var app = (Application)Activator.CreateInstance(type);
            app.SendStart();
            foreach (Type service in registered.Skip(before).Where(t => t.Assembly == type.Assembly))
                Console.WriteLine("registered " + service.FullName);
            return app;
        }

        /// <summary>Prints the pages, labels (span by span), buttons and lists under element.</summary>
        static void Print(Element element, string indent)
        {
            string line = element switch
            {
                Page page => page.GetType().Name + (string.IsNullOrEmpty(page.Title) ? "" : " \"" + page.Title + "\""),
                Label label => "Label " + (label.FormattedText == null ? "\"" + label.Text + "\""
                    : string.Join(" + ", label.FormattedText.Spans.Select(s => "\"" + s.Text + "\""))),
                Button button => "Button \"" + button.Text + "\"",
                ListView list => "ListView, " + (list.ItemsSource?.Cast<object>().Count() ?? 0) + " items",
                _ => null
            };
            if (line != null)
            {
                Console.WriteLine(indent + line);
                indent += "  ";
            }
            foreach (Element child in ((IElementController)element).LogicalChildren)
                Print(child, indent);
        }

        /// <summary>Taps the button with the given text under element.</summary>
        static void Tap(Element element, string text)
        {
            Button button = Descendants(element).OfType<Button>().FirstOrDefault(b => b.Text == text)
                ?? throw new ArgumentException("no button: " + text);
            Console.WriteLine("tap \"" + text + "\"");
            button.SendClicked();
        }

        static IEnumerable<Element> Descendants(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Descendants));
    }

    /// <summary>The platform's side of Xamarin.Forms: the members the apps call.</summary>
    class PlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;
        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
        public string RuntimePlatform => "Phone";

        public void BeginInvokeOnMainThread(Action action) => action();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
        public Color GetNamedColor(string name) => Color.Default;
        public void OpenUriAction(Uri uri) => Console.WriteLine("opened " + uri);

        public Ticker CreateTicker() => throw new NotSupportedException();
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
    }

    /// <summary>The platform's system styles and resources: none on this text-only screen.</summary>
    class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
