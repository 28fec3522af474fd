/*
 * Tests the study tab, which shows one word at a time in four labels for the lesson or type chosen
 * in trvStudy. Stepping with btnUp and btnDown is checked first, then a lesson with no words. A
 * letter key in txtTime is checked next, then the timer: starting, pausing, resuming, ticks driven
 * by direct calls, and stopping. Shown joins the four labels so each state can be compared as one
 * string.
 */
using System;
using System.Windows.Forms;
using JapanStudy.Wui;
using Xunit;
using static JapanStudy.Tests.Ui;

namespace JapanStudy.Tests
{
    public class StudyTests
    {
        private static string Shown(Form1 form)
        {
            // The parts are the kanji, the kana, "[type]meaning" with an audio mark, and the note,
            // as in "猫/ねこ/[名词]猫①/动物".
            return Get<Label>(form, "label2").Text + "/" + Get<Label>(form, "label3").Text + "/" + Get<Label>(form, "label4").Text + "/" + Get<Label>(form, "label5").Text;
        }

        [Fact]
        public void Study_ShowsTheWordsOfALessonOrType_StepsByHandAndOnATimer() => Child.Run(() =>
        {
            Reset();
            // The first word is built directly to give it the note "动物". The second has no kanji
            // and audio 0, and the third has audio 9.
            Words(new JapanStudy.Modle.ModleWord("ねこ", "猫", "猫", "名词", "第1课", 1, "动物"),
                  Word("いぬ", "", "狗", "名词", "第1课", 0),
                  Word("たべる", "食べる", "吃", "动词", "第2课", 9));
            Trees(new[] { "名词", "动词" }, "第1课", "第2课", "第3课");
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Start();
                Tab(form, 2);
                TreeView tree = Get<TreeView>(form, "trvStudy");
                // In trvStudy, Nodes[0] holds the types and Nodes[1] the lessons, so this selects
                // 第1课 and shows its first word.
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                Assert.Equal("猫/ねこ/[名词]猫①/动物", Shown(form));
                Click(form, "btnDown");
                // Audio 0 shows as ◎ and the empty kanji and note leave two parts blank.
                Assert.Equal("いぬ//[名词]狗◎/", Shown(form));
                Click(form, "btnDown");
                // btnDown on the last word of 第1课 leaves that word shown.
                Assert.Equal("いぬ//[名词]狗◎/", Shown(form));
                Click(form, "btnUp");
                Assert.Equal("猫/ねこ/[名词]猫①/动物", Shown(form));
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                // Selecting the type 动词 shows its one word, たべる, with audio 9 shown as ⑨.
                Assert.Equal("食べる/たべる/[动词]吃⑨/", Shown(form));
                tree.SelectedNode = tree.Nodes[1].Nodes[2];
                // For a lesson with no words, the second label carries the message and the others
                // are empty.
                Assert.Equal("/该<第3课>中没有单词//", Shown(form));

                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                TextBox seconds = Get<TextBox>(form, "txtTime");
                KeyPressEventArgs letter = new KeyPressEventArgs('a');
                Call(seconds, "OnKeyPress", letter);
                // A letter typed into txtTime is marked handled, so the box does not take it.
                Assert.True(letter.Handled);
                Click(form, "btnBegin");
                Timer timer = Field<Timer>(form, "timerBegin");
                Assert.True(timer.Enabled);
                // With txtTime as loaded the interval is 3000 ms; after "5" it is 5000, so the
                // seconds are multiplied by 1000.
                Assert.Equal(3000, timer.Interval);
                Click(form, "btnPause");
                Assert.Equal("继续", Get<Button>(form, "btnPause").Text);
                Assert.False(timer.Enabled);
                Click(form, "btnPause");
                Assert.True(timer.Enabled);
                // The tick handler is called directly so the test does not wait for the interval.
                Call(form, "timerBegin_Tick", timer, EventArgs.Empty);
                Assert.Equal("いぬ//[名词]狗◎/", Shown(form));
                // A tick on the last word of the lesson stops the timer and re-enables btnBegin.
                Call(form, "timerBegin_Tick", timer, EventArgs.Empty);
                Assert.False(timer.Enabled);
                Assert.True(Get<Button>(form, "btnBegin").Enabled);

                seconds.Text = "5";
                Click(form, "btnBegin");
                Assert.Equal(5000, timer.Interval);
                // btnOver stops the timer started with the 5 second interval.
                Click(form, "btnOver");
                Assert.False(timer.Enabled);
                form.Dispose();
            }
        });
    }
}
