#pragma warning disable 1591

namespace ApplicationNew2022.UWP
{
    public sealed partial class App : Windows.UI.Xaml.Application
    {
        /// <summary>
        /// Initializes the component.
        /// </summary>
        public App()
        {
            this.InitializeComponent();
            this.Suspending += OnSuspending;
        }

        /// <summary>
        /// Invoked when the application is launched normally by the end user.  Other entry points
        /// will be used such as when the application is launched to open a specific file.
        /// </summary>
        /// <param name="e">Details about the launch request and process.</param>
        protected override void OnLaunched(global::Windows.ApplicationModel.Activation.LaunchActivatedEventArgs e)
        {
            if (global::System.Diagnostics.Debugger.IsAttached)
            {
                this.DebugSettings.EnableFrameRateCounter = true;
            }
            global::Windows.UI.Xaml.Controls.Frame rootFrame = global::Windows.UI.Xaml.Window.Current.Content as global::Windows.UI.Xaml.Controls.Frame;

            // Do not repeat app initialization when the Window already has content,
            // just ensure that the window is active
            if (rootFrame == null)
            {
                // Create a Frame to act as the navigation context and navigate to the first page
                rootFrame = new global::Windows.UI.Xaml.Controls.Frame();

                rootFrame.NavigationFailed += OnNavigationFailed;

                global::Xamarin.Forms.Forms.SetFlags(new[]
                {
                    "Shell_UWP_Experimental",        
                });
                global::Xamarin.Forms.Forms.Init(e);

                // Place the frame in the current Window
                global::Windows.UI.Xaml.Window.Current.Content = rootFrame;
            }

            if (rootFrame.Content == null)
            {
                // When the navigation stack isn't restored navigate to the first page,
                // configuring the new page by passing required information as a navigation
                // parameter
                rootFrame.Navigate(typeof(global::ApplicationNew2022.UWP.MainPage), e.Arguments);
            }

            // Ensure the current window is active
            global::Windows.UI.Xaml.Window.Current.Activate();
        }

        /// <summary>
        /// Invoked when Navigation to a certain page fails
        /// </summary>
        /// <param name="sender">The Frame which failed navigation</param>
        /// <param name="e">Details about the navigation failure</param>
        void OnNavigationFailed(object sender, global::Windows.UI.Xaml.Navigation.NavigationFailedEventArgs e)
        {
            throw new global::System.Exception("Failed to load Page " + e.SourcePageType.FullName);
        }

        /// <summary>
        /// Invoked when application execution is being suspended.
        /// </summary>
        /// <param name="sender">The source of the suspend request.</param>
        /// <param name="e">Details about the suspend request.</param>
        void OnSuspending(object sender, global::Windows.ApplicationModel.SuspendingEventArgs e)
        {
            var deferral = e.SuspendingOperation.GetDeferral();

            deferral.Complete();
        }
    }
}

#pragma warning restore 1591
