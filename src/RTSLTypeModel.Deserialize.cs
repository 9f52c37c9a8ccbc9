/*
 * Turns protobuf-net input into objects by mapping an integer type key to a strongly typed Read
 * call. The Deserialize override receives the key, the instance to read into (or null) and the
 * ProtoReader. It casts the instance to the type that key stands for, passes both to the matching
 * Read overload and returns that overload's result as object. Keys 0 to 222 cover scene and asset
 * surrogates, primitive wrappers, project metadata, engine value types and lists of primitives,
 * and any other key gives null. Value-type keys check for null before the cast, so an absent
 * instance becomes a default struct.
 */
using ProtoBuf.Meta;

using System;
using System.Collections.Generic;

using ProtoBuf;

using Battlehub.Cubeman.Battlehub.SL2;
using Battlehub.RTCommon.Battlehub.SL2;
using Battlehub.RTEditor.Battlehub.SL2;
using Battlehub.RTSL.Interface;
using UnityEngine.Battlehub.SL2;
using UnityEngine.EventSystems.Battlehub.SL2;
using UnityEngine.UI.Battlehub.SL2;


public sealed partial class RTSLTypeModel : TypeModel
{
    #region Polymorphism
    /// <summary>
    /// Dispatches by key alone: the key decides which Read overload runs, and value only supplies
    /// the starting instance. A key must name the same type here as it does wherever the model
    /// turns a type into a key. If the numbers drift apart, a reader lands on the wrong case, and a
    /// non-null value then fails its cast. Adding a type therefore means adding a new case number;
    /// existing numbers should not be shifted.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
        // Each case casts value to one exact type. If value is a non-null object of any other
        // type, the cast throws InvalidCastException before Read is reached. Only a null value
        // passes through untouched. It does so for reference types, and for value types only where
        // a case guards it.
        switch(key)
        {
            // Cases without a null guard rely on the target being a reference type. A null value
            // then casts to a null reference and reaches Read as null, which is how a fresh read
            // with no existing instance is passed on.
            case 0: {return Read((global::Battlehub.RTSL.Interface.AssetItem)value, source); };
            // The game object surrogate sits on its own key, apart from the component surrogates
            // that follow. Its data and its components are read through separate cases.
            case 1: {return Read((global::Battlehub.RTSL.PersistentGameObject)value, source); };
            // Keys 2 and 4 to 12 are asset-style surrogates: material, mesh, texture, flare,
            // physic material, sprite, avatar, animator controller, font and runtime prefab. The
            // base component surrogate sits between them at key 3.
            case 2: {return Read((global::UnityEngine.Battlehub.SL2.PersistentMaterial)value, source); };
            case 3: {return Read((global::Battlehub.RTSL.PersistentComponent)value, source); };
            case 4: {return Read((global::UnityEngine.Battlehub.SL2.PersistentMesh)value, source); };
            case 5: {return Read((global::UnityEngine.Battlehub.SL2.PersistentTexture)value, source); };
            case 6: {return Read((global::UnityEngine.Battlehub.SL2.PersistentFlare)value, source); };
            case 7: {return Read((global::UnityEngine.Battlehub.SL2.PersistentPhysicMaterial)value, source); };
            case 8: {return Read((global::UnityEngine.Battlehub.SL2.PersistentSprite)value, source); };
            case 9: {return Read((global::UnityEngine.Battlehub.SL2.PersistentAvatar)value, source); };
            case 10: {return Read((global::UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController)value, source); };
            case 11: {return Read((global::UnityEngine.Battlehub.SL2.PersistentFont)value, source); };
            case 12: {return Read((global::Battlehub.RTSL.PersistentRuntimePrefab)value, source); };
            // A base type and its derived types each get their own key. For example,
            // PersistentRenderer is 13 and PersistentMeshRenderer is 14. The switch never walks a
            // type hierarchy, so key 13 always runs the Read overload for exactly
            // PersistentRenderer, whatever the object is used as later.
            case 13: {return Read((global::UnityEngine.Battlehub.SL2.PersistentRenderer)value, source); };
            case 14: {return Read((global::UnityEngine.Battlehub.SL2.PersistentMeshRenderer)value, source); };
            case 15: {return Read((global::UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer)value, source); };
            case 16: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer)value, source); };
            case 17: {return Read((global::UnityEngine.Battlehub.SL2.PersistentSpriteRenderer)value, source); };
            case 18: {return Read((global::UnityEngine.Battlehub.SL2.PersistentMeshFilter)value, source); };
            // Collider keys are not grouped under their base. PersistentCollider is 21, between
            // PersistentBoxCollider at 20 and PersistentSphereCollider at 22. Reading a collider
            // depends on the exact key, not on the order of these cases.
            case 19: {return Read((global::UnityEngine.Battlehub.SL2.PersistentRigidbody)value, source); };
            case 20: {return Read((global::UnityEngine.Battlehub.SL2.PersistentBoxCollider)value, source); };
            case 21: {return Read((global::UnityEngine.Battlehub.SL2.PersistentCollider)value, source); };
            case 22: {return Read((global::UnityEngine.Battlehub.SL2.PersistentSphereCollider)value, source); };
            case 23: {return Read((global::UnityEngine.Battlehub.SL2.PersistentCapsuleCollider)value, source); };
            case 24: {return Read((global::UnityEngine.Battlehub.SL2.PersistentMeshCollider)value, source); };
            // Camera, behaviour, light and animator surrogates from the engine namespace run from
            // key 25 to 28. Key 31, the MonoBehaviour surrogate, is interleaved among the
            // event-system keys.
            case 25: {return Read((global::UnityEngine.Battlehub.SL2.PersistentCamera)value, source); };
            case 26: {return Read((global::UnityEngine.Battlehub.SL2.PersistentBehaviour)value, source); };
            case 27: {return Read((global::UnityEngine.Battlehub.SL2.PersistentLight)value, source); };
            case 28: {return Read((global::UnityEngine.Battlehub.SL2.PersistentAnimator)value, source); };
            // Keys 29 to 37 mix event-system and UI surrogates with engine ones, such as the
            // canvas at 37. The namespace prefix on each cast is the only thing that tells
            // same-named surrogates apart.
            case 29: {return Read((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule)value, source); };
            case 30: {return Read((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)value, source); };
            case 31: {return Read((global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)value, source); };
            case 32: {return Read((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule)value, source); };
            case 33: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect)value, source); };
            case 34: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentShadow)value, source); };
            case 35: {return Read((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster)value, source); };
            case 36: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster)value, source); };
            case 37: {return Read((global::UnityEngine.Battlehub.SL2.PersistentCanvas)value, source); };
            case 38: {return Read((global::UnityEngine.Battlehub.SL2.PersistentSkybox)value, source); };
            // Button (39) and its base Selectable (40) have separate keys. Transform sits on key
            // 41 in the RTSL namespace, while RectTransform is much later at 62.
            case 39: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentButton)value, source); };
            case 40: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable)value, source); };
            case 41: {return Read((global::Battlehub.RTSL.PersistentTransform)value, source); };
            // Particle system and its force field are read whole here. Their individual modules
            // have their own pair keys further down, from 149 on.
            case 42: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystem)value, source); };
            case 43: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField)value, source); };
            case 44: {return Read((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem)value, source); };
            // Graphic, MaskableGraphic, Image and Text follow their inheritance order on keys 45
            // to 48. As with colliders, this order is not needed for dispatch.
            case 45: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic)value, source); };
            case 46: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic)value, source); };
            case 47: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentImage)value, source); };
            case 48: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentText)value, source); };
            // Keys 49 to 59 hold surrogates from the editor, RTCommon and Cubeman namespaces. They
            // pass through the same switch as engine types, so the model reads them without any
            // separate registration path.
            case 49: {return Read((global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor)value, source); };
            case 50: {return Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow)value, source); };
            case 51: {return Read((global::Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera)value, source); };
            case 52: {return Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter)value, source); };
            case 53: {return Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl)value, source); };
            case 54: {return Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame)value, source); };
            case 55: {return Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter)value, source); };
            case 56: {return Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry)value, source); };
            case 57: {return Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior)value, source); };
            case 58: {return Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton)value, source); };
            case 59: {return Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal)value, source); };
            // Outline (60) and StandaloneInputModule (61) come after the game-specific keys rather
            // than beside Shadow (34) or the other input modules.
            case 60: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentOutline)value, source); };
            case 61: {return Read((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule)value, source); };
            case 62: {return Read((global::UnityEngine.Battlehub.SL2.PersistentRectTransform)value, source); };
            // Texture subtypes RenderTexture, Texture2D and Texture3D get keys 63 to 65. These are
            // separate from the base texture surrogate at 5.
            case 63: {return Read((global::UnityEngine.Battlehub.SL2.PersistentRenderTexture)value, source); };
            case 64: {return Read((global::UnityEngine.Battlehub.SL2.PersistentTexture2D)value, source); };
            case 65: {return Read((global::UnityEngine.Battlehub.SL2.PersistentTexture3D)value, source); };
            // The runtime scene surrogate is read on key 66, away from the scene value-type pair
            // at 201 and 202.
            case 66: {return Read((global::Battlehub.RTSL.PersistentRuntimeScene)value, source); };
            // Keys 67 to 70 are event types: the button click event, the general
            // PersistentUnityEvent, the cull-state event and the expose-to-editor event. Their
            // shared base, PersistentUnityEventBase, has its own key at 132.
            case 67: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent)value, source); };
            case 68: {return Read((global::Battlehub.RTSL.PersistentUnityEvent)value, source); };
            case 69: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent)value, source); };
            case 70: {return Read((global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent)value, source); };
            // Keys 71 to 100 wrap fifteen element types in PrimitiveContract, each in array form
            // on an odd key and scalar form on the next even key. For example, 79 is Int32[] and
            // 80 is Int32. Each closed generic is a distinct type, so each needs its own case.
            case 71: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Boolean[]>)value, source); };
            case 72: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Boolean>)value, source); };
            case 73: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Char[]>)value, source); };
            case 74: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Char>)value, source); };
            case 75: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Byte[]>)value, source); };
            case 76: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Byte>)value, source); };
            case 77: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Int16[]>)value, source); };
            case 78: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Int16>)value, source); };
            case 79: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Int32[]>)value, source); };
            // An Int32 scalar value cast to PrimitiveContract<Int32> works only if value is
            // exactly that wrapper. A boxed int or a PrimitiveContract<Int64> would throw on the
            // cast.
            case 80: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Int32>)value, source); };
            case 81: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Int64[]>)value, source); };
            case 82: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Int64>)value, source); };
            case 83: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.UInt16[]>)value, source); };
            case 84: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.UInt16>)value, source); };
            case 85: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.UInt32[]>)value, source); };
            case 86: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.UInt32>)value, source); };
            case 87: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.UInt64[]>)value, source); };
            case 88: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.UInt64>)value, source); };
            // String follows the same array-then-scalar pattern at 89 and 90. It is the only
            // reference element type among the first thirteen wrappers.
            case 89: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.String[]>)value, source); };
            case 90: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.String>)value, source); };
            case 91: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Single[]>)value, source); };
            case 92: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Single>)value, source); };
            case 93: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Double[]>)value, source); };
            case 94: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Double>)value, source); };
            case 95: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Decimal[]>)value, source); };
            case 96: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::System.Decimal>)value, source); };
            // The last two wrapped element types are the surrogates PersistentColor and
            // PersistentVector4, not CLR primitives. Those same surrogates are also readable on
            // their own at keys 118 and 116.
            case 97: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::Battlehub.RTSL.PersistentColor[]>)value, source); };
            case 98: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::Battlehub.RTSL.PersistentColor>)value, source); };
            case 99: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::Battlehub.RTSL.PersistentVector4[]>)value, source); };
            case 100: {return Read((global::Battlehub.RTSL.PrimitiveContract<global::Battlehub.RTSL.PersistentVector4>)value, source); };
            // IntArray has a key separate from PrimitiveContract<Int32[]> at 79, so the two forms
            // of an int array follow different Read overloads.
            case 101: {return Read((global::Battlehub.RTSL.IntArray)value, source); };
            // Keys 102 to 107 are project metadata: project item, asset bundle item info, asset
            // bundle info, project info, prefab part and preview. Together with AssetItem at key
            // 0, they sit outside the scene-object keys.
            case 102: {return Read((global::Battlehub.RTSL.Interface.ProjectItem)value, source); };
            case 103: {return Read((global::Battlehub.RTSL.Interface.AssetBundleItemInfo)value, source); };
            case 104: {return Read((global::Battlehub.RTSL.Interface.AssetBundleInfo)value, source); };
            case 105: {return Read((global::Battlehub.RTSL.Interface.ProjectInfo)value, source); };
            case 106: {return Read((global::Battlehub.RTSL.Interface.PrefabPart)value, source); };
            case 107: {return Read((global::Battlehub.RTSL.Interface.Preview)value, source); };
            // Keys 108 to 111 read the descriptor, the persistent call, its argument cache and the
            // base PersistentObject. PersistentObject has its own key even though many types above
            // are named after it.
            case 108: {return Read((global::Battlehub.RTSL.PersistentDescriptor)value, source); };
            case 109: {return Read((global::Battlehub.RTSL.PersistentPersistentCall)value, source); };
            case 110: {return Read((global::Battlehub.RTSL.PersistentArgumentCache)value, source); };
            case 111: {return Read((global::Battlehub.RTSL.PersistentObject)value, source); };
            // From here to 206, most types come in pairs. The Persistent surrogate class comes
            // first and the engine type it stands for on the next key. Each engine type keeps a
            // separate key from its surrogate, so either form can be read directly.
            case 112: {return Read((global::UnityEngine.Battlehub.SL2.PersistentVector2)value, source); };
            // Engine value types need this guard because unboxing null into a struct throws
            // NullReferenceException. For example, with key 113 and value null, default(Vector2),
            // that is (0, 0), is passed instead. With a boxed Vector2, it is unboxed to a copy.
            // Because the struct is passed by value, only Read's return value carries the result,
            // which is boxed again as object.
            case 113: { if(value == null) return Read(default(global::UnityEngine.Vector2), source); else return Read((global::UnityEngine.Vector2)value, source); };
            case 114: {return Read((global::Battlehub.RTSL.PersistentVector3)value, source); };
            case 115: { if(value == null) return Read(default(global::UnityEngine.Vector3), source); else return Read((global::UnityEngine.Vector3)value, source); };
            case 116: {return Read((global::Battlehub.RTSL.PersistentVector4)value, source); };
            case 117: { if(value == null) return Read(default(global::UnityEngine.Vector4), source); else return Read((global::UnityEngine.Vector4)value, source); };
            case 118: {return Read((global::Battlehub.RTSL.PersistentColor)value, source); };
            case 119: { if(value == null) return Read(default(global::UnityEngine.Color), source); else return Read((global::UnityEngine.Color)value, source); };
            case 120: {return Read((global::UnityEngine.Battlehub.SL2.PersistentColor32)value, source); };
            case 121: { if(value == null) return Read(default(global::UnityEngine.Color32), source); else return Read((global::UnityEngine.Color32)value, source); };
            case 122: {return Read((global::UnityEngine.Battlehub.SL2.PersistentMatrix4x4)value, source); };
            // Matrix4x4 follows the same guard. A null value starts from the all-zero default
            // matrix, not the identity matrix, before Read fills it from the stream.
            case 123: { if(value == null) return Read(default(global::UnityEngine.Matrix4x4), source); else return Read((global::UnityEngine.Matrix4x4)value, source); };
            case 124: {return Read((global::UnityEngine.Battlehub.SL2.PersistentAnimationCurve)value, source); };
            // AnimationCurve has no null guard. It is a class in the engine, so a null value casts
            // to a null reference instead of throwing.
            case 125: {return Read((global::UnityEngine.AnimationCurve)value, source); };
            case 126: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers)value, source); };
            // AnimationTriggers is the UI class counterpart of key 126. Like AnimationCurve, it
            // takes the unguarded form.
            case 127: {return Read((global::UnityEngine.UI.AnimationTriggers)value, source); };
            case 128: {return Read((global::UnityEngine.Battlehub.SL2.PersistentBoneWeight)value, source); };
            case 129: { if(value == null) return Read(default(global::UnityEngine.BoneWeight), source); else return Read((global::UnityEngine.BoneWeight)value, source); };
            case 130: {return Read((global::UnityEngine.Battlehub.SL2.PersistentBounds)value, source); };
            case 131: { if(value == null) return Read(default(global::UnityEngine.Bounds), source); else return Read((global::UnityEngine.Bounds)value, source); };
            // PersistentUnityEventBase has no engine partner, so it shifts the pairing. Before it,
            // surrogates sit on even keys (112 to 130), and after it on odd keys (133 to 205),
            // each with its engine type on the next key.
            case 132: {return Read((global::Battlehub.RTSL.PersistentUnityEventBase)value, source); };
            case 133: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentColorBlock)value, source); };
            // ColorBlock is a UI struct, so it gets the guard. A null value starts from
            // default(ColorBlock), with every color zeroed, not from the UI's usual defaults.
            case 134: { if(value == null) return Read(default(global::UnityEngine.UI.ColorBlock), source); else return Read((global::UnityEngine.UI.ColorBlock)value, source); };
            case 135: {return Read((global::UnityEngine.Battlehub.SL2.PersistentGradient)value, source); };
            // Gradient is the third unguarded engine class in the paired range, after
            // AnimationCurve and AnimationTriggers.
            case 136: {return Read((global::UnityEngine.Gradient)value, source); };
            case 137: {return Read((global::UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey)value, source); };
            case 138: { if(value == null) return Read(default(global::UnityEngine.GradientAlphaKey), source); else return Read((global::UnityEngine.GradientAlphaKey)value, source); };
            case 139: {return Read((global::UnityEngine.Battlehub.SL2.PersistentGradientColorKey)value, source); };
            case 140: { if(value == null) return Read(default(global::UnityEngine.GradientColorKey), source); else return Read((global::UnityEngine.GradientColorKey)value, source); };
            case 141: {return Read((global::UnityEngine.Battlehub.SL2.PersistentKeyframe)value, source); };
            case 142: { if(value == null) return Read(default(global::UnityEngine.Keyframe), source); else return Read((global::UnityEngine.Keyframe)value, source); };
            case 143: {return Read((global::UnityEngine.Battlehub.SL2.PersistentLayerMask)value, source); };
            // LayerMask is a struct, so null becomes default(LayerMask), whose mask value is zero.
            case 144: { if(value == null) return Read(default(global::UnityEngine.LayerMask), source); else return Read((global::UnityEngine.LayerMask)value, source); };
            case 145: {return Read((global::UnityEngine.Battlehub.SL2.PersistentLightBakingOutput)value, source); };
            case 146: { if(value == null) return Read(default(global::UnityEngine.LightBakingOutput), source); else return Read((global::UnityEngine.LightBakingOutput)value, source); };
            case 147: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentNavigation)value, source); };
            case 148: { if(value == null) return Read(default(global::UnityEngine.UI.Navigation), source); else return Read((global::UnityEngine.UI.Navigation)value, source); };
            // Keys 149 to 196 pair each particle-system module surrogate with the nested
            // ParticleSystem struct it stands for. Every struct case uses the same null-to-default
            // guard, so a module read with no instance starts from default(T) rather than from a
            // live particle system.
            case 149: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule)value, source); };
            case 150: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.CollisionModule), source); else return Read((global::UnityEngine.ParticleSystem.CollisionModule)value, source); };
            case 151: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule)value, source); };
            case 152: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.ColorBySpeedModule), source); else return Read((global::UnityEngine.ParticleSystem.ColorBySpeedModule)value, source); };
            case 153: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule)value, source); };
            case 154: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.ColorOverLifetimeModule), source); else return Read((global::UnityEngine.ParticleSystem.ColorOverLifetimeModule)value, source); };
            case 155: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule)value, source); };
            case 156: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.CustomDataModule), source); else return Read((global::UnityEngine.ParticleSystem.CustomDataModule)value, source); };
            case 157: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule)value, source); };
            case 158: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.EmissionModule), source); else return Read((global::UnityEngine.ParticleSystem.EmissionModule)value, source); };
            case 159: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule)value, source); };
            case 160: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.ExternalForcesModule), source); else return Read((global::UnityEngine.ParticleSystem.ExternalForcesModule)value, source); };
            case 161: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule)value, source); };
            case 162: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.ForceOverLifetimeModule), source); else return Read((global::UnityEngine.ParticleSystem.ForceOverLifetimeModule)value, source); };
            case 163: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule)value, source); };
            case 164: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.InheritVelocityModule), source); else return Read((global::UnityEngine.ParticleSystem.InheritVelocityModule)value, source); };
            case 165: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule)value, source); };
            case 166: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.LightsModule), source); else return Read((global::UnityEngine.ParticleSystem.LightsModule)value, source); };
            case 167: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule)value, source); };
            case 168: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule), source); else return Read((global::UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule)value, source); };
            case 169: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule)value, source); };
            case 170: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.MainModule), source); else return Read((global::UnityEngine.ParticleSystem.MainModule)value, source); };
            // MinMaxCurve (171, 172) and MinMaxGradient (173, 174) are value-level helpers, not
            // modules, but are paired and guarded the same way.
            case 171: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve)value, source); };
            case 172: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.MinMaxCurve), source); else return Read((global::UnityEngine.ParticleSystem.MinMaxCurve)value, source); };
            case 173: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient)value, source); };
            case 174: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.MinMaxGradient), source); else return Read((global::UnityEngine.ParticleSystem.MinMaxGradient)value, source); };
            case 175: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule)value, source); };
            case 176: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.NoiseModule), source); else return Read((global::UnityEngine.ParticleSystem.NoiseModule)value, source); };
            case 177: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule)value, source); };
            case 178: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.RotationBySpeedModule), source); else return Read((global::UnityEngine.ParticleSystem.RotationBySpeedModule)value, source); };
            case 179: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule)value, source); };
            case 180: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.RotationOverLifetimeModule), source); else return Read((global::UnityEngine.ParticleSystem.RotationOverLifetimeModule)value, source); };
            case 181: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule)value, source); };
            case 182: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.ShapeModule), source); else return Read((global::UnityEngine.ParticleSystem.ShapeModule)value, source); };
            case 183: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule)value, source); };
            case 184: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.SizeBySpeedModule), source); else return Read((global::UnityEngine.ParticleSystem.SizeBySpeedModule)value, source); };
            case 185: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule)value, source); };
            case 186: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.SizeOverLifetimeModule), source); else return Read((global::UnityEngine.ParticleSystem.SizeOverLifetimeModule)value, source); };
            case 187: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule)value, source); };
            case 188: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.SubEmittersModule), source); else return Read((global::UnityEngine.ParticleSystem.SubEmittersModule)value, source); };
            case 189: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule)value, source); };
            case 190: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.TextureSheetAnimationModule), source); else return Read((global::UnityEngine.ParticleSystem.TextureSheetAnimationModule)value, source); };
            case 191: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule)value, source); };
            case 192: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.TrailModule), source); else return Read((global::UnityEngine.ParticleSystem.TrailModule)value, source); };
            case 193: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule)value, source); };
            case 194: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.TriggerModule), source); else return Read((global::UnityEngine.ParticleSystem.TriggerModule)value, source); };
            case 195: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule)value, source); };
            case 196: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.VelocityOverLifetimeModule), source); else return Read((global::UnityEngine.ParticleSystem.VelocityOverLifetimeModule)value, source); };
            // PersistentQuaternion lives in the RTSL namespace, not the SL2 one, like
            // PersistentVector3, Vector4 and Color. Its engine struct on 198 is still guarded. A
            // null value therefore starts from the all-zero quaternion, not the identity rotation.
            case 197: {return Read((global::Battlehub.RTSL.PersistentQuaternion)value, source); };
            case 198: { if(value == null) return Read(default(global::UnityEngine.Quaternion), source); else return Read((global::UnityEngine.Quaternion)value, source); };
            case 199: {return Read((global::UnityEngine.Battlehub.SL2.PersistentRect)value, source); };
            case 200: { if(value == null) return Read(default(global::UnityEngine.Rect), source); else return Read((global::UnityEngine.Rect)value, source); };
            // Scene is an engine struct, so key 202 also uses the guard. Its default is the
            // zero-handle scene value.
            case 201: {return Read((global::UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene)value, source); };
            case 202: { if(value == null) return Read(default(global::UnityEngine.SceneManagement.Scene), source); else return Read((global::UnityEngine.SceneManagement.Scene)value, source); };
            case 203: {return Read((global::UnityEngine.UI.Battlehub.SL2.PersistentSpriteState)value, source); };
            case 204: { if(value == null) return Read(default(global::UnityEngine.UI.SpriteState), source); else return Read((global::UnityEngine.UI.SpriteState)value, source); };
            // Burst is the last surrogate and struct pair. It is guarded like the other nested
            // particle-system structs.
            case 205: {return Read((global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst)value, source); };
            case 206: { if(value == null) return Read(default(global::UnityEngine.ParticleSystem.Burst), source); else return Read((global::UnityEngine.ParticleSystem.Burst)value, source); };
            // The non-generic PrimitiveContract has its own key apart from the closed generics at
            // 71 to 100. A value of any PrimitiveContract<T> is not this exact type and could not
            // be read through this case.
            case 207: {return Read((global::Battlehub.RTSL.PrimitiveContract)value, source); };
            // Keys 208 to 222 are plain generic lists of the same fifteen element types, in the
            // same order, as the PrimitiveContract wrappers. List<Int32> is 212, for example, and
            // its wrapped counterparts are at 79 and 80.
            case 208: {return Read((global::System.Collections.Generic.List<global::System.Boolean>)value, source); };
            case 209: {return Read((global::System.Collections.Generic.List<global::System.Char>)value, source); };
            case 210: {return Read((global::System.Collections.Generic.List<global::System.Byte>)value, source); };
            case 211: {return Read((global::System.Collections.Generic.List<global::System.Int16>)value, source); };
            case 212: {return Read((global::System.Collections.Generic.List<global::System.Int32>)value, source); };
            case 213: {return Read((global::System.Collections.Generic.List<global::System.Int64>)value, source); };
            case 214: {return Read((global::System.Collections.Generic.List<global::System.UInt16>)value, source); };
            case 215: {return Read((global::System.Collections.Generic.List<global::System.UInt32>)value, source); };
            case 216: {return Read((global::System.Collections.Generic.List<global::System.UInt64>)value, source); };
            // List<String> follows the same unguarded cast as every list case. A null value
            // reaches Read as null.
            case 217: {return Read((global::System.Collections.Generic.List<global::System.String>)value, source); };
            case 218: {return Read((global::System.Collections.Generic.List<global::System.Single>)value, source); };
            case 219: {return Read((global::System.Collections.Generic.List<global::System.Double>)value, source); };
            case 220: {return Read((global::System.Collections.Generic.List<global::System.Decimal>)value, source); };
            // The last two lists hold the PersistentColor and PersistentVector4 surrogates,
            // matching the final wrapper pairs at 97 to 100.
            case 221: {return Read((global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentColor>)value, source); };
            case 222: {return Read((global::System.Collections.Generic.List<global::Battlehub.RTSL.PersistentVector4>)value, source); };
        }
        // Any key with no case, such as 223 or a negative number, ends here. The caller gets null
        // instead of an exception, so an unmatched key surfaces as a missing object, not a thrown
        // error.
        return null;
    }

    #endregion
}
