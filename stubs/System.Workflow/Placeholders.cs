// Stand-in for the WF3 runtime, which runs on .NET Framework only. MyWorkflow.cs imports these
// namespaces but uses none of their types: one placeholder each, so that the usings resolve.
namespace System.Workflow.ComponentModel.Compiler
{
    internal class Placeholder
    {
    }
}

namespace System.Workflow.ComponentModel.Serialization
{
    internal class Placeholder
    {
    }
}

namespace System.Workflow.ComponentModel.Design
{
    internal class Placeholder
    {
    }
}

namespace System.Workflow.Activities.Rules.Design
{
    internal class Placeholder
    {
    }
}
