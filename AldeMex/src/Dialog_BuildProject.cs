/*
 * Dialog that asks for an output folder and passes it, together with the Tree field and the log
 * list box, to Data.BuildProject. The caller must set Tree before Build is pressed.
 */
using System;
using System.Windows.Forms;

namespace AldeMex
{
    public partial class Dialog_BuildProject : Form
    {
        public TreeView Tree;

        public Dialog_BuildProject()
        {
            InitializeComponent();
        }

        private void Build_Btn_Build_Click(object sender, EventArgs e)
        {
            // If the folder picker is cancelled, nothing is built and the dialog stays open for
            // another try.
            DialogResult result = Build_Dialog_FolderBrowser.ShowDialog();
            if (result == DialogResult.OK)
            {
                Data.BuildProject(Build_Dialog_FolderBrowser.SelectedPath, Tree, Build_List_BuildLog, false);
            }
        }

        private void build_btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Dialog_BuildProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void Dialog_BuildProject_Load(object sender, EventArgs e)
        {
        }
    }
}
