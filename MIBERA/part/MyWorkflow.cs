/*
 * Defines a sequential document-approval workflow. It first takes in the values submitted from a
 * web form, then passes the document through two approval stages. The submitted values are held as
 * workflow dependency properties, alongside the document, the instance id and the initiator.
 * InitializeComponent builds the activity tree in this order: an import step, an employee step,
 * and then a listen that waits for either an approve event or a reject event. Approving in the
 * first stage leads to a second employee step and a second approve/reject listen. A rejection in
 * either stage runs a reject step, an initiator step and a terminate step.
 */
using System.Workflow.ComponentModel;

namespace MIBERA
{
    /// <summary>
    /// Ties the class to the workflow markup file it corresponds to, together with a checksum of
    /// that file. Changes to the activity tree made only here leave the two out of step.
    /// </summary>
    [global::System.Workflow.ComponentModel.Compiler.WorkflowMarkupSourceAttribute(@"C:\inetpub\wwwroot\Workflow\Runtime\CurrentWorkflows\CInetpubwwwrootWorkflowWebUserFormspowerplantpurchaserequest.aspx.btnSubmit.xoml", "36FA4DCF48474389414AC735ECD9BCBD")]
    public class MyWorkflow : global::MIBERA.Workflow.Activities.SquentialWF 
    {
        #region Fields
        /// <summary>
        /// These fields hold the activities wired up in InitializeComponent. Those ending in 1
        /// belong to the first approval stage, except employeeActivity2, which opens the second
        /// stage. Those ending in 2 belong to the second, nested stage.
        /// </summary>
        private global::MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity2;
        private global::System.Workflow.ComponentModel.TerminateActivity terminateActivity2;
        private global::MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity2;
        private global::MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity2;
        private global::System.Workflow.Activities.EventDrivenActivity eventDrivenActivity4;
        private global::System.Workflow.Activities.EventDrivenActivity eventDrivenActivity3;
        private global::MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity1;
        private global::System.Workflow.ComponentModel.TerminateActivity terminateActivity1;
        private global::MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;
        private global::System.Workflow.Activities.ListenActivity listenActivity2;
        private global::MIBERA.Workflow.Activities.EmployeeActivity employeeActivity2;
        private global::MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;
        private global::System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;
        private global::System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;
        private global::System.Workflow.Activities.ListenActivity listenActivity1;
        private global::MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
        private global::MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;
        #endregion
    
        #region Properties
        /// <summary>
        /// Each value is registered as a workflow dependency property, so it is stored in the
        /// activity's property store rather than in a backing field. The registered name string
        /// must stay equal to the wrapper property's name, because lookups by name go through that
        /// string.
        /// </summary>
        public static DependencyProperty wfAutoCompleteControl12464ValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfAutoCompleteControl12464Value", typeof(string), typeof(MyWorkflow));

        public string wfAutoCompleteControl12464Value
        {
            get
            {
                // If nothing has been set yet, the stored value is null, and the cast to string
                // simply returns null.
                return ((string)(base.GetValue(MyWorkflow.wfAutoCompleteControl12464ValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfAutoCompleteControl12464ValueProperty, value);
            }
        }

        public static DependencyProperty wfAutoCompleteControl12464TextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfAutoCompleteControl12464Text", typeof(string), typeof(MyWorkflow));

        public string wfAutoCompleteControl12464Text
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfAutoCompleteControl12464TextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfAutoCompleteControl12464TextProperty, value);
            }
        }

        public static DependencyProperty wfRadioButtonList12462ValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfRadioButtonList12462Value", typeof(string), typeof(MyWorkflow));

