// Stand-in for part of the Unity engine: sprites and the UI components (Text, Image, Button).
// Nothing is drawn, laid out or clicked here: each component only holds what the scripts set
// (text, colour, sprite) so that the host can print it. Buttons are "clicked" by the host
// sending the message itself.
namespace UnityEngine
{
    public class Sprite : Object
    {
        public Sprite(string name) => this.name = name;
    }

    public class SpriteRenderer : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.black;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public struct SpriteState
    {
        public Sprite disabledSprite;
        public Sprite highlightedSprite;
        public Sprite pressedSprite;
    }

    public class Button : Behaviour
    {
        public SpriteState spriteState;

        // The Image on the button's own object.
        public Image image => GetComponent<Image>();
    }
}
