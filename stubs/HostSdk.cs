// Stand-in for the host program's plug-in SDK: only the members the plug-in calls.
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        Task Start();
        void Stop();
        void ResetCount();
    }

    public class Account
    {
        public string Code { get; set; }
        public string Id { get; set; }
    }

    public class FrmWithCallBack : Form
    {
    }

    /// <summary>
    /// The host's window that shows the plug-in window inside itself.
    /// </summary>
    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, dynamic frmMenu, FrmWithCallBack plugin)
        {
            Text = account.Code;
            Size = plugin.Size;
            plugin.TopLevel = false;
            plugin.FormBorderStyle = FormBorderStyle.None;
            plugin.Dock = DockStyle.Fill;
            Controls.Add(plugin);
            plugin.Show();
        }
    }

    public static class BaseConfig<T> where T : new()
    {
        public static T Current { get; set; } = new T();
    }

    public class LeadTarget
    {
        public string Id { get; set; }
        public string Url { get; set; }
    }

    public class Lead
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string City { get; set; }
    }

    public class Log
    {
    }
}
