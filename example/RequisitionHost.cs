/*
 * Hosts a single workflow instance. The constructor plugs the staff service into an
 * ExternalDataExchangeService and adds Npgsql's factory, and the runtime's idle, completed and
 * terminated events all go to Settle. Submit and Decide each block on the settled event until the
 * instance reaches one of those states. Calls must therefore follow in order: Submit once, then
 * Decide once per decision. Outcome holds the last state reached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using MIBERA.Workflow.DocumentBase;
using Npgsql;

namespace MIBERA.Example
{
    public sealed record Requisition(string Number) : IDocument;

    // The MIBERA server's part for one submitted requisition: starts the workflow on a WorkflowRuntime
    // with the staff's IDocumentService and Npgsql's factory, and hands it each decision once it is idle.
    public sealed class RequisitionHost
    {
        private readonly WorkflowRuntime runtime = new WorkflowRuntime();
        private readonly StaffDocumentService documents;
        /// <summary>
        /// Auto-reset: each Set lets exactly one WaitOne through, pairing each Settle with the wait
        /// in Submit or Decide.
        /// </summary>
        private readonly AutoResetEvent settled = new AutoResetEvent(false);
        private readonly TextWriter output;
        private Guid instanceId;
        private Requisition requisition;

        public RequisitionHost(TextWriter output)
        {
            this.output = output;
            documents = new StaffDocumentService(output);
            ExternalDataExchangeService exchange = new ExternalDataExchangeService();
            runtime.AddService(exchange);
            exchange.AddService(documents);
            // This is the factory that DatabaseActivity asks the runtime for through GetService.
            runtime.AddService(NpgsqlFactory.Instance);
            runtime.WorkflowIdled += (sender, e) => Settle("Waiting for a decision.");
            runtime.WorkflowCompleted += (sender, e) => Settle("Completed.");
            runtime.WorkflowTerminated += (sender, e) => Settle("Terminated: " + e.Exception.Message);
        }

        // Completed, terminated with its reason, or waiting for a decision.
        public string Outcome { get; private set; }

        public void Submit(Type workflowType, string initiator, string requisitionNumber)
        {
            instanceId = Guid.NewGuid();
            requisition = new Requisition(requisitionNumber);
            // Each key names a public property of the workflow type. Initiator and Document are
            // the ones the routing activities read.
            Dictionary<string, object> values = new Dictionary<string, object>
            {
                ["Initiator"] = initiator,
                ["WFInstanceID"] = instanceId,
                ["Document"] = requisition,
            };
            // This value is added only when the workflow type declares that property, so workflows
            // without it can still be created from this dictionary.
            if (workflowType.GetProperty("ctrlrequestionnotbValue") != null)
                values["ctrlrequestionnotbValue"] = requisitionNumber;
            WorkflowInstance instance = runtime.CreateWorkflow(workflowType, values, instanceId);
            output.WriteLine($"{initiator} submitted requisition {requisitionNumber}");
            instance.Start();
            // Returns once the instance first goes idle waiting for a decision, completes, or
            // terminates.
            settled.WaitOne();
        }

        // approve, reject or assign:<user>, as the user the document was sent to.
        public void Decide(string decision)
        {
            output.WriteLine($"> {decision}");
            try
            {
                // An unknown decision throws ArgumentException before any event is raised. The
                // early return then skips the wait, because nothing was delivered and the instance
                // has not moved.
                documents.Raise(instanceId, requisition, decision);
            }
            catch (Exception e) when (e is InvalidOperationException || e is ArgumentException)
            {
                output.WriteLine($"Not applied: {e.Message}");
                return;
            }
            // Waits for the idle, completion or termination that this decision leads to.
            settled.WaitOne();
        }

        private void Settle(string outcome)
        {
            Outcome = outcome;
            settled.Set();
        }
    }
}
