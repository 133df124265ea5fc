// Stand-in for Spring.NET's context registry, which no package registry serves: the one context
// of the program, read from objects.xml beside the program.
using System;
using System.IO;

namespace Spring.Context.Support
{
    public static class ContextRegistry
    {
        private static readonly Lazy<IApplicationContext> context =
            new Lazy<IApplicationContext>(() => new XmlApplicationContext(Path.Combine(AppContext.BaseDirectory, "objects.xml")));

        public static IApplicationContext GetContext()
        {
            return context.Value;
        }
    }
}
