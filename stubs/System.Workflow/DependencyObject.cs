// Stand-in for the WF3 runtime, which runs on .NET Framework only: just the members this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace System.Workflow.ComponentModel
{
    public sealed class DependencyProperty
    {
        private static readonly Dictionary<(Type, string), DependencyProperty> registered = new Dictionary<(Type, string), DependencyProperty>();

        private DependencyProperty(string name, Type propertyType)
        {
            Name = name;
            PropertyType = propertyType;
        }

        public string Name { get; }

        public Type PropertyType { get; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            DependencyProperty property = new DependencyProperty(name, propertyType);
            registered.Add((ownerType, name), property);
            return property;
        }

        /// <summary>
        /// Searches the owner and its base types. A type with no static constructor sets its static
        /// fields lazily, so each one's class constructor runs first.
        /// </summary>
        public static DependencyProperty FromName(string propertyName, Type ownerType)
        {
            for (Type type = ownerType; type != null; type = type.BaseType)
            {
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                if (registered.TryGetValue((type, propertyName), out DependencyProperty property))
                    return property;
            }
            return null;
        }
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();
        private readonly Dictionary<DependencyProperty, ActivityBind> bindings = new Dictionary<DependencyProperty, ActivityBind>();

        public object GetValue(DependencyProperty dependencyProperty)
        {
            if (bindings.TryGetValue(dependencyProperty, out ActivityBind bind))
                return bind.GetRuntimeValue((Activity)this);
            if (values.TryGetValue(dependencyProperty, out object value))
                return value;
            return dependencyProperty.PropertyType.IsValueType ? Activator.CreateInstance(dependencyProperty.PropertyType) : null;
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

    public class ActivityBind
    {
        public string Name { get; set; }

        public string Path { get; set; }

        /// <summary>
        /// Reads the property Path of the activity called Name in the same tree as the given one.
        /// </summary>
        public object GetRuntimeValue(Activity activity)
        {
            Activity source = Find(activity.RootActivity, Name);
            return source.GetType().GetProperty(Path).GetValue(source);
        }

        private static Activity Find(Activity activity, string name)
        {
            if (activity.Name == name)
                return activity;
            return (activity as CompositeActivity)?.Activities.Select(child => Find(child, name)).FirstOrDefault(found => found != null);
        }
    }
}
