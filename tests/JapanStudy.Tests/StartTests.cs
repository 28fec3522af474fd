/*
 * Tests what Form1 loads at start. The first test seeds 101 words and both trees, including a
 * nested type. It checks the registration prompt, the row counts of table and view, and where the
 * nodes land in treeViewSelected. The second test puts an unreadable word file in place and
 * expects one warning, a disposed form and an unchanged file.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using JapanStudy.Wui;
using Xunit;
using static JapanStudy.Tests.Ui;

namespace JapanStudy.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_LoadsWordsAndBothTrees_UnregisteredShowsWordsBelow100() => Child.Run(() =>
        {
            Reset();
            // The words get ids 1 to 101, so the unregistered filter "编号 < 100" keeps ids 1–99: 99
            // of the 101 rows.
            for (int i = 0; i < 101; i++)
                Words(Word("ねこ" + i, "猫", "猫" + i, "名词", "第1课", 1));
            // This string nests 自动词 and 他动词 under 动词, with 他动词 second, as the check on
            // Nodes[1].Nodes[1].Nodes[1] shows.
            Trees(new[] { "名词", "动词|自动词-他动词" }, "第1课");
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Start();
                Assert.Equal(new[] { "注册（未注册版只能保存100个单词）" }, d.Texts);
                DataTable dts = (DataTable)Get<DataGrid>(form, "dgShow").DataSource;
                Assert.Equal(101, dts.Rows.Count);
                Assert.Equal(99, dts.DefaultView.Count);
                TreeView tree = Get<TreeView>(form, "treeViewSelected");
                // Nodes[1] holds the types and Nodes[2] the lessons, so the first type is at
                // Nodes[1].Nodes[0].
                Assert.Equal("名词", tree.Nodes[1].Nodes[0].Text);
                Assert.Equal("他动词", tree.Nodes[1].Nodes[1].Nodes[1].Text);
                Assert.Equal("第1课", tree.Nodes[2].Nodes[0].Text);
                form.Dispose();
            }
        });

        [Fact]
        public void Start_WithAnUnreadableWordFile_WarnsAndCloses() => Child.Run(() =>
        {
            Reset();
            File.WriteAllText(Path.Combine(Child.Dir, "DataXml.ld"), "x");
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Start();
                Assert.Equal(new[] { "读取失败！文件不存在或损坏！\n应用程序可能会丢失数据或无法启动！" }, d.Texts);
                // After the warning the form is disposed, so no grid or tree is checked.
                Assert.True(form.IsDisposed);
            }
            // The unreadable file keeps its content "x", so the failed start did not write over
            // it.
            Assert.Equal("x", File.ReadAllText(Path.Combine(Child.Dir, "DataXml.ld")));
        });
    }
}
