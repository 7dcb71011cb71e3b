using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AldeMex.Tests
{
    /// <summary>
    /// The editor keeps its state in static fields, so its tests run one at a time.
    /// </summary>
    [CollectionDefinition("Editor", DisableParallelization = true)]
    public class EditorCollection
    {
    }

    static class TestFiles
    {
        public static string NewFolder()
        {
            string Dir = Path.Combine(Path.GetTempPath(), "AldeMexTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            return Dir;
        }

        /// <summary>
        /// A control or field of a form, by its designer name.
        /// </summary>
        public static T Field<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
        }

        public static TreeView Tree(Form_Main Main)
        {
            return Field<TreeView>(Main, "Main_Tree");
        }

        /// <summary>
        /// Calls a form's event handler as its control would.
        /// </summary>
        public static void Click(object Owner, string Handler, EventArgs Args = null)
        {
            Owner.GetType().GetMethod(Handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Owner, new object[] { null, Args ?? EventArgs.Empty });
        }
    
        /// <summary>
        /// Runs Open, which shows modal dialogs, and answers them while they wait: each new form
        /// gets the next reply in turn, and a message box is closed and its text kept. A form still
        /// open after its reply is closed; a reply that throws closes its form, and the error is
        /// thrown once Open returns. Returns the message boxes' texts.
        /// </summary>
        public static List<string> Answer(Action Open, params Action<Form>[] Replies)
        {
            List<string> Messages = new List<string>();
            List<Form> Seen = Application.OpenForms.Cast<Form>().ToList();
            int Next = 0;
            Exception Error = null;
            // A timer does not tick while its own Tick runs, so a reply, which may open a dialog
            // of its own, runs with a fresh timer watching.
            Action<Action> Watched = null;
            Watched = Run =>
            {
                Timer Poll = new Timer { Interval = 20 };
                Poll.Tick += delegate
                {
                    foreach (Form Dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (Seen.Contains(Dialog) || !Dialog.Visible)
                        {
                            continue;
                        }
                        Seen.Add(Dialog);
                        // Mono's message box is a form of this name, its text in msgbox_text.
                        if (Dialog.GetType().Name == "MessageBoxForm")
                        {
                            Messages.Add(Field<string>(Dialog, "msgbox_text"));
                        }
                        else if (Next < Replies.Length && Error == null)
                        {
                            Action<Form> Reply = Replies[Next++];
                            try
                            {
                                Watched(() => Reply(Dialog));
                            }
                            catch (Exception Ex)
                            {
                                Error = Error ?? Ex;
                            }
                        }
                        else
                        {
                            Error = Error ?? new InvalidOperationException("No reply for " + Dialog.GetType().Name);
                        }
                        if (Dialog.Visible)
                        {
                            Dialog.Close();
                        }
                    }
                };
                Poll.Start();
                try
                {
                    Run();
                }
                finally
                {
                    Poll.Dispose();
                }
            };
            Watched(Open);
            if (Error != null)
            {
                throw new Exception("A dialog's reply failed", Error);
            }
            Assert.Equal(Replies.Length, Next);
            return Messages;
        }
    }
}
