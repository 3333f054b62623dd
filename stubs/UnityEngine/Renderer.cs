// Stand-in for Unity's Renderer: a copied renderer gets its own material.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public Material material = new Material();

        internal override Component Copy()
        {
            var copy = (Renderer)base.Copy();
            copy.material = new Material { color = material.color };
            return copy;
        }
    }
}
