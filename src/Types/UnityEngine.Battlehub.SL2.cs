/*
 * Mirrors Unity engine objects, components and value types as persistent classes. The object and
 * component types form a hierarchy parallel to Unity's own, running from PersistentObject through
 * PersistentComponent and PersistentBehaviour to PersistentMonoBehaviour. Only the canvas, skybox,
 * particle system, rect transform and 2D texture types add fields. Each wrapper for a Unity
 * struct, curve or gradient has two explicit conversions. From Unity to wrapper, a new object is
 * filled with the wrapper's fields. Going back, the Unity value is rebuilt, with nested wrappers
 * and arrays converted through their own operators. A null wrapper becomes the struct's default,
 * or null for the class types AnimationCurve and Gradient.
 */
using System;
using Battlehub.RTSL;

namespace UnityEngine.Battlehub.SL2
{
    public class PersistentMaterial : PersistentObject { }

    public class PersistentMesh : PersistentObject { }

    public class PersistentTexture : PersistentObject { }

    public class PersistentFlare : PersistentObject { }

    public class PersistentPhysicMaterial : PersistentObject { }

    public class PersistentSprite : PersistentObject { }

    public class PersistentAvatar : PersistentObject { }

    public class PersistentRuntimeAnimatorController : PersistentObject { }

    public class PersistentFont : PersistentObject { }

    /// <summary>
    /// PersistentRenderer is the shared base of the four renderer types below, none of which adds
    /// fields.
    /// </summary>
    public class PersistentRenderer : PersistentComponent { }

    public class PersistentMeshRenderer : PersistentRenderer { }

    public class PersistentSkinnedMeshRenderer : PersistentRenderer { }

    public class PersistentParticleSystemRenderer : PersistentRenderer { }

    public class PersistentSpriteRenderer : PersistentRenderer { }

    public class PersistentMeshFilter : PersistentComponent { }

    public class PersistentRigidbody : PersistentComponent { }

    /// <summary>
    /// This class is declared before its base PersistentCollider, which C# allows because
    /// declaration order within a namespace does not matter.
    /// </summary>
    public class PersistentBoxCollider : PersistentCollider { }

    public class PersistentCollider : PersistentComponent { }

    public class PersistentSphereCollider : PersistentCollider { }

    public class PersistentCapsuleCollider : PersistentCollider { }

    public class PersistentMeshCollider : PersistentCollider { }

    /// <summary>
    /// Camera, light and animator sit under PersistentBehaviour, matching Unity, where they derive
    /// from Behaviour.
    /// </summary>
    public class PersistentCamera : PersistentBehaviour { }

    public class PersistentBehaviour : PersistentComponent { }

    public class PersistentLight : PersistentBehaviour { }

    public class PersistentAnimator : PersistentBehaviour { }

    /// <summary>
    /// The base of every persistent script type, including the game, editor-exposure and game-view
    /// camera classes elsewhere in this document.
    /// </summary>
    public class PersistentMonoBehaviour : PersistentBehaviour { }

    public class PersistentCanvas : PersistentBehaviour
    {
        /// <summary>
        /// Stored directly as Unity's RenderMode enum value rather than through a wrapper.
        /// </summary>
        public RenderMode renderMode;
        public float scaleFactor;
        public float referencePixelsPerUnit;
        public bool overridePixelPerfect;
        public bool pixelPerfect;
        public float planeDistance;
        public bool overrideSorting;
        public int sortingOrder;
        public int targetDisplay;
        /// <summary>
        /// The sorting layer is kept both by ID here and by name below, as two independent plain
        /// values.
        /// </summary>
        public int sortingLayerID;
        public AdditionalCanvasShaderChannels additionalShaderChannels;
        public string sortingLayerName;
        /// <summary>
        /// The camera link is held as a long number, like the other object links in these types.
        /// </summary>
        public long worldCamera;
        public float normalizedSortingGridSize;
    }

    public class PersistentSkybox : PersistentBehaviour
    {
        /// <summary>
        /// The material link is held as a long number.
        /// </summary>
        public long material;
    }

