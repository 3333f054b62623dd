// Stand-in for Unity's Material: its colour.
namespace UnityEngine
{
    public class Material : Object
    {
        public Color color = Color.white;
    }
}
