/*
 * Wraps one MySQL connection and builds SQL text step by step in instance fields, which the caller
 * then runs. A caller opens the connection with db_connect, builds a statement with a builder
 * method, and passes the returned string to sql_query, sql_query_select or one of the sql_adapter
 * methods. The insert_values and update_values methods collect columns and values in shared fields
 * until sql_insert, sql_update or sql_update_not_where turns them into a statement and clears
 * them. The sql_select_extra methods append to the text that sql_select stored.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;

namespace _quateRex
{
    class MySql
    {
        private MySqlConnection connection = null;
        private MySqlCommand command = null;
        private MySqlDataReader reader = null;
        private MySqlDataAdapter adapter = null;
        private DataTable table = null;
        /// <summary>
        /// Set by db_connect and checked only by sql_query_select.
        /// </summary>
        private bool conn = false;
        private string sql = "";
        private string field = "";
        private string value = "";
        private int count = 0;
        static string server 	= "localhost";
        static string port 		= "3301";
        static string database 	= "db_quateRex";
        static string user 		= "root";
        static string password 	= "<DB_PASSWORD>";
        
        /// <summary>
        /// Full connection string used by db_connect; db_olustur builds its own string without the
        /// database name.
        /// </summary>
        public static string baglan = "server=" + server + ";port=" + port + ";database=" + database + ";user=" + user + ";password=" + password + ";charset=utf8";

        /// <summary>
        /// Connects without selecting a database, since the database may not exist yet, and runs
        /// CREATE DATABASE. Every exception is swallowed, so a failure, such as the database
        /// already existing, leaves no trace.
        /// </summary>
        public void db_olustur()
        {
            try
            {
                string serverclass = "server=" + server + ";port=" + port + ";user=" + user + ";password=" + password + ";charset=utf8";
                using (MySqlConnection myConnection = new MySqlConnection(serverclass))
                {
                    using (MySqlCommand myCommand = myConnection.CreateCommand())
                    {
                        myConnection.Open();
                        myCommand.CommandText = "CREATE DATABASE " + database + ";";
                        myCommand.ExecuteNonQuery();

                        myConnection.Close();
                    }
                }
            }
            catch { }
        }

        public void db_connect()
        {
            // Set before Open so it stays true only when Open does not throw.
            conn = true;
            connection = new MySqlConnection(baglan);
            try
            {  
                connection.Open();  
            } 
            catch
            {
                conn = false;
            }
        }

        /// <summary>
        /// Each extra method appends its clause to the stored text in call order, so callers must
        /// call them in valid SQL order after sql_select, e.g. LEFT JOIN, then WHERE, GROUP BY and
        /// ORDER BY.
        /// </summary>
        public string sql_select_extra(string sql)
        {
            this.sql = (this.sql + " WHERE " + sql);
            return this.sql;
        }
        public string sql_select_extra_leftjoin(string sql)
        {
            this.sql = (this.sql + " LEFT JOIN " + sql);
            return this.sql;
        }
        public string sql_select_extra_orderby(string sql)
        {
            this.sql = (this.sql + " ORDER BY " + sql);
            return this.sql;
        }
        public string sql_select_extra_groupby(string sql)
        {
            this.sql = (this.sql + " GROUP BY " + sql);
            return this.sql;
        }

        public string sql_select(string tableName,string field)
        {         
            this.sql = "SELECT " + field + " FROM " + tableName;
            return this.sql;
        }

        private static string escape(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        public void insert_values(string field,string value)
        {
            // Each new pair is put in front, so after ("a","1") then ("b","2") field is "b,a" and
            // value is "'2','1'". The columns still line up with their values.
            if (count == 0) { this.field = field; this.value = "'" + escape(value) + "'"; }
            else { this.field = field + "," + this.field; this.value = "'" + escape(value) + "'," + this.value; }    
            count++;
        }

        public MySqlDataReader sql_query_select(string sql)
        {
            // Returns null rather than throwing when db_connect failed.
            reader = null;
            if(conn == true)
            {
                command = new MySqlCommand(sql, connection);
                reader = command.ExecuteReader();
            }
            return reader;
        }

        public int sql_query(string sql)
        {
            // An empty value quoted as '' by the builders becomes SQL null here. Any other '' in
            // the text is replaced as well.
            sql = sql.Replace("''", "null");
            command = new MySqlCommand(sql, connection);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the id from the last command made by sql_query or sql_query_select. It returns 0
        /// if that throws, for example before any command exists.
        /// </summary>
        public long sql_lastid()
        {
            try
            {
               return command.LastInsertedId;
            }
            catch
            {
                return 0;
            }          
        }

        public string sql_insert(string tableName)
        {
            // Resetting count makes the next insert_values call start a fresh list.
            count = 0;
            this.sql = "INSERT INTO " + tableName + " (" + field + ") VALUES (" + value + ")";
            this.value = "";
            this.field = "";
            return this.sql;
        }

        public void update_values(string field,string value)
        {
            // Builds "col='v',col2='v2'" in call order, with no leading comma on the first pair.
            if (this.field == "") { this.field = this.field + field+ "='"+ escape(value) +"'"; }
            else { this.field = this.field + "," + field+"='"+ escape(value)+"'"; }
        }

        public string sql_update(string tableName,string condition)
        {
            this.sql = "UPDATE " + tableName + " SET " + field + " WHERE " + condition;
            this.value = "";
            this.field = "";
            return sql;
        }
        public string sql_update_not_where(string tableName)
        {
            this.sql = "UPDATE " + tableName + " SET " + field;
            this.value = "";
            this.field = "";
            return this.sql;
        }

        public string sql_delete(string tableName, string condition)
        {
            this.sql = "DELETE FROM " + tableName + " WHERE " + condition;
            return sql;
        }

        public void sql_adapter(string sql,DataGridView name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            // Fill errors are swallowed, so the control is bound to an empty or partly filled
            // table.
            try
            {   
                adapter.Fill(table);
            }
            catch{}
            name.DataSource = table;
        }

        public void sql_adapter_combobox(string sql, ComboBox name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            try
            {
                adapter.Fill(table);
            }
            catch { }
            name.DataSource = table;
        }

        public void sql_adapter_listbox(string sql, ListBox name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            try
            {
                adapter.Fill(table);
            }
            catch { }
            name.DataSource = table;
        }

        /// <summary>
        /// Closes the connection opened by db_connect.
        /// </summary>
        public void Close()
        {
            connection.Close();
        }
    }
}
