/*
 * Stores the word table, the type and lesson name lists and the registration code as files in one
 * folder. Every file except the registration file holds Base64 text of DES-encrypted UTF-8,
 * written through Writer and read through Reader, which use the same fixed key and IV. The tree
 * writers join the names with no separator, while the tree readers split on U+001E. The split
 * therefore only gives back separate names when each name passed in already carries that
 * separator.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace JapanStudy.ReaderOrWrit
{
    /// <summary>
    /// 程序目录下的单词表、单词类型树、课程树和注册文件，以DES加密后的Base64文本保存。
    /// </summary>
    public class FilesEncrypt
    {
        private static readonly byte[] key = Encoding.ASCII.GetBytes("XinDongJ");
        private static readonly byte[] iv = Encoding.ASCII.GetBytes("RiYuDanC");
        private string path;

        public FilesEncrypt(string path)
        {
            this.path = path;
        }

        public void WriterXml(string xml)
        {
            Writer("DataXml.ld", xml);
        }

        public string GetXml()
        {
            return Reader("DataXml.ld");
        }

        public void WriterTree(string[] names)
        {
            Writer("TreeType.ld", string.Concat(names));
        }

        public void WriterTreeLesson(string[] names)
        {
            Writer("TreeLesson.ld", string.Concat(names));
        }

        public string[] GetTreeNodes()
        {
            return GetTree("TreeType.ld");
        }

        public string[] GetTreeNodesLosson()
        {
            return GetTree("TreeLesson.ld");
        }

        public string GetReg()
        {
            return Reader("RegFile.ld");
        }

        /// <summary>
        /// The code is written as typed, not encrypted again. It is already the Base64 ciphertext
        /// that fmHDValue checked, so GetReg decrypts it back to the machine code.
        /// </summary>
        public void WriterReg(string code)
        {
            File.WriteAllText(path + "\\RegFile.ld", code);
        }

        public string Decrypt(string text)
        {
            // An empty file reads as the empty string and skips the cipher. Text that is not
            // Base64, or has a bad length or padding, throws from FromBase64String or
            // TransformFinalBlock instead.
            if (text == "") return "";
            DES des = DES.Create();
            byte[] data = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(des.CreateDecryptor(key, iv).TransformFinalBlock(data, 0, data.Length));
        }

        private string[] GetTree(string file)
        {
            // A missing tree file gives null rather than throwing. Reader itself has no such
            // check, so a missing registration file throws.
            if (!File.Exists(path + "\\" + file)) return null;
            return Reader(file).Split('\u001E');
        }

        private string Reader(string file)
        {
            // Trim turns a file that holds only whitespace into "", which Decrypt returns at once.
            return Decrypt(File.ReadAllText(path + "\\" + file).Trim());
        }

        private void Writer(string file, string text)
        {
            DES des = DES.Create();
            byte[] data = Encoding.UTF8.GetBytes(text);
            File.WriteAllText(path + "\\" + file, Convert.ToBase64String(des.CreateEncryptor(key, iv).TransformFinalBlock(data, 0, data.Length)));
        }
    }
}
