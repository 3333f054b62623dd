// Stand-in for Unity's UI Image.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Color color = Color.white;
        public float fillAmount = 1;
        public Sprite sprite;
    }
}
