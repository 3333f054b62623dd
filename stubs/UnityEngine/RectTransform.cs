// Stand-in for Unity's RectTransform; every GameObject here carries one.
namespace UnityEngine
{
    public class RectTransform : Transform
    {
    }
}
