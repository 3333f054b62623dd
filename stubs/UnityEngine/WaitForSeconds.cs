// Stand-in for Unity's WaitForSeconds: a coroutine yielding it resumes after that many seconds of frames.
namespace UnityEngine
{
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
