using System;
using System.Workflow.Activities;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Waits for an approver's decision on the document; Document is taken from the event.
    public class DocumentEventActivity : HandleExternalEventActivity
    {
        public string ActionTitle { get; set; }

        public IDocument Document { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            Document = ((DocumentEventArgs)e).Document;
        }
    }

    public class ApproveDocumentActivity : DocumentEventActivity
    {
    }

    public class RejectDocumentActivity : DocumentEventActivity
    {
    }

    // The employee the document is assigned to, with the comments and attachments, are taken from the event.
    public class AssignDocumentActivity : DocumentEventActivity
    {
        public string EmployeeName { get; set; }

        public string sComments { get; set; }

        public string sAttachments { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            base.OnInvoked(e);
            AssignDocumentEventArgs assignment = (AssignDocumentEventArgs)e;
            EmployeeName = assignment.EmployeeName;
            sComments = assignment.Comments;
            sAttachments = assignment.Attachments;
        }
    }
}
