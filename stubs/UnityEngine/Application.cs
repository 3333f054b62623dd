// Stand-in for Unity's Application: opening a URL prints one line.
namespace UnityEngine
{
    public static class Application
    {
        public static string identifier => "com.example.racing";

        public static void OpenURL(string url) => System.Console.WriteLine("open url: " + url);
    }
}
