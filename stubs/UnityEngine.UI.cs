// Stand-in for Unity's UI module (UnityEngine.UI): the members of Text, Image and ScrollRect that
// the scripts set. Nothing is drawn; the values are kept for whoever reads them.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
        public Color color = Color.white;
        public Font font;
    }

    public class Image : Behaviour
    {
        public Color color = Color.white;
    }

    public class ScrollRect : Behaviour
    {
        public float verticalNormalizedPosition;
    }
}
