/*
 * Keeps word rows in a DataTable saved as XML through FilesEncrypt, and filters the table through
 * its default view. Insert gives new ModleWord rows sequential keys and writes a copy of the
 * table. GetAll rebuilds a table from the schema file in the folder plus the XML from
 * FilesEncrypt. GetByAll, GetSelectTable and GetReplace change the DefaultView.RowFilter of the
 * table passed in and return that same table.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.IO;
using System.Xml;
using JapanStudy.ReaderOrWrit;
using JapanStudy.Modle;

namespace JapanStudy.Data
{
    public class DataBase
    {

        public DataBase()
        {
        }

        /// <summary>
        /// New keys continue from the key in the last row. For example, if that key is 7 and arr
        /// holds two words, the new rows get 8 and 9. Any write failure is replaced by a generic
        /// exception, so the original error is lost.
        /// </summary>
        public void Insert(string path, ArrayList arr, DataTable dt)
        {
            DataSet ds = new DataSet();

            int PK = 0;

            if (dt.Rows.Count > 0)
            {
                PK = (int)dt.Rows[dt.Rows.Count - 1][0];
            }

            for (int i = 0; i < arr.Count; i++)
            {
                ModleWord mw = (ModleWord)arr[i];
                DataRow row = dt.NewRow();
                row[0] = PK + (i + 1);
                row[1] = mw.JapanName;
                row[2] = mw.ChineseChar;
                row[3] = mw.ChineseName;
                row[4] = mw.Type;
                row[5] = mw.Lesson;
                row[6] = mw.Audio;
                row[7] = mw.Remark;
                dt.Rows.Add(row);
            }
            // A copy is added because a DataTable can belong to only one DataSet. dt itself keeps
            // the new rows.
            ds.Tables.Add(dt.Copy());
            try
            {
                FilesEncrypt fw = new FilesEncrypt(path);
                fw.WriterXml(ds.GetXml());
            }
            catch
            {
                throw new Exception("文件保存失败！");
            }
            finally
            {
                ds.Dispose();            	
            }
            
        }

        public void Insert(string path,DataTable dt)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            try
            {
                FilesEncrypt fw = new FilesEncrypt(path);
                fw.WriterXml(ds.GetXml());
            }
            catch
            {
                throw new Exception("文件保存失败！");
            }
        }

        public DataTable GetAll(string path)
        {

            DataSet ds = new DataSet();
            FilesEncrypt fw;
            XmlDocument TXml;
            XmlTextReader reader;
            try
            {
                // The schema is read before the data so that ReadXml uses its column types instead
                // of inferring them. It comes from a fixed file name inside path.
                ds.ReadXmlSchema(path + "\\DataXmlSchema.ld");
                fw = new FilesEncrypt(path);
                TXml = new XmlDocument();
                TXml.LoadXml(fw.GetXml());
                reader = new XmlTextReader(new StringReader(TXml.OuterXml));
                ds.ReadXml(reader);
            }
            catch
            {
                throw new Exception("读取失败！文件不存在或损坏！");
            }
            DataTable dt = ds.Tables[0];
            ds.Dispose();
            return dt;
        }

        public DataTable GetByAll(DataTable dtable, string ColumnName,string name)
        {
            DataView dv = dtable.DefaultView;

            // This matches name anywhere in the column, and the value is escaped so its wildcards
            // and quotes count literally. For example, a'b becomes a''b.
            dv.RowFilter = ColumnName + " like '%" + EscapeLikeValue(name) + "%'";
            return dtable; 

        }

        /// <summary>
        /// Brackets, asterisks and percent signs are wrapped in brackets, and single quotes are
        /// doubled. A null value gives an empty pattern, which matches every row.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        public DataTable GetSelectTable(DataTable dtable,string select)
        {
            DataView dv = dtable.DefaultView;

            // The select text is appended only while the filter lacks the non-empty clause, so
            // repeated calls don't stack it.
            if (dv.RowFilter.IndexOf("日语汉字<>''") == -1)
            {
                dv.RowFilter= dv.RowFilter + select; 
            }
            return dtable;
        }

        public DataTable GetReplace(DataTable dtable)
        {
            DataView dv = dtable.DefaultView;
            if (dv.RowFilter.IndexOf("日语汉字<>''") != -1)
            {
                // Replacing the clause with 1=1 keeps any surrounding AND valid while making that
                // clause always true.
                dv.RowFilter = dv.RowFilter.Replace("日语汉字<>''", "1=1");
            }
            return dtable;
        }


    }
}
