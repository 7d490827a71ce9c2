namespace MIBERA.Workflow.Activities
{
    /// <summary>
    /// A form field that ImportPageActivity copies into the workflow property of the same name.
    /// </summary>
    public class Parameter
    {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        /// <summary>
        /// The value taken when the page did not post the field.
        /// </summary>
        public string Value { get; set; }
    }
}
