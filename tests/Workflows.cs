using System;
using System.IO;
using System.Linq;
using MIBERA.Example;
using Npgsql;
using Xunit;

// DatabaseTests changes MIBERA_CONNECTION_STRING for one run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIBERA.Tests
{
    // Runs the example's start on a compiled workflow version, as a user does.
    internal static class Workflows
    {
        internal const string ProjectRoot = "ProjectRoot";
        /// <summary>
        /// Each name is the file name, without .dll, of a compiled workflow placed beside the test
        /// assembly.
        /// </summary>
        internal const string BtnSubmit91 = "CInetpubwwwrootWorkflowWebUserFormspowerplantpurchaserequest.aspx.btnSubmit.91";
        internal const string Part = "part";
        internal const string TalsaLio = "TalsaLio";

        internal static string Run(string workflow, params string[] arguments)
        {
            StringWriter output = new StringWriter();
            // The workflow's dll path goes first, followed by the user, the requisition and the
            // decisions.
            Program.Run(arguments.Prepend(Path.Combine(AppContext.BaseDirectory, workflow + ".dll")).ToArray(), output);
            return output.ToString();
        }

        internal static string NewRequisitionNumber()
        {
            // This gives "T" plus 10 hex digits, such as T3f2a9c01b4, apart from the fixed R ids
            // the other tests use.
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        // is_approved, username and assigned_user of the requisition's row, "" where null; null for no row.
        internal static string Row(string id)
        {
            using NpgsqlConnection connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("MIBERA_CONNECTION_STRING"));
            connection.Open();
            using NpgsqlCommand command = new NpgsqlCommand("select concat_ws('|', is_approved, coalesce(username, ''), coalesce(assigned_user, '')) from wfl_requisitions where id = @id", connection);
            command.Parameters.AddWithValue("id", id);
            // ExecuteScalar gives null when the requisition has no row.
            return (string)command.ExecuteScalar();
        }
    }
}
