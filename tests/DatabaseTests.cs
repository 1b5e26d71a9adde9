/*
 * Runs compiled workflow versions through the example host, then reads back the wfl_requisitions
 * row each run leaves with Workflows.Row and checks it together with the end of the printed trace.
 * Each test but the last uses a fresh requisition number, so rows from other runs cannot match.
 * The last test points the connection string at an unreachable port and puts the setting back
 * afterwards.
 */
using System;
using System.Linq;
using Xunit;

namespace MIBERA.Tests
{
    // Against the PostgreSQL that test.sh starts and points MIBERA_CONNECTION_STRING at.
    public class DatabaseTests
    {
        [Fact]
        public void Approve_RecordsTheApproverThenTerminates()
        {
            // A fresh number keeps this run's row apart from rows that earlier runs left in the
            // same table.
            string id = Workflows.NewRequisitionNumber();

            string output = Workflows.Run(Workflows.TalsaLio, "JSMITH", id, "approve");

            // Row joins is_approved, username and assigned_user with "|", so here username is
            // EMPLOYEE1 and assigned_user is empty.
            Assert.Equal("1|EMPLOYEE1|", Workflows.Row(id));
            Assert.EndsWith("Terminated: Terminated by terminateActivity5.\n", output);
        }

        [Fact]
        public void RejectAtTheFirstStep_RecordsTheRejectionAndSendsTheDocumentBack()
        {
            string id = Workflows.NewRequisitionNumber();

            string output = Workflows.Run(Workflows.ProjectRoot, "JSMITH", id, "reject");

            Assert.Equal("4|SCARTER|", Workflows.Row(id));
            // The reject is followed by two sends, first back to the initiator JSMITH and then to
            // DKING, before terminateActivity2 ends the run.
            Assert.EndsWith(
                "> reject\n" +
                $"Sent requisition {id} to JSMITH (John Smith, j.smith@company.example)\n" +
                $"Sent requisition {id} to DKING (David King, d.king@company.example)\n" +
                "Terminated: Terminated by terminateActivity2.\n", output);
        }

        [Fact]
        public void AssignAfterEveryApproval_RecordsTheAssignedUser()
        {
            string id = Workflows.NewRequisitionNumber();

            string output = Workflows.Run(Workflows.ProjectRoot, "JSMITH", id,
                "approve", "approve", "approve", "approve", "approve", "approve", "assign:NPEREZ");

            // After six approvals and the assign, username holds DKING and assigned_user holds
            // NPEREZ, the user named in assign:NPEREZ.
            Assert.Equal("0|DKING|NPEREZ", Workflows.Row(id));
            Assert.EndsWith("Completed.\n", output);
        }

        // A reject after an approval resets the requisition the approval recorded.
        [Theory]
        [InlineData(Workflows.ProjectRoot, "0|AMORGAN|", "terminateActivity6", "approve", "reject")]
        [InlineData(Workflows.ProjectRoot, "0|JREED|", "terminateActivity1", "approve", "approve", "reject")]
        [InlineData(Workflows.ProjectRoot, "0|TBROOKS|", "terminateActivity4", "approve", "approve", "approve", "approve", "reject")]
        [InlineData(Workflows.BtnSubmit91, "0|STAFFA|", "terminateActivity6", "approve", "approve", "reject")]
        public void RejectAfterAnApproval_ResetsTheRequisition(string workflow, string row, string terminate, params string[] decisions)
        {
            string id = Workflows.NewRequisitionNumber();

            // The decisions follow the initiator and the requisition number, the order Program.Run
            // reads after the .dll path that Workflows.Run puts first.
            string output = Workflows.Run(workflow, new[] { "JSMITH", id }.Concat(decisions).ToArray());

            Assert.Equal(row, Workflows.Row(id));
            Assert.EndsWith($"Terminated: Terminated by {terminate}.\n", output);
        }

        [Fact]
        public void DatabaseDown_TerminatesWithItsMessage()
        {
            string setting = Environment.GetEnvironmentVariable("MIBERA_CONNECTION_STRING");
            // Nothing answers on port 1 of the loopback address, so the connection fails and the
            // run ends as terminated with that error's message.
            Environment.SetEnvironmentVariable("MIBERA_CONNECTION_STRING", "Host=127.0.0.1;Port=1;Username=mibera;Password=mibera;Database=mibera");
            try
            {
                string output = Workflows.Run(Workflows.TalsaLio, "JSMITH", "R6", "approve");

                Assert.EndsWith("Terminated: Failed to connect to 127.0.0.1:1\n", output);
            }
            finally
            {
                // Restoring the setting in finally matters because tests run one at a time and
                // later ones read the same variable.
                Environment.SetEnvironmentVariable("MIBERA_CONNECTION_STRING", setting);
            }
        }
    }
}
