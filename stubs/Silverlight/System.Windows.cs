// Stand-in for the Silverlight 5 runtime and plug-in: only what the application calls.
// There is no renderer: an element shows as text, through ToString().
using System.Collections.Generic;

namespace System.Windows
{
    public class UIElement
    {
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public Exception ExceptionObject { get; set; }
        public bool Handled { get; set; }
    }

    public class Application
    {
        public event EventHandler<StartupEventArgs> Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        // The plug-in's part: it starts the application, hands on an error that escapes Startup, and ends it; the host shows RootVisual.
        public void Run()
        {
            // Only Startup errors reach UnhandledException here, unlike Silverlight.
            try
            {
                Startup?.Invoke(this, new StartupEventArgs());
            }
            catch (Exception exception)
            {
                var args = new ApplicationUnhandledExceptionEventArgs { ExceptionObject = exception };
                UnhandledException?.Invoke(this, args);
                if (!args.Handled)
                    throw;
            }
            // Exit follows at once here; Silverlight raises it only when the plug-in shuts down.
            Exit?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();
        public Threading.Dispatcher Dispatcher { get; } = new Threading.Dispatcher();
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        // A single thread with no message loop: the callback runs at once.
        public void BeginInvoke(Action callback) => callback();
    }
}

namespace System.Windows.Controls
{
    public class Control : UIElement
    {
    }

    public class UserControl : Control
    {
        public UIElement Content { get; set; }

        public override string ToString() => $"{Content}";
    }

    public class Grid : UIElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();

        public override string ToString() => string.Join("\n", Children);
    }
}

namespace System.Windows.Data
{
    public class Binding
    {
        public Binding(string path) => Path = path;

        public string Path { get; }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        // There is no browser: the script that the page would run goes to standard error.
        public void Eval(string code) => Console.Error.WriteLine(code);
    }
}

namespace System.Windows.Ink
{
    internal class Empty
    {
    }
}

namespace System.Windows.Media.Animation
{
    internal class Empty
    {
    }
}

namespace System.Windows.Documents
{
    internal class Empty
    {
    }
}
