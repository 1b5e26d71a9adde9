/*
 * Builds a sequential workflow that runs after a web form is submitted. It imports the form page
 * and looks up a manager for the initiator. It then passes through several stages, and each stage
 * waits for either an approve or a reject event from IDocumentService. Approve branches may run a
 * WFL_REQUISITIONS_UPDATE command, keyed by ctrlrequestionnotbValue. Most reject branches run
 * WFL_REQUISITIONS_RESET and then terminate the instance. The constructor builds the whole
 * activity tree once, through InitializeComponent.
 */
using MIBERA.Workflow.Activities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
namespace MIBERA
{
    [WorkflowMarkupSourceAttribute(@"C:\inetpub\wwwroot\Workflow\Runtime\CurrentWorkflows\CInetpubwwwrootWorkflowWebUserFormspowerplantpurchaserequest.aspx.btnSubmit.xoml", "0E5BE955EE9B663B2D833F70E79132C4")]
    public class MyWorkflow : SquentialWF
    {
        #region Dependency Properties		
		public static DependencyProperty WFInstanceIDProperty = DependencyProperty.Register("WFInstanceID", typeof(Guid), typeof(MIBERA.MyWorkflow));
		
		public Guid WFInstanceID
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

		
		
		/// <summary>
		/// Bound as the employee user name of both manager activities, which pair it with the
		/// position "241-Department Manager".
		/// </summary>
		public static DependencyProperty InitiatorProperty = DependencyProperty.Register("Initiator", typeof(string), typeof(MIBERA.MyWorkflow));
		
