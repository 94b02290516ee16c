// Stand-in for Unity's UI Text, not the engine: it draws nothing and only holds its text.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
