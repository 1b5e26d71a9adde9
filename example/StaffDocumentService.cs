/*
 * Answers staff lookups from a fixed array and raises the approve, reject and assign events, which
 * the exchange service subscribed to when this object was added to it. SendDocument only writes a
 * line naming the requisition and the recipient. It casts the document to Requisition, so any
 * other IDocument type fails there with InvalidCastException.
 */
using System;
using System.IO;
using System.Linq;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Example
{
    // The host's IDocumentService: a small staff list, documents "sent" by printing where they go,
    // and the decisions raised as the workflow's events.
    public sealed class StaffDocumentService : IDocumentService
    {
        /// <summary>
        /// Each ManagerUserName is another entry's UserName, and the General Manager's null ends
        /// ManagerActivity's climb. Every position appears exactly once, so a lookup by position
        /// has a single answer.
        /// </summary>
        private static readonly Employee[] Staff =
        {
            new Employee("JSMITH", "John Smith", "j.smith@company.example", "Process Engineer", "LWHITE"),
            new Employee("LWHITE", "Laura White", "l.white@company.example", "Shift Supervisor", "DKING"),
            new Employee("DKING", "David King", "d.king@company.example", "241-Department Manager", "GFORD"),
            new Employee("NPEREZ", "Nadia Perez", "n.perez@company.example", "221-Procurement Section Head", "GFORD"),
            new Employee("KBROWN", "Kim Brown", "k.brown@company.example", "Consultant", "GFORD"),
            new Employee("GFORD", "Grace Ford", "g.ford@company.example", "General Manager", null),
        };

        private readonly TextWriter output;

        public StaffDocumentService(TextWriter output)
        {
            this.output = output;
        }

        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public event EventHandler<AssignDocumentEventArgs> RaiseAssignDocumentWorkflowEvent;

        public void SendDocument(IDocument document, Employee employee)
        {
            output.WriteLine($"Sent requisition {((Requisition)document).Number} to {employee.UserName} ({employee.Name}, {employee.Email})");
        }

        public Employee GetEmployee(string userName)
        {
            // Exact, case-sensitive match on UserName. An unknown user name gives null.
            return Staff.FirstOrDefault(employee => employee.UserName == userName);
        }

        public Employee GetEmployeeByPosition(string position)
        {
            // First match in array order. A position nobody holds gives null.
            return Staff.FirstOrDefault(employee => employee.Position == position);
        }

        public void Raise(Guid instanceId, IDocument document, string decision)
        {
            // Decisions must match exactly. With "assign:", the rest of the string is the user
            // name, so "assign:NPEREZ" gives "NPEREZ", with comments and attachments left null. If
            // nobody has subscribed, ?.Invoke raises nothing and reports no error.
            if (decision == "approve")
                RaiseApproveDocumentWorkflowEvent?.Invoke(this, new DocumentEventArgs(instanceId, document));
            else if (decision == "reject")
                RaiseRejectDocumentWorkflowEvent?.Invoke(this, new DocumentEventArgs(instanceId, document));
            else if (decision.StartsWith("assign:"))
                RaiseAssignDocumentWorkflowEvent?.Invoke(this, new AssignDocumentEventArgs(instanceId, document, decision.Substring("assign:".Length), null, null));
            else
                throw new ArgumentException($"Unknown decision {decision}: approve, reject or assign:<user>.");
        }
    }
}
