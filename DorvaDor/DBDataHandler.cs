/*
 * Builds SQL Server parameters and fills a DataSet from one command. FillDataset opens its own
 * connection for each call, runs the command through a data adapter, and stores each result set
 * under a caller-given table name.
 */
using System.Data;
using System.Data.SqlClient;

namespace SandInvoices
{
    /// <summary>
    /// Runs SQL Server commands for class_wb.
    /// </summary>
    public static class DBDataHandler
    {
        public static SqlParameter GetSqlParameter(string name, object value, SqlDbType type)
        {
            SqlParameter param = new SqlParameter(name, type);
            // A null argument becomes DBNull.Value, so it is sent as SQL NULL.
            param.Value = value ?? System.DBNull.Value;
            return param;
        }

        /// <summary>
        /// Runs the command and fills its result sets into dataSet, naming them in order after
        /// tableNames.
        /// </summary>
        public static void FillDataset(string connectionString, CommandType commandType, string commandText, DataSet dataSet, string[] tableNames, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand command = new SqlCommand(commandText, connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                command.CommandType = commandType;
                command.Parameters.AddRange(commandParameters);
                for (int i = 0; i < tableNames.Length; i++)
                {
                    // The adapter names result sets "Table", "Table1", "Table2" and so on. For
                    // example, names {"A","B"} map Table to A and Table1 to B.
                    adapter.TableMappings.Add(i == 0 ? "Table" : "Table" + i, tableNames[i]);
                }
                // Fill opens the closed connection itself and closes it again afterwards.
                adapter.Fill(dataSet);
            }
        }
    }
}
