/*
 * Drives the main window through its help tab and its cancel button, using Dialogs to answer or
 * cancel every modal window and the Ui helpers to reach controls and private members by name. The
 * help test reads the introduction label and the help page, empties PATH, clicks the link and
 * expects a connection-error dialog. The exit test seeds one word, adds a type node and a lesson
 * node through Form2, edits the word in the grid and then closes with the cancel button. It then
 * reads the three data files back through FilesEncrypt and checks that the stored bytes hold none
 * of that text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JapanStudy.ReaderOrWrit;
using JapanStudy.Wui;
using Xunit;
using static JapanStudy.Tests.Ui;

namespace JapanStudy.Tests
{
    public class HelpAndExitTests
    {
        [Fact]
        public void Help_ShowsTheIntroductionAndTheHelpPage_LinkWithoutABrowserSaysConnectionError() => Child.Run(() =>
        {
            // Reset leaves RegFile.ld empty, so the start raises the registration prompt, which
            // gets no answer here and is cancelled.
            Reset();
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Start();
                Tab(form, 4);
                Assert.StartsWith("    1、软件考虑到", Get<Label>(form, "lblIntroduce").Text);
                string page = Field<AxSHDocVw.AxWebBrowser>(form, "awbhellp").Text;
                Assert.Contains("鑫东日语单词学习 使用说明", page);
                Assert.Contains("未注册版只能保存100个单词", page);
                // The page text must hold no '<' at all, so markup in it fails the test.
                Assert.DoesNotContain("<", page);
                // This clears PATH for the rest of the process, not only for the click below,
                // since nothing restores it.
                Environment.SetEnvironmentVariable("PATH", "");
                // OnLinkClicked is protected, so it is reached through Call's reflection with an
                // event argument carrying no link.
                Call(Get<LinkLabel>(form, "linkLabel1"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
                Assert.Equal("连接错误", d.Texts.Last());
                form.Dispose();
            }
        });

        [Fact]
        public void Exit_CancelButtonSavesBothTreesAndTheWords_NoneReadableAsText() => Child.Run(() =>
        {
            Reset();
            Words(Word("ねこ", "猫", "猫", "名词", "第1课", 1));
            // Both answers are for Form2 and are used in order: the first names the type node, the
            // second names the lesson node.
            using (Dialogs d = new Dialogs()
                .On<Form2>(f => { Get<TextBox>(f, "txtName").Text = "名词"; Click(f, "btnOK"); })
                .On<Form2>(f => { Get<TextBox>(f, "txtName").Text = "第1课"; Click(f, "btnOK"); }))
            {
                Form1 form = Start();
                Tab(form, 3);
                TreeView tree = Get<TreeView>(form, "treeViewSelected");
                // Node 1 is the type root and node 2 is the lesson root, so each menu click adds a
                // child under one of them.
                tree.SelectedNode = tree.Nodes[1];
                Field<MenuItem>(form, "menuItem1").PerformClick();
                tree.SelectedNode = tree.Nodes[2];
                Field<MenuItem>(form, "menuItem1").PerformClick();
                Tab(form, 0);
                ((System.Data.DataTable)Get<DataGrid>(form, "dgShow").DataSource).Rows[0][3] = "小猫";
                Click(form, "btnCanel");
                Assert.False(form.Visible);
            }
            // This runs after the Dialogs is disposed and the form is hidden, so it reads only
            // what the cancel button wrote.
            FilesEncrypt fe = new FilesEncrypt(Child.Dir);
            Assert.Equal(new[] { "名词" }, fe.GetTreeNodes());
            Assert.Equal(new[] { "第1课" }, fe.GetTreeNodesLosson());
            Assert.Contains("<汉语意思>小猫</汉语意思>", fe.GetXml());
            // Each file is checked for a Chinese name, a lesson character and '<', so neither the
            // tree names nor the XML of the words may appear as plain text.
            foreach (string file in new[] { "TreeType.ld", "TreeLesson.ld", "DataXml.ld" })
            {
                string stored = File.ReadAllText(Path.Combine(Child.Dir, file));
                Assert.DoesNotContain("名词", stored);
                Assert.DoesNotContain("课", stored);
                Assert.DoesNotContain("<", stored);
            }
        });
    }
}
