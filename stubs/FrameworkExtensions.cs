/*
 * Stand-ins for three .NET 7 members that net48 lacks and the program calls:
 * string.Split(string), Enumerable.Order() and Path.Join(string, string).
 */
namespace System
{
    public static class StringSplitExtensions
    {
        public static string[] Split(this string text, string separator) => text.Split(new[] { separator }, StringSplitOptions.None);
    }
}

namespace System.Linq
{
    public static class EnumerableOrderExtensions
    {
        public static IOrderedEnumerable<T> Order<T>(this IEnumerable<T> source) => source.OrderBy(item => item);
    }
}

namespace System.IO
{
    public static class PathJoinExtensions
    {
        extension(Path)
        {
            public static string Join(string path1, string path2) => Path.Combine(path1, path2);
        }
    }
}
