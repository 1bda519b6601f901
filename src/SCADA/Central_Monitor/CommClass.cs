/*
 * Holds a PostgreSQL connection string and runs SQL through Npgsql for the forms, alongside
 * string, date and random-number helpers. Each query method calls open(), which builds a fresh
 * NpgsqlConnection into myConn, runs its command and closes the connection again; GetReader
 * instead leaves closing to the reader it returns. Results are also written into the shared public
 * fields ds, dt, ddl and dr, so each call replaces what an earlier call left there. BindDataGrid
 * and BindListBox read dt rather than a return value. Write statements go through RunSql, which
 * reports a database error as a string code instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Npgsql;
using NpgsqlTypes;
using System.Windows.Forms;


namespace ZenriRen
{
    public class CommClass
    {
        /// <summary>
        /// Replaced by a new, opened connection on each open() call, so only the most recent
        /// connection is reachable through it.
        /// </summary>
        public NpgsqlConnection myConn;
        public NpgsqlCommand myCommand;
        public NpgsqlDataAdapter myAda;
        public NpgsqlDataReader myReader;

        /// <summary>
        /// Built anew by GetDs and Check_User; the tables that GetTable and GetTableRow hand out
        /// belong to this DataSet.
        /// </summary>
        public DataSet ds;
        public DataTable dt;
        /// <summary>
        /// Holds the named table from GetTable(sql, name), so a named lookup leaves dt pointing at
        /// its earlier table.
        /// </summary>
        public DataTable ddl;
        /// <summary>
        /// Set by GetTableRow and Check_User; after a successful Check_User it holds the joined
        /// user and level row.
        /// </summary>
        public DataRow dr;
        public string FileName;
        public int FileSize;

        private string _connectString = "";
        

        /// <summary>
        /// Only stores the string; no connection is made until open().
        /// </summary>
        public CommClass(string connectString)
        {
            _connectString = connectString;
        }

        /// <summary>
        /// Every query method calls this first, so each call makes and opens a new connection
        /// rather than reusing myConn.
        /// </summary>
        public void open()
        {
            myConn = new NpgsqlConnection(_connectString);
            myConn.Open();
        }
        /// <summary>
        /// 取得NpgsqlDataReader
        /// </summary>
        /// <param name="str_Sql">执行的Sql</param>
        /// <returns>返回NpgsqlDataReader对象</returns>
        public NpgsqlDataReader GetReader(string str_Sql)
        {
            open();
            myCommand = new NpgsqlCommand(str_Sql, myConn);
            try
            {
                // CloseConnection ties the connection to the reader: the caller must close or
                // dispose the returned reader, which then also closes myConn.
                myReader = myCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                throw;
            }
            return myReader;
        }

        /// <summary>
        /// 取得DataSet
        /// </summary>
        /// <param name="str_Sql">执行的Sql</param>
        /// <returns>返回dataset</returns>
        public DataSet GetDs(string str_Sql)
        {
            // Fill reads each result set of str_Sql into its own table (Table, Table1 and so on)
            // before the connection is closed.
            open();
            myAda = new NpgsqlDataAdapter(str_Sql, myConn);
            ds = new DataSet();
            myAda.Fill(ds);
            myConn.Close();
            return ds;
        }

        /// <summary>
        /// 取得DataSet
        /// </summary>
        /// <param name="str_Sql">执行的Sql</param>
        /// <param name="str_Table">对映目标</param>
        /// <returns></returns>
        public DataSet GetDs(string str_Sql, string str_Table)
        {
            open();
            myAda = new NpgsqlDataAdapter(str_Sql, myConn);
            ds = new DataSet();
            // The first result table gets the name str_Table, which GetTable(sql, name) uses to
            // look it up.
            myAda.Fill(ds, str_Table);
            myConn.Close();
            return ds;
        }

        /// <summary>
        /// 取得DataTable
        /// </summary>
        /// <param name="str_Sql">执行的Sql</param>
        /// <returns>返回DataTable</returns>
        public DataTable GetTable(string str_Sql)
        {
            // Only the first result table is kept; a query matching no rows still yields a table
            // with its columns.
            dt = GetDs(str_Sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 取得DataTable,并命名
        /// </summary>
        /// <param name="str_Sql">执行的Sql</param>
        /// <param name="str_Table">命名标识</param>
        /// <returns></returns>
        public DataTable GetTable(string str_Sql, string str_Table)
        {
            ddl = GetDs(str_Sql, str_Table).Tables[str_Table];
            return ddl;
        }

        /// <summary>
        /// 取得数据集第一行
        /// </summary>
        /// <param name="str_Sql">执行的Sql</param>
        /// <returns>返回DataRow</returns>
        public DataRow GetTableRow(string str_Sql)
        {
            // For an empty result NewRow gives a row with the query's columns that is not added to
            // the table and whose fields are DBNull, so callers can read columns without checking
            // for a row.
            dt = GetDs(str_Sql).Tables[0];
            if (dt.Rows.Count < 1)
                dr = dt.NewRow();
            else
                dr = dt.Rows[0];
            return dr;
        }

        public string RunSql(string str_Sql)
        {
            // Passes an empty parameter array so both overloads share one code path.
            return RunSql(str_Sql, new NpgsqlParameter[0]);
        }

        /// <summary>
        /// Returns "0" after a plain statement, the scalar result as text when the SQL contains ";
        /// select currval(" past its first character, or "-0" when Npgsql raises NpgsqlException;
        /// other exceptions still propagate after the finally block closes the connection.
        /// </summary>
        public string RunSql(string str_Sql, params NpgsqlParameter[] parameters)
        {
            string str_Return = "0";
               
            try
            {
                    open();
                    myCommand = new NpgsqlCommand(str_Sql, myConn);
                    if (parameters != null)
                    {
                        myCommand.Parameters.AddRange(parameters);
                    }
                    // Lets an insert hand back its new sequence value in the same call, for
                    // example "42", through ExecuteScalar.
                    if (str_Sql.IndexOf("; select currval(") > 0)
                    {
                        str_Return = myCommand.ExecuteScalar().ToString();
                    }
                    else
                    {
                        myCommand.ExecuteNonQuery();
                    }
            }
            catch (NpgsqlException)
            {
                // The "-0" code lets callers such as F_WFSetting detect failure by comparing the
                // result with "0".
                str_Return = "-0";
            }
            finally
            {
                   // Runs on success and failure alike, so each call leaves myConn closed.
                   myConn.Close();
            }
            return str_Return;
        }

        /// <summary>
        /// Takes the first row through GetTableRow and returns column ReturnName as text; with no
        /// rows the DBNull field gives "", and an unknown column name throws.
        /// </summary>
        public string RunProduce(string ProduceNameSql, string ReturnName)
        {
            return GetTableRow(ProduceNameSql)[ReturnName].ToString();
        }

        /// <summary>
        /// 取得记录集个数
        /// </summary>
        /// <param name="str_SqlAndWhere">From 和 Where 之间的SQL语句</param>
        /// <returns>返回记录集个数(int)</returns>
        public int GetRsCount(string str_SqlAndWhere)
        {
            open();
            // count(*) is bigint in PostgreSQL, and the ::int4 cast makes ExecuteScalar return an
            // Int32 so the (int) unboxing succeeds; "wfinfo where wfid='1'" becomes "select
            // count(*)::int4 from wfinfo where wfid='1'".
            string str_Sql = "select count(*)::int4 from " + str_SqlAndWhere;
            int int_Count;
            NpgsqlCommand myCmd = new NpgsqlCommand(str_Sql, myConn);
            int_Count = (int)myCmd.ExecuteScalar();
            myConn.Close();
            return int_Count;
        }

        /// <summary>
        /// 获取最大ID
        /// </summary>
        /// <param name="str_Id">ID字段</param>
        /// <param name="str_table">表名</param>
        /// <returns>返回最大Id+1</returns>
        public int GetMaxId(string str_Id, string str_table)
        {
            open();
            int int_Return;
            string str_Sql = "select Max(" + str_Id + ") from " + str_table;
            NpgsqlCommand myCmd = new NpgsqlCommand(str_Sql, myConn);

            // Max over an empty table yields NULL, which arrives as DBNull and becomes an empty
            // string, so the first id is 1; otherwise a maximum of 41 gives 42. The column must
            // hold whole numbers that int.Parse accepts.
            str_Sql = myCmd.ExecuteScalar().ToString();
            if (str_Sql == "")
            {
                int_Return = 1;
            }
            else
            {
                int_Return = int.Parse(str_Sql) + 1;
            }
            myConn.Close();
            return int_Return;
        }
        /// <summary>
        /// 产生随机数
        /// </summary>
        /// <param name="int_Count">number of div</param>
        /// <returns>返回int_Count位大小的随机数字符串</returns>
        public string GetRandom(int int_Count)
        {
            // Builds 1 followed by int_Count-2 zeros as the upper bound: for int_Count 4 the bound
            // is 100, Next gives 0 to 99, say 37, and two zeros are appended to make "3700". For
            // int_Count up to 2 the bound is 1 and the result is zeros only; from 12 on the bound
            // exceeds the int range and int.Parse throws OverflowException.
            string str_Random = "1";
            for (int i = 0; i < int_Count - 2; i++)
            {
                str_Random += "0";
            }
            Random ro = new Random();
            str_Random = ro.Next(int.Parse(str_Random)).ToString();

            // Padding goes on the right, so the string is int_Count characters long whenever
            // int_Count is at least 1.
            int int_ZeroCount = int_Count - str_Random.Length;
            if (int_ZeroCount > 0)
            {
                for (int i = 0; i < int_ZeroCount; i++)
                {
                    str_Random += "0";
                }
            }
            return str_Random;
        }

        public string GetDateRandom(int int_Count)
        {
            // Ten digits of month, day, 12-hour hour, minute and second, followed by int_Count
            // digits from GetRandom; int_Count 4 gives 14 characters.
            string dt = DateTime.Now.ToString("MMddhhmmss");
            dt = dt.Replace(":", "");
            dt = dt.Replace("-", "");
            dt = dt.Replace(" ", "");

            dt = dt + GetRandom(int_Count);

            return dt;
        }

        public string GetDateRandom(string userid)
        {
            string dt = DateTime.Now.ToString("MMddhhmmss");
            dt = dt.Replace(":", "");
            dt = dt.Replace("-", "");
            dt = dt.Replace(" ", "");

            // Appends userid unchanged to the same ten-digit time stamp.
            dt = dt + userid;

            return dt;
        }

        /// <summary>
        /// 自己操作时要首先判断myConn不会为空，执行完要关闭close()
        /// </summary>
        public void close()
        {
            // Both checks let close() run before any query has set these fields.
            if (myConn != null)
            {
                myConn.Close();
            }
            if (ds != null)
            {
                // Clear empties every table in ds, including any table a caller still holds from
                // the last GetDs or GetTable.
                ds.Clear();
            }
        }

        /// <summary>
        /// 绑定DataGrid
        /// </summary>
        /// <param name="str_Sql">执行的Sql</param>
        /// <param name="dgd">DataGrid控件</param>
        public void BindDataGrid(string str_Sql, DataGrid dgd)
        {
            // The return value is ignored; the grid binds to dt, which GetTable has just set.
            GetTable(str_Sql);
            dgd.DataSource = dt.DefaultView;
        }

        /// <summary>
        /// 绑定ListBox
        /// </summary>
        /// <param name="str_Sql">执行的Sql</param>
        /// <param name="Text_Field"></param>
        /// <param name="Value_Field"></param>
        /// <param name="lbx">ListBox控件</param>
        public void BindListBox(string str_Sql, string Text_Field, string Value_Field, ListBox lbx)
        {
            // Binds through dt as BindDataGrid does; Text_Field and Value_Field must be column
            // names in the result, used for the shown text and the selected value.
            GetTable(str_Sql);
            lbx.DataSource = dt.DefaultView;
            lbx.DisplayMember = Text_Field;
            lbx.ValueMember = Value_Field;
        }

        //得到父目录
        public string GetTreeParentId(string str_Location)
        {
            // Drops the trailing character, finds the last segment after "_", and cuts that
            // segment plus one character from the end: "01_02_03_" trims to "01_02_03", the last
            // segment is "03", and 9 - 3 leaves "01_02_". A top-level "01_" gives "", and an empty
            // string throws.
            string str_TrimmedLocation = str_Location.Substring(0, str_Location.Length - 1);
            return str_Location.Substring(0, str_Location.Length - (GetLastStr(str_TrimmedLocation, "_") + "_").Length);
        }

        /// <summary>
        /// 得到最后出现的所在字符串位置后的原字符串
        /// </summary>
        /// <param name="strOriginal">原字符串</param>
        /// <param name="strSymbol">搜索目标</param>
        /// <returns></returns>
        public string GetLastStr(string strOriginal, string strSymbol)
        {
            // With a one-character symbol a miss gives -1 + 1 = 0, so the whole string comes back;
            // "a_b_c" with "_" gives "c".
            int iLength = strOriginal.LastIndexOf(strSymbol) + strSymbol.Length;
            strOriginal = strOriginal.Substring(iLength);

            return strOriginal;
        }

        public string GetFirstStr(string strOriginal, string strSymbol)
        {
            // Returns the text before the first strSymbol, or the whole string when it is absent:
            // "a_b" with "_" gives "a".
            int iLength = strOriginal.IndexOf(strSymbol);
            if (iLength != -1) strOriginal = strOriginal.Substring(0, iLength);

            return strOriginal;
        }

        //取年月日时分秒+随机数
        public string GetDataRandom()
        {
            string str_DateRandom;
            // DateTime.Now.ToString() follows the current culture, so separators other than ':',
            // '-' and ' ' survive the replacements; the random part is 0 to 99999 without zero
            // padding, so the length varies.
            str_DateRandom = DateTime.Now.ToString();
            str_DateRandom = str_DateRandom.Replace(":", "");
            str_DateRandom = str_DateRandom.Replace("-", "");
            str_DateRandom = str_DateRandom.Replace(" ", "");
            Random roo = new Random();
            str_DateRandom = str_DateRandom + roo.Next(100000);
            return str_DateRandom;
        }

        /// <summary>
        /// 计算子字符串在字符串中出现的次数
        /// </summary>
        /// <param name="strOriginal">原字符串</param>
        /// <param name="strSymbol">子串</param>
        /// <returns></returns>
        public int GetStrCount(string strOriginal, string strSymbol)
        {
            int x = 0;

            // Tests every start position, so overlapping matches count: "aaa" with "aa" gives 2,
            // and a symbol longer than the original gives 0.
            for (int i = 0; i < strOriginal.Length - strSymbol.Length + 1; i++)
            {
                if (strOriginal.Substring(i, strSymbol.Length) == strSymbol)
                {
                    x = x + 1;
                }
            }

            return x;
        }

        /// <summary>
        /// 从数据库处得到的日期时间转换为年月日的日期格式
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public string ConverDateTime(string datetime)
        {
            // Parses with the current culture and formats the date in its short date pattern;
            // unparseable input throws FormatException.
            return DateTime.Parse(datetime).ToShortDateString();
        }


        /// <summary>
        /// 获得网页格式
        /// </summary>
        public string GetHtmlFormat(string strContent)
        {
            if (strContent == null)
            {
                return "";
            }

            strContent = strContent.Trim();

            // Only \n and spaces are converted, after outer whitespace is trimmed; all other
            // characters pass through as they are.
            strContent = strContent.Replace("\n", "<br>");
            strContent = strContent.Replace(" ", "&nbsp;");
            return strContent;
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="UserName">用户名</param>
        /// <param name="pwd">密码</param>
        public bool Check_User(string UserName, string pwd)
        {
            // Returns false without querying when IndexOfAny finds a quote or hyphen in either
            // value at a position above 0.
            char[] SqlChar = { '\'', '-' };
            if (UserName.IndexOfAny(SqlChar) > 0 || pwd.IndexOfAny(SqlChar) > 0)
                return false;

            string str_Sql = "SELECT User_Info.*, User_level.* FROM User_info, user_Level WHERE User_Info.level_ID = User_Level.level_ID and  User_ID = @UserName AND User_Password = @Password";
            open();
            // The count query checks the pair first; the joined User_Info and User_Level row is
            // fetched only on a match, with the same parameters bound by name.
            NpgsqlCommand myCmd = new NpgsqlCommand("select count(*)::int4 from User_info WHERE User_ID = @UserName AND User_Password = @Password", myConn);
            myCmd.Parameters.AddWithValue("@UserName", UserName);
            myCmd.Parameters.AddWithValue("@Password", pwd);
            int int_Count = (int)myCmd.ExecuteScalar();
            myConn.Close();
            if (int_Count != 0)
            {
                open();
                NpgsqlCommand myRowCmd = new NpgsqlCommand(str_Sql, myConn);
                myRowCmd.Parameters.AddWithValue("@UserName", UserName);
                myRowCmd.Parameters.AddWithValue("@Password", pwd);
                myAda = new NpgsqlDataAdapter(myRowCmd);
                ds = new DataSet();
                myAda.Fill(ds);
                myConn.Close();
                dt = ds.Tables[0];
                // dr keeps the first joined row for later use; if the join finds no level row it
                // is a detached empty row, and true is still returned.
                dr = dt.Rows.Count < 1 ? dt.NewRow() : dt.Rows[0];
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 检查权利
        /// </summary>
        /// <param name="RightID">权利Id</param>
        public bool Check_Rights(int RightID)
        {
            return false;

        }


        /// <summary>
        /// Encodes with Encoding.Default, so for non-ASCII text the hash depends on the platform's
        /// default encoding; BitConverter gives uppercase hex with dashes, which are removed to
        /// leave 32 characters.
        /// </summary>
        public static string MD5Cryptography(string Data)
        {
            byte[] data = Encoding.Default.GetBytes(Data);
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new
            System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] OutBytes = md5.ComputeHash(data);
            return BitConverter.ToString(OutBytes).Replace("-", "");
        }

    }
}
