// Stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime), which neither .NET nor
// Mono has on Linux: only the types and members that the MIBERA workflows and their host call.
// One thread per instance: an event activity blocks it until its event arrives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    public class WorkflowRuntime
    {
        private readonly List<object> services = new List<object>();
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowEventArgs> WorkflowIdled;

        public event EventHandler<WorkflowEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        public void AddService(object service)
        {
            // Null and a service added twice are both accepted here, unlike WF3's AddService,
            // which throws ArgumentNullException for null and InvalidOperationException for a
            // service already added.
            if (service is ExternalDataExchangeService exchange)
                exchange.Runtime = this;
            services.Add(service);
        }

        // Any service added to the runtime or to one of its ExternalDataExchangeServices.
        public T GetService<T>()
        {
            return services.Concat(services.OfType<ExternalDataExchangeService>().SelectMany(exchange => exchange.Services)).OfType<T>().FirstOrDefault();
        }

        // Sets each named property of the new root activity to its value.
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues, Guid instanceId = default)
        {
            Activity root = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues)
            {
                PropertyInfo property = workflowType.GetProperty(argument.Key) ?? throw new ArgumentException($"{workflowType} has no property {argument.Key}.", nameof(namedArgumentValues));
                property.SetValue(root, argument.Value);
            }
            WorkflowInstance instance = new WorkflowInstance(instanceId == Guid.Empty ? Guid.NewGuid() : instanceId, root, this);
            lock (instances)
                instances.Add(instance.InstanceId, instance);
            return instance;
        }

        public WorkflowInstance GetWorkflow(Guid instanceId)
        {
            lock (instances)
                return instances.TryGetValue(instanceId, out WorkflowInstance instance) ? instance : throw new InvalidOperationException($"Workflow {instanceId} has ended or was never started.");
        }

        internal void OnIdled(WorkflowInstance instance)
        {
            WorkflowIdled?.Invoke(this, new WorkflowEventArgs(instance));
        }

        internal void OnClosed(WorkflowInstance instance, Exception reason)
        {
            lock (instances)
                instances.Remove(instance.InstanceId);
            if (reason == null)
                WorkflowCompleted?.Invoke(this, new WorkflowEventArgs(instance));
            else
                WorkflowTerminated?.Invoke(this, new WorkflowTerminatedEventArgs(instance, reason));
        }
    }

    public sealed class WorkflowInstance
    {
        private readonly object gate = new object();
        private readonly Activity root;
        private IReadOnlyList<HandleExternalEventActivity> waitingFor;
        private HandleExternalEventActivity arrived;

        internal WorkflowInstance(Guid instanceId, Activity root, WorkflowRuntime runtime)
        {
            InstanceId = instanceId;
            this.root = root;
            WorkflowRuntime = runtime;
        }

        public Guid InstanceId { get; }

        public WorkflowRuntime WorkflowRuntime { get; }

        public void Start()
        {
            new Thread(Run) { IsBackground = true }.Start();
        }

        // An unhandled exception, TerminateActivity's among them, ends the instance as terminated.
        private void Run()
        {
            Exception reason = null;
            try
            {
                root.Execute(new ActivityExecutionContext(this));
            }
            catch (Exception e)
            {
                reason = e;
            }
            WorkflowRuntime.OnClosed(this, reason);
        }

        internal HandleExternalEventActivity WaitForEvent(IReadOnlyList<HandleExternalEventActivity> activities)
        {
            lock (gate)
            {
                waitingFor = activities;
                arrived = null;
            }
            WorkflowRuntime.OnIdled(this);
            lock (gate)
            {
                while (arrived == null)
                    Monitor.Wait(gate);
                return arrived;
            }
        }

        internal void EnqueueEvent(Type interfaceType, string eventName, ExternalDataEventArgs e)
        {
            lock (gate)
            {
                HandleExternalEventActivity activity = waitingFor?.FirstOrDefault(a => a.InterfaceType == interfaceType && a.EventName == eventName)
                    ?? throw new InvalidOperationException($"Workflow {InstanceId} is not waiting for {eventName}.");
                activity.Received = e;
                arrived = activity;
                waitingFor = null;
                Monitor.Pulse(gate);
            }
        }
    }

    public class WorkflowEventArgs : EventArgs
    {
        internal WorkflowEventArgs(WorkflowInstance instance)
        {
            WorkflowInstance = instance;
        }

        public WorkflowInstance WorkflowInstance { get; }
    }

    public class WorkflowTerminatedEventArgs : WorkflowEventArgs
    {
        internal WorkflowTerminatedEventArgs(WorkflowInstance instance, Exception exception) : base(instance)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }
}
