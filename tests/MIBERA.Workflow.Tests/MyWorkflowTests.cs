/*
 * Tests that run workflow instances through a runtime from Program.CreateRuntime, using a
 * DocumentService instance owned by the test class. Each test starts instances with name=value
 * parameters through Program.StartWorkflow. It then raises approve or reject events on the service
 * by instance id, and checks both the service's recorded Assignments and the end state written by
 * the runtime's event handlers. xUnit builds a new class instance for each test, so no runtime,
 * service or end state is shared between tests.
 */
using System;
using System.Workflow.Runtime;
using ReceiptHost;
using Xunit;

namespace MIBERA.Workflow.Tests
{
    /// <summary>
    /// Hosts MyWorkflow with the example's DocumentService, as the example's Program does.
    /// </summary>
    public class MyWorkflowTests
    {
        private readonly DocumentService documentService = new DocumentService();
        private readonly WorkflowRuntime runtime;
        /// <summary>
        /// Stays null until the runtime raises completion or termination.
        /// </summary>
        private string end;

        public MyWorkflowTests()
        {
            runtime = Program.CreateRuntime(documentService);
            runtime.WorkflowCompleted += (sender, e) => end = "completed";
            // Keeps the exception message so the exact termination reason can be compared.
            runtime.WorkflowTerminated += (sender, e) => end = "terminated: " + e.Exception.Message;
        }

        private WorkflowInstance Start(string creator, string receiptType)
        {
            // The initiator is fixed at akhan; only the creator and receipt type change between
            // tests.
            return Program.StartWorkflow(runtime, "Initiator=akhan", "ctrlDDLCreatorValue=" + creator, "wfRadioButtonList12394Value=" + receiptType);
        }

        private void Approve(WorkflowInstance instance, int times)
        {
            for (int i = 0; i < times; i++)
                documentService.Approve(instance.InstanceId);
        }

        [Theory]
        [InlineData("1", "msmith msmith REVIEWER1 cdiaz REVIEWER3 REVIEWER4 akhan")]
        [InlineData("2", "msmith bchen REVIEWER2 cdiaz REVIEWER3 REVIEWER4 akhan")]
        public void AllApprovedAssignsEachStepAndCompletes(string receiptType, string assignments)
        {
            // Six approvals produce seven assignments. The first comes when the instance starts,
            // and each approval moves the work to the next step.
            Approve(Start("jdoe", receiptType), 6);

            Assert.Equal(assignments, string.Join(" ", documentService.Assignments));
            Assert.Equal("completed", end);
        }

        [Fact]
        public void TypeMeetingNoRuleGoesStraightToTheAccountant()
        {
            Start("jdoe", "3");

            Assert.Equal(new[] { "cdiaz" }, documentService.Assignments);
        }

        [Theory]
        [InlineData(0, "msmith akhan")]
        [InlineData(2, "msmith msmith REVIEWER1")]
        public void RejectionTerminates(int approvals, string assignments)
        {
            WorkflowInstance instance = Start("jdoe", "1");
            Approve(instance, approvals);
            documentService.Reject(instance.InstanceId);

            // With no approvals, the rejection is followed by an assignment to the initiator
            // akhan.
            Assert.Equal(assignments, string.Join(" ", documentService.Assignments));
            Assert.StartsWith("terminated", end);
        }

        [Fact]
        public void EmptyCreatorTerminatesAtTheAutoAssignStep()
        {
            // The creator parameter is omitted, so the error names an empty employee.
            Program.StartWorkflow(runtime, "Initiator=akhan", "wfRadioButtonList12394Value=1");

            Assert.Empty(documentService.Assignments);
            Assert.Equal("terminated: autoAssignActivity1: no manager found for employee ''.", end);
        }

        [Fact]
        public void EventForAnEndedInstanceThrows()
        {
            WorkflowInstance instance = Start("jdoe", "1");
            documentService.Reject(instance.InstanceId);

            Assert.Throws<InvalidOperationException>(() => documentService.Approve(instance.InstanceId));
        }

        [Fact]
        public void EventsReachOnlyTheInstanceTheyName()
        {
            WorkflowInstance first = Start("jdoe", "1");
            WorkflowInstance second = Start("akhan", "1");
            Approve(first, 1);
            Approve(second, 1);
            Approve(first, 1);

            // The interleaved events show that each approval advances only the instance it names.
            // jdoe's instance goes msmith, msmith, REVIEWER1, while akhan's gets bchen twice.
            Assert.Equal("msmith bchen msmith bchen REVIEWER1", string.Join(" ", documentService.Assignments));
        }
    }
}
