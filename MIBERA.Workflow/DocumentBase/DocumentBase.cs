using System;
using System.Workflow.Activities;

namespace MIBERA.Workflow.DocumentBase
{
    public enum Category
    {
        None,
        General,
        Internal
    }

    // A submitted form's document, as the MIBERA server hands it to a workflow.
    public interface IDocument
    {
    }

    public sealed record Employee(string UserName, string Name, string Email, string Position, string ManagerUserName);

    // What a workflow needs from its host: the approvers' decisions come in as events, the document goes
    // out to people, and employees are looked up by user name or by position.
    [ExternalDataExchange]
    public interface IDocumentService
    {
        event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        event EventHandler<AssignDocumentEventArgs> RaiseAssignDocumentWorkflowEvent;

        void SendDocument(IDocument document, Employee employee);

        Employee GetEmployee(string userName);

        Employee GetEmployeeByPosition(string position);
    }

    public class DocumentEventArgs : ExternalDataEventArgs
    {
        public DocumentEventArgs(Guid instanceId, IDocument document) : base(instanceId)
        {
            Document = document;
        }

        public IDocument Document { get; }
    }

    public class AssignDocumentEventArgs : DocumentEventArgs
    {
        public AssignDocumentEventArgs(Guid instanceId, IDocument document, string employeeName, string comments, string attachments) : base(instanceId, document)
        {
            EmployeeName = employeeName;
            Comments = comments;
            Attachments = attachments;
        }

        public string EmployeeName { get; }

        public string Comments { get; }

        public string Attachments { get; }
    }
}
