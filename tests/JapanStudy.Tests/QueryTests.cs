/*
 * Tests the word queries and the edit dialog against three seeded words. Three writes the words
 * and both trees, and Query types into one box, clicks one button and returns column 1 (the kana)
 * of the grid's default view. Because Query reads the view and not the table, it returns the rows
 * left by the row filter, in view order. The edit tests double-click a grid row and answer
 * fmupdataWord. One checks the edited row after a restart, and the other checks that an update
 * with an empty meaning is refused.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JapanStudy.Wui;
using Xunit;
using static JapanStudy.Tests.Ui;

namespace JapanStudy.Tests
{
    public class QueryTests
    {
        private static void Three()
        {
            // Two words share 名词 and two share 第2课, so the type and lesson queries below each
            // return two rows.
            Words(Word("ねこ", "猫", "猫", "名词", "第1课", 1),
                  Word("いぬ", "犬", "狗", "名词", "第2课", 2),
                  Word("たべる", "食べる", "吃", "动词", "第2课", 2));
            // The type tree gives the edit dialog's cmbType exactly 名词 and 动词, which the edit test
            // checks.
            Trees(new[] { "名词", "动词" }, "第1课", "第2课");
        }

        private static string[] Query(Form1 form, string box, string button, string text)
        {
            Get<TextBox>(form, box).Text = text;
            Click(form, button);
            DataView view = ((DataTable)Get<DataGrid>(form, "dgShow").DataSource).DefaultView;
            // Each row's column 1 is the kana, so the result lists the kana of the matching words.
            return view.Cast<DataRowView>().Select(r => (string)r[1]).ToArray();
        }

        [Fact]
        public void Query_ByEachField_EmptyBoxChangesNothing_AllWordsShowsEverything() => Child.Run(() =>
        {
            Reset();
            Three();
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Start();
                Assert.Equal(new[] { "ねこ" }, Query(form, "txtJiaMing", "btnJiaMing", "ね"));
                // A box holding only a space is treated as empty and leaves the previous filter
                // for "ね" in place, so ねこ is still the only row.
                Assert.Equal(new[] { "ねこ" }, Query(form, "txtJiaMing", "btnJiaMing", " "));
                Assert.Equal(new[] { "たべる" }, Query(form, "txtJapanZi", "btnJapanZi", "食"));
                Assert.Equal(new[] { "いぬ" }, Query(form, "txtChinese", "btnChinese", "狗"));
                Assert.Equal(new[] { "ねこ", "いぬ" }, Query(form, "txtType", "btnType", "名词"));
                // "第2" is only part of a lesson name, yet it matches both 第2课 words, so the lesson
                // query matches on part of the name.
                Assert.Equal(new[] { "いぬ", "たべる" }, Query(form, "txtlesson", "btnlesson", "第2"));
                // btnAll shows all three words whatever the text boxes hold.
                Assert.Equal(new[] { "ねこ", "いぬ", "たべる" }, Query(form, "txtChinese", "btnAll", ""));
                form.Dispose();
            }
        });

        [Fact]
        public void Edit_DoubleClickedWordIsChangedAndKeptAfterRestart() => Child.Run(() =>
        {
            Reset();
            Three();
            string[] shown = null;
            using (Dialogs d = new Dialogs().On<fmupdataWord>(f =>
            {
                // The six fields are read before anything is changed, so shown holds the values
                // the dialog opened with.
                shown = new[] { "txtJiaMing", "txtJapanZi", "txtChinese", "cmbType", "cmbLesson", "cmbAudio" }.Select(n => Get<Control>(f, n).Text).ToArray();
                Assert.Equal(new object[] { "名词", "动词" }, Get<ComboBox>(f, "cmbType").Items.Cast<object>());
                Get<TextBox>(f, "txtChinese").Text = "小狗";
                Get<ComboBox>(f, "cmbLesson").Text = "第1课";
                // Index 0 of cmbAudio is stored as audio 0, as the row read after the restart
                // shows.
                Get<ComboBox>(f, "cmbAudio").SelectedIndex = 0;
                Click(f, "btnUpdata");
            }))
            {
                Form1 form = Start();
                DataGrid grid = Get<DataGrid>(form, "dgShow");
                // Row 1, column 0 makes いぬ the current word, so the double-click opens the dialog
                // for that word.
                grid.CurrentCell = new DataGridCell(1, 0);
                Call(grid, "OnDoubleClick", System.EventArgs.Empty);
                // The audio number 2 shows in the combo box as the text "2".
                Assert.Equal(new[] { "いぬ", "犬", "狗", "名词", "第2课", "2" }, shown);
                // Close, unlike Dispose, raises the form's closing events before the second Start
                // reloads the words from disk.
                form.Close();

                form = Start();
                DataRow word = ((DataTable)Get<DataGrid>(form, "dgShow").DataSource).Rows[1];
                // The row is id 2, the kana, the kanji, the new meaning, the type, the new lesson,
                // audio 0 and an empty note.
                Assert.Equal(new object[] { 2, "いぬ", "犬", "小狗", "名词", "第1课", 0, "" }, word.ItemArray);
                form.Dispose();
            }
        });

        [Fact]
        public void Edit_EmptyMeaningIsRefusedAndTheWordStaysAsItWas() => Child.Run(() =>
        {
            Reset();
            Three();
            bool open = false;
            using (Dialogs d = new Dialogs().On<fmupdataWord>(f =>
            {
                Get<TextBox>(f, "txtChinese").Text = "";
                Click(f, "btnUpdata");
                // The dialog's visibility is recorded before cancelling, to prove that the refused
                // update left it open.
                open = f.Visible;
                Click(f, "btnCancel");
            }))
            {
                Form1 form = Start();
                DataGrid grid = Get<DataGrid>(form, "dgShow");
                // No current cell is set, so the double-click opens row 0 (ねこ).
                Call(grid, "OnDoubleClick", System.EventArgs.Empty);
                Assert.True(open);
                Assert.Equal("汉语意思不能为空", d.Texts.Last());
                Assert.Equal("猫", ((DataTable)grid.DataSource).Rows[0][3]);
                form.Dispose();
            }
        });
    }
}
