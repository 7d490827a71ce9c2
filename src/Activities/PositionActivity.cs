/*
 * Resolves Position to the user who holds it through the host's IDocumentService and assigns the
 * document to that user, with the e-mail the service gives.
 */
using System;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    /// <summary>
    /// Assigns the document to the employee who holds the position.
    /// </summary>
    public class PositionActivity : Activity
    {
        public string Position { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            IDocumentService documentService = executionContext.GetService<IDocumentService>();
            string holder = documentService.GetPositionHolder(Position);
            // With no holder, it throws and the runtime ends the instance as terminated.
            if (string.IsNullOrEmpty(holder))
                throw new InvalidOperationException(Name + ": no employee holds position '" + Position + "'.");
            documentService.AssignDocument(WorkflowInstanceId, holder, documentService.GetEmail(holder));
            return ActivityExecutionStatus.Closed;
        }
    }
}
