// Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel), which neither .NET nor
// Mono has on Linux: only the types and members that the MIBERA workflows and their activity library call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Workflow.Activities;
using System.Workflow.Runtime;

namespace System.Workflow.ComponentModel
{
    public sealed class DependencyProperty
    {
        private DependencyProperty(Type propertyType)
        {
            DefaultValue = propertyType.IsValueType ? Activator.CreateInstance(propertyType) : null;
        }

        internal object DefaultValue { get; }

        /// <summary>
        /// Name and ownerType are ignored here. WF records them on the property, as Name and
        /// OwnerType.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty(propertyType);
        }
    }

    public abstract class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();
        private readonly Dictionary<DependencyProperty, ActivityBind> bindings = new Dictionary<DependencyProperty, ActivityBind>();

        // The activity in whose workflow this object's bindings are resolved.
        internal abstract Activity BindingContext { get; }

        public object GetValue(DependencyProperty dependencyProperty)
        {
            if (bindings.TryGetValue(dependencyProperty, out ActivityBind bind))
                return bind.GetRuntimeValue(BindingContext);
            return values.TryGetValue(dependencyProperty, out object value) ? value : dependencyProperty.DefaultValue;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            values[dependencyProperty] = value;
        }

        public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind)
        {
            bindings[dependencyProperty] = bind;
        }
    }

    // Reads property Path of the activity called Name in the same workflow (the root answers to its own Name).
    public sealed class ActivityBind
    {
        public string Name { get; set; }

        public string Path { get; set; }

        public object GetRuntimeValue(Activity activity)
        {
            while (activity.Parent != null)
                activity = activity.Parent;
            Activity source = activity.Name == Name ? activity : ((CompositeActivity)activity).GetActivityByName(Name);
            if (source == null)
                throw new InvalidOperationException($"ActivityBind: workflow {activity.Name} has no activity {Name}.");
            // Reads a single public property named Path. WF's ActivityBind also resolves dotted
            // member paths and fields.
            return source.GetType().GetProperty(Path).GetValue(source);
        }
    }

    public class Activity : DependencyObject
    {
        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        internal override Activity BindingContext => this;

        /// <summary>
        /// Returns nothing here. In WF, Execute returns an ActivityExecutionStatus that tells the
        /// runtime whether the activity has closed.
        /// </summary>
        protected internal virtual void Execute(ActivityExecutionContext executionContext)
        {
        }
    }

    // Runs its children in order.
    public class CompositeActivity : Activity
    {
        public CompositeActivity()
        {
            Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; }

        protected bool CanModifyActivities { get; set; }

        public Activity GetActivityByName(string activityQualifiedName)
        {
            foreach (Activity child in Activities)
            {
                Activity found = child.Name == activityQualifiedName ? child : (child as CompositeActivity)?.GetActivityByName(activityQualifiedName);
                if (found != null)
                    return found;
            }
            return null;
        }

        protected internal override void Execute(ActivityExecutionContext executionContext)
        {
            foreach (Activity activity in Activities)
                activity.Execute(executionContext);
        }
    }

    public sealed class ActivityCollection : Collection<Activity>
    {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Adds children without checking CanModifyActivities. WF throws when children are added
        /// while it is false.
        /// </summary>
        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public sealed class TerminateActivity : Activity
    {
        protected internal override void Execute(ActivityExecutionContext executionContext)
        {
            throw new WorkflowTerminatedException($"Terminated by {Name}.");
        }
    }

    public class WorkflowTerminatedException : Exception
    {
        public WorkflowTerminatedException(string message) : base(message)
        {
        }
    }

    public abstract class ActivityCondition
    {
        public abstract bool Evaluate(Activity activity);
    }

    public sealed class WorkflowParameterBinding : DependencyObject
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(WorkflowParameterBinding));

        public string ParameterName { get; set; }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        internal Activity Owner { get; set; }

        internal override Activity BindingContext => Owner;
    }

    public sealed class WorkflowParameterBindingCollection : Collection<WorkflowParameterBinding>
    {
        private readonly Activity owner;

        public WorkflowParameterBindingCollection(Activity ownerActivity)
        {
            owner = ownerActivity;
        }

        protected override void InsertItem(int index, WorkflowParameterBinding item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
        }
    }

    public sealed class ActivityExecutionContext
    {
        private readonly WorkflowInstance instance;

        internal ActivityExecutionContext(WorkflowInstance instance)
        {
            this.instance = instance;
        }

        public T GetService<T>()
        {
            return instance.WorkflowRuntime.GetService<T>();
        }

        // Blocks until the event of one of these activities arrives; returns that activity.
        internal HandleExternalEventActivity WaitForEvent(IReadOnlyList<HandleExternalEventActivity> activities)
        {
            return instance.WaitForEvent(activities);
        }
    }
}

namespace System.Workflow.ComponentModel.Compiler
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        /// <summary>
        /// Both arguments are dropped here. WF keeps them as FileName and MD5Digest.
        /// </summary>
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest)
        {
        }
    }
}
