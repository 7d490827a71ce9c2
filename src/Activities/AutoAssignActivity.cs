/*
 * Assigns the document to an employee's manager. It looks up the manager of EmployeeUserName
 * through the host's IDocumentService, assigns the document to that manager with the e-mail the
 * service gives, and keeps the manager's user name in ManagerUserName, which ManagerActivity reads
 * after this Execute returns.
 */
using System;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    /// <summary>
    /// Assigns the document to the manager of the employee that EmployeeUserName names.
    /// </summary>
    public class AutoAssignActivity : Activity
    {
        public string EmployeeUserName
        {
            get
            {
                return ((string)(base.GetValue(AutoAssignActivity.EmployeeUserNameProperty)));
            }
            set
            {
                base.SetValue(AutoAssignActivity.EmployeeUserNameProperty, value);
            }
        }

        /// <summary>
        /// Because this is a dependency property, GetValue returns a binding's value ahead of a set
        /// value. With neither, the getter yields null.
        /// </summary>
        public static DependencyProperty EmployeeUserNameProperty = DependencyProperty.Register("EmployeeUserName", typeof(string), typeof(AutoAssignActivity));

        public string ManagerUserName { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            IDocumentService documentService = executionContext.GetService<IDocumentService>();
            ManagerUserName = documentService.GetManager(EmployeeUserName);
            // A null or empty answer throws, and the runtime then ends the instance as terminated.
            // In the demo directory, for example, bchen and cdiaz have no manager.
            if (string.IsNullOrEmpty(ManagerUserName))
                throw new InvalidOperationException(Name + ": no manager found for employee '" + EmployeeUserName + "'.");
            documentService.AssignDocument(WorkflowInstanceId, ManagerUserName, documentService.GetEmail(ManagerUserName));
            return ActivityExecutionStatus.Closed;
        }
    }
}
