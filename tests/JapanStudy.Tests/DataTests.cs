/*
 * Tests for the word table's storage and filters and for FilesEncrypt, each run in its own process
 * through Child.Run. They show that new ids continue after the last one even when a row was
 * deleted. They show that filter text containing %, ' or [ ] matches literally, and that an extra
 * condition is appended once and can be removed. They also show how missing or empty files are
 * reported.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using JapanStudy.Data;
using JapanStudy.ReaderOrWrit;
using Xunit;
using static JapanStudy.Tests.Ui;

namespace JapanStudy.Tests
{
    public class DataTests
    {
        [Fact]
        public void Insert_NumbersNewWordsAfterTheLastOne_AndReportsAFailedSave() => Child.Run(() =>
        {
            Reset();
            DataBase db = new DataBase();
            DataTable words = db.GetAll(Child.Dir);
            db.Insert(Child.Dir, new ArrayList { Word("ねこ", "猫", "猫", "名词", "第1课", 1), Word("いぬ", "犬", "狗", "名词", "第1课", 2), Word("うま", "馬", "马", "名词", "第1课", 2) }, words);
            words.Rows[1].Delete();
            db.Insert(Child.Dir, new ArrayList { Word("とり", "鳥", "鸟", "名词", "第1课", 0) }, words);
            // Ids 1 to 3 were saved, then row 2 was deleted. The next word gets 4 rather than
            // reusing 2, so the table reads back as 1, 3, 4.
            Assert.Equal(new[] { 1, 3, 4 }, db.GetAll(Child.Dir).Rows.Cast<DataRow>().Select(r => (int)r[0]));
            // A missing folder makes both saving and loading throw a plain Exception with a fixed
            // message.
            Exception e = Assert.Throws<Exception>(() => db.Insert(Path.Combine(Child.Dir, "missing"), words));
            Assert.Equal("文件保存失败！", e.Message);
            e = Assert.Throws<Exception>(() => db.GetAll(Path.Combine(Child.Dir, "missing")));
            Assert.Equal("读取失败！文件不存在或损坏！", e.Message);
        });

        [Fact]
        public void Filters_MatchTextLiterally_AndTheKanjiConditionIsAddedOnceAndReplaced() => Child.Run(() =>
        {
            Reset();
            Words(Word("a", "", "100%", "名词", "第1课", 0), Word("b", "", "1000", "名词", "第1课", 0),
                  Word("c", "", "it's", "名词", "第1课", 0), Word("d", "字", "[x]*", "名词", "第1课", 0));
            DataBase db = new DataBase();
            DataTable words = db.GetAll(Child.Dir);
            foreach (string text in new[] { "100%", "it's", "[x]*" })
                Assert.Single(db.GetByAll(words, "汉语意思", text).DefaultView);
            words.DefaultView.RowFilter = "1=1";
            db.GetSelectTable(words, " and 日语汉字<>''");
            db.GetSelectTable(words, " and 日语汉字<>''");
            // Called twice, the condition still appears only once after the existing "1=1".
            Assert.Equal("1=1 and 日语汉字<>''", words.DefaultView.RowFilter);
            Assert.Single(words.DefaultView);
            db.GetReplace(words);
            // GetReplace removes the condition again, so the view counts all four words.
            Assert.Equal(4, words.DefaultView.Count);
        });

        [Fact]
        public void Files_TreesAreNullUntilSaved_EmptyRegFileIsEmpty_MissingRegFileOrBadCodeThrows() => Child.Run(() =>
        {
            Reset();
            FilesEncrypt fe = new FilesEncrypt(Child.Dir);
            Assert.Null(fe.GetTreeNodes());
            Assert.Null(fe.GetTreeNodesLosson());
            // The registration file must exist here, since GetReg throws when it is missing, as
            // checked below. Its empty content reads as "".
            Assert.Equal("", fe.GetReg());
            Assert.ThrowsAny<Exception>(() => fe.Decrypt("not a code"));
            File.Delete(Path.Combine(Child.Dir, "RegFile.ld"));
            Assert.ThrowsAny<IOException>(() => fe.GetReg());
        });
    }
}
