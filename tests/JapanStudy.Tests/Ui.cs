/*
 * Holds the helpers shared by the tests. Dialogs polls every 20 ms on a Windows Forms timer, which
 * ticks on the UI thread and so keeps running while a modal dialog or message loop is open. For
 * each modal form it has not seen, it records the form's text, then answers it with the first
 * queued handler of its exact type or cancels it. Ui resets and seeds the data files, opens Form1,
 * and reaches controls by name and private fields and methods by reflection. A Dialogs must exist
 * before Start, because the form opens dialogs while it loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JapanStudy.Data;
using JapanStudy.Modle;
using JapanStudy.ReaderOrWrit;
using JapanStudy.Wui;

namespace JapanStudy.Tests
{
    /// <summary>
    /// Answers the modal dialogs the program opens while a test drives it, and records their text.
    /// A dialog with no answer of its type is cancelled (its 取消 button, else closed).
    /// </summary>
    public class Dialogs : IDisposable
    {
        private readonly Timer timer = new Timer();
        /// <summary>
        /// A list rather than a dictionary, so several answers for one form type queue up and each
        /// is used once.
        /// </summary>
        private readonly List<KeyValuePair<Type, Action<Form>>> answers = new List<KeyValuePair<Type, Action<Form>>>();
        /// <summary>
        /// A dialog stays open across ticks, so remembering it keeps it from being recorded or
        /// answered twice.
        /// </summary>
        private readonly List<Form> seen = new List<Form>();
        public readonly List<string> Texts = new List<string>();

        public Dialogs()
        {
            timer.Interval = 20;
            timer.Tick += delegate { Check(); };
            timer.Start();
        }

        public Dialogs On<T>(Action<T> answer) where T : Form
        {
            answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => answer((T)f)));
            return this;
        }

        private void Check()
        {
            // Works on a copy of OpenForms, so forms that open or close while it runs do not
            // change the collection being walked.
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                if (!f.Modal || seen.Contains(f))
                    continue;
                seen.Add(f);
                // A form whose type has a private msgbox_text field gives its text from that
                // field; any other form gives its title.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                // Matching uses the exact runtime type, so an answer for a base form type is not
                // used for a derived one.
                int i = answers.FindIndex(a => a.Key == f.GetType());
                Action<Form> answer = i < 0 ? Cancel : answers[i].Value;
                if (i >= 0)
                    answers.RemoveAt(i);
                // BeginInvoke posts the answer to the message queue, so it runs after Check
                // returns and inside the dialog's own loop.
                f.BeginInvoke((MethodInvoker)delegate { answer(f); });
            }
        }

        private static void Cancel(Form f)
        {
            // The search covers nested controls but only the name btnCancel, so a dialog whose
            // cancel button has another name is just closed.
            Control[] cancel = f.Controls.Find("btnCancel", true);
            if (cancel.Length > 0)
                ((Button)cancel[0]).PerformClick();
            else
                f.Close();
        }

        public void Dispose()
        {
            // Stops the polling; answers that were never used are dropped.
            timer.Dispose();
        }
    }

    public static class Ui
    {
        /// <summary>The program's files as on a first start: no words, no trees, unregistered.</summary>
        public static void Reset()
        {
            // File.Delete does not throw when the file is absent, so Reset works on a first run.
            File.Delete(Path.Combine(Child.Dir, "TreeType.ld"));
            File.Delete(Path.Combine(Child.Dir, "TreeLesson.ld"));
            File.WriteAllText(Path.Combine(Child.Dir, "RegFile.ld"), "");
            // The words file is rewritten through FilesEncrypt as an empty dataset, in the stored
            // form Form1 reads.
            new FilesEncrypt(Child.Dir).WriterXml("<NewDataSet />");
        }

        public static void Words(params ModleWord[] words)
        {
            DataBase db = new DataBase();
            // Insert receives the current words from GetAll along with the new ones.
            db.Insert(Child.Dir, new ArrayList(words), db.GetAll(Child.Dir));
        }

        public static ModleWord Word(string kana, string kanji, string meaning, string type, string lesson, int audio)
        {
            // Every word made here has an empty note; a note needs the ModleWord constructor
            // directly.
            return new ModleWord(kana, kanji, meaning, type, lesson, audio, "");
        }

        /// <summary>Saves the word-type and lesson trees as Form1_Closing hands them to FilesEncrypt.</summary>
        public static void Trees(string[] types, params string[] lessons)
        {
            FilesEncrypt fe = new FilesEncrypt(Child.Dir);
            fe.WriterTree(string.Join("\u001E,", types).Split(','));
            fe.WriterTreeLesson(string.Join("\u001E,", lessons).Split(','));
        }

        /// <summary>Opens the main window as Main does; a Dialogs must be answering.</summary>
        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            // Pumps pending messages so posted dialog answers and layout run before the test reads
            // the form.
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too; if no control has the name, indexing the empty result
            // throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static T Field<T>(object o, string name)
        {
            // Looks only at non-public instance fields of the runtime type; a missing name gives
            // null and then throws on GetValue.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        public static void Call(object o, string method, params object[] args)
        {
            // Any exception thrown by the called method comes back wrapped in a
            // TargetInvocationException.
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        public static void Tab(Form1 form, int index)
        {
            // Setting SelectedIndex raises the tab change, and DoEvents lets its work finish
            // before the test reads the new page.
            Get<TabControl>(form, "tabControl1").SelectedIndex = index;
            Application.DoEvents();
        }

        public static void Click(Control parent, string button)
        {
            Get<Button>(parent, button).PerformClick();
            Application.DoEvents();
        }
    }
}
