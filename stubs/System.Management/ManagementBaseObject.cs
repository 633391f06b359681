// Stands in for System.Management's ManagementBaseObject, ManagementObject, PropertyDataCollection and
// PropertyData (WMI, which Mono lacks): a named set of property values.
using System.Collections.Generic;
using System.ComponentModel;

namespace System.Management
{
    /// <summary>
    /// A WMI object: named property values.
    /// </summary>
    public class ManagementBaseObject : Component
    {
        private readonly PropertyDataCollection properties = new PropertyDataCollection();

        internal ManagementBaseObject(IDictionary<string, object> values)
        {
            foreach (var pair in values)
            {
                properties.Set(pair.Key, pair.Value);
            }
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName].Value; }
            set { properties.Set(propertyName, value); }
        }

        public virtual PropertyDataCollection Properties
        {
            get { return properties; }
        }
    }

    /// <summary>
    /// A WMI class instance.
    /// </summary>
    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(IDictionary<string, object> values) : base(values)
        {
        }
    }

    /// <summary>
    /// The properties of a WMI object by name; an unknown name throws ManagementException.
    /// </summary>
    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> properties = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        internal PropertyDataCollection()
        {
        }

        public virtual PropertyData this[string propertyName]
        {
            get
            {
                PropertyData data;
                if (!properties.TryGetValue(propertyName, out data))
                {
                    throw new ManagementException("Not found");
                }
                return data;
            }
        }

        internal void Set(string name, object value)
        {
            properties[name] = new PropertyData(name, value);
        }
    }

    /// <summary>
    /// One named property value.
    /// </summary>
    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// A WMI error.
    /// </summary>
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}
