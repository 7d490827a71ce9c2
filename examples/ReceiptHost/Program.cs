/*
 * Runs one receipt through MyWorkflow from the command line. Main builds a runtime whose exchange
 * service carries the DocumentService, starts the instance with the parsed arguments, then turns
 * each approve or reject line into an event on that service. The event moves the waiting instance
 * on until the runtime reports it completed or terminated.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using MIBERA;

namespace ReceiptHost
{
    /// <summary>
    /// Hosts MyWorkflow for one submitted receipt. Arguments are name=value pairs: Initiator is the
    /// submitter, every other pair a posted form field. Each line of standard input, approve or
    /// reject, is the current assignee's answer.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            DocumentService documentService = new DocumentService();
            WorkflowRuntime runtime = CreateRuntime(documentService);
            // Set by the WorkflowCompleted and WorkflowTerminated handlers, and it stops the loop.
            // The runtime runs the instance on the calling thread, so a workflow that ends during
            // Start (for example when no manager is found) has already set it before the first
            // read.
            bool ended = false;
            // Both handlers are subscribed before the instance starts, because Start can already
            // run the workflow to its end.
            runtime.WorkflowCompleted += (sender, e) => { Console.WriteLine("completed"); ended = true; };
            runtime.WorkflowTerminated += (sender, e) => { Console.WriteLine("terminated: " + e.Exception.Message); ended = true; };
            WorkflowInstance instance = StartWorkflow(runtime, args);
            string line;
            // End of standard input also stops the loop, even while the workflow is still waiting.
            while (!ended && (line = Console.ReadLine()) != null)
            {
                if (line == "approve")
                    documentService.Approve(instance.InstanceId);
                else if (line == "reject")
                    documentService.Reject(instance.InstanceId);
                else
                    Console.WriteLine("type approve or reject");
            }
            return 0;
        }

        public static WorkflowRuntime CreateRuntime(DocumentService documentService)
        {
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService exchangeService = new ExternalDataExchangeService();
            // The exchange service goes to the runtime first, which gives it the runtime reference
            // that its event handlers use to deliver approve and reject.
            runtime.AddService(exchangeService);
            exchangeService.AddService(documentService);
            return runtime;
        }

        public static WorkflowInstance StartWorkflow(WorkflowRuntime runtime, params string[] args)
        {
            string initiator = null;
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (string arg in args)
            {
                // A limit of two parts keeps any further '=' in the value, so Note=a=b posts field
                // Note with value a=b. An argument with no '=' has no second part, and pair[1]
                // throws.
                string[] pair = arg.Split('=', 2);
                // A repeated name keeps its last value. Without an Initiator argument, initiator
                // stays null.
                if (pair[0] == "Initiator")
                    initiator = pair[1];
                else
                    fields[pair[0]] = pair[1];
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                ["Initiator"] = initiator,
                ["Document"] = new Document(fields),
            };
            // CreateWorkflow sets each key as the MyWorkflow property of that name.
            WorkflowInstance instance = runtime.CreateWorkflow(typeof(MyWorkflow), parameters);
            instance.Start();
            return instance;
        }
    }
}
