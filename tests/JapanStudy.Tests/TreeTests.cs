/*
 * Tests adding, renaming and deleting nodes of the type and lesson trees through the context menu
 * of treeViewSelected. It also checks that the changes reach the entry tab's combo boxes and the
 * study tree, and that they survive a restart. Queued Form2 answers supply each new name in the
 * order the dialogs open. Menu selects a node and clicks an item, and Texts turns a node
 * collection into strings such as "动词(自动词,他动词)".
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JapanStudy.Wui;
using Xunit;
using static JapanStudy.Tests.Ui;

namespace JapanStudy.Tests
{
    public class TreeTests
    {
        private static void Menu(Form1 form, TreeNode node, string item)
        {
            Get<TreeView>(form, "treeViewSelected").SelectedNode = node;
            Field<MenuItem>(form, item).PerformClick();
            // Pumps pending messages after the click so posted answers and tree updates finish
            // before the next step.
            Application.DoEvents();
        }

        private static string[] Texts(TreeNodeCollection nodes)
        {
            // A node with children is written as its text followed by its children in brackets,
            // built recursively, so the nesting can be compared as one string.
            return nodes.Cast<TreeNode>().Select(n => n.Text + (n.Nodes.Count > 0 ? "(" + string.Join(",", Texts(n.Nodes)) + ")" : "")).ToArray();
        }

        [Fact]
        public void Trees_AddRenameDelete_FollowEntryAndStudyTabs_AndAreKeptAfterRestart() => Child.Run(() =>
        {
            Reset();
            string renaming = null;
            Dialogs d = new Dialogs();
            // Answers of one type are taken first-queued-first, so these seven names go to the
            // first seven Form2 dialogs in order.
            foreach (string name in new[] { "名词", "动词", "自动词", "他动词", "形容词", "第1课", "第2课" })
                d.On<Form2>(f => { Get<TextBox>(f, "txtName").Text = name; Click(f, "btnOK"); });
            // The rename dialog opens holding the old name, which is recorded and then replaced
            // with 名词类.
            d.On<Form2>(f => { renaming = Get<TextBox>(f, "txtName").Text; Get<TextBox>(f, "txtName").Text = "名词类"; Click(f, "btnOK"); });
            // The ninth dialog is cancelled, so 副词 must not appear in the tree.
            d.On<Form2>(f => { Get<TextBox>(f, "txtName").Text = "副词"; Click(f, "btnCancel"); });
            using (d)
            {
                Form1 form = Start();
                Tab(form, 3);
                TreeView tree = Get<TreeView>(form, "treeViewSelected");
                // menuItem1 adds a child to the selected node: 名词 and 动词 under the types, 自动词 and
                // 他动词 under 动词, then 形容词, 第1课 and 第2课.
                Menu(form, tree.Nodes[1], "menuItem1");
                Menu(form, tree.Nodes[1], "menuItem1");
                Menu(form, tree.Nodes[1].Nodes[1], "menuItem1");
                Menu(form, tree.Nodes[1].Nodes[1], "menuItem1");
                Menu(form, tree.Nodes[1], "menuItem1");
                Menu(form, tree.Nodes[2], "menuItem1");
                Menu(form, tree.Nodes[2], "menuItem1");
                // menuItem3 renames the selected node; the add on the next line is the cancelled
                // 副词.
                Menu(form, tree.Nodes[1].Nodes[0], "menuItem3");
                Menu(form, tree.Nodes[1], "menuItem1");
                Assert.Equal("名词", renaming);
                Assert.Equal(new[] { "名词类", "动词(自动词,他动词)", "形容词" }, Texts(tree.Nodes[1].Nodes));

                // menuItem2 deletes 自动词, 形容词 and 第2课. Deleting the lesson root is refused with a
                // message.
                Menu(form, tree.Nodes[1].Nodes[1].Nodes[0], "menuItem2");
                Menu(form, tree.Nodes[1].Nodes[2], "menuItem2");
                Menu(form, tree.Nodes[2].Nodes[1], "menuItem2");
                Menu(form, tree.Nodes[2], "menuItem2");
                Assert.Equal("该节点不能删除", d.Texts.Last());
                Assert.Equal(new[] { "名词类", "动词(他动词)" }, Texts(tree.Nodes[1].Nodes));
                Assert.Equal(new[] { "第1课" }, Texts(tree.Nodes[2].Nodes));

                Tab(form, 1);
                // cbb lists only the leaf types; a nested leaf is written as its parent's text
                // joined to its own, so 他动词 appears as 动词他动词.
                Assert.Equal(new object[] { "名词类", "动词他动词" }, Get<ComboBox>(form, "cbb").Items.Cast<object>());
                Assert.Equal(new object[] { "第1课" }, Get<ComboBox>(form, "Tablesson").Items.Cast<object>());
                Tab(form, 2);
                TreeView study = Get<TreeView>(form, "trvStudy");
                Assert.Equal(new[] { "名词类", "动词(他动词)" }, Texts(study.Nodes[0].Nodes));
                Assert.Equal(new[] { "第1课" }, Texts(study.Nodes[1].Nodes));
                // Close raises the closing events before the second Start reloads both trees from
                // the files.
                form.Close();

                form = Start();
                tree = Get<TreeView>(form, "treeViewSelected");
                Assert.Equal(new[] { "名词类", "动词(他动词)" }, Texts(tree.Nodes[1].Nodes));
                Assert.Equal(new[] { "第1课" }, Texts(tree.Nodes[2].Nodes));
                form.Dispose();
            }
        });
    }
}
