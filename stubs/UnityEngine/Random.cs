// Stand-in for Unity's Random.
namespace UnityEngine
{
    /// <summary>
    /// Lacks Unity's float Range.
    /// </summary>
    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        public static int Range(int min, int max) => random.Next(min, max);
    }
}
