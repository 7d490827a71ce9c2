// Stand-in for the WF3 runtime, which runs on .NET Framework only: just the members this project calls.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Workflow.Activities;
using System.Workflow.Runtime;

namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// Only Closed is defined in this stub. WF3's enum also has Initialized, Executing, Canceling,
    /// Compensating and Faulting.
    /// </summary>
    public enum ActivityExecutionStatus
    {
        Closed
    }

    public class Activity : DependencyObject
    {
        internal Guid instanceId;

        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        public Guid WorkflowInstanceId
        {
            get { return RootActivity.instanceId; }
        }

        internal Activity RootActivity
        {
            get { return Parent == null ? this : Parent.RootActivity; }
        }

        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }
    }

    public class CompositeActivity : Activity
    {
        public CompositeActivity()
        {
            Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; }

        /// <summary>
        /// Setting this has no effect in this stub, and Activities accepts additions at any time.
        /// In WF3, changing Activities while this is false throws.
        /// </summary>
        protected bool CanModifyActivities { get; set; }
    }

    public sealed class ActivityCollection : Collection<Activity>
    {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public sealed class ActivityExecutionContext : IServiceProvider
    {
        private readonly WorkflowRuntime runtime;

        internal ActivityExecutionContext(WorkflowRuntime runtime)
        {
            this.runtime = runtime;
        }

        /// <summary>
        /// A service added to the runtime, or to the runtime's ExternalDataExchangeService.
        /// </summary>
        public object GetService(Type serviceType)
        {
            IEnumerable<object> exchanged = runtime.services.OfType<ExternalDataExchangeService>().SelectMany(exchange => exchange.services);
            return runtime.services.Concat(exchanged).FirstOrDefault(serviceType.IsInstanceOfType);
        }

        public T GetService<T>()
        {
            return (T)GetService(typeof(T));
        }
    }

    public abstract class ActivityCondition
    {
        public abstract bool Evaluate(Activity activity, IServiceProvider provider);
    }

    public sealed class TerminateActivity : Activity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            throw new WorkflowTerminatedException("Workflow terminated by " + Name + ".");
        }
    }

    public class WorkflowTerminatedException : Exception
    {
        public WorkflowTerminatedException(string message) : base(message)
        {
        }
    }
}
