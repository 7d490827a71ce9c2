/*
 * Copies posted form values into properties of the root workflow. It finds the root by following
 * Parent links, reads the IDocument held in the root's Document dependency property, then writes
 * one root property per Parameter.
 */
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    /// <summary>
    /// Fills the workflow's properties from the submitted form page (its Document), one per
    /// parameter, by the parameter's name.
    /// </summary>
    public class ImportPageActivity : Activity
    {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            Activity root = this;
            while (root.Parent != null)
                root = root.Parent;
            // FromName searches the root type and its base types for a registered Document
            // property.
            IDocument document = (IDocument)root.GetValue(DependencyProperty.FromName("Document", root.GetType()));
            foreach (Parameter parameter in DynamicProperties)
                root.SetValue(DependencyProperty.FromName(parameter.Name, root.GetType()), document[parameter.Name] ?? parameter.Value);
            return ActivityExecutionStatus.Closed;
        }
    }
}