    public class PersistentParticleSystem : PersistentComponent
    {
        /// <summary>
        /// Each particle module is held in its own nested wrapper type, one field per module; all
        /// are null until assigned.
        /// </summary>
        public PersistentParticleSystemNestedCollisionModule m_collisionModule;
        public PersistentParticleSystemNestedColorBySpeedModule m_colorBySpeedModule;
        public PersistentParticleSystemNestedColorOverLifetimeModule m_colorOverLifetimeModule;
        public PersistentParticleSystemNestedCustomDataModule m_customDataModule;
        public PersistentParticleSystemNestedEmissionModule m_emissonModule;
        public PersistentParticleSystemNestedExternalForcesModule m_externalForcesModule;
        public PersistentParticleSystemNestedForceOverLifetimeModule m_forceOverlifeTimeModule;
        public PersistentParticleSystemNestedInheritVelocityModule m_inheritVelocityModule;
        public PersistentParticleSystemNestedLightsModule m_lightsModule;
        public PersistentParticleSystemNestedLimitVelocityOverLifetimeModule m_limitVelocityOverLifetimeModule;
        public PersistentParticleSystemNestedMainModule m_mainModule;
        public PersistentParticleSystemNestedNoiseModule m_noiseModule;
        public PersistentParticleSystemNestedRotationBySpeedModule m_rotationBySpeedModule;
        public PersistentParticleSystemNestedRotationOverLifetimeModule m_rotationOverlifetimeModule;
        public PersistentParticleSystemNestedShapeModule m_shapeModule;
        public PersistentParticleSystemNestedSizeBySpeedModule m_sizeBySpeedModule;
        public PersistentParticleSystemNestedSizeOverLifetimeModule m_sizeOverlifeTimeModule;
        public PersistentParticleSystemNestedSubEmittersModule m_subEmittersModule;
        public PersistentParticleSystemNestedTextureSheetAnimationModule m_textureSheetAnimationModule;
        public PersistentParticleSystemNestedTrailModule m_trialModule;
        public PersistentParticleSystemNestedTriggerModule m_triggerModule;
        public PersistentParticleSystemNestedVelocityOverLifetimeModule m_velocityOverLifetimeModule;
        /// <summary>
        /// Playback time, the seed and the seed mode are kept as plain values beside the module
        /// wrappers.
        /// </summary>
        public float time;
        public uint randomSeed;
        public bool useAutoRandomSeed;
    }

    public class PersistentParticleSystemForceField : PersistentBehaviour { }

    /// <summary>
    /// Inherits position, rotation and localScale from PersistentTransform as Unity structs. The
    /// anchor fields here are wrapper references that may be null, and a null one converts back to
    /// a zero vector.
    /// </summary>
    public class PersistentRectTransform : PersistentTransform
    {
        public PersistentVector2 anchorMin;
        public PersistentVector2 anchorMax;
        /// <summary>
        /// In Unity, offsetMin and offsetMax are derived from the anchors, anchoredPosition and
        /// sizeDelta, so these fields describe the same rectangle in more than one way.
        /// </summary>
        public PersistentVector2 anchoredPosition;
        public PersistentVector2 sizeDelta;
        public PersistentVector2 pivot;
        /// <summary>
        /// anchoredPosition3D is anchoredPosition with a z component added.
        /// </summary>
        public PersistentVector3 anchoredPosition3D;
        public PersistentVector2 offsetMin;
        public PersistentVector2 offsetMax;
    }

    public class PersistentRenderTexture : PersistentTexture { }

    public class PersistentTexture2D : PersistentTexture
    {
        /// <summary>
        /// The raw texture bytes, null until set, kept beside the readable flag as plain fields.
        /// </summary>
        public byte[] m_bytes;
        public bool m_isReadable;
    }

    public class PersistentTexture3D : PersistentTexture { }

    /// <summary>
    /// A class wrapper for Vector2, used by PersistentRectTransform's anchor, size, pivot and
    /// offset fields.
    /// </summary>
    public class PersistentVector2
    {
        public float x;
        public float y;

        public static explicit operator PersistentVector2(Vector2 source)
        {
            return new PersistentVector2 { x = source.x, y = source.y };
        }

