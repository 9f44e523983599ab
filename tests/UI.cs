/*
 * Gives tests one long-lived STA thread that runs queued actions one at a time. It adds reflection
 * helpers to reach private fields and methods of forms, and timer-driven helpers that act on
 * message boxes or dialogs while the code under test is blocked in a modal loop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MitaRix.Tests
{
    // テスト用: フォームを STA スレッドで動かし、表示されたメッセージボックスを閉じてその文言を記録する
    static class UI
    {
        // Mono の WinForms は同期コンテキストを最初のスレッドに結び付けるため、すべてのテストを同じ STA スレッドで動かす
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static UI()
        {
            var thread = new Thread(() => { foreach (var action in work.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Blocks the calling test until the action has run on the UI thread; an exception is
        /// rethrown as a new Exception whose message is the original's full text, stack trace
        /// included.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null)
                throw new Exception(error.ToString());
        }

        public static object Call(object target, string method, params object[] args)
        {
            // Private and public, instance and static methods are found by name; an unknown name
            // leaves info null, and Invoke then throws NullReferenceException.
            var info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            // Unwrapping TargetInvocationException lets tests see the method's own exception type.
            try { return info.Invoke(target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        // action の間 (と、その後 answers の数のメッセージボックスが出るまで) に開いたメッセージボックスへ
        // answers の順に答え、その文言を返す
        public static List<string> Answering(Action action, params DialogResult[] answers)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The timer ticks only while a message loop runs, such as a message box's own
                // modal loop or WaitUntil's DoEvents. The nth box found gets answers[n-1], and any
                // beyond get OK: with answers {No}, a first box gets No and a second gets OK.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add(Get<string>(box, "msgbox_text"));
                    box.DialogResult = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                action();
                WaitUntil(() => texts.Count >= answers.Length);
            }
            finally { timer.Dispose(); }
            return texts;
        }

        // 次に開いた T のフォーム (モーダルのダイアログを含む) で action を一度だけ動かす
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null) return;
                // Disposing before running the action makes it fire once, even if the action pumps
                // messages and the timer would tick again.
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        // 非同期の処理が終わるまでメッセージを処理する
        public static void WaitUntil(Func<bool> done, int timeoutMs = 30000)
        {
            var limit = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                if (DateTime.Now > limit)
                    throw new TimeoutException();
                Application.DoEvents();
                // Each round pumps pending messages and then sleeps 20 ms; past the limit, 30 s by
                // default, it throws TimeoutException.
                Thread.Sleep(20);
            }
        }
    }
}
