// Stand-in for the host program's start: loads the plug-in beside it and shows its window.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SkelbiaLt.dll"));
            var type = assembly.GetTypes().First(t => typeof(IPlugin2).IsAssignableFrom(t));
            var account = new Account { Code = args.Length > 0 ? args[0] : "skelbia", Id = args.Length > 1 ? args[1] : "1" };
            var plugin = (IPlugin2)Activator.CreateInstance(type, account, null);
            var form = plugin.PluginForm();
            form.Shown += async (s, e) => await plugin.Start();
            Application.Run(form);
        }
    }
}
