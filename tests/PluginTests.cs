using Newtonsoft.Json;
using Obsalin;
using SkelbiaLt;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Each job through AppPlugin as the host uses it; the targets are JSON pages under file://.
/// </summary>
public class PluginTests : IDisposable
{
    AppPlugin plugin;

    /// <summary>
    /// plugin stays null when a test fails before creating it, hence the null check.
    /// </summary>
    public void Dispose() => plugin?.PluginForm().Dispose();

    static string SessionFile(string id) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test_" + id + ".json");

    static AppSession Saved(string id) => JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile(id)));

    static AppSession TwoTargets(string filter = "")
    {
        var session = new AppSession("test", "test", new AppSettings { IntervalDetailMin = 1, IntervalDetailMax = 1, FilterUrls = filter });
        foreach (var id in new[] { "a", "b" })
        {
            var page = Path.Combine(Path.GetTempPath(), "skelbia_" + id + ".json");
            // Every field carries the target's id, so "Na", "Pa" and "Ca" can only have come from
            // target a.
            File.WriteAllText(page, "{\"data\":{\"name\":\"N" + id + "\",\"phone\":\"P" + id + "\",\"showroom_address\":{\"city\":\"C" + id + "\"}}}");
            session.Targets.Add(new LeadTarget { Id = id, Url = new Uri(page).AbsoluteUri });
        }
        return session;
    }

    /// <summary>
    /// Writes the session file (when given), then loads, shows and starts the plug-in as the host does.
    /// </summary>
    AppPlugin Open(string id, AppSession session)
    {
        // Awaits inside the plug-in resume through this context, and WaitFor pumps it with
        // DoEvents; without it they would run on pool threads, away from the forms.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        // A null session keeps the file written by an earlier Open, so a reopened plug-in reads
        // what the last run saved.
        if (session != null) File.WriteAllText(SessionFile(id), JsonConvert.SerializeObject(session));
        plugin = new AppPlugin(new Account { Code = "test", Id = id }, null);
        plugin.PluginForm().Show();
        plugin.Start().Wait();
        return plugin;
    }

    /// <summary>
    /// Single throws when the name is missing or used twice, so a renamed control fails loudly.
    /// </summary>
    T Find<T>(string name) where T : Control => (T)plugin.FrmPlugin.Controls.Find(name, true).Single();

    static void WaitFor(Func<bool> done)
    {
        var watch = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out");
            // DoEvents runs posted continuations and timer ticks; the short sleep keeps the loop
            // from spinning. It gives up after 30 seconds.
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    void RunToEnd()
    {
        Find<Button>("BtnProses").PerformClick();
        WaitFor(() => !plugin.FrmPlugin.Session.IsProcessing);
    }

    [Fact]
    public void NameJoinsCodeAndIdAndTheTemplateHoldsThePluginWindow()
    {
        plugin = new AppPlugin(new Account { Code = "test", Id = "7" }, null);
        var name = plugin.Name();
        // "test" plus "7" is only 5 characters, so a length above 5 requires something between
        // code and id.
        Assert.True(name.StartsWith("test") && name.EndsWith("7") && name.Length > 5, name);
        Assert.Contains(plugin.FrmPlugin, plugin.PluginForm().Controls.Cast<Control>());
    }

    [Fact]
    public void RunOverTwoTargetsSavesTheirLeads()
    {
        Open("run", TwoTargets());
        RunToEnd();
        var saved = Saved("run");
        Assert.Equal(new[] { "a|Na|Pa|Ca", "b|Nb|Pb|Cb" }, saved.Results.Select(l => l.Id + "|" + l.Name + "|" + l.Phone + "|" + l.City));
        Assert.Equal(2, saved.JmlInsert);
        Assert.Equal("", saved.LastProcess);
        Assert.Equal(DateTimeKind.Utc, saved.LastUpdate.Kind);
        Assert.Equal(BaseConfig<CT>.Current.Start, Find<Button>("BtnProses").Text);
        Assert.True(Find<Button>("BtnExportToExcel").Visible);
    }

    [Fact]
    public void StoppedRunResumesAfterTheLastListingAtTheNextStart()
    {
        Open("stop", TwoTargets());
        var proses = Find<Button>("BtnProses");
        proses.PerformClick();
        Assert.Equal(BaseConfig<CT>.Current.Stop, proses.Text);
        // A value of 1 means target a is done and b is not, so the stop lands between the two.
        WaitFor(() => Find<ProgressBar>("Progres").Value == 1);
        proses.PerformClick();
        WaitFor(() => proses.Text == BaseConfig<CT>.Current.Start);
        Assert.Equal("a", Saved("stop").LastIdListing);
        Assert.Single(Saved("stop").Results);
        plugin.PluginForm().Dispose();

        // Opening with null restarts from the saved file; the next start resumes after "a", so b
        // is inserted and a is not read again (no update).
        Open("stop", null);
        WaitFor(() => !plugin.FrmPlugin.Session.IsProcessing);
        var saved = Saved("stop");
        Assert.Equal(new[] { "a", "b" }, saved.Results.Select(l => l.Id));
        Assert.Equal(2, saved.JmlInsert);
        Assert.Equal(0, saved.JmlUpdate);
    }

    [Fact]
    public void ContinueReadsTheLastListingAgainAsAnUpdate()
    {
        var session = TwoTargets();
        session.LastIdListing = "a";
        // The stale entry for "a" must be replaced rather than joined, which Single below checks.
        session.Results.Add(new Lead { Id = "a", Name = "old" });
        Open("continue", session);
        var button = Find<Button>("BtnContinue");
        button.Visible = true; // the start hides it; whatever shows it again is outside the first commit
        button.PerformClick();
        WaitFor(() => plugin.FrmPlugin.Session.JmlUpdate == 1);
        Assert.Equal("Na", plugin.FrmPlugin.Session.Results.Single().Name);
    }

    [Fact]
    public void FilteredTargetIsCountedAsIgnored()
    {
        // '*' matches any text, so only the URL ending in skelbia_b.json is blocked.
        Open("filter", TwoTargets("*skelbia_b.json"));
        RunToEnd();
        var saved = Saved("filter");
        Assert.Equal(new[] { "a" }, saved.Results.Select(l => l.Id));
        Assert.Equal(1, saved.JmlIgnored);
    }

    [Fact]
    public void ResetCountZeroesTheSavedCounters()
    {
        var session = TwoTargets();
        session.JmlInsert = 3;
        session.JmlUpdate = 2;
        session.JmlIgnored = 1;
        Open("reset", session).ResetCount();
        var saved = Saved("reset");
        Assert.Equal(new[] { 0, 0, 0 }, new[] { saved.JmlInsert, saved.JmlUpdate, saved.JmlIgnored });
    }

    [Fact]
    public void StopClosesThePluginWindow()
    {
        Open("close", TwoTargets()).Stop();
        Assert.True(plugin.FrmPlugin.IsDisposed);
    }
}
