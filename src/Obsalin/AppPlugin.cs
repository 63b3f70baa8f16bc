/*
 * Wraps an account and its FrmSkelbiaLt form as an IPlugin2, forwarding start, stop and count
 * resets to that form.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmSkelbiaLt FrmPlugin;
        public readonly FrmTemplate FrmTemplate;
        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;

            FrmPlugin = new FrmSkelbiaLt(account, frmMenu);
            // FrmTemplate takes the FrmPlugin instance, so FrmPlugin must be created first.
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // Joins the account code and id around the string returned by Module1.SERT.
            return Account.Code + Module1.SERT("䤴", 118180117) + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        /// <summary>
        /// Nothing is awaited, so the returned task completes once FrmPlugin.Start returns.
        /// </summary>
        public async Task Start()
        {
            FrmPlugin.Start();
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
    }
}