        public string wfRadioButtonList12462Value
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfRadioButtonList12462ValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfRadioButtonList12462ValueProperty, value);
            }
        }

        public static DependencyProperty wfRadioButtonList12462TextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfRadioButtonList12462Text", typeof(string), typeof(MyWorkflow));

        public string wfRadioButtonList12462Text
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfRadioButtonList12462TextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfRadioButtonList12462TextProperty, value);
            }
        }

        public static DependencyProperty wfDropDownList12468ValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfDropDownList12468Value", typeof(string), typeof(MyWorkflow));

        public string wfDropDownList12468Value
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfDropDownList12468ValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfDropDownList12468ValueProperty, value);
            }
        }

        public static DependencyProperty wfDropDownList12468TextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfDropDownList12468Text", typeof(string), typeof(MyWorkflow));

        public string wfDropDownList12468Text
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfDropDownList12468TextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfDropDownList12468TextProperty, value);
            }
        }

        /// <summary>
        /// This is held as a string rather than a bool, so the form value is kept as submitted. It
        /// is one of the names listed in the import step's parameters.
        /// </summary>
        public static DependencyProperty chkDeleteProperty = System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(string), typeof(MyWorkflow));

        public string chkDelete
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.chkDeleteProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.chkDeleteProperty, value);
            }
        }

        /// <summary>
        /// Unlike the string properties, this one is typed as Guid, so its getter casts the stored
        /// object to a value type.
        /// </summary>
        public static DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(global::System.Guid), typeof(MyWorkflow));

        public global::System.Guid WFInstanceID
        {
            get
            {
                return ((global::System.Guid)(base.GetValue(MyWorkflow.WFInstanceIDProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.WFInstanceIDProperty, value);
            }
        }

        public static DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MyWorkflow));

        public string Initiator
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.InitiatorProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.InitiatorProperty, value);
            }
        }

        /// <summary>
        /// Typed as the IDocument interface, so any document implementation can be stored here.
        /// Note that the approve and reject activities get their own Document set to null in
        /// InitializeComponent.
        /// </summary>
        public static DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(global::MIBERA.Workflow.DocumentBase.IDocument), typeof(MyWorkflow));

        public global::MIBERA.Workflow.DocumentBase.IDocument Document
        {
            get
            {
                return ((global::MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MyWorkflow.DocumentProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.DocumentProperty, value);
            }
        }
        #endregion
    
        /// <summary>
        /// Each new instance builds its full activity tree here, before the runtime can validate or
        /// run it.
        /// </summary>
        public MyWorkflow()
        {
            // Must run before anything reads or adds to Activities, because the child activities
            // only exist once this call has finished.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Activities can only be added while CanModifyActivities is true, and it is set back to
        /// false at the end to lock the tree. Inside each EventDrivenActivity, the approve or
        /// reject activity comes first, because the event that activity waits on is what makes that
        /// branch win its listen. Once one branch wins, the other branch of the same listen does
        /// not run. So approving twice reaches the end of the sequence, while any reject reaches
        /// terminateActivity and ends the instance there.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            global::MIBERA.Workflow.Activities.Parameter parameter1 = new global::MIBERA.Workflow.Activities.Parameter();
            global::MIBERA.Workflow.Activities.Parameter parameter5 = new global::MIBERA.Workflow.Activities.Parameter();
            global::MIBERA.Workflow.Activities.Parameter parameter4 = new global::MIBERA.Workflow.Activities.Parameter();
            global::MIBERA.Workflow.Activities.Parameter parameter3 = new global::MIBERA.Workflow.Activities.Parameter();
            global::MIBERA.Workflow.Activities.Parameter parameter2 = new global::MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<global::MIBERA.Workflow.Activities.Parameter> list1 = new System.Collections.Generic.List<global::MIBERA.Workflow.Activities.Parameter>();
            this.initiatorActivity2 = new global::MIBERA.Workflow.Activities.InitiatorActivity();
            this.terminateActivity2 = new global::System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity2 = new global::MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity2 = new global::MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity4 = new global::System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new global::System.Workflow.Activities.EventDrivenActivity();
            this.initiatorActivity1 = new global::MIBERA.Workflow.Activities.InitiatorActivity();
            this.terminateActivity1 = new global::System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity1 = new global::MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.listenActivity2 = new global::System.Workflow.Activities.ListenActivity();
            this.employeeActivity2 = new global::MIBERA.Workflow.Activities.EmployeeActivity();
            this.approveDocumentActivity1 = new global::MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity2 = new global::System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new global::System.Workflow.Activities.EventDrivenActivity();
            this.listenActivity1 = new global::System.Workflow.Activities.ListenActivity();
            this.employeeActivity1 = new global::MIBERA.Workflow.Activities.EmployeeActivity();
            this.importPageActivity1 = new global::MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // initiatorActivity2
            // 
            this.initiatorActivity2.Name = "initiatorActivity2";
            // 
            // terminateActivity2
            // 
            this.terminateActivity2.Name = "terminateActivity2";
            // 
            // rejectDocumentActivity2
            // 
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // 
            // approveDocumentActivity2
            // 
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // 
            // eventDrivenActivity4
            // 
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.initiatorActivity2);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            // 
            // eventDrivenActivity3
            // 
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // 
            // initiatorActivity1
            // 
            this.initiatorActivity1.Name = "initiatorActivity1";
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // listenActivity2
            // 
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // 
            // employeeActivity2
            // 
            this.employeeActivity2.EmployeeName = "Omar Haddad";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "o.haddad@company.example";
            this.employeeActivity2.UserName = "OHADDAD";
            // 
            // approveDocumentActivity1
            // 
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // 
            // eventDrivenActivity2
            // 
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.initiatorActivity1);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity2);
            this.eventDrivenActivity1.Activities.Add(this.listenActivity2);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.EmployeeName = "Rami Saleh";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "r.saleh@company.example";
            this.employeeActivity1.UserName = "RSALEH";
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter1.Name = "chkDelete";
            parameter1.Type = global::MIBERA.Workflow.Activities.ParameterType.Parameter;
            parameter1.Value = "";
            parameter5.Name = "wfRadioButtonList12462Text";
            parameter5.Type = global::MIBERA.Workflow.Activities.ParameterType.Parameter;
            parameter5.Value = "";
            parameter4.Name = "wfRadioButtonList12462Value";
            parameter4.Type = global::MIBERA.Workflow.Activities.ParameterType.Parameter;
            parameter4.Value = "";
            parameter3.Name = "ctrlrequestionnotbText";
            parameter3.Type = global::MIBERA.Workflow.Activities.ParameterType.Parameter;
            parameter3.Value = "";
            parameter2.Name = "ctrlrequestionnotbValue";
            parameter2.Type = global::MIBERA.Workflow.Activities.ParameterType.Parameter;
            parameter2.Value = "";
            list1.Add(parameter1);
            list1.Add(parameter5);
            list1.Add(parameter4);
            list1.Add(parameter3);
            list1.Add(parameter2);
            this.importPageActivity1.DynamicProperties = list1;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\UserForms\\powerplantpurchaserequest.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.employeeActivity1);
            this.Activities.Add(this.listenActivity1);
            this.Category = global::MIBERA.Workflow.DocumentBase.Category.Internal;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;
        }
    }
}
