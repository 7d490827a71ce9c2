// Stand-in for the WF3 runtime, which runs on .NET Framework only: just the members this project calls.
using System.Linq;
using System.Workflow.ComponentModel;
using System.Xml.Linq;

namespace System.Workflow.Activities.Rules
{
    /// <summary>
    /// Evaluates a named RuleExpressionCondition of the workflow's embedded "&lt;type&gt;.rules" file
    /// against the root workflow. Reads only ValueEquality, this.Property and string primitives.
    /// </summary>
    public class RuleConditionReference : ActivityCondition
    {
        public string ConditionName { get; set; }

        public override bool Evaluate(Activity activity, IServiceProvider provider)
        {
            Activity root = activity.RootActivity;
            Type rootType = root.GetType();
            XDocument rules;
            using (IO.Stream stream = rootType.Assembly.GetManifestResourceStream(rootType.FullName + ".rules"))
                rules = XDocument.Load(stream);
            XElement condition = rules.Descendants().FirstOrDefault(e => e.Name.LocalName == "RuleExpressionCondition" && (string)e.Attribute("Name") == ConditionName);
            if (condition == null)
                throw new InvalidOperationException("No rule condition '" + ConditionName + "' for " + rootType.FullName + ".");
            return (bool)Eval(Part(condition, "Expression"), root);
        }

        private static XElement Part(XElement element, string name)
        {
            return element.Element(element.Name.Namespace + (element.Name.LocalName + "." + name)).Elements().First();
        }

        private static object Eval(XElement expression, Activity root)
        {
            switch (expression.Name.LocalName)
            {
                case "CodeBinaryOperatorExpression" when (string)expression.Attribute("Operator") == "ValueEquality":
                    return Equals(Eval(Part(expression, "Left"), root), Eval(Part(expression, "Right"), root));
                case "CodePropertyReferenceExpression":
                    object target = Eval(Part(expression, "TargetObject"), root);
                    return target.GetType().GetProperty((string)expression.Attribute("PropertyName")).GetValue(target);
                case "CodeThisReferenceExpression":
                    return root;
                case "CodePrimitiveExpression":
                    // The primitive is read as the element's text, so it is always a string here.
                    // WF3 keeps the serialized type, so a number or boolean compares as that type
                    // there.
                    return Part(expression, "Value").Value;
                default:
                    throw new NotSupportedException("Rule expression " + expression.Name.LocalName + " is not supported.");
            }
        }
    }
}
