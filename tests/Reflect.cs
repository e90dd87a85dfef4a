using System.Reflection;
using Xunit;

// Windows Forms and the one shared model do not take tests in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches the plug-in's private steps and fields, the way the tests begin behind the licence check.
/// </summary>
internal static class Reflect
{
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static object Call(object target, string method, params object[] args)
    {
        try
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    public static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, Any).SetValue(target, value);
    }

    public static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, Any).GetValue(target);
    }
}
