using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SerialChecker;
using Xunit;

// フォームは一度に一つだけ
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerialChecker.Tests
{
    //テストごとに一時フォルダをカレントにして、本物のフォームを動かす
    public abstract class FormTest : IDisposable
    {
        readonly string prev_dir = Directory.GetCurrentDirectory();
        readonly SynchronizationContext prev_context = SynchronizationContext.Current;
        readonly List<Form> forms = new List<Form>();
        protected readonly string work_dir = Path.Combine(Path.GetTempPath(), "serialchecker_" + Guid.NewGuid().ToString("N"));

        protected FormTest()
        {
            Directory.CreateDirectory(work_dir);
            Directory.SetCurrentDirectory(work_dir);
            //Application.Run と同じく UI スレッドへ戻す同期コンテキストを置く
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        //Program と同じくフォームを作って表示する (Load が走る)
        protected Form_SrialChecker Open()
        {
            Form_SrialChecker form = new Form_SrialChecker();
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(Form_SrialChecker form, string name)
        {
            return (T)typeof(Form_SrialChecker).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (condition() == false)
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public virtual void Dispose()
        {
            foreach (Form form in forms)
            {
                form.Dispose();
            }
            SynchronizationContext.SetSynchronizationContext(prev_context);
            Directory.SetCurrentDirectory(prev_dir);
            Directory.Delete(work_dir, true);
        }
    }
}
