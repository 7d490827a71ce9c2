/*
 * Puts the document in the inbox of the user given by UserName, with UserEmail as the e-mail,
 * without asking the directory.
 */
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    /// <summary>
    /// Assigns the document to a named employee.
    /// </summary>
    public class EmployeeActivity : Activity
    {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // Both values are passed exactly as set, with no check.
            executionContext.GetService<IDocumentService>().AssignDocument(WorkflowInstanceId, UserName, UserEmail);
            return ActivityExecutionStatus.Closed;
        }
    }
}
