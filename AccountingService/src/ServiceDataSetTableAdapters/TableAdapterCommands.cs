namespace AccountingService.ServiceDataSetTableAdapters {
    
    
    /// <summary>
    ///Builds a table adapter's table mapping and its insert, update and delete commands from
    ///the table's key and column list, as the generated adapters write them one by one; runs the
    ///adapters' scalar and update queries (GetID…, CheckKontract, UpdateCen…) as the generated code does.
    ///</summary>
    internal static class TableAdapterCommands {
        
        internal static void Init(global::System.Data.SqlServerCe.SqlCeDataAdapter adapter, string table, string key, params string[] columns) {
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = table;
            tableMapping.ColumnMappings.Add(key, key);
            string names = "";
            string values = "";
            string sets = "";
            for (int i = 0; (i < columns.Length); i = (i + 1)) {
                tableMapping.ColumnMappings.Add(columns[i], columns[i]);
                names += ((i == 0) ? "" : ", ") + "[" + columns[i] + "]";
                values += ((i == 0) ? "" : ", ") + "@" + columns[i];
                sets += ((i == 0) ? "" : ", ") + "[" + columns[i] + "] = @" + columns[i];
            }
            adapter.TableMappings.Add(tableMapping);
            string where = " WHERE ([" + key + "] = @Original_" + key + ")";
            adapter.DeleteCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            adapter.DeleteCommand.CommandText = "DELETE FROM [" + table + "]" + where;
            AddParameter(adapter.DeleteCommand, "@Original_" + key, key, global::System.Data.DataRowVersion.Original);
            adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            adapter.InsertCommand.CommandText = "INSERT INTO [" + table + "] (" + names + ") VALUES (" + values + ")";
            adapter.UpdateCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            adapter.UpdateCommand.CommandText = "UPDATE [" + table + "] SET " + sets + where;
            for (int i = 0; (i < columns.Length); i = (i + 1)) {
                AddParameter(adapter.InsertCommand, "@" + columns[i], columns[i], global::System.Data.DataRowVersion.Current);
                AddParameter(adapter.UpdateCommand, "@" + columns[i], columns[i], global::System.Data.DataRowVersion.Current);
            }
            AddParameter(adapter.UpdateCommand, "@Original_" + key, key, global::System.Data.DataRowVersion.Original);
        }
        
        /// <summary>
        ///Runs a table adapter's scalar query as the generated adapters do: on the command's connection, opened for
        ///the call when it is closed; null when the query gives no value.
        ///</summary>
        internal static object Scalar(global::System.Data.SqlServerCe.SqlCeCommand command) {
            object returnValue = Execute(command, true);
            return ((returnValue == null) || (returnValue.GetType() == typeof(global::System.DBNull))) ? null : returnValue;
        }
        
        /// <summary>
        ///Runs a table adapter's update query the same way; the number of rows it changed.
        ///</summary>
        internal static int NonQuery(global::System.Data.SqlServerCe.SqlCeCommand command) {
            return ((int)(Execute(command, false)));
        }
        
        private static object Execute(global::System.Data.SqlServerCe.SqlCeCommand command, bool scalar) {
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return scalar ? command.ExecuteScalar() : command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
        
        private static void AddParameter(global::System.Data.SqlServerCe.SqlCeCommand command, string name, string sourceColumn, global::System.Data.DataRowVersion version) {
            global::System.Data.SqlServerCe.SqlCeParameter parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            parameter.ParameterName = name;
            parameter.SourceColumn = sourceColumn;
            parameter.SourceVersion = version;
            command.Parameters.Add(parameter);
        }
    }
}
