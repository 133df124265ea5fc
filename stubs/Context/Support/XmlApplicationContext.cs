// Stand-in for Spring.NET's XML application context, which no package registry serves. It reads
// <object id type singleton> definitions with <property name ref> children, creates an
// object on its first lookup, sets its properties in the file's order and keeps it, unless
// singleton="false" asks for a new one on every lookup.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Spring.Context.Support
{
    public class XmlApplicationContext : IApplicationContext
    {
        private readonly Dictionary<string, XElement> definitions;
        private readonly Dictionary<string, object> singletons = new Dictionary<string, object>();

        public XmlApplicationContext(string path)
        {
            definitions = XDocument.Load(path).Root.Elements().Where(e => e.Name.LocalName == "object")
                .ToDictionary(e => (string)e.Attribute("id"));
        }

        public object this[string name]
        {
            get { return GetObject(name); }
        }

        public object GetObject(string name)
        {
            object result;
            if (singletons.TryGetValue(name, out result))
                return result;

            XElement definition;
            if (!definitions.TryGetValue(name, out definition))
                throw new ArgumentException("No object named '" + name + "' is defined.", nameof(name));

            Type type = Type.GetType((string)definition.Attribute("type"), true);
            result = Activator.CreateInstance(type);
            if ((string)definition.Attribute("singleton") != "false")
                singletons[name] = result;

            foreach (XElement property in definition.Elements().Where(e => e.Name.LocalName == "property"))
            {
                type.GetProperty((string)property.Attribute("name")).SetValue(result, GetObject((string)property.Attribute("ref")));
            }
            return result;
        }
    }
}
