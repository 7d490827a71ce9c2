using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    /// <summary>
    /// The manager approval step: assigns the document to the manager of the employee that
    /// EmployeeUserName names, as AutoAssignActivity does, and keeps the manager's e-mail.
    /// </summary>
    public class ManagerActivity : AutoAssignActivity
    {
        public string ManagerEmail { get; set; }

        public string Position { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            ActivityExecutionStatus status = base.Execute(executionContext);
            ManagerEmail = executionContext.GetService<IDocumentService>().GetEmail(ManagerUserName);
            return status;
        }
    }
}
