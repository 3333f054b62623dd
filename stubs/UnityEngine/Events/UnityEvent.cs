// Stand-in for Unity's UnityEvent.
namespace UnityEngine.Events
{
    /// <summary>
    /// Lacks Unity's RemoveListener.
    /// </summary>
    public class UnityEvent
    {
        private UnityAction listeners;

        public void AddListener(UnityAction call) => listeners += call;

        public void Invoke() => listeners?.Invoke();
    }
}
