// Stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities), which neither .NET nor
// Mono has on Linux: only the types and members that the MIBERA workflows and their activity library call.
using System;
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

    // Waits for the first event among the first activity of each branch, then runs that branch.
    public sealed class ListenActivity : CompositeActivity
    {
        protected internal override void Execute(ActivityExecutionContext executionContext)
        {
            List<HandleExternalEventActivity> events = Activities.Select(branch => (HandleExternalEventActivity)((CompositeActivity)branch).Activities[0]).ToList();
            executionContext.WaitForEvent(events).Parent.Execute(executionContext);
        }
    }

    // Runs the first branch whose Condition is null or true.
    public sealed class IfElseActivity : CompositeActivity
    {
        protected internal override void Execute(ActivityExecutionContext executionContext)
        {
            Activities.Cast<IfElseBranchActivity>().FirstOrDefault(branch => branch.Condition == null || branch.Condition.Evaluate(branch))?.Execute(executionContext);
        }
    }

    public sealed class IfElseBranchActivity : CompositeActivity
    {
        public ActivityCondition Condition { get; set; }
    }

    public class HandleExternalEventActivity : Activity
    {
        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        // The event's arguments, once it has arrived for this activity.
        internal ExternalDataEventArgs Received { get; set; }

        protected internal override void Execute(ActivityExecutionContext executionContext)
        {
            // Runs synchronously here: with no event yet, Execute waits inside the call. In WF the
            // activity instead subscribes and returns Executing, and the workflow goes idle until
            // the event is delivered.
            if (Received == null)
                executionContext.WaitForEvent(new[] { this });
            ExternalDataEventArgs e = Received;
            Received = null;
            OnInvoked(e);
        }

        protected virtual void OnInvoked(EventArgs e)
        {
        }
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

    // Delivers the events of each added service's [ExternalDataExchange] interfaces to the instance
    // named by the event's ExternalDataEventArgs.InstanceId.
    public class ExternalDataExchangeService
    {
        internal WorkflowRuntime Runtime { get; set; }

        internal List<object> Services { get; } = new List<object>();

        public void AddService(object service)
        {
            Services.Add(service);
            MethodInfo deliver = typeof(EventSink).GetMethod(nameof(EventSink.Deliver));
            foreach (Type contract in service.GetType().GetInterfaces().Where(i => i.IsDefined(typeof(ExternalDataExchangeAttribute), false)))
                foreach (EventInfo e in contract.GetEvents())
                    e.AddEventHandler(service, Delegate.CreateDelegate(e.EventHandlerType, new EventSink(this, contract, e.Name), deliver));
        }

        private sealed class EventSink
        {
            private readonly ExternalDataExchangeService exchange;
            private readonly Type contract;
            private readonly string eventName;

            public EventSink(ExternalDataExchangeService exchange, Type contract, string eventName)
            {
                this.exchange = exchange;
                this.contract = contract;
                this.eventName = eventName;
            }

            public void Deliver(object sender, ExternalDataEventArgs e)
            {
                exchange.Runtime.GetWorkflow(e.InstanceId).EnqueueEvent(contract, eventName, e);
            }
        }
    }
}

namespace System.Workflow.Activities.Rules
{
    public sealed class RuleConditionReference : ActivityCondition
    {
        public string ConditionName { get; set; }

        /// <summary>
        /// Always throws here, for every condition. In WF a RuleConditionReference evaluates the
        /// named condition from the workflow's rules, so in this stub any IfElse branch using one
        /// stops the workflow.
        /// </summary>
        public override bool Evaluate(Activity activity)
        {
            throw new NotSupportedException($"Rule condition {ConditionName}: this stand-in has no .rules file to evaluate it from.");
        }
    }
}
