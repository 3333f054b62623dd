// Stand-in for Unity's AudioSource: playing a clip prints one line.
namespace UnityEngine
{
    public class AudioSource : Component
    {
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => System.Console.WriteLine("sound: " + clip.name);
    }
}