        public static explicit operator Vector2(PersistentVector2 source)
        {
            // A null wrapper gives (0, 0).
            if (source == null) return default(Vector2);
            return new Vector2 { x = source.x, y = source.y };
        }
    }

    /// <summary>
    /// Channels are bytes from 0 to 255 and are copied as bytes, with no scaling to or from the 0
    /// to 1 floats of PersistentColor, so r = 255 stays 255.
    /// </summary>
    public class PersistentColor32
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;

        public static explicit operator PersistentColor32(Color32 source)
        {
            return new PersistentColor32 { r = source.r, g = source.g, b = source.b, a = source.a };
        }

        public static explicit operator Color32(PersistentColor32 source)
        {
            // A null wrapper gives all four bytes zero.
            if (source == null) return default(Color32);
            return new Color32 { r = source.r, g = source.g, b = source.b, a = source.a };
        }
    }

    /// <summary>
    /// The field names follow Unity's m-row-column scheme, so m10 is row 1, column 0. The
    /// declaration order walks down each column in turn: m00, m10, m20 and m30 form the first
    /// column.
    /// </summary>
    public class PersistentMatrix4x4
    {
        public float m00;
        public float m10;
        public float m20;
        public float m30;
        public float m01;
        public float m11;
        public float m21;
        public float m31;
        public float m02;
        public float m12;
        public float m22;
        public float m32;
        public float m03;
        public float m13;
        public float m23;
        public float m33;

        /// <summary>
        /// Copies all 16 entries one by one with no transpose, so each entry keeps its row and
        /// column.
        /// </summary>
        public static explicit operator PersistentMatrix4x4(Matrix4x4 source)
        {
            return new PersistentMatrix4x4
            {
                m00 = source.m00,
                m10 = source.m10,
                m20 = source.m20,
                m30 = source.m30,
                m01 = source.m01,
                m11 = source.m11,
                m21 = source.m21,
                m31 = source.m31,
                m02 = source.m02,
                m12 = source.m12,
                m22 = source.m22,
                m32 = source.m32,
                m03 = source.m03,
                m13 = source.m13,
                m23 = source.m23,
                m33 = source.m33,
            };
        }

        public static explicit operator Matrix4x4(PersistentMatrix4x4 source)
        {
            // A null wrapper gives the all-zero matrix, not Matrix4x4.identity.
            if (source == null) return default(Matrix4x4);
            return new Matrix4x4
            {
                m00 = source.m00,
                m10 = source.m10,
                m20 = source.m20,
                m30 = source.m30,
                m01 = source.m01,
                m11 = source.m11,
                m21 = source.m21,
                m31 = source.m31,
                m02 = source.m02,
                m12 = source.m12,
                m22 = source.m22,
                m32 = source.m32,
                m03 = source.m03,
                m13 = source.m13,
                m23 = source.m23,
                m33 = source.m33,
            };
        }
    }

    /// <summary>
    /// Holds a curve as an array of keyframe wrappers, plus the wrap modes used before the first
    /// key and after the last.
    /// </summary>
    public class PersistentAnimationCurve
    {
        public PersistentKeyframe[] keys;
        public WrapMode preWrapMode;
        public WrapMode postWrapMode;

        public static explicit operator PersistentAnimationCurve(AnimationCurve source)
        {
            // AnimationCurve is a class, so null maps to null rather than to a default value.
            if (source == null) return null;
            // Array.ConvertAll builds a new array of the same length, converting each Keyframe
            // through PersistentKeyframe's operator, and a null keys array stays null. For three
            // keys, the result holds three new PersistentKeyframe objects in the same order.
            return new PersistentAnimationCurve
            {
                keys = source.keys == null ? null : Array.ConvertAll(source.keys, item => (PersistentKeyframe)item),
                preWrapMode = source.preWrapMode,
                postWrapMode = source.postWrapMode,
            };
        }

        public static explicit operator AnimationCurve(PersistentAnimationCurve source)
        {
            // A null wrapper returns null.
            if (source == null) return null;
            // Each PersistentKeyframe goes back through its Keyframe operator, so a null element
            // in keys becomes default(Keyframe), with time and value zero, instead of throwing.
            // The keys are set first and the two wrap modes after them.
            return new AnimationCurve
            {
                keys = source.keys == null ? null : Array.ConvertAll(source.keys, item => (Keyframe)item),
                preWrapMode = source.preWrapMode,
                postWrapMode = source.postWrapMode,
            };
        }
    }

    /// <summary>
    /// Four pairs of weight and bone index, where weightN belongs to boneIndexN. The values are
    /// copied with no normalising, so weights 0.5, 0.3, 0.2 and 0 read back exactly that way.
    /// </summary>
    public class PersistentBoneWeight
    {
        public float weight0;
        public float weight1;
        public float weight2;
        public float weight3;
        public int boneIndex0;
        public int boneIndex1;
        public int boneIndex2;
        public int boneIndex3;

        public static explicit operator PersistentBoneWeight(BoneWeight source)
        {
            return new PersistentBoneWeight
            {
                weight0 = source.weight0,
                weight1 = source.weight1,
                weight2 = source.weight2,
                weight3 = source.weight3,
                boneIndex0 = source.boneIndex0,
                boneIndex1 = source.boneIndex1,
                boneIndex2 = source.boneIndex2,
                boneIndex3 = source.boneIndex3,
            };
        }

        public static explicit operator BoneWeight(PersistentBoneWeight source)
        {
            // A null wrapper gives the default BoneWeight, with all weights and indices zero.
            if (source == null) return default(BoneWeight);
            return new BoneWeight
            {
                weight0 = source.weight0,
                weight1 = source.weight1,
                weight2 = source.weight2,
                weight3 = source.weight3,
                boneIndex0 = source.boneIndex0,
                boneIndex1 = source.boneIndex1,
                boneIndex2 = source.boneIndex2,
                boneIndex3 = source.boneIndex3,
            };
        }
    }

    /// <summary>
    /// Stores the centre and the half-size. The full size is not kept, since Unity's Bounds derives
    /// it as twice the extents.
    /// </summary>
    public class PersistentBounds
    {
        public PersistentVector3 center;
        public PersistentVector3 extents;

        public static explicit operator PersistentBounds(Bounds source)
        {
            // Each Vector3 goes through PersistentVector3's operator, so both fields always end up
            // as new, non-null wrappers.
            return new PersistentBounds
            {
                center = (PersistentVector3)source.center,
                extents = (PersistentVector3)source.extents,
            };
        }

        public static explicit operator Bounds(PersistentBounds source)
        {
            if (source == null) return default(Bounds);
            // A null wrapper gives an all-zero Bounds. If the wrapper is non-null but its center
            // or extents is null, PersistentVector3's own null check supplies a zero vector for
            // that part. Setting extents to (1, 2, 3) gives a Bounds of size (2, 4, 6).
            return new Bounds { center = (Vector3)source.center, extents = (Vector3)source.extents };
        }
    }

    /// <summary>
    /// A gradient kept as separate colour and alpha key arrays, plus its blend mode.
    /// </summary>
    public class PersistentGradient
    {
        public PersistentGradientColorKey[] colorKeys;
        public PersistentGradientAlphaKey[] alphaKeys;
        public GradientMode mode;

        public static explicit operator PersistentGradient(Gradient source)
        {
            // Gradient is a class, so null maps to null.
            if (source == null) return null;
            // Both key arrays convert element by element through their own operators, and either
            // array stays null if it is null. Colour keys also convert their nested colour through
            // PersistentColor.
            return new PersistentGradient
            {
                colorKeys = source.colorKeys == null ? null : Array.ConvertAll(source.colorKeys, item => (PersistentGradientColorKey)item),
                alphaKeys = source.alphaKeys == null ? null : Array.ConvertAll(source.alphaKeys, item => (PersistentGradientAlphaKey)item),
                mode = source.mode,
            };
        }

        public static explicit operator Gradient(PersistentGradient source)
        {
            // A null wrapper returns null.
            if (source == null) return null;
            // colorKeys is assigned before alphaKeys, and mode last. A null element becomes a
            // default key at time zero, which for colour keys means transparent black.
            return new Gradient
            {
                colorKeys = source.colorKeys == null ? null : Array.ConvertAll(source.colorKeys, item => (GradientColorKey)item),
                alphaKeys = source.alphaKeys == null ? null : Array.ConvertAll(source.alphaKeys, item => (GradientAlphaKey)item),
                mode = source.mode,
            };
        }
    }

    public class PersistentGradientAlphaKey
    {
        public float alpha;
        public float time;

        public static explicit operator PersistentGradientAlphaKey(GradientAlphaKey source)
        {
            return new PersistentGradientAlphaKey { alpha = source.alpha, time = source.time };
        }

        public static explicit operator GradientAlphaKey(PersistentGradientAlphaKey source)
        {
            // A null wrapper gives alpha 0 at time 0.
            if (source == null) return default(GradientAlphaKey);
            return new GradientAlphaKey { alpha = source.alpha, time = source.time };
        }
    }

    public class PersistentGradientColorKey
    {
        public PersistentColor color;
        public float time;

        public static explicit operator PersistentGradientColorKey(GradientColorKey source)
        {
            // The colour goes through PersistentColor's operator, so each key gets its own new
            // nested wrapper.
            return new PersistentGradientColorKey { color = (PersistentColor)source.color, time = source.time };
        }

        public static explicit operator GradientColorKey(PersistentGradientColorKey source)
        {
            if (source == null) return default(GradientColorKey);
            // If source is non-null but its color is null, PersistentColor's null check supplies
            // transparent black.
            return new GradientColorKey { color = (Color)source.color, time = source.time };
        }
    }

    /// <summary>
    /// Carries the weighted-tangent data (inWeight, outWeight and weightedMode) as well as time,
    /// value and tangents, so weighted keys come back as they were saved.
    /// </summary>
    public class PersistentKeyframe
    {
        public float time;
        public float value;
        public float inTangent;
        public float outTangent;
        public float inWeight;
        public float outWeight;
        public WeightedMode weightedMode;

        public static explicit operator PersistentKeyframe(Keyframe source)
        {
            return new PersistentKeyframe
            {
                time = source.time,
                value = source.value,
                inTangent = source.inTangent,
                outTangent = source.outTangent,
                inWeight = source.inWeight,
                outWeight = source.outWeight,
                weightedMode = source.weightedMode,
            };
        }

        public static explicit operator Keyframe(PersistentKeyframe source)
        {
            // A null wrapper gives a key at time 0 with value 0 and zero tangents.
            if (source == null) return default(Keyframe);
            // The object initializer sets each of the seven values through its property on a
            // freshly made Keyframe, and all of them come back unchanged.
            return new Keyframe
            {
                time = source.time,
                value = source.value,
                inTangent = source.inTangent,
                outTangent = source.outTangent,
                inWeight = source.inWeight,
                outWeight = source.outWeight,
                weightedMode = source.weightedMode,
            };
        }
    }

    public class PersistentLayerMask
    {
        public static explicit operator PersistentLayerMask(LayerMask source)
        {
            return new PersistentLayerMask();
        }

        public static explicit operator LayerMask(PersistentLayerMask source)
        {
            return default(LayerMask);
        }
    }

    public class PersistentLightBakingOutput
    {
        public static explicit operator PersistentLightBakingOutput(LightBakingOutput source)
        {
            return new PersistentLightBakingOutput();
        }

        public static explicit operator LightBakingOutput(PersistentLightBakingOutput source)
        {
            return default(LightBakingOutput);
        }
    }

    public class PersistentParticleSystemNestedCollisionModule
    {
        public static explicit operator PersistentParticleSystemNestedCollisionModule(ParticleSystem.CollisionModule source)
        {
            return new PersistentParticleSystemNestedCollisionModule();
        }

        public static explicit operator ParticleSystem.CollisionModule(PersistentParticleSystemNestedCollisionModule source)
        {
            return default(ParticleSystem.CollisionModule);
        }
    }

    public class PersistentParticleSystemNestedColorBySpeedModule
    {
        public static explicit operator PersistentParticleSystemNestedColorBySpeedModule(ParticleSystem.ColorBySpeedModule source)
        {
            return new PersistentParticleSystemNestedColorBySpeedModule();
        }

        public static explicit operator ParticleSystem.ColorBySpeedModule(PersistentParticleSystemNestedColorBySpeedModule source)
        {
            return default(ParticleSystem.ColorBySpeedModule);
        }
    }

    public class PersistentParticleSystemNestedColorOverLifetimeModule
    {
        public static explicit operator PersistentParticleSystemNestedColorOverLifetimeModule(ParticleSystem.ColorOverLifetimeModule source)
        {
            return new PersistentParticleSystemNestedColorOverLifetimeModule();
        }

        public static explicit operator ParticleSystem.ColorOverLifetimeModule(PersistentParticleSystemNestedColorOverLifetimeModule source)
        {
            return default(ParticleSystem.ColorOverLifetimeModule);
        }
    }

    public class PersistentParticleSystemNestedCustomDataModule
    {
        public static explicit operator PersistentParticleSystemNestedCustomDataModule(ParticleSystem.CustomDataModule source)
        {
            return new PersistentParticleSystemNestedCustomDataModule();
        }

        public static explicit operator ParticleSystem.CustomDataModule(PersistentParticleSystemNestedCustomDataModule source)
        {
            return default(ParticleSystem.CustomDataModule);
        }
    }

    public class PersistentParticleSystemNestedEmissionModule
    {
        public static explicit operator PersistentParticleSystemNestedEmissionModule(ParticleSystem.EmissionModule source)
        {
            return new PersistentParticleSystemNestedEmissionModule();
        }

        public static explicit operator ParticleSystem.EmissionModule(PersistentParticleSystemNestedEmissionModule source)
        {
            return default(ParticleSystem.EmissionModule);
        }
    }

    public class PersistentParticleSystemNestedExternalForcesModule
    {
        public static explicit operator PersistentParticleSystemNestedExternalForcesModule(ParticleSystem.ExternalForcesModule source)
        {
            return new PersistentParticleSystemNestedExternalForcesModule();
        }

        public static explicit operator ParticleSystem.ExternalForcesModule(PersistentParticleSystemNestedExternalForcesModule source)
        {
            return default(ParticleSystem.ExternalForcesModule);
        }
    }

    public class PersistentParticleSystemNestedForceOverLifetimeModule
    {
        public static explicit operator PersistentParticleSystemNestedForceOverLifetimeModule(ParticleSystem.ForceOverLifetimeModule source)
        {
            return new PersistentParticleSystemNestedForceOverLifetimeModule();
        }

        public static explicit operator ParticleSystem.ForceOverLifetimeModule(PersistentParticleSystemNestedForceOverLifetimeModule source)
        {
            return default(ParticleSystem.ForceOverLifetimeModule);
        }
    }

    public class PersistentParticleSystemNestedInheritVelocityModule
    {
        public static explicit operator PersistentParticleSystemNestedInheritVelocityModule(ParticleSystem.InheritVelocityModule source)
        {
            return new PersistentParticleSystemNestedInheritVelocityModule();
        }

        public static explicit operator ParticleSystem.InheritVelocityModule(PersistentParticleSystemNestedInheritVelocityModule source)
        {
            return default(ParticleSystem.InheritVelocityModule);
        }
    }

    public class PersistentParticleSystemNestedLightsModule
    {
        public static explicit operator PersistentParticleSystemNestedLightsModule(ParticleSystem.LightsModule source)
        {
            return new PersistentParticleSystemNestedLightsModule();
        }

        public static explicit operator ParticleSystem.LightsModule(PersistentParticleSystemNestedLightsModule source)
        {
            return default(ParticleSystem.LightsModule);
        }
    }

    public class PersistentParticleSystemNestedLimitVelocityOverLifetimeModule
    {
        public static explicit operator PersistentParticleSystemNestedLimitVelocityOverLifetimeModule(ParticleSystem.LimitVelocityOverLifetimeModule source)
        {
            return new PersistentParticleSystemNestedLimitVelocityOverLifetimeModule();
        }

        public static explicit operator ParticleSystem.LimitVelocityOverLifetimeModule(PersistentParticleSystemNestedLimitVelocityOverLifetimeModule source)
        {
            return default(ParticleSystem.LimitVelocityOverLifetimeModule);
        }
    }

    public class PersistentParticleSystemNestedMainModule
    {
        public static explicit operator PersistentParticleSystemNestedMainModule(ParticleSystem.MainModule source)
        {
            return new PersistentParticleSystemNestedMainModule();
        }

        public static explicit operator ParticleSystem.MainModule(PersistentParticleSystemNestedMainModule source)
        {
            return default(ParticleSystem.MainModule);
        }
    }

    public class PersistentParticleSystemNestedMinMaxCurve
    {
        public static explicit operator PersistentParticleSystemNestedMinMaxCurve(ParticleSystem.MinMaxCurve source)
        {
            return new PersistentParticleSystemNestedMinMaxCurve();
        }

        public static explicit operator ParticleSystem.MinMaxCurve(PersistentParticleSystemNestedMinMaxCurve source)
        {
            return default(ParticleSystem.MinMaxCurve);
        }
    }

    public class PersistentParticleSystemNestedMinMaxGradient
    {
        public static explicit operator PersistentParticleSystemNestedMinMaxGradient(ParticleSystem.MinMaxGradient source)
        {
            return new PersistentParticleSystemNestedMinMaxGradient();
        }

        public static explicit operator ParticleSystem.MinMaxGradient(PersistentParticleSystemNestedMinMaxGradient source)
        {
            return default(ParticleSystem.MinMaxGradient);
        }
    }

    public class PersistentParticleSystemNestedNoiseModule
    {
        public static explicit operator PersistentParticleSystemNestedNoiseModule(ParticleSystem.NoiseModule source)
        {
            return new PersistentParticleSystemNestedNoiseModule();
        }

        public static explicit operator ParticleSystem.NoiseModule(PersistentParticleSystemNestedNoiseModule source)
        {
            return default(ParticleSystem.NoiseModule);
        }
    }

    public class PersistentParticleSystemNestedRotationBySpeedModule
    {
        public static explicit operator PersistentParticleSystemNestedRotationBySpeedModule(ParticleSystem.RotationBySpeedModule source)
        {
            return new PersistentParticleSystemNestedRotationBySpeedModule();
        }

        public static explicit operator ParticleSystem.RotationBySpeedModule(PersistentParticleSystemNestedRotationBySpeedModule source)
        {
            return default(ParticleSystem.RotationBySpeedModule);
        }
    }

    public class PersistentParticleSystemNestedRotationOverLifetimeModule
    {
        public static explicit operator PersistentParticleSystemNestedRotationOverLifetimeModule(ParticleSystem.RotationOverLifetimeModule source)
        {
            return new PersistentParticleSystemNestedRotationOverLifetimeModule();
        }

        public static explicit operator ParticleSystem.RotationOverLifetimeModule(PersistentParticleSystemNestedRotationOverLifetimeModule source)
        {
            return default(ParticleSystem.RotationOverLifetimeModule);
        }
    }

    public class PersistentParticleSystemNestedShapeModule
    {
        public static explicit operator PersistentParticleSystemNestedShapeModule(ParticleSystem.ShapeModule source)
        {
            return new PersistentParticleSystemNestedShapeModule();
        }

        public static explicit operator ParticleSystem.ShapeModule(PersistentParticleSystemNestedShapeModule source)
        {
            return default(ParticleSystem.ShapeModule);
        }
    }

    public class PersistentParticleSystemNestedSizeBySpeedModule
    {
        public static explicit operator PersistentParticleSystemNestedSizeBySpeedModule(ParticleSystem.SizeBySpeedModule source)
        {
            return new PersistentParticleSystemNestedSizeBySpeedModule();
        }

        public static explicit operator ParticleSystem.SizeBySpeedModule(PersistentParticleSystemNestedSizeBySpeedModule source)
        {
            return default(ParticleSystem.SizeBySpeedModule);
        }
    }

    public class PersistentParticleSystemNestedSizeOverLifetimeModule
    {
        public static explicit operator PersistentParticleSystemNestedSizeOverLifetimeModule(ParticleSystem.SizeOverLifetimeModule source)
        {
            return new PersistentParticleSystemNestedSizeOverLifetimeModule();
        }

        public static explicit operator ParticleSystem.SizeOverLifetimeModule(PersistentParticleSystemNestedSizeOverLifetimeModule source)
        {
            return default(ParticleSystem.SizeOverLifetimeModule);
        }
    }

    public class PersistentParticleSystemNestedSubEmittersModule
    {
        public static explicit operator PersistentParticleSystemNestedSubEmittersModule(ParticleSystem.SubEmittersModule source)
        {
            return new PersistentParticleSystemNestedSubEmittersModule();
        }

        public static explicit operator ParticleSystem.SubEmittersModule(PersistentParticleSystemNestedSubEmittersModule source)
        {
            return default(ParticleSystem.SubEmittersModule);
        }
    }

    public class PersistentParticleSystemNestedTextureSheetAnimationModule
    {
        public static explicit operator PersistentParticleSystemNestedTextureSheetAnimationModule(ParticleSystem.TextureSheetAnimationModule source)
        {
            return new PersistentParticleSystemNestedTextureSheetAnimationModule();
        }

        public static explicit operator ParticleSystem.TextureSheetAnimationModule(PersistentParticleSystemNestedTextureSheetAnimationModule source)
        {
            return default(ParticleSystem.TextureSheetAnimationModule);
        }
    }

    public class PersistentParticleSystemNestedTrailModule
    {
        public static explicit operator PersistentParticleSystemNestedTrailModule(ParticleSystem.TrailModule source)
        {
            return new PersistentParticleSystemNestedTrailModule();
        }

        public static explicit operator ParticleSystem.TrailModule(PersistentParticleSystemNestedTrailModule source)
        {
            return default(ParticleSystem.TrailModule);
        }
    }

    public class PersistentParticleSystemNestedTriggerModule
    {
        public static explicit operator PersistentParticleSystemNestedTriggerModule(ParticleSystem.TriggerModule source)
        {
            return new PersistentParticleSystemNestedTriggerModule();
        }

        public static explicit operator ParticleSystem.TriggerModule(PersistentParticleSystemNestedTriggerModule source)
        {
            return default(ParticleSystem.TriggerModule);
        }
    }

    public class PersistentParticleSystemNestedVelocityOverLifetimeModule
    {
        public static explicit operator PersistentParticleSystemNestedVelocityOverLifetimeModule(ParticleSystem.VelocityOverLifetimeModule source)
        {
            return new PersistentParticleSystemNestedVelocityOverLifetimeModule();
        }

        public static explicit operator ParticleSystem.VelocityOverLifetimeModule(PersistentParticleSystemNestedVelocityOverLifetimeModule source)
        {
            return default(ParticleSystem.VelocityOverLifetimeModule);
        }
    }

    public class PersistentRect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public static explicit operator PersistentRect(Rect source)
        {
            // Copies the position and the size. xMax and yMax are not stored, since Rect derives
            // them as x + width and y + height.
            return new PersistentRect
            {
                x = source.x,
                y = source.y,
                width = source.width,
                height = source.height,
            };
        }

        public static explicit operator Rect(PersistentRect source)
        {
            // A null wrapper gives the zero rect: position (0, 0) with a size of 0 by 0.
            if (source == null) return default(Rect);
            return new Rect
            {
                x = source.x,
                y = source.y,
                width = source.width,
                height = source.height,
            };
        }
    }

    public class PersistentParticleSystemNestedBurst
    {
        public static explicit operator PersistentParticleSystemNestedBurst(ParticleSystem.Burst source)
        {
            return new PersistentParticleSystemNestedBurst();
        }

        public static explicit operator ParticleSystem.Burst(PersistentParticleSystemNestedBurst source)
        {
            return default(ParticleSystem.Burst);
        }
    }
}
