using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BelmeRix;

namespace BelmeRix.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread, creates the main window as Program.Main does, pumps its
    /// messages while crawls run, and answers message boxes and file dialogs as a user would.
    /// </summary>
    public static class Ui
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string shippedSeIni = File.ReadAllText(Path.Combine(Dir, "se.ini"));
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        static readonly Queue<string> fileAnswers = new Queue<string>();
        static readonly List<KeyValuePair<string, Action<Form>>> dialogScripts = new List<KeyValuePair<string, Action<Form>>>();
        static readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>The text of every message box shown, in order.</summary>
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                Application.EnableVisualStyles();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                foreach (var action in work.GetConsumingEnumerable())
                    action();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Runs body on the UI thread and rethrows what it throws.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>
        /// The main window as the start creates it, shown, from the exe's folder; settings start from
        /// their defaults and se.ini is the shipped one unless seIni is given.
        /// </summary>
        public static WebPhoneExtracter NewWindow(string seIni = null)
        {
            Environment.CurrentDirectory = Dir;
            File.Delete(Path.Combine(Dir, "Settings.ini"));
            File.WriteAllText(Path.Combine(Dir, "se.ini"), seIni ?? shippedSeIni);
            Messages.Clear();
            answers.Clear();
            fileAnswers.Clear();
            dialogScripts.Clear();
            answered.Clear();
            var window = new WebPhoneExtracter();
            window.Show();
            Pump(200);
            return window;
        }

        /// <summary>The answers the next message boxes get, in order; with none left, a box gets No or OK.</summary>
        public static void Answer(params DialogResult[] results)
        {
            foreach (var r in results)
                answers.Enqueue(r);
        }

        /// <summary>What the next file dialog gets typed into its name box before Open or Save is clicked.</summary>
        public static void AnswerFile(string fileNames)
        {
            fileAnswers.Enqueue(fileNames);
        }

        /// <summary>
        /// What a user does in the next dialog of the given form type once it shows (it runs inside the
        /// dialog's modal loop, so it may open further dialogs and must close this one).
        /// </summary>
        public static void OnDialog(string formType, Action<Form> script)
        {
            dialogScripts.Add(new KeyValuePair<string, Action<Form>>(formType, script));
        }

        static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                string type = form.GetType().Name;
                int script = dialogScripts.FindIndex(d => d.Key == type);
                if (script >= 0 && form.Visible && form.Modal)
                {
                    Action<Form> action = dialogScripts[script].Value;
                    dialogScripts.RemoveAt(script);
                    // Posted to the dialog's own loop: the timer does not tick again while a tick runs, so
                    // dialogs the script opens would never be answered, and a box may belong to a crawl thread.
                    form.BeginInvoke(new Action(() => action(form)));
                }
                else if (type == "MessageBoxForm" && answered.Add(form))
                {
                    Messages.Add(Field<string>(form, "msgbox_text"));
                    var buttons = Field<Button[]>(form, "buttons").Where(b => b != null).ToList();
                    // Mono's message box buttons carry no DialogResult, so the answer is matched by the button's text.
                    DialogResult wanted = answers.Count > 0 ? answers.Dequeue() : DialogResult.No;
                    form.BeginInvoke(new Action((buttons.FirstOrDefault(b => b.Text == wanted.ToString()) ?? buttons.First()).PerformClick));
                }
                else if (type == "DialogForm" && fileAnswers.Count > 0)
                {
                    object dialog = Field<object>(form, "owner");
                    Field<ComboBox>(dialog, "fileNameComboBox").Text = fileAnswers.Dequeue();
                    Field<Button>(dialog, "openSaveButton").PerformClick();
                }
            }
        }

        /// <summary>Pumps the UI thread's messages for the given time.</summary>
        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps messages until condition holds; false when it still does not after the timeout.</summary>
        public static bool WaitUntil(Func<bool> condition, int milliseconds = 30000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Starts the crawl from the selected tab (the tool strip's Start) and waits for its end.</summary>
        public static void Crawl(WebPhoneExtracter window, int milliseconds = 60000)
        {
            Field<ToolStripButton>(window, "toolStripButtonStart").PerformClick();
            Pump(300);
            if (!WaitUntil(() => !Field<bool>(window, "isCrawling") && Field<ToolStripButton>(window, "toolStripButtonStart").Enabled, milliseconds))
                throw new TimeoutException("the crawl did not end");
            Pump(300);
        }

        /// <summary>The grid's rows (phone, user name, title, website), without the new-row line.</summary>
        public static List<string[]> Rows(WebPhoneExtracter window)
        {
            return Field<DataGridView>(window, "dataGridViewResults").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value == null ? null : c.Value.ToString()).ToArray()).ToList();
        }

        /// <summary>
        /// Lets a window that has crawled finish its stop steps (they Invoke onto this thread from the
        /// window's own threads), then disposes it.
        /// </summary>
        public static void Close(Form window)
        {
            if (window is WebPhoneExtracter && Field<Thread>(window, "crawlThread") != null)
            {
                WaitUntil(() => !Field<bool>(window, "isCrawling") && !Field<Thread>(window, "crawlThread").IsAlive, 10000);
                Pump(1500);
            }
            window.Dispose();
            Pump(100);
        }

        public static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        /// <summary>Calls a handler or method of the window by name, as its control would.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }
    }

    /// <summary>Serves fixed pages on 127.0.0.1 and records which paths were asked for.</summary>
    public sealed class PageServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, string> pages;
        public readonly ConcurrentQueue<string> Requested = new ConcurrentQueue<string>();
        public readonly string Root;

        public PageServer(Dictionary<string, string> pages)
        {
            this.pages = pages;
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Root = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Root);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                string path = context.Request.Url.PathAndQuery;
                Requested.Enqueue(path);
                string body;
                if (!pages.TryGetValue(path, out body) && !pages.TryGetValue(context.Request.Url.AbsolutePath, out body))
                {
                    context.Response.StatusCode = 404;
                    body = "";
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>A page with a title and the given body markup.</summary>
        public static string Page(string title, string body)
        {
            return "<html><head><title>" + title + "</title></head><body>" + body + "</body></html>";
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
