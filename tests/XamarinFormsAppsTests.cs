/*
 * Starts each Xamarin.Forms app by type name through the Phone program, passing button labels to
 * tap, and compares the printed page tree and the actions that follow.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace PartTests
{
    /// <summary>The four Xamarin.Forms apps, each started on the stand-in phone platform (stubs/Phone).</summary>
    [TestClass]
    public class XamarinFormsAppsTests
    {
        /// <summary>
        /// The first argument names the App type; later ones are labels tapped in order; carriage
        /// returns are removed.
        /// </summary>
        static string Phone(params string[] args) => ConsoleRun.Main("Phone", "", args).Replace("\r", "");

        [TestMethod]
        public void ApplicationNew2022ShowsAboutPageAndLearnMoreOpensQuickstart()
        {
            string output = Phone("ApplicationNew2022.App", "Learn more");
            StringAssert.StartsWith(output, "AboutPage \"About\"\n  Label \"Start developing now\"");
            StringAssert.EndsWith(output, "tap \"Learn more\"\nopened https://aka.ms/xamarin-quickstart\n");
        }

        [TestMethod]
        public void ReadWord4WordShowsAboutPageAndDisplaySiteAndLearnMoreOpensBibleGateway()
        {
            string output = Phone("ReadWord4Word.App", "Learn more");
            // Two-space indents mark nesting, so here both pages sit one level under a container.
            StringAssert.Contains(output, "  AboutPage \"About\"\n    Label \"Read The Bible FAST\"");
            StringAssert.Contains(output, "  Display_Site\n    Label \"Welcome to Xamarin.Forms!\"");
            StringAssert.EndsWith(output, "opened https://www.biblegateway.com/\n");
        }

        [TestMethod]
        public void MobileAppStartsOnTheAquariumList()
        {
            // With no taps, only the first page and its empty list are printed.
            Assert.AreEqual("AquariumListPage \"Aquariums\"\n  ListView, 0 items\n", Phone("Mobile_App.App"));
        }

        [TestMethod]
        public void GameChangerRegistersTheDataStoreUseMockDataStorePicks()
        {
            // UseMockDataStore is static and picks which data store is registered; finally puts it
            // back to true so later tests see the default.
            try
            {
                GameChanger.App.UseMockDataStore = false;
                Assert.AreEqual("registered GameChanger.Services.AzureDataStore\nMainPage\n", Phone("GameChanger.App"));
                GameChanger.App.UseMockDataStore = true;
                Assert.AreEqual("registered GameChanger.Services.MockDataStore\nMainPage\n", Phone("GameChanger.App"));
            }
            finally
            {
                GameChanger.App.UseMockDataStore = true;
            }
        }
    }
}
