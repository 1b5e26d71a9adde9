/*
 * Routes the workflow's document to one employee, chosen in one of four ways: a fixed person, the
 * first manager up the chain holding a given position, a position holder, or the initiator. Each
 * activity finds its Employee through the host's IDocumentService and hands it to
 * DocumentRouting.Send. Send reads Document from the root workflow object by reflection. The
 * generated workflow class must therefore declare a public Document property, and for
 * InitiatorActivity an Initiator property as well.
 */
using System;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    internal static class DocumentRouting
    {
        internal static Activity Root(Activity activity)
        {
            // Climbs Parent links until it reaches the activity whose Parent is null, which is the
            // workflow itself.
            while (activity.Parent != null)
                activity = activity.Parent;
            return activity;
        }

        // A property that each generated workflow declares, such as Document or Initiator.
        internal static object WorkflowValue(Activity activity, string property)
        {
            Activity workflow = Root(activity);
            // GetProperty gives null for a property the workflow does not declare, and calling
            // GetValue on that null throws NullReferenceException.
            return workflow.GetType().GetProperty(property).GetValue(workflow);
        }

        // Sends the workflow's Document to the employee through the host's IDocumentService.
        internal static void Send(Activity activity, ActivityExecutionContext executionContext, Employee employee)
        {
            IDocument document = (IDocument)WorkflowValue(activity, "Document");
            executionContext.GetService<IDocumentService>().SendDocument(document, employee);
        }
    }

    // Sends the document to the employee named in the designer.
    public class EmployeeActivity : Activity
    {
        public string UserName { get; set; }

        public string EmployeeName { get; set; }

        public string UserEmail { get; set; }

        protected override void Execute(ActivityExecutionContext executionContext)
        {
            // The Employee is built from the designer's values, not looked up on the staff list,
            // so it carries no position and no manager.
            DocumentRouting.Send(this, executionContext, new Employee(UserName, EmployeeName, UserEmail, null, null));
        }
    }

    // Walks up the managers of EmployeeUserName to the first one holding Position and sends the document there.
    public class ManagerActivity : Activity
    {
        /// <summary>
        /// EmployeeUserName is a dependency property, so it can be bound to another activity's
        /// property through SetBinding. Each read then fetches the bound source.
        /// </summary>
        public static DependencyProperty EmployeeUserNameProperty = DependencyProperty.Register("EmployeeUserName", typeof(string), typeof(ManagerActivity));

        public string EmployeeUserName
        {
            get { return (string)GetValue(EmployeeUserNameProperty); }
            set { SetValue(EmployeeUserNameProperty, value); }
        }

        public string Position { get; set; }

        public string ManagerUserName { get; set; }

        public string ManagerEmail { get; set; }

        protected override void Execute(ActivityExecutionContext executionContext)
        {
            IDocumentService staff = executionContext.GetService<IDocumentService>();
            Employee manager = staff.GetEmployee(EmployeeUserName);
            // The loop moves up one level before its first check, so the starting employee's own
            // position never matches. For example, starting at the Process Engineer and asking for
            // "241-Department Manager", the loop passes the Shift Supervisor and stops at the
            // Department Manager. An unknown start name, or reaching the General Manager (whose
            // manager is null), ends the loop with null.
            do
                manager = manager?.ManagerUserName == null ? null : staff.GetEmployee(manager.ManagerUserName);
            while (manager != null && manager.Position != Position);
            if (manager == null)
                throw new InvalidOperationException($"No {Position} above {EmployeeUserName}.");
            // These are set only after a match is found; a failed search throws above and leaves
            // them unchanged.
            ManagerUserName = manager.UserName;
            ManagerEmail = manager.Email;
            DocumentRouting.Send(this, executionContext, manager);
        }
    }

    // Sends the document to the holder of Position.
    public class PositionActivity : Activity
    {
        public string Position { get; set; }

        protected override void Execute(ActivityExecutionContext executionContext)
        {
            // Takes whichever single Employee the service returns for the position. A null result
            // stops the activity with an exception, and nothing is sent.
            Employee holder = executionContext.GetService<IDocumentService>().GetEmployeeByPosition(Position)
                ?? throw new InvalidOperationException($"Nobody holds the position {Position}.");
            DocumentRouting.Send(this, executionContext, holder);
        }
    }

    // Sends the document back to the workflow's Initiator.
    public class InitiatorActivity : Activity
    {
        protected override void Execute(ActivityExecutionContext executionContext)
        {
            // Initiator holds a user name, which is cast and then looked up on the staff list, not
            // the Employee itself.
            string initiator = (string)DocumentRouting.WorkflowValue(this, "Initiator");
            Employee employee = executionContext.GetService<IDocumentService>().GetEmployee(initiator)
                ?? throw new InvalidOperationException($"The initiator {initiator} is not on the staff list.");
            DocumentRouting.Send(this, executionContext, employee);
        }
    }
}
