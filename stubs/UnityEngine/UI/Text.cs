// Stand-in for the Unity engine (UnityEngine.UI.Text): the text is printed by the example's show.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
        public TextAnchor alignment;
        public Color color;
    }
}
