/*
 * UI tests of Form1's exam tab. Exam saves two type names and one lesson, opens the tab, selects
 * an exam way under the first tree node and the lesson under the second, and the form fills answer
 * boxes uctxt1, uctxt2 and so on. Grading with btnPingFen sets each lblRorE mark's image index, 1
 * for right and 0 for wrong, and writes the totals. btnright fills in the correct answers, while
 * btnUpdata and cmbPag page through the words. A page holds 26 boxes, that is 26 words in the
 * one-box way and 13 in the two-box kanji way.
 */
using System.Linq;
using System.Windows.Forms;
using JapanStudy.Wui;
using Xunit;
using static JapanStudy.Tests.Ui;

namespace JapanStudy.Tests
{
    public class ExamTests
    {
        private static Form1 Exam(Dialogs d, int way)
        {
            Trees(new[] { "名词", "动词" }, "第1课");
            Form1 form = Start();
            Tab(form, 3);
            TreeView tree = Get<TreeView>(form, "treeViewSelected");
            // Way 0 asks for the meaning of each kana, and way 5 asks for the kana and meaning of
            // each kanji, as the tests below show.
            tree.SelectedNode = tree.Nodes[0].Nodes[way];
            tree.SelectedNode = tree.Nodes[1].Nodes[0];
            return form;
        }

        private static UserControltxt Box(Form1 form, int i)
        {
            return Get<UserControltxt>(form, "uctxt" + i);
        }

        private static Label Mark(Form1 form, int i)
        {
            return Get<Label>(form, "lblRorE" + i);
        }

        [Fact]
        public void Exam_KanaToMeaning_MarksEachBox_CountsAndFillsTheAnswers() => Child.Run(() =>
        {
            Reset();
            Words(Word("ねこ", "猫", "猫", "名词", "第1课", 1),
                  Word("たべる", "食べる", "吃", "动词", "第1课", 2),
                  Word("いぬ", "犬", "狗", "名词", "第1课", 2));
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Exam(d, 0);
                Assert.Equal("ねこ：", Get<Label>(form, "lblname1").Text);
                Assert.Equal("いぬ：", Get<Label>(form, "lblname2").Text);
                // The verb たべる is not listed, so only two boxes show and box 3 stays hidden.
                Assert.False(Box(form, 3).Visible);
                Box(form, 1).Texts = "猫";
                Box(form, 2).Texts = "猫";
                Click(form, "btnPingFen");
                Assert.Equal("一共2单词 正确1个 错误1个", Get<Label>(form, "lblresult").Text);
                // Box 1 is right (猫 for ねこ) and gets index 1; box 2 is wrong (猫 for いぬ) and gets
                // 0.
                Assert.Equal(new[] { 1, 0 }, new[] { Mark(form, 1).ImageIndex, Mark(form, 2).ImageIndex });
                Assert.True(Mark(form, 2).Visible);
                Click(form, "btnright");
                // Pressing btnright writes the correct meaning, 狗, into the wrong box.
                Assert.Equal("狗", Box(form, 2).Texts);
                form.Dispose();
            }
        });

        [Fact]
        public void Exam_KanjiToKanaAndMeaning_MarksEachPairOfBoxes_OnlyWordsWithKanji() => Child.Run(() =>
        {
            Reset();
            Words(Word("ねこ", "猫", "猫", "名词", "第1课", 1),
                  Word("これ", "", "这个", "名词", "第1课", 0),
                  Word("いぬ", "犬", "狗", "名词", "第1课", 2));
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Exam(d, 5);
                Assert.Equal("猫：", Get<Label>(form, "lblname1").Text);
                // これ has no kanji and is skipped. Each word takes two boxes, kana then meaning, so
                // the second word's label is on row 3.
                Assert.Equal("犬：", Get<Label>(form, "lblname3").Text);
                Assert.True(Box(form, 4).Visible);
                Assert.False(Box(form, 5).Visible);
                Box(form, 1).Texts = "ねこ";
                Box(form, 2).Texts = "猫";
                Box(form, 3).Texts = "いぬ";
                Click(form, "btnPingFen");
                Assert.Equal("一共2单词 正确1个 错误1个", Get<Label>(form, "lblresult").Text);
                // Each pair is marked once, on its second box: the ねこ/猫 pair is right, and the いぬ
                // pair with an empty meaning is wrong.
                Assert.Equal(new[] { 1, 0 }, new[] { Mark(form, 2).ImageIndex, Mark(form, 4).ImageIndex });
                Click(form, "btnright");
                // The kana already typed stays and the missing meaning 狗 is filled in.
                Assert.Equal(new[] { "いぬ", "狗" }, new[] { Box(form, 3).Texts, Box(form, 4).Texts });
                form.Dispose();
            }
        });

        [Fact]
        public void Exam_ReturningToTheTab_KeepsTheChosenWay() => Child.Run(() =>
        {
            Reset();
            Words(new[] { Word("これ", "", "这个", "名词", "第1课", 0) }
                .Concat(Enumerable.Range(1, 14).Select(i => Word("じ" + i, "字" + i, "字" + i, "名词", "第1课", 0))).ToArray());
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Exam(d, 5);
                Tab(form, 0);
                // Leaving and returning to the tab rebuilds the exam in the same kanji way. The 14
                // kanji words need 28 boxes, so there are two pages of at most 13 words.
                Tab(form, 3);
                Assert.Equal(2, Get<ComboBox>(form, "cmbPag").Items.Count);
                Assert.Equal("字1：", Get<Label>(form, "lblname1").Text);
                Assert.True(Box(form, 2).Visible);
                // The meaning box of a pair has no label of its own.
                Assert.False(Get<Label>(form, "lblname2").Visible);
                Click(form, "btnUpdata");
                Assert.Equal("字14：", Get<Label>(form, "lblname1").Text);
                // Page 2 holds only 字14, so box 3 is hidden.
                Assert.False(Box(form, 3).Visible);
                form.Dispose();
            }
        });

        [Fact]
        public void Exam_PagesThroughMoreThan26Words() => Child.Run(() =>
        {
            Reset();
            Words(Enumerable.Range(1, 27).Select(i => Word("ことば" + i, "", "词" + i, "名词", "第1课", 0)).ToArray());
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Exam(d, 0);
                ComboBox pages = Get<ComboBox>(form, "cmbPag");
                // 27 words at one box each exceed 26 boxes, so there are two pages and box 26 is
                // the last one on page 1.
                Assert.Equal(2, pages.Items.Count);
                Assert.True(Box(form, 26).Visible);
                Click(form, "btnUpdata");
                Assert.Equal(1, pages.SelectedIndex);
                Assert.Equal("ことば27：", Get<Label>(form, "lblname1").Text);
                Assert.False(Box(form, 2).Visible);
                Box(form, 1).Texts = "词27";
                Click(form, "btnPingFen");
                Assert.Equal("一共1单词 正确1个 错误0个", Get<Label>(form, "lblresult").Text);
                Click(form, "btnUpdata");
                // Pressing btnUpdata on the last page stays on page 2.
                Assert.Equal(1, pages.SelectedIndex);
                // Choosing a page directly in cmbPag reloads that page's words.
                pages.SelectedIndex = 0;
                Assert.Equal("ことば1：", Get<Label>(form, "lblname1").Text);
                form.Dispose();
            }
        });
    }
}
