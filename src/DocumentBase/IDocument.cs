namespace MIBERA.Workflow.DocumentBase
{
    /// <summary>
    /// The submitted form page.
    /// </summary>
    public interface IDocument
    {
        /// <summary>
        /// A field's posted value, null when the page posted no such field.
        /// </summary>
        string this[string fieldName] { get; }
    }
}
