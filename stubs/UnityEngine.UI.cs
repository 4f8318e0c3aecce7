// Stand-in for the engine's UI components (UnityEngine.UI.dll): each holds the value the menu reads
// or writes; nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = string.Empty;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class InputField : Behaviour
    {
        public string text = string.Empty;
    }

    public class Button : Behaviour { }

    public class Slider : Behaviour
    {
        public float value;
    }
}
