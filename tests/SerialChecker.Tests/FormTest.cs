/*
 * Base class for the form tests. Each test instance makes its own temporary folder the current
 * directory, so files the form writes there, such as prev_window.xml and the LOG folder, don't
 * carry over between tests; Dispose switches back and deletes the folder. Every test body is
 * queued to one shared STA background thread. Run waits for the body to finish, disposes the forms
 * the test opened, and rethrows any failure on the test thread. Open, Get and WaitFor give the
 * test a shown form, reflection access to its private controls, and a polling wait that keeps
 * pumping messages.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// フォームは一度に一つだけ
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerialChecker.Tests
{
    //テストごとに一時フォルダをカレントにして、本物のフォームを動かす
    public abstract class FormTest : IDisposable
    {
        readonly string prev_dir = Directory.GetCurrentDirectory();
        readonly List<Form> forms = new List<Form>();
        readonly string work_dir = Path.Combine(Path.GetTempPath(), "serialchecker_" + Guid.NewGuid().ToString("N"));

        protected FormTest()
        {
            Directory.CreateDirectory(work_dir);
            Directory.SetCurrentDirectory(work_dir);
        }

        //Mono の WindowsFormsSynchronizationContext は最初に作ったスレッドへ戻すので、UI スレッドは全テストで一つ
        static readonly BlockingCollection<Action> ui_work = StartUiThread();

        static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> work = new BlockingCollection<Action>();
            Thread thread = new Thread(() =>
            {
                //Application.Run と同じく同期コンテキストを置く
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // Queued actions run one at a time, in the order added, for the life of the
                // process. The thread is a background thread so it doesn't keep the test run
                // alive.
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            // STA is needed for WinForms controls and for the Clipboard calls in the copy tests.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        //テストを UI スレッドで動かし、終わったらフォームを閉じる
        protected void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            ui_work.Add(() =>
            {
                try
                {
                    // CloseForms runs in the finally so forms are disposed even when the body
                    // throws. An exception from either is stored and later rethrown on the test
                    // thread with its original stack trace.
                    try
                    {
                        body();
                    }
                    finally
                    {
                        CloseForms();
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                done.Set();
            });
            // After 60 seconds the test fails instead of hanging, for example on a message box
            // nobody closes.
            Assert.True(done.Wait(60000), "the UI thread did not come back");
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        //Program と同じくフォームを作って表示する (Load が走る)
        protected Form_SrialChecker Open()
        {
            Form_SrialChecker form = new Form_SrialChecker();
            forms.Add(form);
            form.Show();
            // Processes the messages queued by Show before the test reads the controls.
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(Form_SrialChecker form, string name)
        {
            // Reads a private instance field by name. If the name no longer exists, GetField
            // returns null and GetValue throws NullReferenceException.
            return (T)typeof(Form_SrialChecker).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Polls every 5 ms and pumps messages between checks, because the form's work behind
            // the condition runs as messages on this same thread. Fails after 10 seconds.
            while (condition() == false)
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        protected virtual void CloseForms()
        {
            // Disposes every form opened in this test. SerialTests overrides this to disconnect
            // first.
            foreach (Form form in forms)
            {
                form.Dispose();
            }
        }

        public virtual void Dispose()
        {
            // Switches back to the previous directory, then deletes work_dir recursively with
            // everything the forms wrote there.
            Directory.SetCurrentDirectory(prev_dir);
            Directory.Delete(work_dir, true);
        }
    }
}
