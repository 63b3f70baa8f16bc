/*
 * Fetches detail records for a saved list of target listings, one at a time, into a session
 * persisted per account. Start loads or creates the session from its JSON file, installs URL
 * filters and resumes a run whose process marker is still set. GetDetail walks the targets after
 * the last processed id, reads each target's URL as JSON and inserts or replaces a lead keyed by
 * id, counting inserts, updates and ignored items. Between targets it waits a random number of
 * seconds through TimerWaiting. Clearing IsProcessing stops the loop, and EndProcess then restores
 * the controls and saves the session.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using SkelbiaLt;
using Sunny.UI;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmSkelbiaLt : FrmWithCallBack
    {
        public AppSession Session;
        AppResult Result;
        readonly Account account;
        readonly Random random = new Random();

        /// <summary>
        /// For account code "A" and id "7" this is "A_7.json" in the application base directory.
        /// </summary>
        string SessionFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, account.Code + "_" + account.Id + ".json");

        public FrmSkelbiaLt(Account account, dynamic frmMenu)
        {
            this.account = account;
            InitializeComponent();
        }

        public void Start()
        {
            // Start must run before the other members, since Session and Result stay null until
            // then.
            Session = File.Exists(SessionFile)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile))
                : new AppSession(account.Code, account.Id, new AppSettings());
            Result = new AppResult { Datas = Session.Results };
            SetFilter();
            RunLastProcess();
        }

        public void ResetCount()
        {
            Session.JmlInsert = Session.JmlUpdate = Session.JmlIgnored = 0;
            SaveSession(false);
        }

        void SaveSession(bool isSaveToDb)
        {
            // Only the database save pushes the results and logs into the session through SetData
            // before writing; the plain save writes the session as it stands.
            if (isSaveToDb) Session.SetData(Result.Datas, Session.Logs);
            File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
        }

        async void GetDetail()
        {
            var targets = Session.Targets;
            Progres.Maximum = targets.Count;
            // FindIndex gives -1 when LastIdListing is not found, so done is 0 and the run starts
            // at the first target; if the last id is the third target, done is 3 and work resumes
            // at the fourth.
            int done = targets.FindIndex(t => t.Id == Session.LastIdListing) + 1;
            Progres.Value = done;
            foreach (var target in targets.Skip(done))
            {
                if (!Session.IsProcessing) break;
                await GetDetailListing(target.Id);
                ProgresUpdate();
                Waiting.Visible = true;
                // Random.Next excludes its upper bound, so the +1 makes the maximum reachable: min
                // 5 and max 10 give 5000 to 10000 ms.
                TimerWaiting.Interval = 1000 * random.Next(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax + 1);
                // The loop below polls every 100 ms until TimerTick stops the timer or the user
                // stops the run.
                TimerWaiting.Start();
                while (TimerWaiting.Enabled && Session.IsProcessing) await Task.Delay(100);
            }
            // Only a run that finished without being stopped clears the markers; a stopped run
            // keeps them so the next Start resumes.
            if (Session.IsProcessing) Session.LastProcess = Session.LastIdListing = "";
            EndProcess();
        }

        async Task GetDetailListing(string idListing)
        {
            // The id is recorded before the fetch, so a resumed run skips this target;
            // ContinueLastListing fetches it again.
            Session.LastIdListing = idListing;
            var target = Session.Targets.FirstOrDefault(t => t.Id == idListing);
            var page = target == null ? null : await Browser.ReadTextAsync(target.Url);
            var user = string.IsNullOrEmpty(page) ? null : JsonConvert.DeserializeObject<IndonetworkUser>(page);
            // A target not in the list, an empty page or JSON without data counts as ignored and
            // adds no lead.
            if (user?.data == null)
            {
                Session.JmlIgnored++;
                return;
            }
            var lead = new Lead { Id = idListing, Name = user.data.name, Phone = user.data.phone, City = user.data.showroom_address?.city };
            // A lead with an id already in the results replaces the old one instead of adding a
            // duplicate.
            int index = Result.Datas.FindIndex(l => l.Id == idListing);
            if (index < 0)
            {
                Result.Datas.Add(lead);
                Session.JmlInsert++;
            }
            else
            {
                Result.Datas[index] = lead;
                Session.JmlUpdate++;
            }
        }

        void BtnProses_Click(object sender, EventArgs e)
        {
            // While a run is active the button only clears IsProcessing; GetDetail then leaves its
            // loop and calls EndProcess itself.
            if (Session.IsProcessing)
            {
                Session.IsProcessing = false;
                return;
            }
            Session.LastProcess = Module1.SERT("淌症讜滂钧", 526214835);
            RunLastProcess();
        }

        void BtnContinue_Click(object sender, EventArgs e) => ContinueLastListing();
        void TimerWaiting_Tick(object sender, EventArgs e) => TimerTick();
        void timerSaveSetting_Tick(object sender, EventArgs e) => SaveSession(false);
        void timerSaveToDb_Tick(object sender, EventArgs e) => SaveSession(true);

        void RunLastProcess()
        {
            BtnContinue.Visible = false;
            // Nothing starts unless LastProcess holds the marker set by BtnProses_Click, which is
            // how a session saved mid-run resumes on Start.
            if (Session.LastProcess != Module1.SERT("淌症讜滂钧", 526214835)) return;

            Category.Enabled = false;
            LimitResults.Enabled = false;
            SaveToList.Enabled = false;
            BtnOtherOptions.Enabled = false;
            BtnActions.Enabled = false;

            Progres.Visible = true;
            BtnExportToExcel.Visible = false;
            Session.IsProcessing =
            Session.IsStopScroll = true;

            BtnProses.Text = BaseConfig<CT>.Current.Stop;
            BtnProses.Enabled = true;

            timerSaveSetting.Enabled =
            timerSaveToDb.Enabled = true;

            // GetDetail is async void, so this method returns at its first await.
            GetDetail();
        }

        void TimerTick()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        void SetFilter()
        {
            // FilterUrls is split on a separator string; no filter is installed when it is empty.
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                var filters =
                    Session.Cfg.FilterUrls
                        .Split(new[] { Module1.SERT("鿩", 1295753109) }, StringSplitOptions.None);

                Browser.InitFilterUrl(filters, CoreWebView2WebResourceContext.All);
            }
        }

        async void ContinueLastListing()
        {
            // Fetches the last id once, without the loop, the progress bar or the wait.
            await GetDetailListing(Session.LastIdListing);
        }

        void EndProcess()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;

            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;

            BtnProses.Text = BaseConfig<CT>.Current.Start;
            BtnProses.Enabled = true;

            Progres.Visible = false;
            BtnExportToExcel.Visible = Result.Datas.Count > 0;

            timerSaveSetting.Enabled =
            timerSaveToDb.Enabled = false;

            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }

        void ProgresUpdate()
        {
            // Counting starts from done, so the bar reaches Maximum after the last target.
            Progres.Value += 1;
        }
    }
}
