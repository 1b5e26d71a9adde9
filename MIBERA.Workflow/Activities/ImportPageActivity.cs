using System.Collections.Generic;
using System.Reflection;
using System.Workflow.ComponentModel;

namespace MIBERA.Workflow.Activities
{
    public enum ParameterType
    {
        String,
        Parameter
    }

    public class Parameter
    {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public string Value { get; set; }
    }

    // The submitted page (FilePath, ActionButton): each listed workflow property that the page left null
    // gets the Parameter's Value. A listed control the workflow has no property for is passed over.
    public class ImportPageActivity : Activity
    {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override void Execute(ActivityExecutionContext executionContext)
        {
            Activity workflow = DocumentRouting.Root(this);
            foreach (Parameter parameter in DynamicProperties)
            {
                PropertyInfo property = workflow.GetType().GetProperty(parameter.Name);
                if (property != null && property.GetValue(workflow) == null)
                    property.SetValue(workflow, parameter.Value);
            }
        }
    }
}
