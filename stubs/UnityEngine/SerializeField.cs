// Stand-in for Unity's SerializeField attribute.
namespace UnityEngine
{
    public class SerializeField : System.Attribute
    {
    }
}
