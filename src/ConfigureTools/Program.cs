/*
 * Starts one of three settings forms chosen by the first command-line argument, running it as the
 * Windows Forms message loop until it closes.
 */
using System;
using System.Windows.Forms;
using ZenriRen.SCADA.Central_Monitor;

namespace ConfigureTools
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点: wf 风场设置, wt 风机设置, proxypc 代理机设置, 无参数为风场设置
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Any argument other than "wt" or "proxypc" also falls through to the wind farm form.
            string name = args.Length > 0 ? args[0] : "wf";
            if (name == "wt")
                Application.Run(new F_WTSetting());
            else if (name == "proxypc")
                Application.Run(new F_ProxyPCSetting());
            else
                Application.Run(new F_WFSetting());
        }
    }
}
