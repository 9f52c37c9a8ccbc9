/*
 * Maps the program's serializable types to integer keys for a protobuf-net TypeModel, and
 * hand-writes the wire format for IntArray and ProjectItem. A static table, filled once by the
 * static constructor, backs GetKeyImpl, which the protobuf-net runtime uses to turn a Type into a
 * key. Each Write emits fields in a fixed order and leaves out default values. Each Read loops
 * over field headers, creates its object lazily and registers it with the reader, and always
 * returns a non-null instance. For ProjectItem, subtype data goes first in a nested sub-message,
 * and reading that sub-message can replace the object being built with an AssetItem.
 */
using System;
using System.Collections.Generic;

public sealed partial class RTSLTypeModel : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Type-to-key table shared by every instance and written only by the static constructor.
    /// Several types share one key: most Persistent component and asset types map to 111 (the
    /// PersistentObject key), event types to 132, PrimitiveContract&lt;T&gt; variants to 207, and
    /// AssetItem to 102 (the ProjectItem key). So a derived type resolves to the key of the base
    /// type it is serialized through.
    /// </summary>
    private static readonly Dictionary<Type, int> knownTypes;
    /// <summary>
    /// Holds no instance state, so every instance gives the same key lookups through the static
    /// table.
    /// </summary>
    public RTSLTypeModel() {

    }

    /// <summary>
    /// Runs once, before the first use of the class, so the table is complete before any GetKeyImpl
    /// call.
    /// </summary>
    static RTSLTypeModel()
    {
        // 223 is only an initial capacity hint. Collection-initializer entries go through
        // Dictionary.Add, so listing the same Type twice throws while the type initializes, and
        // the whole model becomes unusable.
        knownTypes = new Dictionary<Type, int>(223)
        {
            {typeof(global::Battlehub.RTSL.Interface.AssetItem), 102},
            {typeof(global::Battlehub.RTSL.PersistentGameObject), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentMaterial), 111},
            {typeof(global::Battlehub.RTSL.PersistentComponent), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentMesh), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentTexture), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentFlare), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentPhysicMaterial), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentSprite), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentAvatar), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentFont), 111},
            {typeof(global::Battlehub.RTSL.PersistentRuntimePrefab), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentRenderer), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentSpriteRenderer), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentMeshFilter), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentRigidbody), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentBoxCollider), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentCollider), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentSphereCollider), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentCapsuleCollider), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentMeshCollider), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentCamera), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentBehaviour), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentLight), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentAnimator), 111},
            {typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule), 111},
            {typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour), 111},
            {typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule), 111},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect), 111},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentShadow), 111},
            {typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster), 111},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentCanvas), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentSkybox), 111},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentButton), 111},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable), 111},
            {typeof(global::Battlehub.RTSL.PersistentTransform), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystem), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField), 111},
            {typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem), 111},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic), 111},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic), 111},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentImage), 111},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentText), 111},
            {typeof(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor), 111},
            {typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow), 111},
            {typeof(global::Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera), 111},
            {typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter), 111},
            {typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl), 111},
            {typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame), 111},
            {typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter), 111},
            {typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry), 111},
            {typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior), 111},
            {typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton), 111},
            {typeof(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal), 111},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentOutline), 111},
            {typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentRectTransform), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentRenderTexture), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentTexture2D), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentTexture3D), 111},
            {typeof(global::Battlehub.RTSL.PersistentRuntimeScene), 111},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent), 132},
            {typeof(global::Battlehub.RTSL.PersistentUnityEvent), 132},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent), 132},
            {typeof(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent), 132},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<bool[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<bool>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<char[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<char>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<byte[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<byte>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<short[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<short>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<int[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<int>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<long[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<long>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<ushort[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<ushort>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<uint[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<uint>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<ulong[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<ulong>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<string[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<string>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<float[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<float>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<double[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<double>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<decimal[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<decimal>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<global::Battlehub.RTSL.PersistentColor[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<global::Battlehub.RTSL.PersistentColor>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<global::Battlehub.RTSL.PersistentVector4[]>),207},
            {typeof(global::Battlehub.RTSL.PrimitiveContract<global::Battlehub.RTSL.PersistentVector4>),207},
            {typeof(global::Battlehub.RTSL.IntArray), 101},
            {typeof(global::Battlehub.RTSL.Interface.ProjectItem), 102},
            {typeof(global::Battlehub.RTSL.Interface.AssetBundleItemInfo), 103},
            {typeof(global::Battlehub.RTSL.Interface.AssetBundleInfo), 104},
            {typeof(global::Battlehub.RTSL.Interface.ProjectInfo), 105},
            {typeof(global::Battlehub.RTSL.Interface.PrefabPart), 106},
            {typeof(global::Battlehub.RTSL.Interface.Preview), 107},
            {typeof(global::Battlehub.RTSL.PersistentDescriptor), 108},
            {typeof(global::Battlehub.RTSL.PersistentPersistentCall), 109},
            {typeof(global::Battlehub.RTSL.PersistentArgumentCache), 110},
            {typeof(global::Battlehub.RTSL.PersistentObject), 111},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentVector2), 112},
            {typeof(global::UnityEngine.Vector2), 113},
            {typeof(global::Battlehub.RTSL.PersistentVector3), 114},
            {typeof(global::UnityEngine.Vector3), 115},
            {typeof(global::Battlehub.RTSL.PersistentVector4), 116},
            {typeof(global::UnityEngine.Vector4), 117},
            {typeof(global::Battlehub.RTSL.PersistentColor), 118},
            {typeof(global::UnityEngine.Color), 119},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentColor32), 120},
            {typeof(global::UnityEngine.Color32), 121},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4), 122},
            {typeof(global::UnityEngine.Matrix4x4), 123},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve), 124},
            {typeof(global::UnityEngine.AnimationCurve), 125},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers), 126},
            {typeof(global::UnityEngine.UI.AnimationTriggers), 127},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentBoneWeight), 128},
            {typeof(global::UnityEngine.BoneWeight), 129},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentBounds), 130},
            {typeof(global::UnityEngine.Bounds), 131},
            {typeof(global::Battlehub.RTSL.PersistentUnityEventBase), 132},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentColorBlock), 133},
            {typeof(global::UnityEngine.UI.ColorBlock), 134},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentGradient), 135},
            {typeof(global::UnityEngine.Gradient), 136},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey), 137},
            {typeof(global::UnityEngine.GradientAlphaKey), 138},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey), 139},
            {typeof(global::UnityEngine.GradientColorKey), 140},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentKeyframe), 141},
            {typeof(global::UnityEngine.Keyframe), 142},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentLayerMask), 143},
            {typeof(global::UnityEngine.LayerMask), 144},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentLightBakingOutput), 145},
            {typeof(global::UnityEngine.LightBakingOutput), 146},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentNavigation), 147},
            {typeof(global::UnityEngine.UI.Navigation), 148},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule), 149},
            {typeof(global::UnityEngine.ParticleSystem.CollisionModule), 150},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule), 151},
            {typeof(global::UnityEngine.ParticleSystem.ColorBySpeedModule), 152},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule), 153},
            {typeof(global::UnityEngine.ParticleSystem.ColorOverLifetimeModule), 154},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule), 155},
            {typeof(global::UnityEngine.ParticleSystem.CustomDataModule), 156},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule), 157},
            {typeof(global::UnityEngine.ParticleSystem.EmissionModule), 158},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule), 159},
            {typeof(global::UnityEngine.ParticleSystem.ExternalForcesModule), 160},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule), 161},
            {typeof(global::UnityEngine.ParticleSystem.ForceOverLifetimeModule), 162},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule), 163},
            {typeof(global::UnityEngine.ParticleSystem.InheritVelocityModule), 164},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule), 165},
            {typeof(global::UnityEngine.ParticleSystem.LightsModule), 166},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule), 167},
            {typeof(global::UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule), 168},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule), 169},
            {typeof(global::UnityEngine.ParticleSystem.MainModule), 170},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve), 171},
            {typeof(global::UnityEngine.ParticleSystem.MinMaxCurve), 172},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient), 173},
            {typeof(global::UnityEngine.ParticleSystem.MinMaxGradient), 174},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule), 175},
            {typeof(global::UnityEngine.ParticleSystem.NoiseModule), 176},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule), 177},
            {typeof(global::UnityEngine.ParticleSystem.RotationBySpeedModule), 178},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule), 179},
            {typeof(global::UnityEngine.ParticleSystem.RotationOverLifetimeModule), 180},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule), 181},
            {typeof(global::UnityEngine.ParticleSystem.ShapeModule), 182},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule), 183},
            {typeof(global::UnityEngine.ParticleSystem.SizeBySpeedModule), 184},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule), 185},
            {typeof(global::UnityEngine.ParticleSystem.SizeOverLifetimeModule), 186},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule), 187},
            {typeof(global::UnityEngine.ParticleSystem.SubEmittersModule), 188},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule), 189},
            {typeof(global::UnityEngine.ParticleSystem.TextureSheetAnimationModule), 190},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule), 191},
            {typeof(global::UnityEngine.ParticleSystem.TrailModule), 192},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule), 193},
            {typeof(global::UnityEngine.ParticleSystem.TriggerModule), 194},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule), 195},
            {typeof(global::UnityEngine.ParticleSystem.VelocityOverLifetimeModule), 196},
            {typeof(global::Battlehub.RTSL.PersistentQuaternion), 197},
            {typeof(global::UnityEngine.Quaternion), 198},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentRect), 199},
            {typeof(global::UnityEngine.Rect), 200},
            {typeof(global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene), 201},
            {typeof(global::UnityEngine.SceneManagement.Scene), 202},
            {typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState), 203},
            {typeof(global::UnityEngine.UI.SpriteState), 204},
            {typeof(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst), 205},
            {typeof(global::UnityEngine.ParticleSystem.Burst), 206},
            {typeof(global::Battlehub.RTSL.PrimitiveContract), 207},
            {typeof(global::System.Collections.Generic.List<bool>),208},
            {typeof(global::System.Collections.Generic.List<char>),209},
            {typeof(global::System.Collections.Generic.List<byte>),210},
            {typeof(global::System.Collections.Generic.List<short>),211},
            {typeof(global::System.Collections.Generic.List<int>),212},
            {typeof(global::System.Collections.Generic.List<long>),213},
            {typeof(global::System.Collections.Generic.List<ushort>),214},
            {typeof(global::System.Collections.Generic.List<uint>),215},
            {typeof(global::System.Collections.Generic.List<ulong>),216},
            {typeof(global::System.Collections.Generic.List<string>),217},
            {typeof(global::System.Collections.Generic.List<float>),218},
            {typeof(global::System.Collections.Generic.List<double>),219},
            {typeof(global::System.Collections.Generic.List<decimal>),220},
            {typeof(global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentColor>),221},
            {typeof(global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentVector4>),222}
        };
    }

    /// <summary>
    /// Lookup hook called by the protobuf-net runtime. Matching is on the exact Type only and base
    /// classes are not searched, so a subclass missing from the table gets -1 even if its parent is
    /// listed. For example, typeof(PersistentMesh) gives 111 and typeof(object) gives -1.
    /// </summary>
    protected override int GetKeyImpl(Type key)
    {
        // Receives the key when the lookup succeeds and is ignored otherwise.
        int result;
        // -1 marks a type the model does not know. Any valid key in the table is positive (101 to
        // 222).
        return knownTypes.TryGetValue(key, out result) ? result : -1;
    }

    #pragma warning disable CS1591, CS0612


        /// <summary>
        /// Writes each element of IntArray.Array as its own field-1 varint instead of one packed
        /// block. For Array = {3, 5}, the output is header(1, Variant), 3, header(1, Variant), 5.
        /// </summary>
        private static void Write(global::Battlehub.RTSL.IntArray obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact IntArray type is accepted. A subclass instance raises the library's
            // unexpected-subtype error instead of silently losing its extra data.
            if (obj.GetType() != typeof(global::Battlehub.RTSL.IntArray)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSL.IntArray), obj.GetType()); }
            // A null Array writes nothing, so it reads back as an IntArray whose Array is still
            // null, not an empty array.
            if (obj.Array != null)
            {
                // Taking a local copy of the reference means the loop enumerates the array that
                // was checked for null, even if the property is reassigned during the loop.
                int[] array = obj.Array;
                // An empty array also writes no fields, so on the wire it looks the same as a null
                // array.
                foreach(int num in array) 
                {
                    // Field number 1 with varint wire type matches what the Read side accepts in
                    // its unpacked branch.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    // Each value is written as a signed 32-bit varint right after its own header.
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                }
            }
        }
        /// <summary>
        /// Reads until the end of the message or sub-item, which is signalled by a field header of
        /// 0. If obj is passed in, values are appended to its existing Array rather than replacing
        /// it, which keeps merge semantics.
        /// </summary>
        private static global::Battlehub.RTSL.IntArray Read(global::Battlehub.RTSL.IntArray obj, global::ProtoBuf.ProtoReader source)
        {
            // Holds the current field number. Zero or less means the end of this message or
            // sub-item.
            int num;
            // Field headers are read one at a time until the reader reports no more fields.
            while((num = source.ReadFieldHeader()) > 0)
            {
                // Length of the existing Array before the new values are appended.
                int num2;
                // Any field other than 1 is treated as unknown data for IntArray.
                if(num != 1)
                {
                    // The object is created even for an unknown field, so it is registered with
                    // the reader once no matter which field arrives first.
                    if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSL.IntArray(), source); }
                    // Skips the unknown field's payload so the next header read lines up.
                    source.SkipField();
                }
                else
                {
                    // The object is created and registered on the first field 1 unless the caller
                    // passed one in.
                    if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSL.IntArray(), source); }
                    // The existing values stay in front of the new ones when the arrays are joined
                    // below.
                    int[] array = obj.Array;
                    // The merged result: the old values followed by the ones decoded from this
                    // field.
                    int[] array2;
                    // Values from this field are collected here because their count is not known
                    // in advance.
                    List<int> list = new List<int>();
                    // Remembers which field number repeats in the unpacked case.
                    int fieldNumber;
                    // A length-delimited wire type means a packed block of varints. Anything else
                    // is taken as a single unpacked value, possibly followed by more of the same
                    // field.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        // Opens the packed block so reading stops at its declared length.
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Keeps reading varints while the packed block still has bytes left.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            // Each packed varint becomes one int.
                            list.Add(source.ReadInt32());
                        }
                        // Closes the block and returns the reader to the enclosing message.
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    }
                    else
                    {
                        // The current field number is saved so the loop below picks up only
                        // directly following headers with the same number.
                        fieldNumber = source.FieldNumber;
                        // The header for the first value has already been read, so a do-while
                        // reads that value before looking for more.
                        do
                        {
                            // Reads the value that belongs to the header just read.
                            list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    // Example: an existing Array {1, 2} gives 2 here, and a null Array gives 0.
                    num2 = ((array != null) ? array.Length : 0);
                    // With {1, 2} already present and {7} decoded, this allocates 3 slots.
                    array2 = new int[num2 + list.Count];
                    // Old values are copied only when there are any, so a null array is never
                    // touched.
                    if (num2 != 0) { array.CopyTo(array2, 0); }
                    // New values go after the old ones: {1, 2} and {7} become {1, 2, 7}. A later,
                    // non-adjacent run of field 1 repeats this step and grows the array again.
                    list.CopyTo(array2, num2);
                    // The merged array replaces the property value, so callers see the appended
                    // result on obj.Array.
                    if(array2 != null) { obj.Array = array2; }
                }
            }
            // An empty message still yields a registered IntArray, with Array left null.
            if(obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSL.IntArray(), source); }
            // Returns the caller's object when one was passed in, otherwise the one created here.
            return obj;
        }
        /// <summary>
        /// Writes subtype data first, as a nested sub-message, and the ProjectItem's own ItemID
        /// after it. This order lets the reader learn the concrete type before it sets base fields.
        /// </summary>
        private static void Write(global::Battlehub.RTSL.Interface.ProjectItem obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Holds obj as an AssetItem when the runtime type allows it.
            global::Battlehub.RTSL.Interface.AssetItem assetItem;
            // The `as` cast is null for any object that is not an AssetItem, so only AssetItem
            // instances take the field-1 path.
            if((assetItem = (obj as global::Battlehub.RTSL.Interface.AssetItem)) != null)
            {
                // Field 1 with length-delimited wire type carries the whole AssetItem part as a
                // nested message.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // Starts a length-prefixed sub-item. The token must be handed back to EndSubItem
                // to close it.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                // assetItem is typed AssetItem, so C# picks the Write overload that best fits that
                // type for the nested content.
                Write(assetItem, dest);
                // Closes the sub-item and finishes its length prefix.
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            else
            {
                // Repeats the AssetItem test for the field-1025 path.
                global::Battlehub.RTSL.Interface.AssetItem assetItem2;
                // Same cast and null test as above, applied to the same obj.
                if((assetItem2 = (obj as global::Battlehub.RTSL.Interface.AssetItem)) != null)
                {
                    // Field number 1025 is what the Read side's second subtype branch listens for.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1025, global::ProtoBuf.WireType.String, dest);
                    // Opens a length-prefixed sub-item for the subtype data, as on the field-1
                    // path.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                    // Writes the AssetItem part inside the sub-item.
                    Write(assetItem2, dest);
                    // Closes the field-1025 sub-item.
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
                else if(obj.GetType() != typeof(global::Battlehub.RTSL.Interface.ProjectItem)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSL.Interface.ProjectItem), obj.GetType()); }
            }
            // ItemID is written for the base type and for AssetItem alike, after any subtype
            // block.
            long num = obj.ItemID;
            // Zero is the default and is left out, so a reader that never sees field 2 keeps
            // ItemID at 0.
            if(num != 0L)
            {
                // Field 2, varint wire type, matching the Read side's field-2 branch.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // Writes the 64-bit ItemID as a varint.
                global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
            }
        }
        /// <summary>
        /// Rebuilds a ProjectItem, or an AssetItem when a subtype field appears. Because obj can be
        /// swapped for a different object partway through, callers must use the returned reference
        /// and not the one they passed in.
        /// </summary>
        private static global::Battlehub.RTSL.Interface.ProjectItem Read(global::Battlehub.RTSL.Interface.ProjectItem obj, global::ProtoBuf.ProtoReader source)
        {
            // Current field number. Zero or less ends the loop.
            int num;
            // Reads headers until this message or sub-item ends.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Token for the nested subtype message opened in the branches below.
                global::ProtoBuf.SubItemToken token;
                // Temporary holder for a decoded ItemID.
                long num3;
                // Field 1 carries AssetItem data, so the result must become an AssetItem.
                if (num == 1)
                {
                    // Only a plain ProjectItem already built from earlier fields needs upgrading.
                    // A null obj, or one that is already an AssetItem, goes straight on.
                    if (obj != null && !(obj is global::Battlehub.RTSL.Interface.AssetItem))
                    {
                        // The new AssetItem that will replace the plain ProjectItem.
                        global::Battlehub.RTSL.Interface.AssetItem target = new global::Battlehub.RTSL.Interface.AssetItem();
                        // The new object is registered with the reader before the merge takes
                        // place.
                        global::ProtoBuf.ProtoReader.NoteObject(target, source);
                        // Hands the plain object and the new AssetItem to protobuf-net's Merge,
                        // and the result takes obj's place. The cast back to ProjectItem is what
                        // the following AssetItem cast depends on.
                        obj = (global::Battlehub.RTSL.Interface.ProjectItem)global::ProtoBuf.ProtoReader.Merge(source, obj, target);
                    }
                    // A null obj is passed through as null here, and the nested Read then creates
                    // the AssetItem itself.
                    global::Battlehub.RTSL.Interface.AssetItem assetItem = (global::Battlehub.RTSL.Interface.AssetItem)obj;
                    // Confines the nested Read to the length of the field-1 payload.
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Reads the AssetItem fields into the existing object, or a new one when
                    // assetItem is null, and returns the object it filled.
                    global::Battlehub.RTSL.Interface.AssetItem assetItem2 = Read(assetItem, source);
                    // Returns the reader to the enclosing ProjectItem message after the nested
                    // data.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // From here on obj refers to the AssetItem, so a later field 2 sets ItemID on
                    // that same object.
                    obj = assetItem2;
                }
                else if (num == 2)
                {
                    // If field 2 arrives before any subtype field, a plain ProjectItem is created
                    // here. A later field 1 or 1025 then upgrades it through the merge path.
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSL.Interface.ProjectItem(), source); }
                    // ItemID is read as a 64-bit varint, matching Write.
                    num3 = source.ReadInt64();
                    // Sets the value on whatever obj is at this point, which is an AssetItem if a
                    // subtype field came first.
                    obj.ItemID = num3;
                    // Goes straight to the next header.
                    continue;
                }
                else if (num == 1025)
                {
                    // Same upgrade rule as field 1: an existing plain ProjectItem is turned into
                    // an AssetItem before the nested read.
                    if (obj != null && !(obj is global::Battlehub.RTSL.Interface.AssetItem))
                    {
                        // Replacement AssetItem for the field-1025 path.
                        global::Battlehub.RTSL.Interface.AssetItem target = new global::Battlehub.RTSL.Interface.AssetItem();
                        // Registers the replacement with the reader, as in the field-1 branch.
                        global::ProtoBuf.ProtoReader.NoteObject(target, source);
                        // The merged result replaces obj, just as for field 1.
                        obj = (global::Battlehub.RTSL.Interface.ProjectItem)global::ProtoBuf.ProtoReader.Merge(source, obj, target);
                    }
                    // The cast relies on obj now being null or an AssetItem.
                    global::Battlehub.RTSL.Interface.AssetItem assetItem = (global::Battlehub.RTSL.Interface.AssetItem)obj;
                    // Opens the field-1025 payload as a bounded sub-item.
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Fills or creates the AssetItem from the nested data.
                    global::Battlehub.RTSL.Interface.AssetItem assetItem2 = Read(assetItem, source);
                    // Closes the sub-item so reading continues in the outer message.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Later fields, such as ItemID, are then applied to this AssetItem.
                    obj = assetItem2;
                }
                else
                {
                    // For an unknown field the object is still created and registered before the
                    // field is skipped.
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSL.Interface.ProjectItem(), source); }
                    // Discards the unknown payload so the next header lines up.
                    source.SkipField();
                }
            }
            // An empty message yields a plain ProjectItem with ItemID 0.
            if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Battlehub.RTSL.Interface.ProjectItem(), source); }
            // The result may be a different object, even of a different type, from the one passed
            // in.
            return obj;
        }
}
