using System;
using System.Windows;
using System.Linq;

using Singletons;

namespace WpfApplication1
{
    public class App : Application
    {
        private Boolean _contentLoaded = false;

        public App()
		{
        }

		private void Application_Startup(object sender, StartupEventArgs e)
		{
            if (e.Args != null)
            {
                if (e.Args.Count() >= 2)
                {
                    this.Properties[ResourceLookup.GetString(10132)] = e.Args[0];
                    this.Properties[ResourceLookup.GetString(10165)] = e.Args[1];
                }
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
			if (_contentLoaded) {
				return;
			}

			_contentLoaded = true;

            this.Startup +=
                        new StartupEventHandler(Application_Startup);

            this.StartupUri = new Uri(ResourceLookup.GetString(21811), UriKind.Relative);

			Uri resourceLocater = new Uri("/Security Play;component/app.xaml", UriKind.Relative);

			System.Windows.Application.LoadComponent(this, resourceLocater);
		}
		
		[STAThread()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void Main()
        {
            NativeMethods.ThrowIfDebuggerAttached();
            App app = new App();
            app.InitializeComponent();
            int exitCode = app.Run();
        }
    }
}
