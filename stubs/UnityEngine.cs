// Stand-in for the Unity engine: only what ServerAutoStart uses.
namespace UnityEngine;
public class MonoBehaviour;
public class ContextMenu(string itemName) : System.Attribute;
public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
    /// <summary>
    /// Unity marks these as warnings and errors; here they are plain lines.
    /// </summary>
    public static void LogWarning(object message) => System.Console.WriteLine(message);
    public static void LogError(object message) => System.Console.WriteLine(message);
}
