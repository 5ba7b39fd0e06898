// Stand-in for the Unity engine: renderers hold what they would draw.
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material m_Material;
        public int sortingOrder { get; set; }
        public Material material { get => m_Material ??= new Material(); set => m_Material = value; }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
    }
}
