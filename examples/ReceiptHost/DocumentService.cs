using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using MIBERA.Workflow.DocumentBase;

namespace ReceiptHost
{
    /// <summary>
    /// The host's part of the document service. It stands in for the host application's company
    /// directory, inboxes and mail: a small directory in code, and an assignment is one printed line.
    /// </summary>
    public class DocumentService : IDocumentService
    {
        private static readonly Dictionary<string, string> managers = new Dictionary<string, string>
        {
            ["akhan"] = "bchen",
            ["jdoe"] = "msmith",
            ["msmith"] = "bchen",
            ["bchen"] = null,
            ["cdiaz"] = null,
        };

        private static readonly Dictionary<string, string> positionHolders = new Dictionary<string, string>
        {
            ["262-accountant1"] = "cdiaz",
        };

        public event EventHandler<ExternalDataEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<ExternalDataEventArgs> RaiseRejectDocumentWorkflowEvent;

        /// <summary>
        /// The users the document was assigned to, in order.
        /// </summary>
        public List<string> Assignments { get; } = new List<string>();

        public string GetManager(string userName)
        {
            return managers.GetValueOrDefault(userName);
        }

        public string GetPositionHolder(string position)
        {
            return positionHolders.GetValueOrDefault(position);
        }

        public string GetEmail(string userName)
        {
            return userName + "@company.example";
        }

        public void AssignDocument(Guid instanceId, string userName, string email)
        {
            Console.WriteLine("assigned to " + userName + " " + email);
            Assignments.Add(userName);
        }

        public void Approve(Guid instanceId)
        {
            RaiseApproveDocumentWorkflowEvent(this, new ExternalDataEventArgs(instanceId));
        }

        public void Reject(Guid instanceId)
        {
            RaiseRejectDocumentWorkflowEvent(this, new ExternalDataEventArgs(instanceId));
        }
    }
}
