/*
 * UI tests of Form1's word entry tab, run in a child process. Rows are added straight to the entry
 * grid's DataTable, and the form's own handlers are invoked to pick list items, move cells and
 * save. They check that the type and lesson drop-downs appear over columns 3 and 4 only when names
 * exist, and that Tab moves to the next cell. They also check which message each faulty row
 * produces, that saved words survive a restart, and that an unregistered copy stops at 100 words.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JapanStudy.Modle;
using JapanStudy.Wui;
using Xunit;
using static JapanStudy.Tests.Ui;

namespace JapanStudy.Tests
{
    public class EntryTests
    {
        /// <summary>
        /// Setting SelectedIndex does not raise SelectionChangeCommitted, which WinForms raises
        /// only for user picks. The test therefore calls OnSelectionChangeCommitted itself and then
        /// pumps messages so the form reacts.
        /// </summary>
        private static void Pick(ComboBox list, int index)
        {
            list.SelectedIndex = index;
            Call(list, "OnSelectionChangeCommitted", EventArgs.Empty);
            Application.DoEvents();
        }

        [Fact]
        public void Entry_ListsPickTypeAndLesson_TabMovesCells_SavedWordIsKeptAfterRestart() => Child.Run(() =>
        {
            Reset();
            Trees(new[] { "名词", "动词" }, "第1课", "第2课");
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Start();
                Tab(form, 1);
                DataGrid grid = Get<DataGrid>(form, "dataGridTab");
                DataTable entry = (DataTable)grid.DataSource;
                // Type and lesson are left null so the lists must fill them; audio is 2.
                entry.Rows.Add("いぬ", "犬", "狗", null, null, 2, "");
                grid.Focus();
                // DataGridCell takes the row, then the column, so (0, 3) is the type cell of the
                // first row.
                grid.CurrentCell = new DataGridCell(0, 3);
                Application.DoEvents();
                ComboBox types = Get<ComboBox>(form, "cbb");
                Assert.True(types.Visible);
                // The list shows the saved type names in their saved order.
                Assert.Equal(new object[] { "名词", "动词" }, types.Items.Cast<object>());
                Pick(types, 1);
                Assert.Equal("动词", entry.Rows[0][3]);

                grid.CurrentCell = new DataGridCell(0, 4);
                Application.DoEvents();
                ComboBox lessons = Get<ComboBox>(form, "Tablesson");
                Assert.True(lessons.Visible);
                Pick(lessons, 1);
                Assert.Equal("第2课", entry.Rows[0][4]);

                TextBox cell = ((DataGridTextBoxColumn)grid.TableStyles[0].GridColumnStyles[5]).TextBox;
                grid.CurrentCell = new DataGridCell(0, 5);
                // Tab pressed in the audio cell's text box moves to column 6, the remark cell.
                Call(cell, "OnKeyDown", new KeyEventArgs(Keys.Tab));
                Assert.Equal(new DataGridCell(0, 6), grid.CurrentCell);

                Click(form, "btnSave");
                // The recorded dialog texts are the registration form's title twice, then the
                // 100-word notice, then the save confirmation.
                Assert.Equal(new[] { "注册（未注册版只能保存100个单词）", "注册（未注册版只能保存100个单词）", "未注册版只能输入100个单词行", "单词行保存成功！" }, d.Texts);
                // A successful save empties the entry table.
                Assert.Equal(0, entry.Rows.Count);
                form.Close();

                form = Start();
                DataRow word = ((DataTable)Get<DataGrid>(form, "dgShow").DataSource).Rows[0];
                // After a restart the word reads back with id 1, the picked type and lesson, and
                // audio 2.
                Assert.Equal(new object[] { 1, "いぬ", "犬", "狗", "动词", "第2课", 2, "" }, word.ItemArray);
                form.Dispose();
            }
        });

        [Fact]
        public void Entry_NoTypesOrLessonsOpenNoList_SaveRefusesARowWithEmptyAudioOrRequiredField() => Child.Run(() =>
        {
            Reset();
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Start();
                Tab(form, 1);
                DataTable entry = (DataTable)Get<DataGrid>(form, "dataGridTab").DataSource;
                Click(form, "btnSave");
                entry.Rows.Add("いぬ", "犬", "狗", "名词", "第1课", null, "");
                DataGrid grid = Get<DataGrid>(form, "dataGridTab");
                grid.Focus();
                grid.CurrentCell = new DataGridCell(0, 3);
                // With no type or lesson names saved, visiting columns 3 and 4 opens neither list.
                grid.CurrentCell = new DataGridCell(0, 4);
                Application.DoEvents();
                Assert.False(Get<ComboBox>(form, "cbb").Visible || Get<ComboBox>(form, "Tablesson").Visible);
                Click(form, "btnSave");
                entry.Rows[0][5] = 2;
                entry.Rows.Add("", "", "猫", "名词", "第1课", 1, "");
                Click(form, "btnSave");
                entry.Rows[1][0] = "ねこ";
                entry.Rows[1][2] = "";
                Click(form, "btnSave");
                entry.Rows[1][2] = "猫";
                entry.Rows[1][4] = "";
                Click(form, "btnSave");
                // After the first recorded dialog, the five saves report, in order: no rows, row 1
                // with no audio, row 2 with empty kana, empty meaning, and then empty lesson. Row
                // numbers in the messages start at 1.
                Assert.Equal(new[] { "没有要存储的单词行！", "第1行：音型不能为空！", "第2行：假名不能为空", "第2行：汉语意思不能为空", "第2行：不能为空" }, d.Texts.Skip(1));
                // None of the refused saves wrote a word.
                Assert.Equal(0, ((DataTable)Get<DataGrid>(form, "dgShow").DataSource).Rows.Count);
                form.Dispose();
            }
        });

        [Fact]
        public void Entry_UnregisteredSavesUpTo100WordsOnly() => Child.Run(() =>
        {
            Reset();
            // 98 saved words plus the two entered below make exactly 100, which is allowed; the
            // third entry would make 101.
            Words(Enumerable.Range(1, 98).Select(i => Word("ことば" + i, "", "词" + i, "名词", "第1课", 0)).ToArray());
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Start();
                Tab(form, 1);
                DataTable entry = (DataTable)Get<DataGrid>(form, "dataGridTab").DataSource;
                DataTable words = (DataTable)Get<DataGrid>(form, "dgShow").DataSource;
                entry.Rows.Add("いぬ", "犬", "狗", "名词", "第1课", 2, "");
                entry.Rows.Add("ねこ", "猫", "猫", "名词", "第1课", 1, "");
                Click(form, "btnSave");
                Assert.Equal(100, words.Rows.Count);
                entry.Rows.Add("とり", "鳥", "鸟", "名词", "第1课", 0, "");
                Click(form, "btnSave");
                Assert.Equal(100, words.Rows.Count);
                // The refused row stays in the entry table and the limit notice is the last dialog
                // shown.
                Assert.Equal(1, entry.Rows.Count);
                Assert.Equal("未注册版只能输入100个单词行", d.Texts.Last());
                form.Dispose();
            }
        });
    }
}
