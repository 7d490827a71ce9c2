using System;
using System.Workflow.Activities;

namespace MIBERA.Workflow.DocumentBase
{
    /// <summary>
    /// The host application's document service: its company directory and inboxes, and the
    /// approve and reject events its users raise.
    /// </summary>
    [ExternalDataExchange]
    public interface IDocumentService
    {
        event EventHandler<ExternalDataEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<ExternalDataEventArgs> RaiseRejectDocumentWorkflowEvent;

        /// <summary>
        /// The user name of that employee's manager, null when there is none.
        /// </summary>
        string GetManager(string userName);

        /// <summary>
        /// The user name of the employee who holds the position, null when there is none.
        /// </summary>
        string GetPositionHolder(string position);

        string GetEmail(string userName);

        /// <summary>
        /// Puts the instance's document in that user's inbox; that user then approves or rejects it.
        /// </summary>
        void AssignDocument(Guid instanceId, string userName, string email);
    }
}
