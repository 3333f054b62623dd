// Stand-in for Unity's MonoBehaviour: Awake, Start and coroutines, driven by RunFrame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity, Update and OnEnable are never called; frames run only Start and coroutines.
    /// </summary>
    public class MonoBehaviour : Component
    {
        private class Routine
        {
            public string name;
            public IEnumerator body;
            public double resumeAt;
            public long frame;
        }

        private static readonly List<MonoBehaviour> awake = new List<MonoBehaviour>();
        private static double now;
        private static long frames;
        private readonly List<Routine> routines = new List<Routine>();
        private bool woken, started;

        internal void Wake()
        {
            if (!woken && gameObject.activeInHierarchy)
            {
                woken = true;
                awake.Add(this);
                Call("Awake");
            }
        }

        private object Call(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

        /// <summary>
        /// Returns nothing, where Unity returns a Coroutine.
        /// </summary>
        public void StartCoroutine(string methodName) => Run(new Routine { name = methodName, body = (IEnumerator)Call(methodName) });

        public void StartCoroutine(IEnumerator routine) => Run(new Routine { body = routine });

        public void StopCoroutine(string methodName) => routines.RemoveAll(routine => routine.name == methodName);

        private void Run(Routine routine)
        {
            routines.Add(routine);
            Step(routine);
        }

        private void Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                routines.Remove(routine);
                return;
            }
            var wait = routine.body.Current as WaitForSeconds;
            // Any yield other than WaitForSeconds resumes the next frame, where Unity also waits
            // on WaitUntil and other yield instructions.
            routine.resumeAt = now + (wait == null ? 0 : wait.seconds);
            routine.frame = frames;
        }

        // Runs one frame of deltaTime seconds: Start for new behaviours, then the coroutines that are due.
        // A behaviour whose object is inactive loses its coroutines, as deactivating stops them in Unity.
        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            now += deltaTime;
            frames++;
            foreach (var behaviour in awake.ToArray())
            {
                if (!behaviour.gameObject.activeInHierarchy)
                {
                    behaviour.routines.Clear();
                    continue;
                }
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
                foreach (var routine in behaviour.routines.Where(routine => routine.frame < frames && routine.resumeAt <= now).ToArray())
                {
                    if (behaviour.routines.Contains(routine))
                    {
                        behaviour.Step(routine);
                    }
                }
            }
        }
    }
}
