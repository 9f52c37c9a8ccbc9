/*
 * Mirrors Unity UI components and their value types as field-holding classes whose inheritance
 * follows the UI hierarchy, for example PersistentButton through PersistentSelectable to
 * PersistentUIBehaviour. Explicit cast operators copy values between each Unity type and its
 * counterpart in both directions. PersistentColorBlock routes each of its colors through the
 * PersistentColor cast. Object references such as sprites, fonts and graphics are held as long
 * fields.
 */
using Battlehub.RTSL;
using UnityEngine.Battlehub.SL2;
using UnityEngine.EventSystems.Battlehub.SL2;

namespace UnityEngine.UI.Battlehub.SL2
{
    public class PersistentBaseMeshEffect : PersistentUIBehaviour { }

    public class PersistentShadow : PersistentBaseMeshEffect
    {
        public PersistentColor effectColor;
        public PersistentVector2 effectDistance;
        public bool useGraphicAlpha;
    }

    public class PersistentGraphicRaycaster : PersistentBaseRaycaster
    {
        public bool ignoreReversedGraphics;
        /// <summary>
        /// Holds the GraphicRaycaster enum type itself, so no cast operator is involved for this
        /// field.
        /// </summary>
        public GraphicRaycaster.BlockingObjects blockingObjects;
    }

    public class PersistentButton : PersistentSelectable
    {
        public PersistentButtonNestedButtonClickedEvent onClick;
    }

    public class PersistentSelectable : PersistentUIBehaviour
    {
        public PersistentNavigation navigation;
        public Selectable.Transition transition;
        public PersistentColorBlock colors;
        public PersistentSpriteState spriteState;
        public PersistentAnimationTriggers animationTriggers;
        /// <summary>
        /// targetGraphic and image are longs rather than component references, and no code in this
        /// class turns them back into objects.
        /// </summary>
        public long targetGraphic;
        public bool interactable;
        public long image;
    }

    public class PersistentGraphic : PersistentUIBehaviour { }

    public class PersistentMaskableGraphic : PersistentGraphic { }

    public class PersistentImage : PersistentMaskableGraphic
    {
        /// <summary>
        /// Both sprite fields are kept as longs, like the other object references in these classes.
        /// </summary>
        public long sprite;
        public long overrideSprite;
        public Image.Type type;
        public bool preserveAspect;
        public bool fillCenter;
        public Image.FillMethod fillMethod;
        public float fillAmount;
        public bool fillClockwise;
        /// <summary>
        /// A plain int, matching Image.fillOrigin, which Unity exposes as an int rather than an
        /// enum.
        /// </summary>
        public int fillOrigin;
        public float alphaHitTestMinimumThreshold;
        public bool useSpriteMesh;
    }

    public class PersistentText : PersistentMaskableGraphic
    {
        /// <summary>
        /// The font is kept as a long, not as a Font reference.
        /// </summary>
        public long font;
        public string text;
        public bool supportRichText;
        public bool resizeTextForBestFit;
        public int resizeTextMinSize;
        public int resizeTextMaxSize;
        public TextAnchor alignment;
        public bool alignByGeometry;
        public int fontSize;
        public HorizontalWrapMode horizontalOverflow;
        public VerticalWrapMode verticalOverflow;
        public float lineSpacing;
        public FontStyle fontStyle;
    }

    /// <summary>
    /// Adds no fields, so an outline keeps exactly the color, distance and alpha settings it
    /// inherits from PersistentShadow.
    /// </summary>
    public class PersistentOutline : PersistentShadow { }

    public class PersistentButtonNestedButtonClickedEvent : PersistentUnityEvent { }

    public class PersistentMaskableGraphicNestedCullStateChangedEvent : PersistentUnityEventBase { }

    public class PersistentAnimationTriggers
    {
        public string normalTrigger;
        public string highlightedTrigger;
        public string pressedTrigger;
        public string disabledTrigger;

        /// <summary>
        /// A null source gives null, so a missing AnimationTriggers stays null after the round
        /// trip. Otherwise the four trigger names are copied one to one.
        /// </summary>
        public static explicit operator PersistentAnimationTriggers(AnimationTriggers source)
        {
            if (source == null) return null;
            return new PersistentAnimationTriggers
            {
                normalTrigger = source.normalTrigger,
                highlightedTrigger = source.highlightedTrigger,
                pressedTrigger = source.pressedTrigger,
                disabledTrigger = source.disabledTrigger,
            };
        }

        /// <summary>
        /// This is the reverse of the cast above, with the same null rule. It always builds a new
        /// AnimationTriggers rather than filling an existing one.
        /// </summary>
        public static explicit operator AnimationTriggers(PersistentAnimationTriggers source)
        {
            if (source == null) return null;
            return new AnimationTriggers
            {
                normalTrigger = source.normalTrigger,
                highlightedTrigger = source.highlightedTrigger,
                pressedTrigger = source.pressedTrigger,
                disabledTrigger = source.disabledTrigger,
            };
        }
    }

    public class PersistentColorBlock
    {
        public PersistentColor normalColor;
        public PersistentColor highlightedColor;
        public PersistentColor pressedColor;
        public PersistentColor disabledColor;
        public float colorMultiplier;
        public float fadeDuration;

        /// <summary>
        /// ColorBlock is a struct, so this direction has no null check. Each color goes through the
        /// PersistentColor cast, and the two floats are copied as they are.
        /// </summary>
        public static explicit operator PersistentColorBlock(ColorBlock source)
        {
            return new PersistentColorBlock
            {
                normalColor = (PersistentColor)source.normalColor,
                highlightedColor = (PersistentColor)source.highlightedColor,
                pressedColor = (PersistentColor)source.pressedColor,
                disabledColor = (PersistentColor)source.disabledColor,
                colorMultiplier = source.colorMultiplier,
                fadeDuration = source.fadeDuration,
            };
        }

        public static explicit operator ColorBlock(PersistentColorBlock source)
        {
            // A null input gives default(ColorBlock), where every color, the multiplier and the
            // fade duration are zero, not Unity's ColorBlock.defaultColorBlock.
            if (source == null) return default(ColorBlock);
            return new ColorBlock
            {
                normalColor = (Color)source.normalColor,
                highlightedColor = (Color)source.highlightedColor,
                pressedColor = (Color)source.pressedColor,
                disabledColor = (Color)source.disabledColor,
                colorMultiplier = source.colorMultiplier,
                fadeDuration = source.fadeDuration,
            };
        }
    }

    public class PersistentNavigation
    {
        /// <summary>
        /// No navigation settings are carried: this cast always returns an empty instance, and the
        /// reverse always returns default(Navigation).
        /// </summary>
        public static explicit operator PersistentNavigation(Navigation source)
        {
            return new PersistentNavigation();
        }

        public static explicit operator Navigation(PersistentNavigation source)
        {
            return default(Navigation);
        }
    }

    public class PersistentSpriteState
    {
        /// <summary>
        /// As with navigation, nothing is copied here: one direction returns an empty instance and
        /// the other returns default(SpriteState).
        /// </summary>
        public static explicit operator PersistentSpriteState(SpriteState source)
        {
            return new PersistentSpriteState();
        }

        public static explicit operator SpriteState(PersistentSpriteState source)
        {
            return default(SpriteState);
        }
    }
}
