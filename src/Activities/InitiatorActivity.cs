/*
 * Returns the document to its submitter. It reads the Initiator dependency property from the root
 * workflow and assigns the document to that user, with the e-mail the service gives for the name.
 */
using System;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    /// <summary>
    /// Assigns the document back to the workflow's Initiator, the submitter.
    /// </summary>
    public class InitiatorActivity : Activity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            Activity root = this;
            while (root.Parent != null)
                root = root.Parent;
            string initiator = (string)root.GetValue(DependencyProperty.FromName("Initiator", root.GetType()));
            // An Initiator that was never set reads as null, for example when the host passed no
            // Initiator argument. It then throws, and the instance is terminated.
            if (string.IsNullOrEmpty(initiator))
                throw new InvalidOperationException(Name + ": the workflow has no Initiator.");
            IDocumentService documentService = executionContext.GetService<IDocumentService>();
            documentService.AssignDocument(WorkflowInstanceId, initiator, documentService.GetEmail(initiator));
            return ActivityExecutionStatus.Closed;
        }
    }
}
