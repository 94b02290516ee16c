// Stand-in for Unity's UI Image, not the engine: it draws nothing and only holds its colour, white at first.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Color color = new Color(1, 1, 1);
    }
}
