/*
 * The kinds a Parameter can have: only Normal, which is also its default.
 */
namespace MIBERA.Workflow.Activities
{
    public enum ParameterType
    {
        Normal
    }
}