		public string Initiator
		{
			get
			{
				return ((string)(base.GetValue(MIBERA.MyWorkflow.InitiatorProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.InitiatorProperty, value);
			}
		}

		
		
		public static DependencyProperty DocumentProperty = DependencyProperty.Register("Document", typeof(global::MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));
		
		public global::MIBERA.Workflow.DocumentBase.IDocument Document
		{
			get
			{
				return ((global::MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MIBERA.MyWorkflow.DocumentProperty)));
			}
			set
			{
				base.SetValue(MIBERA.MyWorkflow.DocumentProperty, value);
			}
		}
		
		
		
		
		/// <summary>
		/// Passed as P_ID to every database activity, so each update or reset targets the record
		/// that this value identifies.
		/// </summary>
		public static DependencyProperty ctrlrequestionnotbValueProperty = DependencyProperty.Register("ctrlrequestionnotbValue", typeof(string), typeof(MIBERA.MyWorkflow));
		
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
		
		
		
		public static DependencyProperty ctrlrequestionnotbTextProperty = DependencyProperty.Register("ctrlrequestionnotbText", typeof(string), typeof(MIBERA.MyWorkflow));
		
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

		
		
		public static DependencyProperty chkDeleteProperty = DependencyProperty.Register("chkDelete", typeof(string), typeof(MIBERA.MyWorkflow));
		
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
        /// The activity tree exists only after InitializeComponent has run, so no other setup can
        /// come before it.
        /// </summary>
        public MyWorkflow()
        {
            this.InitializeComponent();
        }

		/// <summary>
		/// CanModifyActivities must be true while children are added, and it is set back to false
		/// at the end so the tree is fixed before execution. The top-level order is: import page,
		/// manager lookup, listenActivity1, position, listenActivity4, employeeActivity4,
		/// listenActivity5, assign. A TerminateActivity in any reject branch ends the instance, so
		/// the steps after it never run.
		/// </summary>
		private void InitializeComponent()
		{
			this.CanModifyActivities = true;
			global::MIBERA.Workflow.Data.ConnectionString connectionstring1 = new global::MIBERA.Workflow.Data.ConnectionString();
			ActivityBind activitybind1 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding1 = new WorkflowParameterBinding();
			global::MIBERA.Workflow.Data.ConnectionString connectionstring2 = new global::MIBERA.Workflow.Data.ConnectionString();
			ActivityBind activitybind2 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding2 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding3 = new WorkflowParameterBinding();
			ActivityBind activitybind3 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding4 = new WorkflowParameterBinding();
			global::MIBERA.Workflow.Data.ConnectionString connectionstring3 = new global::MIBERA.Workflow.Data.ConnectionString();
			global::MIBERA.Workflow.Data.ConnectionString connectionstring4 = new global::MIBERA.Workflow.Data.ConnectionString();
			ActivityBind activitybind4 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding5 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding6 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding7 = new WorkflowParameterBinding();
			ActivityBind activitybind5 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding8 = new WorkflowParameterBinding();
			global::MIBERA.Workflow.Data.ConnectionString connectionstring5 = new global::MIBERA.Workflow.Data.ConnectionString();
			ActivityBind activitybind6 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding9 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding10 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding11 = new WorkflowParameterBinding();
			global::MIBERA.Workflow.Data.ConnectionString connectionstring6 = new global::MIBERA.Workflow.Data.ConnectionString();
			ActivityBind activitybind7 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding12 = new WorkflowParameterBinding();
			global::MIBERA.Workflow.Data.ConnectionString connectionstring7 = new global::MIBERA.Workflow.Data.ConnectionString();
			ActivityBind activitybind8 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding13 = new WorkflowParameterBinding();
			ActivityBind activitybind9 = new ActivityBind();
			global::MIBERA.Workflow.Data.ConnectionString connectionstring8 = new global::MIBERA.Workflow.Data.ConnectionString();
			ActivityBind activitybind10 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding14 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding15 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding16 = new WorkflowParameterBinding();
			ActivityBind activitybind11 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding17 = new WorkflowParameterBinding();
			global::MIBERA.Workflow.Data.ConnectionString connectionstring9 = new global::MIBERA.Workflow.Data.ConnectionString();
			WorkflowParameterBinding workflowparameterbinding18 = new WorkflowParameterBinding();
			WorkflowParameterBinding workflowparameterbinding19 = new WorkflowParameterBinding();
			ActivityBind activitybind12 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding20 = new WorkflowParameterBinding();
			ActivityBind activitybind13 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding21 = new WorkflowParameterBinding();
			ActivityBind activitybind14 = new ActivityBind();
			ActivityBind activitybind15 = new ActivityBind();
			WorkflowParameterBinding workflowparameterbinding22 = new WorkflowParameterBinding();
			global::MIBERA.Workflow.Activities.Parameter parameter1 = new global::MIBERA.Workflow.Activities.Parameter();
			global::MIBERA.Workflow.Activities.Parameter parameter2 = new global::MIBERA.Workflow.Activities.Parameter();
			global::MIBERA.Workflow.Activities.Parameter parameter3 = new global::MIBERA.Workflow.Activities.Parameter();
			List<global::MIBERA.Workflow.Activities.Parameter> list1 = new List<global::MIBERA.Workflow.Activities.Parameter>();
			this.terminateActivity3 = new TerminateActivity();
			this.databaseActivity7 = new DatabaseActivity();
			this.rejectDocumentActivity3 = new RejectDocumentActivity();
			this.databaseActivity5 = new DatabaseActivity();
			this.approveDocumentActivity3 = new ApproveDocumentActivity();
			this.eventDrivenActivity6 = new EventDrivenActivity();
			this.eventDrivenActivity5 = new EventDrivenActivity();
			this.terminateActivity6 = new TerminateActivity();
			this.databaseActivity9 = new DatabaseActivity();
			this.rejectDocumentActivity2 = new RejectDocumentActivity();
			this.listenActivity3 = new ListenActivity();
			this.employeeActivity3 = new EmployeeActivity();
			this.employeeActivity2 = new EmployeeActivity();
			this.databaseActivity4 = new DatabaseActivity();
			this.approveDocumentActivity2 = new ApproveDocumentActivity();
			this.eventDrivenActivity4 = new EventDrivenActivity();
			this.eventDrivenActivity3 = new EventDrivenActivity();
			this.terminateActivity1 = new TerminateActivity();
			this.databaseActivity10 = new DatabaseActivity();
			this.rejectDocumentActivity6 = new RejectDocumentActivity();
			this.listenActivity2 = new ListenActivity();
			this.employeeActivity6 = new EmployeeActivity();
			this.employeeActivity1 = new EmployeeActivity();
			this.approveDocumentActivity6 = new ApproveDocumentActivity();
			this.eventDrivenActivity12 = new EventDrivenActivity();
			this.eventDrivenActivity11 = new EventDrivenActivity();
			this.terminateActivity5 = new TerminateActivity();
			this.databaseActivity6 = new DatabaseActivity();
			this.rejectDocumentActivity5 = new RejectDocumentActivity();
			this.approveDocumentActivity5 = new ApproveDocumentActivity();
			this.terminateActivity4 = new TerminateActivity();
			this.databaseActivity3 = new DatabaseActivity();
			this.rejectDocumentActivity4 = new RejectDocumentActivity();
			this.approveDocumentActivity4 = new ApproveDocumentActivity();
			this.terminateActivity2 = new TerminateActivity();
			this.managerActivity2 = new ManagerActivity();
			this.initiatorActivity1 = new InitiatorActivity();
			this.databaseActivity2 = new DatabaseActivity();
			this.rejectDocumentActivity1 = new RejectDocumentActivity();
			this.listenActivity6 = new ListenActivity();
			this.employeeActivity5 = new EmployeeActivity();
			this.databaseActivity1 = new DatabaseActivity();
			this.approveDocumentActivity1 = new ApproveDocumentActivity();
			this.eventDrivenActivity10 = new EventDrivenActivity();
			this.eventDrivenActivity9 = new EventDrivenActivity();
			this.eventDrivenActivity8 = new EventDrivenActivity();
			this.eventDrivenActivity7 = new EventDrivenActivity();
			this.eventDrivenActivity2 = new EventDrivenActivity();
			this.eventDrivenActivity1 = new EventDrivenActivity();
			this.assignDocumentActivity1 = new AssignDocumentActivity();
			this.listenActivity5 = new ListenActivity();
			this.employeeActivity4 = new EmployeeActivity();
			this.listenActivity4 = new ListenActivity();
			this.positionActivity1 = new PositionActivity();
			this.listenActivity1 = new ListenActivity();
			this.managerActivity1 = new ManagerActivity();
			this.importPageActivity1 = new ImportPageActivity();
			// 
			// terminateActivity3
			// 
			this.terminateActivity3.Name = "terminateActivity3";
			// 
			// databaseActivity7
			// 
			this.databaseActivity7.CommandText = "WFL_REQUISITIONS_RESET";
			connectionstring1.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True";
			connectionstring1.DatasourceType = global::MIBERA.Workflow.Data.DatasourceOption.MSSQLServer;
			connectionstring1.Name = "";
			this.databaseActivity7.ConnectionString = connectionstring1;
			this.databaseActivity7.DataSet = null;
			this.databaseActivity7.ExecuteDataset = true;
			this.databaseActivity7.Name = "databaseActivity7";
			activitybind1.Name = "MyWorkflow";
			activitybind1.Path = "ctrlrequestionnotbValue";
			workflowparameterbinding1.ParameterName = "P_ID";
			workflowparameterbinding1.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind1);
			this.databaseActivity7.ParameterBindings.Add(workflowparameterbinding1);
			this.databaseActivity7.RowsAffected = 0;
			this.databaseActivity7.SourceTable = null;
			// 
			// rejectDocumentActivity3
			// 
			this.rejectDocumentActivity3.ActionTitle = "Reject";
			this.rejectDocumentActivity3.Document = null;
			this.rejectDocumentActivity3.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity3.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity3.Name = "rejectDocumentActivity3";
			// 
			// databaseActivity5
			// 
			this.databaseActivity5.CommandText = "WFL_REQUISITIONS_UPDATE";
			connectionstring2.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True";
			connectionstring2.DatasourceType = global::MIBERA.Workflow.Data.DatasourceOption.MSSQLServer;
			connectionstring2.Name = "";
			this.databaseActivity5.ConnectionString = connectionstring2;
			this.databaseActivity5.DataSet = null;
			this.databaseActivity5.ExecuteDataset = true;
			this.databaseActivity5.Name = "databaseActivity5";
			activitybind2.Name = "MyWorkflow";
			activitybind2.Path = "ctrlrequestionnotbValue";
			workflowparameterbinding2.ParameterName = "P_ID";
			workflowparameterbinding2.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind2);
			workflowparameterbinding3.ParameterName = "P_IS_APPROVED";
			workflowparameterbinding3.Value = "3";
			activitybind3.Name = "employeeActivity4";
			activitybind3.Path = "UserName";
			workflowparameterbinding4.ParameterName = "P_USERNAME";
			workflowparameterbinding4.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind3);
			this.databaseActivity5.ParameterBindings.Add(workflowparameterbinding2);
			this.databaseActivity5.ParameterBindings.Add(workflowparameterbinding3);
			this.databaseActivity5.ParameterBindings.Add(workflowparameterbinding4);
			this.databaseActivity5.RowsAffected = 0;
			this.databaseActivity5.SourceTable = null;
			// 
			// approveDocumentActivity3
			// 
			this.approveDocumentActivity3.ActionTitle = "Approve";
			this.approveDocumentActivity3.Document = null;
			this.approveDocumentActivity3.EventName = "RaiseApproveDocumentWorkflowEvent";
			this.approveDocumentActivity3.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
			this.approveDocumentActivity3.Name = "approveDocumentActivity3";
			// 
			// eventDrivenActivity6
			// 
			this.eventDrivenActivity6.Activities.Add(this.rejectDocumentActivity3);
			this.eventDrivenActivity6.Activities.Add(this.databaseActivity7);
			this.eventDrivenActivity6.Activities.Add(this.terminateActivity3);
			this.eventDrivenActivity6.Name = "eventDrivenActivity6";
			// 
			// eventDrivenActivity5
			// 
			this.eventDrivenActivity5.Activities.Add(this.approveDocumentActivity3);
			this.eventDrivenActivity5.Activities.Add(this.databaseActivity5);
			this.eventDrivenActivity5.Name = "eventDrivenActivity5";
			// 
			// terminateActivity6
			// 
			this.terminateActivity6.Name = "terminateActivity6";
			// 
			// databaseActivity9
			// 
			this.databaseActivity9.CommandText = "WFL_REQUISITIONS_RESET";
			connectionstring3.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True";
			connectionstring3.DatasourceType = global::MIBERA.Workflow.Data.DatasourceOption.MSSQLServer;
			connectionstring3.Name = "";
			this.databaseActivity9.ConnectionString = connectionstring3;
			this.databaseActivity9.DataSet = null;
			this.databaseActivity9.ExecuteDataset = true;
			this.databaseActivity9.Name = "databaseActivity9";
			activitybind15.Name = "MyWorkflow";
			activitybind15.Path = "ctrlrequestionnotbValue";
			workflowparameterbinding22.ParameterName = "P_ID";
			workflowparameterbinding22.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind15);
			this.databaseActivity9.ParameterBindings.Add(workflowparameterbinding22);
			this.databaseActivity9.RowsAffected = 0;
			this.databaseActivity9.SourceTable = null;
			// 
			// rejectDocumentActivity2
			// 
			this.rejectDocumentActivity2.ActionTitle = "Reject";
			this.rejectDocumentActivity2.Document = null;
			this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity2.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
			// 
			// listenActivity3
			// 
			this.listenActivity3.Activities.Add(this.eventDrivenActivity5);
			this.listenActivity3.Activities.Add(this.eventDrivenActivity6);
			this.listenActivity3.Name = "listenActivity3";
			// 
			// employeeActivity3
			// 
			this.employeeActivity3.EmployeeName = "Staff Member C";
			this.employeeActivity3.Name = "employeeActivity3";
			this.employeeActivity3.UserEmail = "staff.c@company.example";
			this.employeeActivity3.UserName = "STAFFC";
			// 
			// employeeActivity2
			// 
			this.employeeActivity2.EmployeeName = "Staff Member B";
			this.employeeActivity2.Name = "employeeActivity2";
			this.employeeActivity2.UserEmail = "staff.b@company.example";
			this.employeeActivity2.UserName = "STAFFB";
			// 
			// databaseActivity4
			// 
			this.databaseActivity4.CommandText = "WFL_REQUISITIONS_UPDATE";
			connectionstring4.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True";
			connectionstring4.DatasourceType = global::MIBERA.Workflow.Data.DatasourceOption.MSSQLServer;
			connectionstring4.Name = "";
			this.databaseActivity4.ConnectionString = connectionstring4;
			this.databaseActivity4.DataSet = null;
			this.databaseActivity4.ExecuteDataset = true;
			this.databaseActivity4.Name = "databaseActivity4";
			activitybind4.Name = "MyWorkflow";
			activitybind4.Path = "ctrlrequestionnotbValue";
			workflowparameterbinding5.ParameterName = "P_ID";
			workflowparameterbinding5.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind4);
			workflowparameterbinding6.ParameterName = "P_IS_APPROVED";
			workflowparameterbinding6.Value = "1";
			workflowparameterbinding7.ParameterName = "P_NOTE";
			workflowparameterbinding7.Value = "null";
			activitybind5.Name = "employeeActivity2";
			activitybind5.Path = "UserName";
			workflowparameterbinding8.ParameterName = "P_USERNAME";
			workflowparameterbinding8.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind5);
			this.databaseActivity4.ParameterBindings.Add(workflowparameterbinding5);
			this.databaseActivity4.ParameterBindings.Add(workflowparameterbinding6);
			this.databaseActivity4.ParameterBindings.Add(workflowparameterbinding7);
			this.databaseActivity4.ParameterBindings.Add(workflowparameterbinding8);
			this.databaseActivity4.RowsAffected = 0;
			this.databaseActivity4.SourceTable = null;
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
			this.eventDrivenActivity4.Activities.Add(this.databaseActivity9);
			this.eventDrivenActivity4.Activities.Add(this.terminateActivity6);
			this.eventDrivenActivity4.Name = "eventDrivenActivity4";
			// 
			// eventDrivenActivity3
			// 
			this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
			this.eventDrivenActivity3.Activities.Add(this.databaseActivity4);
			this.eventDrivenActivity3.Activities.Add(this.employeeActivity2);
			this.eventDrivenActivity3.Activities.Add(this.employeeActivity3);
			this.eventDrivenActivity3.Activities.Add(this.listenActivity3);
			this.eventDrivenActivity3.Name = "eventDrivenActivity3";
			// 
			// terminateActivity1
			// 
			this.terminateActivity1.Name = "terminateActivity1";
			// 
			// databaseActivity10
			// 
			this.databaseActivity10.CommandText = "WFL_REQUISITIONS_UPDATE";
			connectionstring5.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True";
			connectionstring5.DatasourceType = global::MIBERA.Workflow.Data.DatasourceOption.MSSQLServer;
			connectionstring5.Name = "";
			this.databaseActivity10.ConnectionString = connectionstring5;
			this.databaseActivity10.DataSet = null;
			this.databaseActivity10.ExecuteDataset = true;
			this.databaseActivity10.Name = "databaseActivity10";
			activitybind6.Name = "MyWorkflow";
			activitybind6.Path = "ctrlrequestionnotbValue";
			workflowparameterbinding9.ParameterName = "P_ID";
			workflowparameterbinding9.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind6);
			workflowparameterbinding10.ParameterName = "P_IS_APPROVED";
			workflowparameterbinding10.Value = "4";
			workflowparameterbinding11.ParameterName = "P_NOTE";
			workflowparameterbinding11.Value = "null";
			this.databaseActivity10.ParameterBindings.Add(workflowparameterbinding9);
			this.databaseActivity10.ParameterBindings.Add(workflowparameterbinding10);
			this.databaseActivity10.ParameterBindings.Add(workflowparameterbinding11);
			this.databaseActivity10.RowsAffected = 0;
			this.databaseActivity10.SourceTable = null;
			// 
			// rejectDocumentActivity6
			// 
			this.rejectDocumentActivity6.ActionTitle = "Reject";
			this.rejectDocumentActivity6.Document = null;
			this.rejectDocumentActivity6.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity6.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity6.Name = "rejectDocumentActivity6";
			// 
			// listenActivity2
			// 
			this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
			this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
			this.listenActivity2.Name = "listenActivity2";
			// 
			// employeeActivity6
			// 
			this.employeeActivity6.EmployeeName = "Staff Member F";
			this.employeeActivity6.Name = "employeeActivity6";
			this.employeeActivity6.UserEmail = "staff.f@company.example";
			this.employeeActivity6.UserName = "STAFFF";
			// 
			// employeeActivity1
			// 
			this.employeeActivity1.EmployeeName = "Staff Member A";
			this.employeeActivity1.Name = "employeeActivity1";
			this.employeeActivity1.UserEmail = "staff.a@company.example";
			this.employeeActivity1.UserName = "STAFFA";
			// 
			// approveDocumentActivity6
			// 
			this.approveDocumentActivity6.ActionTitle = "Approve";
			this.approveDocumentActivity6.Document = null;
			this.approveDocumentActivity6.EventName = "RaiseApproveDocumentWorkflowEvent";
			this.approveDocumentActivity6.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
			this.approveDocumentActivity6.Name = "approveDocumentActivity6";
			// 
			// eventDrivenActivity12
			// 
			this.eventDrivenActivity12.Activities.Add(this.rejectDocumentActivity6);
			this.eventDrivenActivity12.Activities.Add(this.databaseActivity10);
			this.eventDrivenActivity12.Activities.Add(this.terminateActivity1);
			this.eventDrivenActivity12.Name = "eventDrivenActivity12";
			// 
			// eventDrivenActivity11
			// 
			this.eventDrivenActivity11.Activities.Add(this.approveDocumentActivity6);
			this.eventDrivenActivity11.Activities.Add(this.employeeActivity1);
			this.eventDrivenActivity11.Activities.Add(this.employeeActivity6);
			this.eventDrivenActivity11.Activities.Add(this.listenActivity2);
			this.eventDrivenActivity11.Name = "eventDrivenActivity11";
			// 
			// terminateActivity5
			// 
			this.terminateActivity5.Name = "terminateActivity5";
			// 
			// databaseActivity6
			// 
			this.databaseActivity6.CommandText = "WFL_REQUISITIONS_RESET";
			connectionstring6.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True";
			connectionstring6.DatasourceType = global::MIBERA.Workflow.Data.DatasourceOption.MSSQLServer;
			connectionstring6.Name = "";
			this.databaseActivity6.ConnectionString = connectionstring6;
			this.databaseActivity6.DataSet = null;
			this.databaseActivity6.ExecuteDataset = true;
			this.databaseActivity6.Name = "databaseActivity6";
			activitybind7.Name = "MyWorkflow";
			activitybind7.Path = "ctrlrequestionnotbValue";
			workflowparameterbinding12.ParameterName = "P_ID";
			workflowparameterbinding12.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind7);
			this.databaseActivity6.ParameterBindings.Add(workflowparameterbinding12);
			this.databaseActivity6.RowsAffected = 0;
			this.databaseActivity6.SourceTable = null;
			// 
			// rejectDocumentActivity5
			// 
			this.rejectDocumentActivity5.ActionTitle = "Reject";
			this.rejectDocumentActivity5.Document = null;
			this.rejectDocumentActivity5.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity5.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity5.Name = "rejectDocumentActivity5";
			// 
			// approveDocumentActivity5
			// 
			this.approveDocumentActivity5.ActionTitle = "Approve";
			this.approveDocumentActivity5.Document = null;
			this.approveDocumentActivity5.EventName = "RaiseApproveDocumentWorkflowEvent";
			this.approveDocumentActivity5.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
			this.approveDocumentActivity5.Name = "approveDocumentActivity5";
			// 
			// terminateActivity4
			// 
			this.terminateActivity4.Name = "terminateActivity4";
			// 
			// databaseActivity3
			// 
			this.databaseActivity3.CommandText = "WFL_REQUISITIONS_RESET";
			connectionstring7.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True";
			connectionstring7.DatasourceType = global::MIBERA.Workflow.Data.DatasourceOption.MSSQLServer;
			connectionstring7.Name = "";
			this.databaseActivity3.ConnectionString = connectionstring7;
			this.databaseActivity3.DataSet = null;
			this.databaseActivity3.ExecuteDataset = true;
			this.databaseActivity3.Name = "databaseActivity3";
			activitybind8.Name = "MyWorkflow";
			activitybind8.Path = "ctrlrequestionnotbValue";
			workflowparameterbinding13.ParameterName = "P_ID";
			workflowparameterbinding13.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind8);
			this.databaseActivity3.ParameterBindings.Add(workflowparameterbinding13);
			this.databaseActivity3.RowsAffected = 0;
			this.databaseActivity3.SourceTable = null;
			// 
			// rejectDocumentActivity4
			// 
			this.rejectDocumentActivity4.ActionTitle = "Reject";
			this.rejectDocumentActivity4.Document = null;
			this.rejectDocumentActivity4.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity4.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity4.Name = "rejectDocumentActivity4";
			// 
			// approveDocumentActivity4
			// 
			this.approveDocumentActivity4.ActionTitle = "Approve";
			this.approveDocumentActivity4.Document = null;
			this.approveDocumentActivity4.EventName = "RaiseApproveDocumentWorkflowEvent";
			this.approveDocumentActivity4.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
			this.approveDocumentActivity4.Name = "approveDocumentActivity4";
			// 
			// terminateActivity2
			// 
			this.terminateActivity2.Name = "terminateActivity2";
			// 
			// managerActivity2
			// 
			activitybind9.Name = "MyWorkflow";
			activitybind9.Path = "Initiator";
			this.managerActivity2.ManagerEmail = null;
			this.managerActivity2.ManagerUserName = null;
			this.managerActivity2.Name = "managerActivity2";
			this.managerActivity2.Position = "241-Department Manager";
			this.managerActivity2.SetBinding(ManagerActivity.EmployeeUserNameProperty, activitybind9);
			// 
			// initiatorActivity1
			// 
			this.initiatorActivity1.Name = "initiatorActivity1";
			// 
			// databaseActivity2
			// 
			this.databaseActivity2.CommandText = "WFL_REQUISITIONS_UPDATE";
			connectionstring8.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True";
			connectionstring8.DatasourceType = global::MIBERA.Workflow.Data.DatasourceOption.MSSQLServer;
			connectionstring8.Name = "";
			this.databaseActivity2.ConnectionString = connectionstring8;
			this.databaseActivity2.DataSet = null;
			this.databaseActivity2.ExecuteDataset = true;
			this.databaseActivity2.Name = "databaseActivity2";
			activitybind10.Name = "MyWorkflow";
			activitybind10.Path = "ctrlrequestionnotbValue";
			workflowparameterbinding14.ParameterName = "P_ID";
			workflowparameterbinding14.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind10);
			workflowparameterbinding15.ParameterName = "P_IS_APPROVED";
			workflowparameterbinding15.Value = "4";
			workflowparameterbinding16.ParameterName = "P_NOTE";
			workflowparameterbinding16.Value = "null";
			activitybind11.Name = "employeeActivity5";
			activitybind11.Path = "UserName";
			workflowparameterbinding17.ParameterName = "P_USERNAME";
			workflowparameterbinding17.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind11);
			this.databaseActivity2.ParameterBindings.Add(workflowparameterbinding14);
			this.databaseActivity2.ParameterBindings.Add(workflowparameterbinding15);
			this.databaseActivity2.ParameterBindings.Add(workflowparameterbinding16);
			this.databaseActivity2.ParameterBindings.Add(workflowparameterbinding17);
			this.databaseActivity2.RowsAffected = 0;
			this.databaseActivity2.SourceTable = null;
			// 
			// rejectDocumentActivity1
			// 
			this.rejectDocumentActivity1.ActionTitle = "Reject";
			this.rejectDocumentActivity1.Document = null;
			this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
			this.rejectDocumentActivity1.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
			this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
			// 
			// listenActivity6
			// 
			this.listenActivity6.Activities.Add(this.eventDrivenActivity11);
			this.listenActivity6.Activities.Add(this.eventDrivenActivity12);
			this.listenActivity6.Name = "listenActivity6";
			// 
			// employeeActivity5
			// 
			this.employeeActivity5.EmployeeName = "Staff Member E";
			this.employeeActivity5.Name = "employeeActivity5";
			this.employeeActivity5.UserEmail = "staff.e@company.example";
			this.employeeActivity5.UserName = "STAFFE";
			// 
			// databaseActivity1
			// 
			this.databaseActivity1.CommandText = "WFL_REQUISITIONS_UPDATE";
			connectionstring9.ConnectionStringText = "Data Source=erpdb.example;Persist Security Info=True";
			connectionstring9.DatasourceType = global::MIBERA.Workflow.Data.DatasourceOption.MSSQLServer;
			connectionstring9.Name = "";
			this.databaseActivity1.ConnectionString = connectionstring9;
			this.databaseActivity1.DataSet = null;
			this.databaseActivity1.ExecuteDataset = true;
			this.databaseActivity1.Name = "databaseActivity1";
			workflowparameterbinding18.ParameterName = "P_IS_APPROVED";
			workflowparameterbinding18.Value = "1";
			workflowparameterbinding19.ParameterName = "P_NOTE";
			workflowparameterbinding19.Value = "null";
			activitybind12.Name = "employeeActivity1";
			activitybind12.Path = "UserName";
			workflowparameterbinding20.ParameterName = "P_USERNAME";
			workflowparameterbinding20.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind12);
			activitybind13.Name = "MyWorkflow";
			activitybind13.Path = "ctrlrequestionnotbValue";
			workflowparameterbinding21.ParameterName = "P_ID";
			workflowparameterbinding21.SetBinding(WorkflowParameterBinding.ValueProperty, activitybind13);
			this.databaseActivity1.ParameterBindings.Add(workflowparameterbinding18);
			this.databaseActivity1.ParameterBindings.Add(workflowparameterbinding19);
			this.databaseActivity1.ParameterBindings.Add(workflowparameterbinding20);
			this.databaseActivity1.ParameterBindings.Add(workflowparameterbinding21);
			this.databaseActivity1.RowsAffected = 0;
			this.databaseActivity1.SourceTable = null;
			// 
			// approveDocumentActivity1
			// 
			this.approveDocumentActivity1.ActionTitle = "Approve";
			this.approveDocumentActivity1.Document = null;
			this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
			this.approveDocumentActivity1.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
			this.approveDocumentActivity1.Name = "approveDocumentActivity1";
			// 
			// eventDrivenActivity10
			// 
			this.eventDrivenActivity10.Activities.Add(this.rejectDocumentActivity5);
			this.eventDrivenActivity10.Activities.Add(this.databaseActivity6);
			this.eventDrivenActivity10.Activities.Add(this.terminateActivity5);
			this.eventDrivenActivity10.Name = "eventDrivenActivity10";
			// 
			// eventDrivenActivity9
			// 
			this.eventDrivenActivity9.Activities.Add(this.approveDocumentActivity5);
			this.eventDrivenActivity9.Name = "eventDrivenActivity9";
			// 
			// eventDrivenActivity8
			// 
			this.eventDrivenActivity8.Activities.Add(this.rejectDocumentActivity4);
			this.eventDrivenActivity8.Activities.Add(this.databaseActivity3);
			this.eventDrivenActivity8.Activities.Add(this.terminateActivity4);
			this.eventDrivenActivity8.Name = "eventDrivenActivity8";
			// 
			// eventDrivenActivity7
			// 
			this.eventDrivenActivity7.Activities.Add(this.approveDocumentActivity4);
			this.eventDrivenActivity7.Name = "eventDrivenActivity7";
			// 
			// eventDrivenActivity2
			// 
			this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
			this.eventDrivenActivity2.Activities.Add(this.databaseActivity2);
			this.eventDrivenActivity2.Activities.Add(this.initiatorActivity1);
			this.eventDrivenActivity2.Activities.Add(this.managerActivity2);
			this.eventDrivenActivity2.Activities.Add(this.terminateActivity2);
			this.eventDrivenActivity2.Name = "eventDrivenActivity2";
			// 
			// eventDrivenActivity1
			// 
			this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
			this.eventDrivenActivity1.Activities.Add(this.databaseActivity1);
			this.eventDrivenActivity1.Activities.Add(this.employeeActivity5);
			this.eventDrivenActivity1.Activities.Add(this.listenActivity6);
			this.eventDrivenActivity1.Name = "eventDrivenActivity1";
			// 
			// assignDocumentActivity1
			// 
			this.assignDocumentActivity1.Document = null;
			this.assignDocumentActivity1.EmployeeName = null;
			this.assignDocumentActivity1.EventName = "RaiseAssignDocumentWorkflowEvent";
			this.assignDocumentActivity1.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
			this.assignDocumentActivity1.Name = "assignDocumentActivity1";
			this.assignDocumentActivity1.sAttachments = null;
			this.assignDocumentActivity1.sComments = null;
			// 
			// listenActivity5
			// 
			this.listenActivity5.Activities.Add(this.eventDrivenActivity9);
			this.listenActivity5.Activities.Add(this.eventDrivenActivity10);
			this.listenActivity5.Name = "listenActivity5";
			// 
			// employeeActivity4
			// 
			this.employeeActivity4.EmployeeName = "Staff Member D";
			this.employeeActivity4.Name = "employeeActivity4";
			this.employeeActivity4.UserEmail = "staff.d@company.example";
			this.employeeActivity4.UserName = "STAFFD";
			// 
			// listenActivity4
			// 
			this.listenActivity4.Activities.Add(this.eventDrivenActivity7);
			this.listenActivity4.Activities.Add(this.eventDrivenActivity8);
			this.listenActivity4.Name = "listenActivity4";
			// 
			// positionActivity1
			// 
			this.positionActivity1.Name = "positionActivity1";
			this.positionActivity1.Position = "221-Procurement Section Head";
			// 
			// listenActivity1
			// 
			this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
			this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
			this.listenActivity1.Name = "listenActivity1";
			// 
			// managerActivity1
			// 
			activitybind14.Name = "MyWorkflow";
			activitybind14.Path = "Initiator";
			this.managerActivity1.ManagerEmail = null;
			this.managerActivity1.ManagerUserName = null;
			this.managerActivity1.Name = "managerActivity1";
			this.managerActivity1.Position = "241-Department Manager";
			this.managerActivity1.SetBinding(ManagerActivity.EmployeeUserNameProperty, activitybind14);
			// 
			// importPageActivity1
			// 
			this.importPageActivity1.ActionButton = "btnSubmit";
			parameter1.Name = "chkDelete";
			parameter1.Type = global::MIBERA.Workflow.Activities.ParameterType.String;
			parameter1.Value = "";
			parameter2.Name = "ctrlrequestionnotbText";
			parameter2.Type = global::MIBERA.Workflow.Activities.ParameterType.String;
			parameter2.Value = "";
			parameter3.Name = "ctrlrequestionnotbValue";
			parameter3.Type = global::MIBERA.Workflow.Activities.ParameterType.String;
			parameter3.Value = "";
			list1.Add(parameter1);
			list1.Add(parameter2);
			list1.Add(parameter3);
			this.importPageActivity1.DynamicProperties = list1;
			this.importPageActivity1.FilePath = @"C:\inetpub\wwwroot\Workflow\web\userforms\powerplantpurchaserequest.aspx";
			this.importPageActivity1.Name = "importPageActivity1";
			// 
			// MyWorkflow
			// 
			this.Activities.Add(this.importPageActivity1);
			this.Activities.Add(this.managerActivity1);
			this.Activities.Add(this.listenActivity1);
			this.Activities.Add(this.positionActivity1);
			this.Activities.Add(this.listenActivity4);
			this.Activities.Add(this.employeeActivity4);
			this.Activities.Add(this.listenActivity5);
			this.Activities.Add(this.assignDocumentActivity1);
			this.Category = global::MIBERA.Workflow.DocumentBase.Category.General;
			this.Name = "MyWorkflow";
			this.CanModifyActivities = false;
		}

		private TerminateActivity terminateActivity3;
		private DatabaseActivity databaseActivity7;
		private RejectDocumentActivity rejectDocumentActivity3;
		private DatabaseActivity databaseActivity5;
		private ApproveDocumentActivity approveDocumentActivity3;
		private EventDrivenActivity eventDrivenActivity6;
		private EventDrivenActivity eventDrivenActivity5;
		private TerminateActivity terminateActivity6;
		private DatabaseActivity databaseActivity9;
		private RejectDocumentActivity rejectDocumentActivity2;
		private ListenActivity listenActivity3;
		private EmployeeActivity employeeActivity3;
		private EmployeeActivity employeeActivity2;
		private DatabaseActivity databaseActivity4;
		private ApproveDocumentActivity approveDocumentActivity2;
		private EventDrivenActivity eventDrivenActivity4;
		/// <summary>
		/// Nested approve branch: it writes P_IS_APPROVED "1" with employeeActivity2's user name,
		/// then waits again in listenActivity3.
		/// </summary>
		private EventDrivenActivity eventDrivenActivity3;
		private TerminateActivity terminateActivity1;
		private DatabaseActivity databaseActivity10;
		private RejectDocumentActivity rejectDocumentActivity6;
		private ListenActivity listenActivity2;
		private EmployeeActivity employeeActivity6;
		private EmployeeActivity employeeActivity1;
		private ApproveDocumentActivity approveDocumentActivity6;
		private EventDrivenActivity eventDrivenActivity12;
		/// <summary>
		/// Approve branch of listenActivity6: it makes no database write itself before nesting
		/// listenActivity2. Its sibling, eventDrivenActivity12, writes P_IS_APPROVED "4" and then
		/// terminates.
		/// </summary>
		private EventDrivenActivity eventDrivenActivity11;
		private TerminateActivity terminateActivity5;
		private DatabaseActivity databaseActivity6;
		private RejectDocumentActivity rejectDocumentActivity5;
		private ApproveDocumentActivity approveDocumentActivity5;
		private TerminateActivity terminateActivity4;
		private DatabaseActivity databaseActivity3;
		private RejectDocumentActivity rejectDocumentActivity4;
		private ApproveDocumentActivity approveDocumentActivity4;
		private TerminateActivity terminateActivity2;
		private ManagerActivity managerActivity2;
		private InitiatorActivity initiatorActivity1;
		private DatabaseActivity databaseActivity2;
		private RejectDocumentActivity rejectDocumentActivity1;
		private ListenActivity listenActivity6;
		private EmployeeActivity employeeActivity5;
		private DatabaseActivity databaseActivity1;
		private ApproveDocumentActivity approveDocumentActivity1;
		private EventDrivenActivity eventDrivenActivity10;
		private EventDrivenActivity eventDrivenActivity9;
		private EventDrivenActivity eventDrivenActivity8;
		/// <summary>
		/// The approve branches of listenActivity4 and listenActivity5 only raise the approve event
		/// with no database write, so at those stages the record changes only on rejection.
		/// </summary>
		private EventDrivenActivity eventDrivenActivity7;
		/// <summary>
		/// The only reject branch that runs further steps (initiatorActivity1, managerActivity2)
		/// between its update and the terminate.
		/// </summary>
		private EventDrivenActivity eventDrivenActivity2;
		/// <summary>
		/// First-stage approve branch: it updates with P_IS_APPROVED "1" and employeeActivity1's
		/// UserName, which is set statically. Once its nested listens finish, the sequence
		/// continues at positionActivity1.
		/// </summary>
		private EventDrivenActivity eventDrivenActivity1;
		private AssignDocumentActivity assignDocumentActivity1;
		private ListenActivity listenActivity5;
		private EmployeeActivity employeeActivity4;
		private ListenActivity listenActivity4;
		private PositionActivity positionActivity1;
		/// <summary>
		/// A ListenActivity runs only the branch whose event arrives first and cancels the others,
		/// so one document event decides each stage.
		/// </summary>
		private ListenActivity listenActivity1;
		private ManagerActivity managerActivity1;
		/// <summary>
		/// Uses btnSubmit as its ActionButton and declares three string parameters, each starting
		/// empty, whose names match chkDelete, ctrlrequestionnotbText and ctrlrequestionnotbValue
		/// on this class.
		/// </summary>
		private ImportPageActivity importPageActivity1;
    }
}
