// Stands in for System.Management's ManagementObjectSearcher and ManagementObjectCollection (WMI,
// which Mono lacks): answers "Select * From Win32_PnpEntity" from the ports in the port directory.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// Runs a WQL select query.
    /// </summary>
    public class ManagementObjectSearcher : Component
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        /// <summary>
        /// Win32_PnpEntity lists the live ports; any other class has no instances here.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            Match match = Regex.Match(queryString, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase);
            bool pnp = match.Success && string.Equals(match.Groups[1].Value, "Win32_PnpEntity", StringComparison.OrdinalIgnoreCase);
            return new ManagementObjectCollection(pnp ? PnpPorts.Find(SerialWrap.PortDirectory.Dir) : new List<ManagementObject>());
        }
    }

    /// <summary>
    /// The result of a query.
    /// </summary>
    public class ManagementObjectCollection : ICollection, IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public int Count => objects.Count;

        public bool IsSynchronized => false;

        public object SyncRoot => this;

        public void CopyTo(Array array, int index)
        {
            ((ICollection)objects).CopyTo(array, index);
        }

        public void Dispose()
        {
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(objects);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Walks the result.
        /// </summary>
        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly List<ManagementObject> objects;
            private int index = -1;

            internal ManagementObjectEnumerator(List<ManagementObject> objects)
            {
                this.objects = objects;
            }

            public ManagementBaseObject Current => objects[index];

            object IEnumerator.Current => Current;

            public bool MoveNext()
            {
                return ++index < objects.Count;
            }

            public void Reset()
            {
                index = -1;
            }

            public void Dispose()
            {
            }
        }
    }
}
