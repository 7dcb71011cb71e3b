/*
 * Drives the new-variable, new-category and variable-editor dialogs by calling their private click
 * handlers, while TestFiles.Answer replies to each modal form and collects the message boxes it
 * raises. Each test first starts a new project so that the static Data lists begin empty, then
 * seeds them before opening a dialog. A refused input shows up as the form still being visible
 * after its click, plus one message per refusal. The accepted input is then checked in Data.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldeMex;
using Xunit;

namespace AldeMex.Tests
{
    [Collection("Editor")]
    public class DialogTests
    {
        [Fact]
        public void NewGlobalVariableIsAddedOnlyWithAFreeName()
        {
            // The counts asserted below depend on this fresh project: with "lives" seeded at index
            // 0, one accepted add makes GlobalVariables.Count 2.
            new Form_Main().NewProject(Path.Combine(TestFiles.NewFolder(), "Game.xml"));
            Data.GlobalVarCategories.Add("Scores");
            // "lives" is now taken, so the second Add click below, which uses that name, must be
            // refused.
            Data.addVariable("lives", "3", "None");
            Form_NewGlobalVariable Dialog = new Form_NewGlobalVariable();
            DialogResult Result = DialogResult.None;
            // One slot per refused click. Each records whether the dialog stayed open after that
            // click.
            bool[] OpenAfter = new bool[2];

            List<string> Messages = TestFiles.Answer(() => Result = Dialog.ShowDialog(), Form =>
            {
                // Empty name: this is the first refusal. It should raise a message and leave the
                // form open.
                TestFiles.Click(Form, "NGV_Btn_Add_Click");
                OpenAfter[0] = Form.Visible;
                TestFiles.Field<TextBox>(Form, "NGV_TF_Name").Text = "lives";
                // Duplicate name: this is the second refusal.
                TestFiles.Click(Form, "NGV_Btn_Add_Click");
                OpenAfter[1] = Form.Visible;
                TestFiles.Field<TextBox>(Form, "NGV_TF_Name").Text = "score";
                TestFiles.Field<TextBox>(Form, "NGV_TF_Value").Text = "10";
                TestFiles.Field<ComboBox>(Form, "NGV_DD_Category").Text = "Scores";
                // A free name with a value and an existing category is accepted. The dialog closes
                // with OK and the row is appended after "lives", hence index 1 below.
                TestFiles.Click(Form, "NGV_Btn_Add_Click");
            });

            Assert.Equal(new[] { true, true }, OpenAfter);
            // Two messages, one per refusal; the accepted add raises none.
            Assert.Equal(2, Messages.Count);
            Assert.Equal(DialogResult.OK, Result);
            // A global variable row is name, value and category, in that order.
            Assert.Equal(new[] { "score", "10", "Scores" }, (string[])Data.GlobalVariables[1]);
            Assert.Equal(2, Data.GlobalVariables.Count);
        }
    
        /// <summary>
        /// Same pattern for categories. Empty and then the seeded "Scores" are refused, and "Keys"
        /// is appended after "Scores".
        /// </summary>
        [Fact]
        public void NewCategoryIsAddedOnlyWithAFreeName()
        {
            new Form_Main().NewProject(Path.Combine(TestFiles.NewFolder(), "Game.xml"));
            Data.GlobalVarCategories.Add("Scores");
            Form_NewGlobalVariableCategory Dialog = new Form_NewGlobalVariableCategory();
            DialogResult Result = DialogResult.None;
            bool[] OpenAfter = new bool[2];

            List<string> Messages = TestFiles.Answer(() => Result = Dialog.ShowDialog(), Form =>
            {
                TestFiles.Click(Form, "NGVC_Btn_Add_Click");
                OpenAfter[0] = Form.Visible;
                TestFiles.Field<TextBox>(Form, "NGVC_TF_Name").Text = "Scores";
                TestFiles.Click(Form, "NGVC_Btn_Add_Click");
                OpenAfter[1] = Form.Visible;
                TestFiles.Field<TextBox>(Form, "NGVC_TF_Name").Text = "Keys";
                TestFiles.Click(Form, "NGVC_Btn_Add_Click");
            });

            Assert.Equal(new[] { true, true }, OpenAfter);
            Assert.Equal(2, Messages.Count);
            Assert.Equal(DialogResult.OK, Result);
            // The order shows that new categories go to the end of the list.
            Assert.Equal(new[] { "Scores", "Keys" }, Data.GlobalVarCategories);
        }

        /// <summary>
        /// The editor is shown non-modally, so Answer only has to reply to the new-variable dialog
        /// opened by the editor's button.
        /// </summary>
        [Fact]
        public void VariableEditorKeepsItsCategoryAfterANewVariable()
        {
            new Form_Main().NewProject(Path.Combine(TestFiles.NewFolder(), "Game.xml"));
            Data.GlobalVarCategories.Add("Scores");
            Data.addVariable("score", "10", "Scores");
            Form_GlobalVariableEditor Editor = new Form_GlobalVariableEditor();
            Editor.Show();
            ComboBox Filter = TestFiles.Field<ComboBox>(Editor, "GVE_DD_CategorySelect");
            // Index 1 is the filter entry that Filter.Text later reads as "Scores".
            Filter.SelectedIndex = 1;

            TestFiles.Answer(() => TestFiles.Click(Editor, "GVE_Btn_NewVariable_Click"), Form =>
            {
                TestFiles.Field<TextBox>(Form, "NGV_TF_Name").Text = "lives";
                // Only a name is typed; value and category are left at whatever the dialog starts
                // with.
                TestFiles.Click(Form, "NGV_Btn_Add_Click");
            });

            // After "lives" is added, the filter still reads "Scores" and the list still holds
            // only "score". So the refresh keeps the chosen filter, and "lives" is not in that
            // category.
            Assert.Equal("Scores", Filter.Text);
            Assert.Equal("None", TestFiles.Field<ComboBox>(Editor, "GVE_DD_SetCategory").Text);
            Assert.Equal("score", Assert.Single(TestFiles.Field<ListView>(Editor, "GVE_ListView_Variables").Items.Cast<ListViewItem>()).Text);
            // The editor was opened with Show rather than through Answer, so the test closes it
            // itself.
            Editor.Close();
        }
    }
}
