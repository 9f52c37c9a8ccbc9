// Stand-in for the engine's UnityEngine.UI namespace: not the engine. It holds only the types
// and enums that the serializer's conversions and fields use, with only the members they copy.
namespace UnityEngine.UI
{
    public class AnimationTriggers
    {
        public string normalTrigger, highlightedTrigger, pressedTrigger, disabledTrigger;
    }

    public struct ColorBlock
    {
        public Color normalColor, highlightedColor, pressedColor, disabledColor;
        public float colorMultiplier, fadeDuration;
    }

    public struct Navigation { }

    public struct SpriteState { }

    public class GraphicRaycaster
    {
        public enum BlockingObjects { }
    }

    public class Image
    {
        public enum Type { }

        public enum FillMethod { }
    }

    public class Selectable
    {
        public enum Transition { }
    }
}
