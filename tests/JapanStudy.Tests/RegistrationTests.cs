/*
 * Tests the registration dialog and the check for the registration file at start. With RegFile.ld
 * empty, the start shows the prompt and opens fmHDValue. The answer records the machine code and
 * tries an empty code, a malformed one and a well-formed but wrong one, then cancels. The test
 * checks the recorded texts, that the file stays empty and that the grid keeps the unregistered
 * row filter. The second test deletes the file and expects a missing-file message first.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using JapanStudy.ReaderOrWrit;
using JapanStudy.Wui;
using Xunit;
using static JapanStudy.Tests.Ui;

namespace JapanStudy.Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void Registration_ShowsMachineCode_RefusesEmptyAndWrongCodes_CancelStaysUnregistered() => Child.Run(() =>
        {
            Reset();
            string machine = null;
            bool openAfterWrongCodes = false;
            using (Dialogs d = new Dialogs().On<fmHDValue>(f =>
            {
                machine = Get<TextBox>(f, "txtHD").Text;
                // The code box is still empty on this click, which gives the first of the three
                // error messages.
                Click(f, "btnReg");
                Get<TextBox>(f, "txtReg").Text = "not a code";
                Click(f, "btnReg");
                Get<TextBox>(f, "txtReg").Text = "AAAAAAAAAAA=";
                Click(f, "btnReg");
                openAfterWrongCodes = f.Visible;
                Click(f, "btnCancel");
            }))
            {
                Form1 form = Start();
                // The first text is the registration prompt; each of the three refused codes then
                // adds one "注册码错误！".
                Assert.Equal(new[] { "注册（未注册版只能保存100个单词）", "注册码错误！", "注册码错误！", "注册码错误！" }, d.Texts);
                // The machine code in txtHD must equal the disk volume serial that RowWord
                // computes.
                Assert.Equal(new RowWord().GetDiskVolumeSerialNumber(), machine);
                Assert.True(openAfterWrongCodes);
                Assert.Equal("", File.ReadAllText(Path.Combine(Child.Dir, "RegFile.ld")));
                // Unregistered, the view hides ids of 100 and above, so at most 99 words are
                // shown.
                Assert.Equal("编号 < 100", ((DataTable)Get<DataGrid>(form, "dgShow").DataSource).DefaultView.RowFilter);
                form.Dispose();
            }
        });

        [Fact]
        public void Registration_MissingRegFileIsReported() => Child.Run(() =>
        {
            Reset();
            File.Delete(Path.Combine(Child.Dir, "RegFile.ld"));
            using (Dialogs d = new Dialogs())
            {
                Form1 form = Start();
                // Only the first recorded text is checked, so the dialogs that follow it are not
                // part of the test.
                Assert.Equal("没有找到RegFile文件或文件读取失败", d.Texts[0]);
                form.Dispose();
            }
        });
    }
}
