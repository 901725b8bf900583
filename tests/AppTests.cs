/*
 * xUnit tests that start MainActivity as the example does, then drive the Browse and About tabs,
 * the config, wildcard matching and pausing. They check either page state or the console text
 * captured during one step.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using BrareDex.Droid;
using BrareDex.Tools;
using GlobalsApp;
using Xamarin.Forms;
using Xunit;

// Globals, Device and the console are shared by the whole app.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AppTests
{
    // Starts the app as the example does and returns what it printed while doing the given step.
    static string Printed(Action<MainActivity> step)
    {
        var activity = new MainActivity();
        activity.Start();
        var output = new StringWriter();
        var console = Console.Out;
        // Only the step's output is captured, not anything printed during Start. The finally block
        // restores the console even when an assertion throws.
        Console.SetOut(output);
        try { step(activity); }
        finally { Console.SetOut(console); }
        return output.ToString();
    }

    /// <summary>
    /// Single throws unless exactly one tab has the title.
    /// </summary>
    static Page Tab(MainActivity activity, string title) =>
        ((TabbedPage)activity.Application.MainPage).Children.Single(page => page.Title == title);

    [Fact]
    public void StartShowsBrowseAndAboutTabs()
    {
        Printed(activity => Assert.Equal(new[] { "Browse", "About" },
            ((TabbedPage)activity.Application.MainPage).Children.Select(page => page.Title)));
    }

    [Fact]
    public void PullingBrowseListLoadsItemsOnce()
    {
        Printed(activity =>
        {
            var page = Tab(activity, "Browse");
            var list = page.FindByName<ListView>("ItemsListView");
            Assert.Empty(list.ItemsSource.Cast<object>());
            // Pulling twice checks that a reload yields the same three items, not six.
            for (int pull = 0; pull < 2; pull++)
            {
                list.RefreshCommand.Execute(null);
                var items = list.ItemsSource.Cast<BrareDex.Models.Item>();
                Assert.Equal(new[] { "First item", "Second item", "Third item" }, items.Select(item => item.Text));
                Assert.All(items, item => Assert.NotEmpty(item.Description));
                Assert.False(list.IsRefreshing);
            }
        });
    }

    [Fact]
    public void LearnMoreOpensHomeUrl()
    {
        var printed = Printed(activity =>
            Tab(activity, "About").Descendants().OfType<Button>().Single(button => button.Text == "Learn more").SendClicked());
        // Trim drops the line break that WriteLine adds after the URL.
        Assert.Equal("open https://www.example.com/", printed.Trim());
    }

    [Fact]
    public void StartReadsConfig()
    {
        // The empty step still runs Start, and with it Globals.Init, which reads the config
        // checked below.
        Printed(activity => { });
        Assert.Equal("https://www.example.com/", Globals.homeUrl);
        Assert.Equal("#FFFFFF", Globals.backgroundColor);
        Assert.True(Globals.HasForceDownloadWildcards);
        // "Report.PDF" must match although the case differs, so this regex ignores case. That is
        // unlike the RegexOptions.None test below, where "a.PDF" fails.
        Assert.Matches(Globals.ForceDownloadWildcards, "Report.PDF");
        Assert.DoesNotMatch(Globals.ForceDownloadWildcards, "report.txt");
    }

    [Fact]
    public void WildcardRules()
    {
        // The list splits into "*.pdf" and "file?.z.p" after trimming, and becomes
        // ^(?:.*\.pdf|file.\.z\.p)$ with the dots escaped. So "file12.z.p" fails because ? takes
        // exactly one character, and "file1.zip" fails because the dot is literal.
        var wildcards = new WildcardRegEx(" *.pdf ; file?.z.p", RegexOptions.None);
        Assert.Matches(wildcards, "a.pdf");
        Assert.Matches(wildcards, "file1.z.p");
        Assert.DoesNotMatch(wildcards, "file12.z.p");
        Assert.DoesNotMatch(wildcards, "file1.zip");
        Assert.DoesNotMatch(wildcards, "a.pdf.txt");
        Assert.DoesNotMatch(wildcards, "a.PDF");
        // A blank list leaves no alternatives, giving ^(?:)$, which matches only the empty string.
        Assert.DoesNotMatch(new WildcardRegEx(" ", RegexOptions.None), "a.pdf");
    }

    [Fact]
    public void PauseFlushesCookies()
    {
        // Pause reaches Globals.FlushCookies, whose message is the only text captured.
        Assert.Equal("cookies flushed", Printed(activity => activity.Pause()).Trim());
    }
}
