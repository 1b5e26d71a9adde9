/*
 * Opens a connection from the host's DbProviderFactory, builds a stored-procedure command with one
 * parameter per binding, then either fills a new DataSet or runs it as a non-query. Each run
 * writes its results to public properties.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.Data;

namespace MIBERA.Workflow.Activities
{
    // Runs CommandText as a stored procedure, one parameter per ParameterBinding, through the
    // DbProviderFactory the host added to the runtime. The setting MIBERA_CONNECTION_STRING, where set,
    // takes the place of ConnectionString.ConnectionStringText.
    public class DatabaseActivity : Activity
    {
        public DatabaseActivity()
        {
            // The collection gets this activity as owner, so a binding added later resolves its
            // ActivityBind against this activity's workflow.
            ParameterBindings = new WorkflowParameterBindingCollection(this);
        }

        public string CommandText { get; set; }

        public ConnectionString ConnectionString { get; set; }

        public bool ExecuteDataset { get; set; }

        public DataSet DataSet { get; set; }

        public DataTable SourceTable { get; set; }

        public int RowsAffected { get; set; }

        public WorkflowParameterBindingCollection ParameterBindings { get; }

        protected override void Execute(ActivityExecutionContext executionContext)
        {
            DbProviderFactory factory = executionContext.GetService<DbProviderFactory>();
            using DbConnection connection = factory.CreateConnection();
            string setting = Environment.GetEnvironmentVariable("MIBERA_CONNECTION_STRING");
            // An empty variable counts as unset. ConnectionString is read only in that case, so it
            // may stay null while the variable is set.
            connection.ConnectionString = string.IsNullOrEmpty(setting) ? ConnectionString.ConnectionStringText : setting;
            connection.Open();
            using DbCommand command = connection.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = CommandText;
            foreach (WorkflowParameterBinding binding in ParameterBindings)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = binding.ParameterName;
                // A null Value would leave the parameter without a value for the provider.
                // DBNull.Value sends SQL NULL instead.
                parameter.Value = binding.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            // Only one group of results is written per run: DataSet and SourceTable in dataset
            // mode, RowsAffected otherwise. The other group keeps its earlier value.
            if (ExecuteDataset)
            {
                DbDataAdapter adapter = factory.CreateDataAdapter();
                // The adapter reuses the open command built above. Fill leaves an already open
                // connection open.
                adapter.SelectCommand = command;
                DataSet = new DataSet();
                adapter.Fill(DataSet);
                // When the procedure returns no result set, SourceTable is null. When it returns
                // several, only the first is exposed here, while DataSet keeps them all.
                SourceTable = DataSet.Tables.Count > 0 ? DataSet.Tables[0] : null;
            }
            else
                RowsAffected = command.ExecuteNonQuery();
        }
    }
}
