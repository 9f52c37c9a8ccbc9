// Stand-in for the engine's UnityEngine namespace: not the engine. It holds only the value types
// and enums that the serializer's conversions copy, with only the members they copy.
namespace UnityEngine
{
    public struct Vector2 { public float x, y; }

    public struct Vector3 { public float x, y, z; }

    public struct Vector4 { public float x, y, z, w; }

    public struct Quaternion { public float x, y, z, w; }

    public struct Color { public float r, g, b, a; }

    public struct Color32 { public byte r, g, b, a; }

    public struct Rect { public float x, y, width, height; }

    public struct Matrix4x4
    {
        public float m00, m10, m20, m30, m01, m11, m21, m31, m02, m12, m22, m32, m03, m13, m23, m33;
    }

    public struct Bounds { public Vector3 center, extents; }

    public struct BoneWeight
    {
        public float weight0, weight1, weight2, weight3;
        public int boneIndex0, boneIndex1, boneIndex2, boneIndex3;
    }

    public struct Keyframe
    {
        public float time, value, inTangent, outTangent, inWeight, outWeight;
        public WeightedMode weightedMode;
    }

    public struct GradientAlphaKey { public float alpha, time; }

    public struct GradientColorKey { public Color color; public float time; }

    public struct LayerMask { }

    public struct LightBakingOutput { }

    /// <summary>
    /// Unity declares keys, preWrapMode and postWrapMode as properties rather than fields, so the
    /// public-field reflection in Support.Filled and Same reaches them in this stub but not in
    /// Unity.
    /// </summary>
    public class AnimationCurve
    {
        public Keyframe[] keys;
        public WrapMode preWrapMode, postWrapMode;
    }

    /// <summary>
    /// colorKeys, alphaKeys and mode are likewise properties in Unity but public fields here.
    /// </summary>
    public class Gradient
    {
        public GradientColorKey[] colorKeys;
        public GradientAlphaKey[] alphaKeys;
        public GradientMode mode;
    }

    public class ParticleSystem
    {
        public struct CollisionModule { }
        public struct ColorBySpeedModule { }
        public struct ColorOverLifetimeModule { }
        public struct CustomDataModule { }
        public struct EmissionModule { }
        public struct ExternalForcesModule { }
        public struct ForceOverLifetimeModule { }
        public struct InheritVelocityModule { }
        public struct LightsModule { }
        public struct LimitVelocityOverLifetimeModule { }
        public struct MainModule { }
        public struct MinMaxCurve { }
        public struct MinMaxGradient { }
        public struct NoiseModule { }
        public struct RotationBySpeedModule { }
        public struct RotationOverLifetimeModule { }
        public struct ShapeModule { }
        public struct SizeBySpeedModule { }
        public struct SizeOverLifetimeModule { }
        public struct SubEmittersModule { }
        public struct TextureSheetAnimationModule { }
        public struct TrailModule { }
        public struct TriggerModule { }
        public struct VelocityOverLifetimeModule { }
        public struct Burst { }
    }

    public enum AdditionalCanvasShaderChannels { }

    public enum FontStyle { }

    public enum GradientMode { }

    public enum HorizontalWrapMode { }

    public enum RenderMode { }

    public enum TextAnchor { UpperLeft }

    public enum VerticalWrapMode { }

    public enum WeightedMode { }

    public enum WrapMode { Default }
}
