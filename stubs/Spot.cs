// Stand-in for the .NET Micro Framework's Microsoft.SPOT: Debug.Print writes to the console,
// ResourceUtility.GetObject looks the id's name up in the ResourceManager given.
using System;
using System.Resources;

namespace Microsoft.SPOT
{
    public static class Debug
    {
        public static void Print(string text)
        {
            Console.WriteLine(text);
        }
    }

    public class Font
    {
    }

    public static class ResourceUtility
    {
        public static object GetObject(ResourceManager resourceManager, Enum id)
        {
            return resourceManager.GetObject(id.ToString());
        }
    }
}
