using Microsoft.Web.WebView2.Core;
using SkelbiaLt;
using Sunny.UI;
using System;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmSkelbiaLt : FrmWithCallBack
    {
        void LoadTableConfigUpdate()
        {
            BtnContinue.Visible = false;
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

            GetDetail();
        }

        void TimerTick()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        void SetFilter()
        {
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                var Filters =
                    Session.Cfg.FilterUrls
                        .Split(Module1.SERT("鿩", 1295753109), StringSplitOptions.None);

                Browser.InitFilterUrl(Filters, CoreWebView2WebResourceContext.All);
            }
        }

        async void HandleAnotherTask()
        {
            await FL001(Session.LastIdListing);
        }

        void UpdateResultConfig()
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

            Session.LastUpdate = DateTime.Now;
            SaveSession(false);
        }

        void ProgresUpdate()
        {
            Progres.Value += 1;
        }
    }
}
