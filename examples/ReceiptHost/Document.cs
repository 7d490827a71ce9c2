using System.Collections.Generic;
using MIBERA.Workflow.DocumentBase;

namespace ReceiptHost
{
    /// <summary>
    /// The submitted form page over its posted fields.
    /// </summary>
    public class Document : IDocument
    {
        private readonly Dictionary<string, string> fields;

        public Document(Dictionary<string, string> fields)
        {
            this.fields = fields;
        }

        public string this[string fieldName]
        {
            get { return fields.GetValueOrDefault(fieldName); }
        }
    }
}
