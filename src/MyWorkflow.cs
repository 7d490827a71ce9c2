/*
 * Defines a document approval workflow. It imports a web form's fields, then routes the document
 * through approve-or-reject waits picked by rule conditions, a position step and two fixed
 * reviewers. The root sequence runs five steps in order: form import, conditional routing,
 * position step, a second review stage, then an initiator step. Each review point is a
 * ListenActivity whose approve branch continues and whose reject branch ends the whole instance
 * with a TerminateActivity. String dependency properties hold the form values and the initiator,
 * and activity bindings read two of them by path name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.Workflow.Activities.Rules.Design;
using System.Data.SqlClient;
using MIBERA.Workflow.Activities;
using MIBERA.Workflow.DocumentBase;
using System.Data;
using System.Collections.Generic;
namespace MIBERA
{
    /// <summary>
    /// All structure comes from InitializeComponent; the dependency properties below carry
    /// per-instance data that the bindings read.
    /// </summary>
    public class MyWorkflow : SquentialWF
    {
        public MyWorkflow()
        {
            // Builds the complete activity tree; without this call the instance has no activities
            // to run.
            InitializeComponent();
        }

        #region Designer generated code
        
        /// <summary>
        /// Creates every activity first, configures leaves before the containers that hold them,
        /// then adds the top-level steps, whose add order is their run order. CanModifyActivities
        /// is opened first and closed last because activity collections only accept changes while
        /// it is true.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference2 = new System.Workflow.Activities.Rules.RuleConditionReference();
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter5 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter6 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter7 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter8 = new MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> dynamicpropertylist1 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            this.terminateActivity5 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity5 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity5 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity8 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity3 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity8 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity8 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity2 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity2 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity2 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity10 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity9 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity16 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity15 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
            this.terminateActivity7 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity7 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity7 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity4 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity4 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity4 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity10 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity5 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity10 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.listenActivity5 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity8 = new System.Workflow.Activities.ListenActivity();
            this.managerActivity2 = new MIBERA.Workflow.Activities.ManagerActivity();
            this.approveDocumentActivity10 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity3 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity3 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity3 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity1 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
            this.managerActivity3 = new MIBERA.Workflow.Activities.ManagerActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity14 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity13 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity8 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity7 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity20 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity19 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity6 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity5 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.terminateActivity6 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity6 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.listenActivity7 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity4 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity4 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity3 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.approveDocumentActivity6 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.listenActivity10 = new System.Workflow.Activities.ListenActivity();
            this.autoAssignActivity2 = new MIBERA.Workflow.Activities.AutoAssignActivity();
            this.listenActivity3 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.autoAssignActivity1 = new MIBERA.Workflow.Activities.AutoAssignActivity();
            this.eventDrivenActivity12 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity11 = new System.Workflow.Activities.EventDrivenActivity();
            this.ifElseBranchActivity2 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity1 = new System.Workflow.Activities.IfElseBranchActivity();
            this.initiatorActivity4 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.listenActivity6 = new System.Workflow.Activities.ListenActivity();
            this.positionActivity1 = new MIBERA.Workflow.Activities.PositionActivity();
            this.ifElseActivity1 = new System.Workflow.Activities.IfElseActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();

            this.terminateActivity5.Name = "terminateActivity5";

            this.rejectDocumentActivity5.ActionTitle = "Reject";
            this.rejectDocumentActivity5.Document = null;
            this.rejectDocumentActivity5.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity5.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity5.Name = "rejectDocumentActivity5";

            this.approveDocumentActivity5.ActionTitle = "Approve";
            this.approveDocumentActivity5.Document = null;
            this.approveDocumentActivity5.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity5.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity5.Name = "approveDocumentActivity5";

            this.terminateActivity8.Name = "terminateActivity8";

            this.initiatorActivity3.Name = "initiatorActivity3";

            this.rejectDocumentActivity8.ActionTitle = "Reject";
            this.rejectDocumentActivity8.Document = null;
            this.rejectDocumentActivity8.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity8.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity8.Name = "rejectDocumentActivity8";

            this.approveDocumentActivity8.ActionTitle = "Approve";
            this.approveDocumentActivity8.Document = null;
            this.approveDocumentActivity8.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity8.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity8.Name = "approveDocumentActivity8";

            this.terminateActivity1.Name = "terminateActivity1";

            this.initiatorActivity2.Name = "initiatorActivity2";

            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";

            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";

            this.eventDrivenActivity10.Activities.Add(this.rejectDocumentActivity5);
            this.eventDrivenActivity10.Activities.Add(this.terminateActivity5);
            this.eventDrivenActivity10.Name = "eventDrivenActivity10";

            this.eventDrivenActivity9.Activities.Add(this.approveDocumentActivity5);
            this.eventDrivenActivity9.Name = "eventDrivenActivity9";

            this.eventDrivenActivity16.Activities.Add(this.rejectDocumentActivity8);
            this.eventDrivenActivity16.Activities.Add(this.initiatorActivity3);
            this.eventDrivenActivity16.Activities.Add(this.terminateActivity8);
            this.eventDrivenActivity16.Name = "eventDrivenActivity16";

            this.eventDrivenActivity15.Activities.Add(this.approveDocumentActivity8);
            this.eventDrivenActivity15.Name = "eventDrivenActivity15";

            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.initiatorActivity2);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";

            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";

            this.terminateActivity7.Name = "terminateActivity7";

            this.rejectDocumentActivity7.ActionTitle = "Reject";
            this.rejectDocumentActivity7.Document = null;
            this.rejectDocumentActivity7.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity7.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity7.Name = "rejectDocumentActivity7";

            this.approveDocumentActivity7.ActionTitle = "Approve";
            this.approveDocumentActivity7.Document = null;
            this.approveDocumentActivity7.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity7.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity7.Name = "approveDocumentActivity7";

            this.terminateActivity4.Name = "terminateActivity4";

            this.rejectDocumentActivity4.ActionTitle = "Reject";
            this.rejectDocumentActivity4.Document = null;
            this.rejectDocumentActivity4.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity4.Name = "rejectDocumentActivity4";

            this.approveDocumentActivity4.ActionTitle = "Approve";
            this.approveDocumentActivity4.Document = null;
            this.approveDocumentActivity4.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity4.Name = "approveDocumentActivity4";

            this.terminateActivity10.Name = "terminateActivity10";

            this.initiatorActivity5.Name = "initiatorActivity5";

            this.rejectDocumentActivity10.ActionTitle = "Reject";
            this.rejectDocumentActivity10.Document = null;
            this.rejectDocumentActivity10.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity10.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity10.Name = "rejectDocumentActivity10";

            this.listenActivity5.Activities.Add(this.eventDrivenActivity9);
            this.listenActivity5.Activities.Add(this.eventDrivenActivity10);
            this.listenActivity5.Name = "listenActivity5";

            this.employeeActivity2.EmployeeName = "Reviewer Two";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "reviewer.two@company.example";
            this.employeeActivity2.UserName = "REVIEWER2";

            this.listenActivity8.Activities.Add(this.eventDrivenActivity15);
            this.listenActivity8.Activities.Add(this.eventDrivenActivity16);
            this.listenActivity8.Name = "listenActivity8";

            activitybind1.Name = "MyWorkflow";
            activitybind1.Path = "Initiator";
            this.managerActivity2.ManagerEmail = null;
            this.managerActivity2.ManagerUserName = null;
            this.managerActivity2.Name = "managerActivity2";
            this.managerActivity2.Position = "";
            this.managerActivity2.SetBinding(ManagerActivity.EmployeeUserNameProperty, activitybind1);

            this.approveDocumentActivity10.ActionTitle = "Approve";
            this.approveDocumentActivity10.Document = null;
            this.approveDocumentActivity10.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity10.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity10.Name = "approveDocumentActivity10";

            this.terminateActivity2.Name = "terminateActivity2";

            this.rejectDocumentActivity3.ActionTitle = "Reject";
            this.rejectDocumentActivity3.Document = null;
            this.rejectDocumentActivity3.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity3.Name = "rejectDocumentActivity3";

            this.approveDocumentActivity3.ActionTitle = "Approve";
            this.approveDocumentActivity3.Document = null;
            this.approveDocumentActivity3.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity3.Name = "approveDocumentActivity3";

            this.terminateActivity3.Name = "terminateActivity3";

            this.initiatorActivity1.Name = "initiatorActivity1";

            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";

            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";

            activitybind2.Name = "MyWorkflow";
            activitybind2.Path = "ctrlDDLCreatorValue";
            this.managerActivity3.ManagerEmail = null;
            this.managerActivity3.ManagerUserName = null;
            this.managerActivity3.Name = "managerActivity3";
            this.managerActivity3.Position = "";
            this.managerActivity3.SetBinding(ManagerActivity.EmployeeUserNameProperty, activitybind2);

            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";

            this.eventDrivenActivity14.Activities.Add(this.rejectDocumentActivity7);
            this.eventDrivenActivity14.Activities.Add(this.terminateActivity7);
            this.eventDrivenActivity14.Name = "eventDrivenActivity14";

            this.eventDrivenActivity13.Activities.Add(this.approveDocumentActivity7);
            this.eventDrivenActivity13.Name = "eventDrivenActivity13";

            this.eventDrivenActivity8.Activities.Add(this.rejectDocumentActivity4);
            this.eventDrivenActivity8.Activities.Add(this.terminateActivity4);
            this.eventDrivenActivity8.Name = "eventDrivenActivity8";

            this.eventDrivenActivity7.Activities.Add(this.approveDocumentActivity4);
            this.eventDrivenActivity7.Name = "eventDrivenActivity7";

            this.eventDrivenActivity20.Activities.Add(this.rejectDocumentActivity10);
            this.eventDrivenActivity20.Activities.Add(this.initiatorActivity5);
            this.eventDrivenActivity20.Activities.Add(this.terminateActivity10);
            this.eventDrivenActivity20.Name = "eventDrivenActivity20";

            this.eventDrivenActivity19.Activities.Add(this.approveDocumentActivity10);
            this.eventDrivenActivity19.Activities.Add(this.managerActivity2);
            this.eventDrivenActivity19.Activities.Add(this.listenActivity8);
            this.eventDrivenActivity19.Activities.Add(this.employeeActivity2);
            this.eventDrivenActivity19.Activities.Add(this.listenActivity5);
            this.eventDrivenActivity19.Name = "eventDrivenActivity19";

            this.eventDrivenActivity6.Activities.Add(this.rejectDocumentActivity3);
            this.eventDrivenActivity6.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity6.Name = "eventDrivenActivity6";

            this.eventDrivenActivity5.Activities.Add(this.approveDocumentActivity3);
            this.eventDrivenActivity5.Name = "eventDrivenActivity5";

            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.initiatorActivity1);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity3);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";

            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Activities.Add(this.managerActivity3);
            this.eventDrivenActivity1.Activities.Add(this.listenActivity2);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";

            this.terminateActivity6.Name = "terminateActivity6";

            this.rejectDocumentActivity6.ActionTitle = "Reject";
            this.rejectDocumentActivity6.Document = null;
            this.rejectDocumentActivity6.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity6.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity6.Name = "rejectDocumentActivity6";

            this.listenActivity7.Activities.Add(this.eventDrivenActivity13);
            this.listenActivity7.Activities.Add(this.eventDrivenActivity14);
            this.listenActivity7.Name = "listenActivity7";

            this.employeeActivity4.EmployeeName = "Reviewer Four";
            this.employeeActivity4.Name = "employeeActivity4";
            this.employeeActivity4.UserEmail = "reviewer.four@company.example";
            this.employeeActivity4.UserName = "REVIEWER4";

            this.listenActivity4.Activities.Add(this.eventDrivenActivity7);
            this.listenActivity4.Activities.Add(this.eventDrivenActivity8);
            this.listenActivity4.Name = "listenActivity4";

            this.employeeActivity3.EmployeeName = "Reviewer Three";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = "reviewer.three@company.example";
            this.employeeActivity3.UserName = "REVIEWER3";

            this.approveDocumentActivity6.ActionTitle = "Approve";
            this.approveDocumentActivity6.Document = null;
            this.approveDocumentActivity6.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity6.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity6.Name = "approveDocumentActivity6";

            this.listenActivity10.Activities.Add(this.eventDrivenActivity19);
            this.listenActivity10.Activities.Add(this.eventDrivenActivity20);
            this.listenActivity10.Name = "listenActivity10";

            activitybind3.Name = "MyWorkflow";
            activitybind3.Path = "ctrlDDLCreatorValue";
            this.autoAssignActivity2.ManagerUserName = null;
            this.autoAssignActivity2.Name = "autoAssignActivity2";
            this.autoAssignActivity2.SetBinding(AutoAssignActivity.EmployeeUserNameProperty, activitybind3);

            this.listenActivity3.Activities.Add(this.eventDrivenActivity5);
            this.listenActivity3.Activities.Add(this.eventDrivenActivity6);
            this.listenActivity3.Name = "listenActivity3";

            this.employeeActivity1.EmployeeName = "Reviewer One";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "reviewer.one@company.example";
            this.employeeActivity1.UserName = "REVIEWER1";

            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";

            activitybind4.Name = "MyWorkflow";
            activitybind4.Path = "ctrlDDLCreatorValue";
            this.autoAssignActivity1.ManagerUserName = null;
            this.autoAssignActivity1.Name = "autoAssignActivity1";
            this.autoAssignActivity1.SetBinding(AutoAssignActivity.EmployeeUserNameProperty, activitybind4);

            this.eventDrivenActivity12.Activities.Add(this.rejectDocumentActivity6);
            this.eventDrivenActivity12.Activities.Add(this.terminateActivity6);
            this.eventDrivenActivity12.Name = "eventDrivenActivity12";

            this.eventDrivenActivity11.Activities.Add(this.approveDocumentActivity6);
            this.eventDrivenActivity11.Activities.Add(this.employeeActivity3);
            this.eventDrivenActivity11.Activities.Add(this.listenActivity4);
            this.eventDrivenActivity11.Activities.Add(this.employeeActivity4);
            this.eventDrivenActivity11.Activities.Add(this.listenActivity7);
            this.eventDrivenActivity11.Name = "eventDrivenActivity11";

            this.ifElseBranchActivity2.Activities.Add(this.autoAssignActivity2);
            this.ifElseBranchActivity2.Activities.Add(this.listenActivity10);
            ruleconditionreference2.ConditionName = "is plant for non stock ";
            this.ifElseBranchActivity2.Condition = ruleconditionreference2;
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";

            this.ifElseBranchActivity1.Activities.Add(this.autoAssignActivity1);
            this.ifElseBranchActivity1.Activities.Add(this.listenActivity1);
            this.ifElseBranchActivity1.Activities.Add(this.employeeActivity1);
            this.ifElseBranchActivity1.Activities.Add(this.listenActivity3);
            ruleconditionreference1.ConditionName = "check type for non stock receipt";
            this.ifElseBranchActivity1.Condition = ruleconditionreference1;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";

            this.initiatorActivity4.Name = "initiatorActivity4";

            this.listenActivity6.Activities.Add(this.eventDrivenActivity11);
            this.listenActivity6.Activities.Add(this.eventDrivenActivity12);
            this.listenActivity6.Name = "listenActivity6";

            this.positionActivity1.Name = "positionActivity1";
            this.positionActivity1.Position = "262-accountant1";

            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity2);
            this.ifElseActivity1.Name = "ifElseActivity1";

            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter1.Name = "ctrlOfferValue";
            parameter1.Type = MIBERA.Workflow.Activities.ParameterType.Normal;
            parameter1.Value = "";
            parameter2.Name = "chkDelete";
            parameter2.Type = MIBERA.Workflow.Activities.ParameterType.Normal;
            parameter2.Value = "";
            parameter3.Name = "ctrlDDLCreatorText";
            parameter3.Type = MIBERA.Workflow.Activities.ParameterType.Normal;
            parameter3.Value = "";
            parameter4.Name = "ctrlDDLCreatorValue";
            parameter4.Type = MIBERA.Workflow.Activities.ParameterType.Normal;
            parameter4.Value = "";
            parameter5.Name = "wfRadioButtonList12394Text";
            parameter5.Type = MIBERA.Workflow.Activities.ParameterType.Normal;
            parameter5.Value = "";
            parameter6.Name = "wfRadioButtonList12394Value";
            parameter6.Type = MIBERA.Workflow.Activities.ParameterType.Normal;
            parameter6.Value = "";
            parameter7.Name = "ctrlOrderNumberTBText";
            parameter7.Type = MIBERA.Workflow.Activities.ParameterType.Normal;
            parameter7.Value = "";
            parameter8.Name = "ctrlOrderNumberTBValue";
            parameter8.Type = MIBERA.Workflow.Activities.ParameterType.Normal;
            parameter8.Value = "";
            dynamicpropertylist1.Add(parameter1);
            dynamicpropertylist1.Add(parameter2);
            dynamicpropertylist1.Add(parameter3);
            dynamicpropertylist1.Add(parameter4);
            dynamicpropertylist1.Add(parameter5);
            dynamicpropertylist1.Add(parameter6);
            dynamicpropertylist1.Add(parameter7);
            dynamicpropertylist1.Add(parameter8);
            this.importPageActivity1.DynamicProperties = dynamicpropertylist1;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\UserForms\\NonstockReceipt.aspx";
            this.importPageActivity1.Name = "importPageActivity1";

            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.ifElseActivity1);
            this.Activities.Add(this.positionActivity1);
            this.Activities.Add(this.listenActivity6);
            this.Activities.Add(this.initiatorActivity4);
            this.Category = MIBERA.Workflow.DocumentBase.Category.Normal;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;
        }
        #endregion

        /// <summary>
        /// Ends the instance after the reject in eventDrivenActivity10, so positionActivity1 and
        /// every later root step are skipped.
        /// </summary>
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity5;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity5;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity5;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity8;
        /// <summary>
        /// Placed between a reject and its terminate in eventDrivenActivity16, so it runs on
        /// rejection just before the instance ends.
        /// </summary>
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity3;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity8;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity8;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity1;
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity2;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity2;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity2;
        /// <summary>
        /// Reject branch of listenActivity5; an EventDrivenActivity starts only when its first
        /// child's event fires, so the reject activity must stay first.
        /// </summary>
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity10;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity9;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity16;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity15;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity4;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity3;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity7;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity7;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity7;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity4;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity4;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity4;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity10;
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity5;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity10;
        /// <summary>
        /// Last wait in the second branch, reached after employeeActivity2; approving here
        /// (eventDrivenActivity9) just lets the branch finish.
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity5;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity2;
        private System.Workflow.Activities.ListenActivity listenActivity8;
        /// <summary>
        /// Its EmployeeUserName is bound to this workflow's Initiator, unlike managerActivity3,
        /// which is bound to ctrlDDLCreatorValue.
        /// </summary>
        private MIBERA.Workflow.Activities.ManagerActivity managerActivity2;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity10;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity2;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity3;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity3;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity3;
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity1;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;
        /// <summary>
        /// Wait after managerActivity3 in the first branch; approve continues, reject runs
        /// initiatorActivity2 then terminateActivity1.
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity2;
        private MIBERA.Workflow.Activities.ManagerActivity managerActivity3;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity14;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity13;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity8;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity7;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity20;
        /// <summary>
        /// Approve path of listenActivity10, run in order: the approve event, managerActivity2,
        /// listenActivity8, employeeActivity2, then listenActivity5.
        /// </summary>
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity19;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity6;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity5;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;
        /// <summary>
        /// Approve path of listenActivity1: the approve event, then managerActivity3, then the wait
        /// in listenActivity2.
        /// </summary>
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity6;
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity6;
        private System.Workflow.Activities.ListenActivity listenActivity7;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity4;
        private System.Workflow.Activities.ListenActivity listenActivity4;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity3;
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity6;
        /// <summary>
        /// Every approve or reject activity waits for its named event on IDocumentService; in a
        /// ListenActivity only the branch whose event arrives first runs, and the other is
        /// cancelled.
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity10;
        /// <summary>
        /// Bound by the path string "ctrlDDLCreatorValue", so renaming that property breaks this
        /// binding at run time, not at compile time.
        /// </summary>
        private MIBERA.Workflow.Activities.AutoAssignActivity autoAssignActivity2;
        private System.Workflow.Activities.ListenActivity listenActivity3;
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
        /// <summary>
        /// First wait in the first branch, right after autoAssignActivity1; rejecting here runs
        /// initiatorActivity1 and then terminateActivity3.
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity1;
        private MIBERA.Workflow.Activities.AutoAssignActivity autoAssignActivity1;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity12;
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity11;
        /// <summary>
        /// Evaluated only when the first branch's condition is false. Its condition name, trailing
        /// space included, must match a rule definition exactly. If both conditions are false,
        /// neither branch runs and control moves straight to positionActivity1.
        /// </summary>
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity2;
        /// <summary>
        /// Runs autoAssignActivity1, listenActivity1, employeeActivity1 and listenActivity3 in that
        /// order when its named rule condition holds.
        /// </summary>
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity1;
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity4;
        /// <summary>
        /// Second review stage, shared by both branches. Approving runs employeeActivity3,
        /// listenActivity4, employeeActivity4 and listenActivity7 in turn; a reject at any of these
        /// waits terminates.
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity6;
        /// <summary>
        /// Runs after the if-else whichever branch was taken, but only if no reject inside it
        /// terminated the instance.
        /// </summary>
        private MIBERA.Workflow.Activities.PositionActivity positionActivity1;
        private System.Workflow.Activities.IfElseActivity ifElseActivity1;
        /// <summary>
        /// First root step. Its eight parameters, all Normal with empty values, carry the same
        /// names as the eight string properties of this class, so a rename should be made in both
        /// places to keep them aligned.
        /// </summary>
        private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;

        /// <summary>
        /// Like every property below, the value lives in the dependency property store, not in a
        /// field, so the getter casts what GetValue returns.
        /// </summary>
        public System.Guid WFInstanceID
        {
            get
            {
                return ((System.Guid)(base.GetValue(MyWorkflow.WFInstanceIDProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.WFInstanceIDProperty, value);
            }
        }

        /// <summary>
        /// The registered name must equal the CLR property name, since bindings and serialization
        /// look properties up by that string.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));

        /// <summary>
        /// Read by managerActivity2 through an ActivityBind with path "Initiator"; a rename here
        /// also needs that path changed.
        /// </summary>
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

        public static System.Workflow.ComponentModel.DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MIBERA.MyWorkflow));

        /// <summary>
        /// The approve and reject activities have their own Document set to null in
        /// InitializeComponent rather than bound to this property.
        /// </summary>
        public MIBERA.Workflow.DocumentBase.IDocument Document
        {
            get
            {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MyWorkflow.DocumentProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.DocumentProperty, value);
            }
        }

        public static System.Workflow.ComponentModel.DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));

        /// <summary>
        /// Text and Value form a pair per form control, each matching one import parameter name.
        /// </summary>
        public string ctrlOrderNumberTBValue
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlOrderNumberTBValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlOrderNumberTBValueProperty, value);
            }
        }

        /// <summary>
        /// Registered with MyWorkflow as owner, like the other properties, so it applies only to
        /// instances of this class.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty ctrlOrderNumberTBValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlOrderNumberTBValue", typeof(string), typeof(MIBERA.MyWorkflow));

        public string ctrlOrderNumberTBText
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlOrderNumberTBTextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlOrderNumberTBTextProperty, value);
            }
        }

        public static System.Workflow.ComponentModel.DependencyProperty ctrlOrderNumberTBTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlOrderNumberTBText", typeof(string), typeof(MIBERA.MyWorkflow));

        public string wfRadioButtonList12394Value
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfRadioButtonList12394ValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfRadioButtonList12394ValueProperty, value);
            }
        }

        public static System.Workflow.ComponentModel.DependencyProperty wfRadioButtonList12394ValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfRadioButtonList12394Value", typeof(string), typeof(MIBERA.MyWorkflow));

        public string wfRadioButtonList12394Text
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfRadioButtonList12394TextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfRadioButtonList12394TextProperty, value);
            }
        }

        public static System.Workflow.ComponentModel.DependencyProperty wfRadioButtonList12394TextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfRadioButtonList12394Text", typeof(string), typeof(MIBERA.MyWorkflow));

        /// <summary>
        /// Read by three bindings: autoAssignActivity1, autoAssignActivity2 and managerActivity3
        /// all take EmployeeUserName from it.
        /// </summary>
        public string ctrlDDLCreatorValue
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlDDLCreatorValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlDDLCreatorValueProperty, value);
            }
        }

        public static System.Workflow.ComponentModel.DependencyProperty ctrlDDLCreatorValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlDDLCreatorValue", typeof(string), typeof(MIBERA.MyWorkflow));

        public string ctrlDDLCreatorText
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlDDLCreatorTextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlDDLCreatorTextProperty, value);
            }
        }

        public static System.Workflow.ComponentModel.DependencyProperty ctrlDDLCreatorTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlDDLCreatorText", typeof(string), typeof(MIBERA.MyWorkflow));

        /// <summary>
        /// Typed as string like the other form values, so any flag meaning is left to whoever reads
        /// it.
        /// </summary>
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

        public static System.Workflow.ComponentModel.DependencyProperty chkDeleteProperty = System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(string), typeof(MIBERA.MyWorkflow));

        public string ctrlOfferValue
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlOfferValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlOfferValueProperty, value);
            }
        }

        /// <summary>
        /// Last form value; like the others it stays unset until some caller assigns it.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty ctrlOfferValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlOfferValue", typeof(string), typeof(MIBERA.MyWorkflow));
    }
}
