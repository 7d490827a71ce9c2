// Stand-in for the WF3 runtime, which runs on .NET Framework only: just the members this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace System.Workflow.Activities
{
    public class SequentialWorkflowActivity : CompositeActivity
    {
    }

    public sealed class EventDrivenActivity : CompositeActivity
    {
    }

    /// <summary>
    /// Waits for the event that the first child of one of its EventDrivenActivity branches handles.
    /// </summary>
    public sealed class ListenActivity : CompositeActivity
    {
    }

    /// <summary>
    /// Runs the first branch whose Condition is null or true.
    /// </summary>
    public sealed class IfElseActivity : CompositeActivity
    {
    }

    public sealed class IfElseBranchActivity : CompositeActivity
    {
        public ActivityCondition Condition { get; set; }
    }

    public class HandleExternalEventActivity : Activity
    {
        public Type InterfaceType { get; set; }

        public string EventName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }

    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId)
        {
            InstanceId = instanceId;
        }

        public Guid InstanceId { get; }
    }

    public class ExternalDataExchangeService
    {
        internal readonly List<object> services = new List<object>();
        internal WorkflowRuntime runtime;

        /// <summary>
        /// Hands every event of each [ExternalDataExchange] interface the service implements to the
        /// workflow instance its arguments name.
        /// </summary>
        public void AddService(object service)
        {
            services.Add(service);
            foreach (Type interfaceType in service.GetType().GetInterfaces().Where(type => type.IsDefined(typeof(ExternalDataExchangeAttribute), false)))
                foreach (EventInfo eventInfo in interfaceType.GetEvents())
                {
                    EventHandler<ExternalDataEventArgs> handler = (sender, e) => runtime.Deliver(e.InstanceId, interfaceType, eventInfo.Name);
                    eventInfo.AddEventHandler(service, Delegate.CreateDelegate(eventInfo.EventHandlerType, handler.Target, handler.Method));
                }
        }
    }
}
