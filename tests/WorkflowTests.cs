/*
 * Runs the compiled workflow versions through Program.Run and checks only the printed trace. Each
 * decision is echoed after "> ", each send prints the user name, name and email, and the run ends
 * with Completed, with Terminated and the exception's message, or with Waiting for a decision.
 */
using System.Linq;
using Xunit;

namespace MIBERA.Tests
{
    public class WorkflowTests
    {
        [Fact]
        public void Submit_SendsTheDocumentToTheInitiatorsDepartmentManager()
        {
            // With no decisions given, the trace ends after the send to DKING while the instance
            // still waits.
            string output = Workflows.Run(Workflows.ProjectRoot, "JSMITH", "R1");

            Assert.Contains("Sent requisition R1 to DKING (David King, d.king@company.example)", output);
            Assert.EndsWith("Waiting for a decision.\n", output);
        }

        [Fact]
        public void Approve_RunsTheApproveBranchOnToTheNextApproverAndCompletes()
        {
            // Exactly one send follows each step: RSALEH at submit and OHADDAD after the first
            // approve, and the second approve completes the run.
            string output = Workflows.Run(Workflows.Part, "JSMITH", "R2", "approve", "approve");

            Assert.Equal(
                "JSMITH submitted requisition R2\n" +
                "Sent requisition R2 to RSALEH (Rami Saleh, r.saleh@company.example)\n" +
                "> approve\n" +
                "Sent requisition R2 to OHADDAD (Omar Haddad, o.haddad@company.example)\n" +
                "> approve\n" +
                "Completed.\n", output);
        }

        /// <summary>
        /// Each case names the TerminateActivity expected to end the run; in part, a reject after
        /// one approve reaches terminateActivity2 instead of terminateActivity1.
        /// </summary>
        [Theory]
        [InlineData(Workflows.TalsaLio, "terminateActivity1", "reject")]
        [InlineData(Workflows.Part, "terminateActivity1", "reject")]
        [InlineData(Workflows.Part, "terminateActivity2", "approve", "reject")]
        public void Reject_SendsTheDocumentBackToTheInitiatorAndTerminates(string workflow, string terminate, params string[] decisions)
        {
            string output = Workflows.Run(workflow, new[] { "JSMITH", "R3" }.Concat(decisions).ToArray());

            Assert.EndsWith(
                "> reject\n" +
                "Sent requisition R3 to JSMITH (John Smith, j.smith@company.example)\n" +
                $"Terminated: Terminated by {terminate}.\n", output);
        }

        [Fact]
        public void Assign_AfterEveryApprovalCompletes()
        {
            string output = Workflows.Run(Workflows.BtnSubmit91, "JSMITH", Workflows.NewRequisitionNumber(),
                "approve", "approve", "approve", "approve", "approve", "approve", "assign:NPEREZ");

            // A decision that reaches the instance while it waits for another event prints Not
            // applied, so its absence shows that all seven decisions were taken.
            Assert.DoesNotContain("Not applied", output);
            Assert.EndsWith("> assign:NPEREZ\nCompleted.\n", output);
        }

        [Fact]
        public void NoDepartmentManagerAboveTheInitiator_Terminates()
        {
            string output = Workflows.Run(Workflows.ProjectRoot, "KBROWN", "R4");

            Assert.EndsWith("Terminated: No 241-Department Manager above KBROWN.\n", output);
        }

        [Fact]
        public void DecisionsTheWorkflowIsNotWaitingFor_AreNotApplied()
        {
            // The assign arrives while part is not waiting for it, so EnqueueEvent's message is
            // printed; the reject then ends the instance, and the later approve finds it gone in
            // GetWorkflow.
            string output = Workflows.Run(Workflows.Part, "JSMITH", "R5", "assign:NPEREZ", "reject", "approve");

            Assert.Contains("> assign:NPEREZ\nNot applied: Workflow ", output);
            Assert.Contains(" is not waiting for RaiseAssignDocumentWorkflowEvent.\n> reject\n" +
                "Sent requisition R5 to JSMITH (John Smith, j.smith@company.example)\n> approve\nNot applied: Workflow ", output);
            Assert.Contains(" has ended or was never started.\n", output);
            Assert.EndsWith("Terminated: Terminated by terminateActivity1.\n", output);
        }
    }
}
