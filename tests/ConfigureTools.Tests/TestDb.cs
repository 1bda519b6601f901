/*
 * Shared helpers for the tests. The connection string is read from config.ini the same way the
 * windows read it, and Reset empties the six tables and then seeds them. Open shows a window and
 * lets its startup events run. The other helpers find controls, call protected On methods through
 * reflection and catch message boxes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZenriRen;
using Xunit;

namespace ConfigureTools.Tests
{
    /// <summary>
    /// 测试用: 按窗体的方式连接数据库, 准备数据, 查找控件, 触发受保护的事件方法
    /// </summary>
    public static class TestDb
    {
        /// <summary>
        /// 按窗体的方式读取连接字符串
        /// </summary>
        public static string Connect()
        {
            IniFileOperation ini = new IniFileOperation(AppDomain.CurrentDomain.BaseDirectory + @"\config.ini");
            return ini.ReadString("Connect", "Connect", "");
        }

        public static CommClass Comm()
        {
            return new CommClass(Connect());
        }

        /// <summary>
        /// 清空各表, 再执行给出的 SQL
        /// </summary>
        public static CommClass Reset(params string[] sqls)
        {
            CommClass comm = Comm();
            // Every delete and seed statement must return "0", so a refused statement fails the
            // test at once instead of leaving stale rows behind.
            foreach (string table in new[] { "wfinfo", "wttypeinfo", "proxypcinfo", "wtinfo", "user_info", "user_level" })
                Assert.Equal("0", comm.RunSql("delete from " + table));
            foreach (string sql in sqls)
                Assert.Equal("0", comm.RunSql(sql));
            return comm;
        }

        /// <summary>
        /// 按程序的方式建立并显示窗体
        /// </summary>
        public static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            // DoEvents handles the pending messages, so handlers queued on show have filled the
            // form before the test reads it.
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too. A name that is not found makes the [0] index throw.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// 向文本框按键: taken 中的字符被接受, refused 中的字符被丢弃
        /// </summary>
        public static void AssertKeys(TextBox box, string taken, string refused)
        {
            foreach (char c in taken + refused)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Raise(box, "OnKeyPress", e);
                // A refused key must come back with Handled set, and an accepted key with it
                // cleared.
                Assert.Equal(refused.IndexOf(c) >= 0, e.Handled);
            }
        }

        /// <summary>
        /// 执行 action, 关闭其间弹出的消息框 (Mono 的 MessageBoxForm), 返回消息文字, 没有弹出时为 null
        /// </summary>
        public static string Message(Action action)
        {
            string text = null;
            // The Forms timer ticks on the UI thread while the modal box runs its own message
            // loop. The tick can then read and close the box, which lets action return.
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // The message text is read from the box's private msgbox_text field.
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return text;
        }

        public static void Raise(object target, string method, EventArgs e)
        {
            // The On methods are protected, so they are looked up as non-public instance methods
            // and invoked with e as their only argument.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }
    }
}
