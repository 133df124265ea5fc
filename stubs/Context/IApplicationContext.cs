// Stand-in for Spring.NET's application context, which no package registry serves: only the
// members that DalnoLia calls.
namespace Spring.Context
{
    public interface IApplicationContext
    {
        object this[string name] { get; }

        object GetObject(string name);
    }
}
