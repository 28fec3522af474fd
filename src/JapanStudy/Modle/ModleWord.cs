/*
 * Holds one vocabulary entry: a Japanese word with its Chinese character form, Chinese meaning,
 * type, lesson, audio number and remark, and rejects bad values as they are assigned. Both
 * constructors send every argument through the property setters, so the same checks apply at
 * construction and on later assignment. A bad argument therefore makes the constructor throw.
 */
using System;

namespace JapanStudy.Modle
{
    public class ModleWord
    {
        private int _id;
        private string _japanName;
        private string _chineseChar;
        private string _chineseName;
        private string _type;
        private string _lesson;
        private int _audio;
        private string _remark;
        /// <summary>
        /// Builds an entry without an id, so Id stays at its default of 0. Each setter throws on
        /// its own bad value, so the order of these assignments decides which failing check is
        /// reported first.
        /// </summary>
        public ModleWord(string japanName, string chineseChar, string chineseName, string type, string lesson, int audio, string remark)
        {
            JapanName = japanName;
            ChineseChar = chineseChar;
            ChineseName = chineseName;
            Type = type;
            Lesson = lesson;
            Audio = audio;
            Remark = remark;
        }
        
        /// <summary>
        /// Same as the other constructor, but it also sets Id, which has no check.
        /// </summary>
        public ModleWord(int id, string japanName, string chineseChar, string chineseName, string type, string lesson, int audio, string remark)
        {
            Id = id;
            JapanName = japanName;
            ChineseChar = chineseChar;
            ChineseName = chineseName;
            Type = type;
            Lesson = lesson;
            Audio = audio;
            Remark = remark;
        }
        public int Id 
        { 
            get { return _id; }
            set { _id = value; }
        }
        public string JapanName 
        { 
            get 
            {
                if (_japanName == string.Empty || _japanName == "") return "";
                else return _japanName;
            }
            set 
            {
                // Null or empty is rejected with a plain Exception and the field keeps its earlier
                // value. ChineseName, Type and Lesson follow the same rule, while ChineseChar and
                // Remark accept any value, null included.
                if (value == null || value == "") throw new Exception("假名不能为空");
                else _japanName = value; 
            }
        }
        public string ChineseChar 
        { 
            get
            {
                if (_chineseChar == string.Empty || _chineseChar == "") return "";
                else return _chineseChar;
            }
            set { _chineseChar = value; }
        }
        public string ChineseName 
        { 
            get
            {
                if (_chineseName == string.Empty || _chineseName == "") return "";
                else return _chineseName;
            }
            set 
            {
                if (value == null || value == "") throw new Exception("汉语意思不能为空");
                else _chineseName = value; 
            }
        }
        public string Type 
        { 
            get
            {
                if (_type == string.Empty || _type == "") return "";
                else return _type;
            }
            set 
            {
                if (value == null || value == "") throw new Exception("类型不能为空");
                else _type = value; 
            }
        }
        public string Lesson 
        {
            get
            {
                if (_lesson == string.Empty || _lesson == "") return "";
                else return _lesson;
            }
            set 
            {
                if (value == null || value == "") throw new Exception("不能为空");
                else _lesson = value; 
            }
        }
        public int Audio 
        {
            get
            {
                if (_audio > 9 || _audio < 0) return -1;
                else return _audio;
            }
            // Only values 0 to 9 are stored. For example, 7 is kept, while 10 or -1 skips the
            // assignment and then throws, so the field keeps its previous value, which starts at
            // 0.
            set 
            {
                try
                {
                    if (value < 10 && value > -1) _audio = value;
                }
                catch
                {
                    throw new Exception("音型不能为空");
                }
                if (value > 9 || value < 0) throw new Exception("音型只能为0到9");
            }
        }
        public string Remark 
        {
            get 
            {
                if (_remark == string.Empty || _remark == "") return "";
                else return _remark;
            }
            // Optional like ChineseChar, so no check is made.
            set { _remark = value; }
        }
    }
}
