// Stand-in for the WF3 runtime, which runs on .NET Framework only: just the members this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    /// <summary>
    /// Runs workflows synchronously: Start, and each event the host raises, run the instance on the
    /// caller's thread until it waits in a ListenActivity or ends.
    /// </summary>
    public class WorkflowRuntime
    {
        internal readonly List<object> services = new List<object>();
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        public void AddService(object service)
        {
            services.Add(service);
            if (service is ExternalDataExchangeService exchange)
                exchange.runtime = this;
        }

        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
        {
            CompositeActivity root = (CompositeActivity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues)
                workflowType.GetProperty(argument.Key).SetValue(root, argument.Value);
            root.instanceId = Guid.NewGuid();
            WorkflowInstance instance = new WorkflowInstance(this, root);
            instances.Add(instance.InstanceId, instance);
            return instance;
        }

        internal void Deliver(Guid instanceId, Type interfaceType, string eventName)
        {
            if (!instances.TryGetValue(instanceId, out WorkflowInstance instance))
                throw new InvalidOperationException("Workflow instance " + instanceId + " is not running.");
            instance.Raise(interfaceType, eventName);
        }

        internal void End(WorkflowInstance instance, Exception exception)
        {
            instances.Remove(instance.InstanceId);
            if (exception == null)
                WorkflowCompleted?.Invoke(this, new WorkflowCompletedEventArgs(instance));
            else
                WorkflowTerminated?.Invoke(this, new WorkflowTerminatedEventArgs(instance, exception));
        }
    }

    public sealed class WorkflowInstance
    {
        private readonly WorkflowRuntime runtime;
        private readonly CompositeActivity root;
        private readonly Stack<(CompositeActivity Composite, int Next)> frames = new Stack<(CompositeActivity, int)>();
        private ListenActivity waiting;

        internal WorkflowInstance(WorkflowRuntime runtime, CompositeActivity root)
        {
            this.runtime = runtime;
            this.root = root;
        }

        public Guid InstanceId
        {
            get { return root.WorkflowInstanceId; }
        }

        public void Start()
        {
            frames.Push((root, 0));
            Run();
        }

        internal void Raise(Type interfaceType, string eventName)
        {
            // Only a branch whose first child is a HandleExternalEventActivity can match here. A
            // branch led by another event activity, such as WF3's DelayActivity, never fires.
            EventDrivenActivity branch = waiting?.Activities.OfType<EventDrivenActivity>().FirstOrDefault(
                b => b.Activities[0] is HandleExternalEventActivity handler && handler.InterfaceType == interfaceType && handler.EventName == eventName);
            if (branch == null)
                throw new InvalidOperationException("Workflow instance " + InstanceId + " is not waiting for " + eventName + ".");
            waiting = null;
            frames.Push((branch, 1));
            Run();
        }

        private void Run()
        {
            ActivityExecutionContext context = new ActivityExecutionContext(runtime);
            try
            {
                // Each non-composite activity is executed once and the status it returns is
                // ignored, so it always counts as finished. In WF3, an activity that returns
                // Executing stays open until it is closed.
                while (frames.Count > 0)
                {
                    (CompositeActivity composite, int next) = frames.Pop();
                    if (next == composite.Activities.Count)
                        continue;
                    frames.Push((composite, next + 1));
                    Activity activity = composite.Activities[next];
                    if (activity is ListenActivity listen)
                    {
                        waiting = listen;
                        return;
                    }
                    if (activity is IfElseActivity ifElse)
                    {
                        IfElseBranchActivity branch = ifElse.Activities.Cast<IfElseBranchActivity>().FirstOrDefault(b => b.Condition == null || b.Condition.Evaluate(b, context));
                        if (branch != null)
                            frames.Push((branch, 0));
                    }
                    else if (activity is CompositeActivity sequence)
                        frames.Push((sequence, 0));
                    else
                        activity.Execute(context);
                }
            }
            catch (Exception exception)
            {
                runtime.End(this, exception);
                return;
            }
            runtime.End(this, null);
        }
    }

    /// <summary>
    /// Unlike WF3's class, which also carries the workflow's output parameters, this stub holds
    /// only the instance.
    /// </summary>
    public class WorkflowCompletedEventArgs : EventArgs
    {
        internal WorkflowCompletedEventArgs(WorkflowInstance instance)
        {
            WorkflowInstance = instance;
        }

        public WorkflowInstance WorkflowInstance { get; }
    }

    public class WorkflowTerminatedEventArgs : EventArgs
    {
        internal WorkflowTerminatedEventArgs(WorkflowInstance instance, Exception exception)
        {
            WorkflowInstance = instance;
            Exception = exception;
        }

        public WorkflowInstance WorkflowInstance { get; }

        public Exception Exception { get; }
    }
}
