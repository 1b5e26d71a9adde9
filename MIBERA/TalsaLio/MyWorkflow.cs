/*
 * Builds a document-approval workflow as a fixed tree of activities in InitializeComponent. An
 * import-page step and an employee step run first, then a listen waits for an approve or a reject
 * event raised through IDocumentService. On approval, WFL_REQUISITIONS_UPDATE is called with
 * values from this instance and from employeeActivity1. Every reject branch runs an initiator step
 * and then a terminate. Further approval levels are nested in the approve branch and chosen by the
 * rule conditions Condition4 and Condition5.
 */
namespace MIBERA
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Web;
	using System.Workflow.Activities;
	using System.Workflow.Runtime;
	using System.Workflow.ComponentModel.Compiler;
	using System.Workflow.ComponentModel;
	using System.Workflow.Activities.Rules;
	using MIBERA.Workflow.Data;
	using MIBERA.Workflow.Activities;
	using MIBERA.Workflow.DocumentBase;
				
	/// <summary>
	/// Class file for the MIBERA.MyWorkflow workflow.
	/// </summary>
	[Serializable()]
	[WorkflowMarkupSource("C:\\inetpub\\wwwroot\\Workflow\\Runtime\\CurrentWorkflows\\CInetpubwwwrootWorkflowWebUserFormspowerplantpurchaserequest.aspx.btnSubmit.xoml", "6EB03BEFBDE3DBDC0460ED22F5BAD4C5")]
	public class MyWorkflow : MIBERA.Workflow.Activities.SquentialWF 
	{
	
		/// <summary>
		/// Every instance gets the same structure and the same hard-coded approvers, because the
		/// whole tree is built here.
		/// </summary>
		public MyWorkflow() 
		{
			InitializeComponent();
		}
		
		#region Properties
		
		/// <summary>
		/// Each value is stored on the activity through GetValue and SetValue, so the runtime keeps
		/// it per instance and not in a CLR field.
		/// </summary>
		public static DependencyProperty WFInstanceIDProperty = DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));

		public System.Guid WFInstanceID
		{
			get 
			{
				return ((System.Guid)(base.GetValue(MIBERA.MyWorkflow.WFInstanceIDProperty)));
			}
			set 
			{
				base.SetValue(MIBERA.MyWorkflow.WFInstanceIDProperty, value);
			}
		}

		public static DependencyProperty InitiatorProperty = DependencyProperty.Register("Initiator", typeof(System.String), typeof(MyWorkflow));

		public System.String Initiator
		{
			get 
			{
				return ((System.String)(base.GetValue(MIBERA.MyWorkflow.InitiatorProperty)));
			}
			set 
			{
				base.SetValue(MIBERA.MyWorkflow.InitiatorProperty, value);
			}
		}

		public static DependencyProperty DocumentProperty = DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MyWorkflow));

		public MIBERA.Workflow.DocumentBase.IDocument Document
		{
			get 
			{
				return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MIBERA.MyWorkflow.DocumentProperty)));
			}
			set 
			{
				base.SetValue(MIBERA.MyWorkflow.DocumentProperty, value);
			}
		}
		
		/// <summary>
		/// An ActivityBind in InitializeComponent reads this value and passes it as the P_ID
		/// parameter of databaseActivity1, so it should be set before approval. Its name also
		/// appears in importPageActivity1's parameter list.
		/// </summary>
		public static DependencyProperty ctrlrequestionnotbValueProperty = DependencyProperty.Register("ctrlrequestionnotbValue", typeof(string), typeof(MyWorkflow));

		public string ctrlrequestionnotbValue
		{
			get 
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlrequestionnotbValueProperty)));
			}
			set 
			{
				base.SetValue(MIBERA.MyWorkflow.ctrlrequestionnotbValueProperty, value);
			}
		}
		
		public static DependencyProperty ctrlrequestionnotbTextProperty = DependencyProperty.Register("ctrlrequestionnotbText", typeof(string), typeof(MyWorkflow));

		public string ctrlrequestionnotbText
		{
			get 
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlrequestionnotbTextProperty)));
			}
			set 
			{
				base.SetValue(MIBERA.MyWorkflow.ctrlrequestionnotbTextProperty, value);
			}
		}
		
		/// <summary>
		/// This value is listed with an empty-string default among importPageActivity1's dynamic
		/// parameters, and no ActivityBind in InitializeComponent reads it.
		/// </summary>
		public static DependencyProperty wfRadioButtonList12462ValueProperty = DependencyProperty.Register("wfRadioButtonList12462Value", typeof(string), typeof(MyWorkflow));

		public string wfRadioButtonList12462Value
		{
			get 
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.wfRadioButtonList12462ValueProperty)));
			}
			set 
			{
				base.SetValue(MIBERA.MyWorkflow.wfRadioButtonList12462ValueProperty, value);
			}
		}
		
		public static DependencyProperty wfRadioButtonList12462TextProperty = DependencyProperty.Register("wfRadioButtonList12462Text", typeof(string), typeof(MyWorkflow));

		public string wfRadioButtonList12462Text
		{
			get 
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.wfRadioButtonList12462TextProperty)));
			}
			set 
			{
				base.SetValue(MIBERA.MyWorkflow.wfRadioButtonList12462TextProperty, value);
			}
		}
		
		public static DependencyProperty chkDeleteProperty = DependencyProperty.Register("chkDelete", typeof(string), typeof(MyWorkflow));

		public string chkDelete
		{
			get 
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.chkDeleteProperty)));
			}
			set 
			{
				base.SetValue(MIBERA.MyWorkflow.chkDeleteProperty, value);
			}
		}
		#endregion

		/// <summary>
		/// Workflow Foundation only allows children to be added while CanModifyActivities is true,
		/// so it is set first and cleared last. A ListenActivity runs the first of its EventDriven
		/// branches whose leading event fires. An IfElseActivity runs the first branch whose
		/// condition holds; ifElseBranchActivity4 and ifElseBranchActivity6 have no condition.
		/// Condition4 and Condition5 are looked up by name in the workflow's rule definitions.
		/// </summary>
		private void InitializeComponent()
		{
			this.CanModifyActivities = true;
			System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
			System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference2 = new System.Workflow.Activities.Rules.RuleConditionReference();
			MIBERA.Workflow.Data.ConnectionString cnnstr = new MIBERA.Workflow.Data.ConnectionString();
			System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding1 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
			System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding2 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
			System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
			System.Workflow.ComponentModel.WorkflowParameterBinding workflowparameterbinding3 = new System.Workflow.ComponentModel.WorkflowParameterBinding();
			MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
			MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
			MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
			MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
			MIBERA.Workflow.Activities.Parameter parameter5 = new MIBERA.Workflow.Activities.Parameter();
			System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> list1 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
			this.terminateActivity7 = new System.Workflow.ComponentModel.TerminateActivity();
			this.initiatorActivity8 = new MIBERA.Workflow.Activities.InitiatorActivity();
			this.rejectDocumentActivity7 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
			this.approveDocumentActivity7 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
			this.eventDrivenActivity14 = new System.Workflow.Activities.EventDrivenActivity();
			this.eventDrivenActivity13 = new System.Workflow.Activities.EventDrivenActivity();
			this.terminateActivity4 = new System.Workflow.ComponentModel.TerminateActivity();
			this.initiatorActivity4 = new MIBERA.Workflow.Activities.InitiatorActivity();
			this.rejectDocumentActivity4 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
			this.approveDocumentActivity4 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
			this.terminateActivity3 = new System.Workflow.ComponentModel.TerminateActivity();
			this.initiatorActivity3 = new MIBERA.Workflow.Activities.InitiatorActivity();
			this.rejectDocumentActivity3 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
			this.approveDocumentActivity3 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
			this.listenActivity7 = new System.Workflow.Activities.ListenActivity();
			this.employeeActivity6 = new MIBERA.Workflow.Activities.EmployeeActivity();
			this.terminateActivity6 = new System.Workflow.ComponentModel.TerminateActivity();
			this.initiatorActivity7 = new MIBERA.Workflow.Activities.InitiatorActivity();
			this.rejectDocumentActivity6 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
			this.approveDocumentActivity6 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
			this.eventDrivenActivity8 = new System.Workflow.Activities.EventDrivenActivity();
			this.eventDrivenActivity7 = new System.Workflow.Activities.EventDrivenActivity();
			this.eventDrivenActivity6 = new System.Workflow.Activities.EventDrivenActivity();
			this.eventDrivenActivity5 = new System.Workflow.Activities.EventDrivenActivity();
			this.ifElseBranchActivity6 = new System.Workflow.Activities.IfElseBranchActivity();
			this.ifElseBranchActivity5 = new System.Workflow.Activities.IfElseBranchActivity();
			this.eventDrivenActivity12 = new System.Workflow.Activities.EventDrivenActivity();
			this.eventDrivenActivity11 = new System.Workflow.Activities.EventDrivenActivity();
			this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
			this.initiatorActivity2 = new MIBERA.Workflow.Activities.InitiatorActivity();
			this.rejectDocumentActivity2 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
			this.listenActivity4 = new System.Workflow.Activities.ListenActivity();
			this.employeeActivity4 = new MIBERA.Workflow.Activities.EmployeeActivity();
			this.listenActivity3 = new System.Workflow.Activities.ListenActivity();
			this.positionActivity1 = new MIBERA.Workflow.Activities.PositionActivity();
			this.approveDocumentActivity2 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
			this.ifElseActivity3 = new System.Workflow.Activities.IfElseActivity();
			this.listenActivity6 = new System.Workflow.Activities.ListenActivity();
			this.employeeActivity5 = new MIBERA.Workflow.Activities.EmployeeActivity();
			this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
			this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
			this.ifElseBranchActivity4 = new System.Workflow.Activities.IfElseBranchActivity();
			this.ifElseBranchActivity3 = new System.Workflow.Activities.IfElseBranchActivity();
			this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
			this.initiatorActivity1 = new MIBERA.Workflow.Activities.InitiatorActivity();
			this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
			this.initiatorActivity6 = new MIBERA.Workflow.Activities.InitiatorActivity();
			this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
			this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
			this.ifElseActivity2 = new System.Workflow.Activities.IfElseActivity();
			this.terminateActivity5 = new System.Workflow.ComponentModel.TerminateActivity();
			this.databaseActivity1 = new MIBERA.Workflow.Activities.DatabaseActivity();
			this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
			this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
			this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
			this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
			this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
			this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
			// 
			// terminateActivity7
			// 
			this.terminateActivity7.Name = "terminateActivity7";
			// 
			// initiatorActivity8
			// 
			this.initiatorActivity8.Name = "initiatorActivity8";
			// 
			// rejectDocumentActivity7
			// 
			this.rejectDocumentActivity7.ActionTitle = "Reject";
			this.rejectDocumentActivity7.Document = null;
			this.rejectDocumentActivity7.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity7.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity7.Name = "rejectDocumentActivity7";
			// 
			// approveDocumentActivity7
			// 
			this.approveDocumentActivity7.ActionTitle = "Approve";
			this.approveDocumentActivity7.Document = null;
			this.approveDocumentActivity7.EventName = "RaiseApproveDocumentWorkflowEvent";
			this.approveDocumentActivity7.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.approveDocumentActivity7.Name = "approveDocumentActivity7";
			// 
			// eventDrivenActivity14
			// 
			this.eventDrivenActivity14.Activities.Add(this.rejectDocumentActivity7);
			this.eventDrivenActivity14.Activities.Add(this.initiatorActivity8);
			this.eventDrivenActivity14.Activities.Add(this.terminateActivity7);
			this.eventDrivenActivity14.Name = "eventDrivenActivity14";
			// 
			// eventDrivenActivity13
			// 
			this.eventDrivenActivity13.Activities.Add(this.approveDocumentActivity7);
			this.eventDrivenActivity13.Name = "eventDrivenActivity13";
			// 
			// terminateActivity4
			// 
			this.terminateActivity4.Name = "terminateActivity4";
			// 
			// initiatorActivity4
			// 
			this.initiatorActivity4.Name = "initiatorActivity4";
			// 
			// rejectDocumentActivity4
			// 
			this.rejectDocumentActivity4.ActionTitle = "Reject";
			this.rejectDocumentActivity4.Document = null;
			this.rejectDocumentActivity4.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity4.Name = "rejectDocumentActivity4";
			// 
			// approveDocumentActivity4
			// 
			this.approveDocumentActivity4.ActionTitle = "Approve";
			this.approveDocumentActivity4.Document = null;
			this.approveDocumentActivity4.EventName = "RaiseApproveDocumentWorkflowEvent";
			this.approveDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.approveDocumentActivity4.Name = "approveDocumentActivity4";
			// 
			// terminateActivity3
			// 
			this.terminateActivity3.Name = "terminateActivity3";
			// 
			// initiatorActivity3
			// 
			this.initiatorActivity3.Name = "initiatorActivity3";
			// 
			// rejectDocumentActivity3
			// 
			this.rejectDocumentActivity3.ActionTitle = "Reject";
			this.rejectDocumentActivity3.Document = null;
			this.rejectDocumentActivity3.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity3.Name = "rejectDocumentActivity3";
			// 
			// approveDocumentActivity3
			// 
			this.approveDocumentActivity3.ActionTitle = "Approve";
			this.approveDocumentActivity3.Document = null;
			this.approveDocumentActivity3.EventName = "RaiseApproveDocumentWorkflowEvent";
			this.approveDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.approveDocumentActivity3.Name = "approveDocumentActivity3";
			// 
			// listenActivity7
			// 
			this.listenActivity7.Activities.Add(this.eventDrivenActivity13);
			this.listenActivity7.Activities.Add(this.eventDrivenActivity14);
			this.listenActivity7.Name = "listenActivity7";
			// 
			// employeeActivity6
			// 
			this.employeeActivity6.EmployeeName = "Employee Six";
			this.employeeActivity6.Name = "employeeActivity6";
			this.employeeActivity6.UserEmail = "employee6@company.example";
			this.employeeActivity6.UserName = "EMPLOYEE6";
			// 
			// terminateActivity6
			// 
			this.terminateActivity6.Name = "terminateActivity6";
			// 
			// initiatorActivity7
			// 
			this.initiatorActivity7.Name = "initiatorActivity7";
			// 
			// rejectDocumentActivity6
			// 
			this.rejectDocumentActivity6.ActionTitle = "Reject";
			this.rejectDocumentActivity6.Document = null;
			this.rejectDocumentActivity6.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity6.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity6.Name = "rejectDocumentActivity6";
			// 
			// approveDocumentActivity6
			// 
			this.approveDocumentActivity6.ActionTitle = "Approve";
			this.approveDocumentActivity6.Document = null;
			this.approveDocumentActivity6.EventName = "RaiseApproveDocumentWorkflowEvent";
			this.approveDocumentActivity6.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.approveDocumentActivity6.Name = "approveDocumentActivity6";
			// 
			// eventDrivenActivity8
			// 
			this.eventDrivenActivity8.Activities.Add(this.rejectDocumentActivity4);
			this.eventDrivenActivity8.Activities.Add(this.initiatorActivity4);
			this.eventDrivenActivity8.Activities.Add(this.terminateActivity4);
			this.eventDrivenActivity8.Name = "eventDrivenActivity8";
			// 
			// eventDrivenActivity7
			// 
			this.eventDrivenActivity7.Activities.Add(this.approveDocumentActivity4);
			this.eventDrivenActivity7.Name = "eventDrivenActivity7";
			// 
			// eventDrivenActivity6
			// 
			this.eventDrivenActivity6.Activities.Add(this.rejectDocumentActivity3);
			this.eventDrivenActivity6.Activities.Add(this.initiatorActivity3);
			this.eventDrivenActivity6.Activities.Add(this.terminateActivity3);
			this.eventDrivenActivity6.Name = "eventDrivenActivity6";
			// 
			// eventDrivenActivity5
			// 
			this.eventDrivenActivity5.Activities.Add(this.approveDocumentActivity3);
			this.eventDrivenActivity5.Name = "eventDrivenActivity5";
			// 
			// ifElseBranchActivity6
			// 
			this.ifElseBranchActivity6.Name = "ifElseBranchActivity6";
			// 
			// ifElseBranchActivity5
			// 
			this.ifElseBranchActivity5.Activities.Add(this.employeeActivity6);
			this.ifElseBranchActivity5.Activities.Add(this.listenActivity7);
			ruleconditionreference1.ConditionName = "Condition5";
			this.ifElseBranchActivity5.Condition = ruleconditionreference1;
			this.ifElseBranchActivity5.Name = "ifElseBranchActivity5";
			// 
			// eventDrivenActivity12
			// 
			this.eventDrivenActivity12.Activities.Add(this.rejectDocumentActivity6);
			this.eventDrivenActivity12.Activities.Add(this.initiatorActivity7);
			this.eventDrivenActivity12.Activities.Add(this.terminateActivity6);
			this.eventDrivenActivity12.Name = "eventDrivenActivity12";
			// 
			// eventDrivenActivity11
			// 
			this.eventDrivenActivity11.Activities.Add(this.approveDocumentActivity6);
			this.eventDrivenActivity11.Name = "eventDrivenActivity11";
			// 
			// terminateActivity2
			// 
			this.terminateActivity2.Name = "terminateActivity2";
			// 
			// initiatorActivity2
			// 
			this.initiatorActivity2.Name = "initiatorActivity2";
			// 
			// rejectDocumentActivity2
			// 
			this.rejectDocumentActivity2.ActionTitle = "Reject";
			this.rejectDocumentActivity2.Document = null;
			this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
			// 
			// listenActivity4
			// 
			this.listenActivity4.Activities.Add(this.eventDrivenActivity7);
			this.listenActivity4.Activities.Add(this.eventDrivenActivity8);
			this.listenActivity4.Name = "listenActivity4";
			// 
			// employeeActivity4
			// 
			this.employeeActivity4.EmployeeName = "Employee Four";
			this.employeeActivity4.Name = "employeeActivity4";
			this.employeeActivity4.UserEmail = "employee4@company.example";
			this.employeeActivity4.UserName = "EMPLOYEE4";
			// 
			// listenActivity3
			// 
			this.listenActivity3.Activities.Add(this.eventDrivenActivity5);
			this.listenActivity3.Activities.Add(this.eventDrivenActivity6);
			this.listenActivity3.Name = "listenActivity3";
			// 
			// positionActivity1
			// 
			this.positionActivity1.Name = "positionActivity1";
			this.positionActivity1.Position = "221-Procurement Section Head";
			// 
			// approveDocumentActivity2
			// 
			this.approveDocumentActivity2.ActionTitle = "Approve";
			this.approveDocumentActivity2.Document = null;
			this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
			this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.approveDocumentActivity2.Name = "approveDocumentActivity2";
			// 
			// ifElseActivity3
			// 
			this.ifElseActivity3.Activities.Add(this.ifElseBranchActivity5);
			this.ifElseActivity3.Activities.Add(this.ifElseBranchActivity6);
			this.ifElseActivity3.Name = "ifElseActivity3";
			// 
			// listenActivity6
			// 
			this.listenActivity6.Activities.Add(this.eventDrivenActivity11);
			this.listenActivity6.Activities.Add(this.eventDrivenActivity12);
			this.listenActivity6.Name = "listenActivity6";
			// 
			// employeeActivity5
			// 
			this.employeeActivity5.EmployeeName = "Employee Five";
			this.employeeActivity5.Name = "employeeActivity5";
			this.employeeActivity5.UserEmail = "employee5@company.example";
			this.employeeActivity5.UserName = "EMPLOYEE5";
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
			this.eventDrivenActivity3.Activities.Add(this.positionActivity1);
			this.eventDrivenActivity3.Activities.Add(this.listenActivity3);
			this.eventDrivenActivity3.Activities.Add(this.employeeActivity4);
			this.eventDrivenActivity3.Activities.Add(this.listenActivity4);
			this.eventDrivenActivity3.Name = "eventDrivenActivity3";
			// 
			// ifElseBranchActivity4
			// 
			this.ifElseBranchActivity4.Activities.Add(this.ifElseActivity3);
			this.ifElseBranchActivity4.Name = "ifElseBranchActivity4";
			// 
			// ifElseBranchActivity3
			// 
			this.ifElseBranchActivity3.Activities.Add(this.employeeActivity5);
			this.ifElseBranchActivity3.Activities.Add(this.listenActivity6);
			ruleconditionreference2.ConditionName = "Condition4";
			this.ifElseBranchActivity3.Condition = ruleconditionreference2;
			this.ifElseBranchActivity3.Name = "ifElseBranchActivity3";
			// 
			// terminateActivity1
			// 
			this.terminateActivity1.Name = "terminateActivity1";
			// 
			// initiatorActivity1
			// 
			this.initiatorActivity1.Name = "initiatorActivity1";
			// 
			// rejectDocumentActivity1
			// 
			this.rejectDocumentActivity1.ActionTitle = "Reject";
			this.rejectDocumentActivity1.Document = null;
			this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
			// 
			// initiatorActivity6
			// 
			this.initiatorActivity6.Name = "initiatorActivity6";
			// 
			// listenActivity2
			// 
			this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
			this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
			this.listenActivity2.Name = "listenActivity2";
			// 
			// employeeActivity2
			// 
			this.employeeActivity2.EmployeeName = "Employee Two";
			this.employeeActivity2.Name = "employeeActivity2";
			this.employeeActivity2.UserEmail = "employee2@company.example";
			this.employeeActivity2.UserName = "EMPLOYEE2";
			// 
			// ifElseActivity2
			// 
			this.ifElseActivity2.Activities.Add(this.ifElseBranchActivity3);
			this.ifElseActivity2.Activities.Add(this.ifElseBranchActivity4);
			this.ifElseActivity2.Name = "ifElseActivity2";
			// 
			// terminateActivity5
			// 
			this.terminateActivity5.Name = "terminateActivity5";
			// 
			// databaseActivity1
			// 
			this.databaseActivity1.CommandText = "WFL_REQUISITIONS_UPDATE";

			cnnstr.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True";

			cnnstr.DatasourceType = MIBERA.Workflow.Data.DatasourceOption.MSSQLServer;
			cnnstr.Name = "";
			this.databaseActivity1.ConnectionString = cnnstr;
			this.databaseActivity1.DataSet = null;
			this.databaseActivity1.ExecuteDataset = true;
			this.databaseActivity1.Name = "databaseActivity1";
			activitybind1.Name = "MyWorkflow";
			activitybind1.Path = "ctrlrequestionnotbValue";
			workflowparameterbinding1.ParameterName = "P_ID";
			workflowparameterbinding1.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind1);
			workflowparameterbinding2.ParameterName = "P_IS_APPROVED";
			workflowparameterbinding2.Value = "1";
			activitybind2.Name = "employeeActivity1";
			activitybind2.Path = "UserName";
			workflowparameterbinding3.ParameterName = "P_USERNAME";
			workflowparameterbinding3.SetBinding(System.Workflow.ComponentModel.WorkflowParameterBinding.ValueProperty, activitybind2);
			this.databaseActivity1.ParameterBindings.Add(workflowparameterbinding1);
			this.databaseActivity1.ParameterBindings.Add(workflowparameterbinding2);
			this.databaseActivity1.ParameterBindings.Add(workflowparameterbinding3);
			this.databaseActivity1.RowsAffected = 0;
			this.databaseActivity1.SourceTable = null;
			// 
			// approveDocumentActivity1
			// 
			this.approveDocumentActivity1.ActionTitle = "Approve";
			this.approveDocumentActivity1.Document = null;
			this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
			this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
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
			this.eventDrivenActivity1.Activities.Add(this.databaseActivity1);
			this.eventDrivenActivity1.Activities.Add(this.terminateActivity5);
			this.eventDrivenActivity1.Activities.Add(this.ifElseActivity2);
			this.eventDrivenActivity1.Activities.Add(this.employeeActivity2);
			this.eventDrivenActivity1.Activities.Add(this.listenActivity2);
			this.eventDrivenActivity1.Activities.Add(this.initiatorActivity6);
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
			this.employeeActivity1.EmployeeName = "Employee One";
			this.employeeActivity1.Name = "employeeActivity1";
			this.employeeActivity1.UserEmail = "employee1@company.example";
			this.employeeActivity1.UserName = "EMPLOYEE1";
			// 
			// importPageActivity1
			// 
			this.importPageActivity1.ActionButton = "btnSubmit";
			// 
			// chkDelete
			// 
			parameter1.Name = "chkDelete";
			parameter1.Type = MIBERA.Workflow.Activities.ParameterType.String;
			parameter1.Value = "";
			// 
			// wfRadioButtonList12462Text
			// 
			parameter2.Name = "wfRadioButtonList12462Text";
			parameter2.Type = MIBERA.Workflow.Activities.ParameterType.String;
			parameter2.Value = "";
			// 
			// wfRadioButtonList12462Value
			// 
			parameter3.Name = "wfRadioButtonList12462Value";
			parameter3.Type = MIBERA.Workflow.Activities.ParameterType.String;
			parameter3.Value = "";
			// 
			// ctrlrequestionnotbText
			// 
			parameter4.Name = "ctrlrequestionnotbText";
			parameter4.Type = MIBERA.Workflow.Activities.ParameterType.String;
			parameter4.Value = "";
			// 
			// ctrlrequestionnotbValue
			// 
			parameter5.Name = "ctrlrequestionnotbValue";
			parameter5.Type = MIBERA.Workflow.Activities.ParameterType.String;
			parameter5.Value = "";
			list1.Add(parameter1);
			list1.Add(parameter2);
			list1.Add(parameter3);
			list1.Add(parameter4);
			list1.Add(parameter5);
			this.importPageActivity1.DynamicProperties = list1;
			this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\userforms\\powerplantpurchaserequest.aspx";
			this.importPageActivity1.Name = "importPageActivity1";
			// 
			// MyWorkflow
			// 
			this.Activities.Add(this.importPageActivity1);
			this.Activities.Add(this.employeeActivity1);
			this.Activities.Add(this.listenActivity1);
			this.Category = MIBERA.Workflow.DocumentBase.Category.None;
			this.Name = "MyWorkflow";
			this.CanModifyActivities = false;

		}

		private TerminateActivity terminateActivity7;

		private InitiatorActivity initiatorActivity8;

		private RejectDocumentActivity rejectDocumentActivity7;

		private ApproveDocumentActivity approveDocumentActivity7;

		private EventDrivenActivity eventDrivenActivity14;

		private EventDrivenActivity eventDrivenActivity13;

		private TerminateActivity terminateActivity4;

		private InitiatorActivity initiatorActivity4;

		private RejectDocumentActivity rejectDocumentActivity4;

		private ApproveDocumentActivity approveDocumentActivity4;

		private TerminateActivity terminateActivity3;

		private InitiatorActivity initiatorActivity3;

		private RejectDocumentActivity rejectDocumentActivity3;

		private ApproveDocumentActivity approveDocumentActivity3;

		private ListenActivity listenActivity7;

		private EmployeeActivity employeeActivity6;

		private TerminateActivity terminateActivity6;

		private InitiatorActivity initiatorActivity7;

		private RejectDocumentActivity rejectDocumentActivity6;

		private ApproveDocumentActivity approveDocumentActivity6;

		private EventDrivenActivity eventDrivenActivity8;

		private EventDrivenActivity eventDrivenActivity7;

		private EventDrivenActivity eventDrivenActivity6;

		private EventDrivenActivity eventDrivenActivity5;

		private IfElseBranchActivity ifElseBranchActivity6;

		private IfElseBranchActivity ifElseBranchActivity5;

		private EventDrivenActivity eventDrivenActivity12;

		private EventDrivenActivity eventDrivenActivity11;

		private TerminateActivity terminateActivity2;

		private InitiatorActivity initiatorActivity2;

		private RejectDocumentActivity rejectDocumentActivity2;

		private ListenActivity listenActivity4;

		private EmployeeActivity employeeActivity4;

		private ListenActivity listenActivity3;

		/// <summary>
		/// This activity holds a position string instead of a named user, and it sits between
		/// approveDocumentActivity2 and listenActivity3.
		/// </summary>
		private PositionActivity positionActivity1;

		private ApproveDocumentActivity approveDocumentActivity2;

		private IfElseActivity ifElseActivity3;

		private ListenActivity listenActivity6;

		private EmployeeActivity employeeActivity5;

		private EventDrivenActivity eventDrivenActivity4;

		private EventDrivenActivity eventDrivenActivity3;

		private IfElseBranchActivity ifElseBranchActivity4;

		private IfElseBranchActivity ifElseBranchActivity3;

		private TerminateActivity terminateActivity1;

		private InitiatorActivity initiatorActivity1;

		private RejectDocumentActivity rejectDocumentActivity1;

		private InitiatorActivity initiatorActivity6;

		private ListenActivity listenActivity2;

		private EmployeeActivity employeeActivity2;

		/// <summary>
		/// Condition4 adds employeeActivity5 and listenActivity6. The other branch holds
		/// ifElseActivity3, which tests Condition5 for employeeActivity6 and listenActivity7 and
		/// otherwise does nothing.
		/// </summary>
		private IfElseActivity ifElseActivity2;

		private TerminateActivity terminateActivity5;

		/// <summary>
		/// This activity runs WFL_REQUISITIONS_UPDATE with ExecuteDataset set. It binds P_ID to
		/// ctrlrequestionnotbValue, sets P_IS_APPROVED to the constant "1", and binds P_USERNAME to
		/// employeeActivity1.UserName.
		/// </summary>
		private DatabaseActivity databaseActivity1;

		private ApproveDocumentActivity approveDocumentActivity1;

		private EventDrivenActivity eventDrivenActivity2;

		private EventDrivenActivity eventDrivenActivity1;

		/// <summary>
		/// eventDrivenActivity1 starts with approveDocumentActivity1 and eventDrivenActivity2
		/// starts with rejectDocumentActivity1, so whichever event arrives first decides the path.
		/// </summary>
		private ListenActivity listenActivity1;

		private EmployeeActivity employeeActivity1;

		/// <summary>
		/// This activity is tied to the btnSubmit action button, and its DynamicProperties list
		/// names this class's five string properties, each with an empty default.
		/// </summary>
		private ImportPageActivity importPageActivity1;
	}
}
