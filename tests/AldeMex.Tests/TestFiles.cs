using System;
using System.IO;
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
    }
}
