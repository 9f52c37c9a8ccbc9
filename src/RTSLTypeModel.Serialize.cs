/*
 * Sends each value that protobuf-net asks this type model to serialize to the Write overload of
 * the same class that handles its type, picked by an integer key from 0 to 222. The method keeps
 * no state of its own and acts only on its three arguments. The keys run in blocks: runtime
 * objects, components and events; generic primitive wrappers; project records; Persistent types
 * paired with their Unity counterparts; and lists. Names under RTSL go through the alias declared
 * with the usings, so RTSL.PersistentColor at key 118 and Battlehub.RTSL.PersistentColor in the
 * list at key 221 are one type.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using Battlehub.RTSL.Interface;
using UnityEngine;
using RTSL = Battlehub.RTSL;

    public sealed partial class RTSLTypeModel : TypeModel
    {
        /// <summary>
        /// Writes value to dest through the Write overload for the type that key stands for.
        /// protobuf-net's TypeModel resolves the key from the value's type and passes it in, so
        /// each case number here must name exactly that type. A mismatch shows up as an
        /// InvalidCastException from the cast, not as wrongly written data. This method adds
        /// nothing to dest itself; everything written comes from the selected overload.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoWriter dest)
        {
            // There is no default case. A key not listed here (the cases run from 0 to 222)
            // matches nothing, so the method returns without writing anything and without raising
            // an error.
            switch (key)
            {
                // Keys 0 to 70 cover asset items, scene objects, assets, components and event
                // types. The keys after them cover primitive contracts, project records, value
                // types and lists.
                case 0:
                    // Every case has the same shape: cast, then call. The cast is what picks the
                    // Write overload at compile time; passed as object, the value would not bind
                    // to the per-type overload. If value is not of the named type, the cast throws
                    // before anything is written. For a reference type such as this one, a null
                    // value passes the cast and reaches Write as null.
                    Write((RTSL.Interface.AssetItem) value, dest);
                    // The break ends the case. C# does not let control fall from one non-empty
                    // case into the next, so leaving it out is a compile error rather than a
                    // second write. Every case below ends the same way and nothing follows the
                    // switch, so one call writes through at most one overload.
                    break;
                // Key 1 and the other RTSL-prefixed names up to key 70 (keys 0, 1, 3, 12, 41, 66
                // and 68) reach their types through the alias. The rest of this block spell out a
                // full namespace. In both forms the cast names one exact type, and the prefix used
                // has no effect on what is written.
                case 1:
                    Write((RTSL.PersistentGameObject) value, dest);
                    break;
                // Keys 2 and 4 to 11 are asset types from UnityEngine.Battlehub.SL2, the namespace
                // of most Persistent types in this switch. The usings import UnityEngine but not
                // that nested namespace, so each of these casts spells it out.
                case 2:
                    Write((UnityEngine.Battlehub.SL2.PersistentMaterial) value, dest);
                    break;
                // PersistentComponent is an RTSL type, not one of the SL2 component types that
                // start at key 13. A reference-type cast accepts an instance of the named type or
                // of any type derived from it. The overload that runs therefore depends on the key
                // the value arrives with, not on how specific its runtime type is.
                case 3:
                    Write((RTSL.PersistentComponent) value, dest);
                    break;
                case 4:
                    Write((UnityEngine.Battlehub.SL2.PersistentMesh) value, dest);
                    break;
                case 5:
                    Write((UnityEngine.Battlehub.SL2.PersistentTexture) value, dest);
                    break;
                case 6:
                    Write((UnityEngine.Battlehub.SL2.PersistentFlare) value, dest);
                    break;
                case 7:
                    Write((UnityEngine.Battlehub.SL2.PersistentPhysicMaterial) value, dest);
                    break;
                case 8:
                    Write((UnityEngine.Battlehub.SL2.PersistentSprite) value, dest);
                    break;
                case 9:
                    Write((UnityEngine.Battlehub.SL2.PersistentAvatar) value, dest);
                    break;
                case 10:
                    Write((UnityEngine.Battlehub.SL2.PersistentRuntimeAnimatorController) value, dest);
                    break;
                case 11:
                    Write((UnityEngine.Battlehub.SL2.PersistentFont) value, dest);
                    break;
                case 12:
                    Write((RTSL.PersistentRuntimePrefab) value, dest);
                    break;
                // Keys 13 to 18 hold the renderer family, with PersistentRenderer first, then the
                // mesh, skinned mesh, particle system and sprite renderers, then the mesh filter.
                // Each type has its own case, so a PersistentMeshRenderer that arrives with key 14
                // is written by its own overload and not by the one at 13.
                case 13:
                    Write((UnityEngine.Battlehub.SL2.PersistentRenderer) value, dest);
                    break;
                case 14:
                    Write((UnityEngine.Battlehub.SL2.PersistentMeshRenderer) value, dest);
                    break;
                case 15:
                    Write((UnityEngine.Battlehub.SL2.PersistentSkinnedMeshRenderer) value, dest);
                    break;
                case 16:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemRenderer) value, dest);
                    break;
                case 17:
                    Write((UnityEngine.Battlehub.SL2.PersistentSpriteRenderer) value, dest);
                    break;
                case 18:
                    Write((UnityEngine.Battlehub.SL2.PersistentMeshFilter) value, dest);
                    break;
                case 19:
                    Write((UnityEngine.Battlehub.SL2.PersistentRigidbody) value, dest);
                    break;
                case 20:
                    Write((UnityEngine.Battlehub.SL2.PersistentBoxCollider) value, dest);
                    break;
                // PersistentCollider sits at 21, between the box collider at 20 and the sphere
                // collider at 22, so the keys follow neither name order nor kind. A case number
                // means only the key given to that type. Moving a type to another number needs the
                // same change in the key lookup, or its values reach the wrong cast.
                case 21:
                    Write((UnityEngine.Battlehub.SL2.PersistentCollider) value, dest);
                    break;
                case 22:
                    Write((UnityEngine.Battlehub.SL2.PersistentSphereCollider) value, dest);
                    break;
                case 23:
                    Write((UnityEngine.Battlehub.SL2.PersistentCapsuleCollider) value, dest);
                    break;
                case 24:
                    Write((UnityEngine.Battlehub.SL2.PersistentMeshCollider) value, dest);
                    break;
                case 25:
                    Write((UnityEngine.Battlehub.SL2.PersistentCamera) value, dest);
                    break;
                // PersistentBehaviour at 26 and PersistentMonoBehaviour at 31 are separate keys in
                // UnityEngine.Battlehub.SL2. Keys 29, 30 and 32 around them come from the
                // EventSystems namespace instead. Each value goes only through the overload that
                // its own key selects.
                case 26:
                    Write((UnityEngine.Battlehub.SL2.PersistentBehaviour) value, dest);
                    break;
                case 27:
                    Write((UnityEngine.Battlehub.SL2.PersistentLight) value, dest);
                    break;
                case 28:
                    Write((UnityEngine.Battlehub.SL2.PersistentAnimator) value, dest);
                    break;
                case 29:
                    Write((UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule) value, dest);
                    break;
                case 30:
                    Write((UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour) value, dest);
                    break;
                case 31:
                    Write((UnityEngine.Battlehub.SL2.PersistentMonoBehaviour) value, dest);
                    break;
                case 32:
                    Write((UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule) value, dest);
                    break;
                // The UI mesh effects are spread out: PersistentBaseMeshEffect at 33,
                // PersistentShadow at 34 and PersistentOutline at 60. Related types do not need
                // adjacent keys, because the switch matches each number on its own and the order
                // of the cases does not change which one runs.
                case 33:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect) value, dest);
                    break;
                case 34:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentShadow) value, dest);
                    break;
                case 35:
                    Write((UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster) value, dest);
                    break;
                case 36:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster) value, dest);
                    break;
                // PersistentCanvas at 37 is under UnityEngine.Battlehub.SL2, while the raycaster
                // at 36 and the button at 39 are under UnityEngine.UI.Battlehub.SL2. The namespace
                // in each cast has to match the type's own, since two types with the same short
                // name in different namespaces are different types.
                case 37:
                    Write((UnityEngine.Battlehub.SL2.PersistentCanvas) value, dest);
                    break;
                case 38:
                    Write((UnityEngine.Battlehub.SL2.PersistentSkybox) value, dest);
                    break;
                case 39:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentButton) value, dest);
                    break;
                case 40:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentSelectable) value, dest);
                    break;
                // PersistentTransform comes from RTSL, while PersistentRectTransform at 62 comes
                // from UnityEngine.Battlehub.SL2. They have separate keys, so a value of either
                // type is cast and written only by its own case.
                case 41:
                    Write((RTSL.PersistentTransform) value, dest);
                    break;
                // PersistentParticleSystem at 42 is the component. Its module types appear only
                // from key 149 onward, each paired with the Unity module struct it stands for.
                case 42:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystem) value, dest);
                    break;
                case 43:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemForceField) value, dest);
                    break;
                case 44:
                    Write((UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem) value, dest);
                    break;
                case 45:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentGraphic) value, dest);
                    break;
                case 46:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphic) value, dest);
                    break;
                case 47:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentImage) value, dest);
                    break;
                case 48:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentText) value, dest);
                    break;
                // Keys 49 and 70 both use the namespace Battlehub.RTCommon.Battlehub.SL2, written
                // out in full, for the ExposeToEditor component and its event.
                case 49:
                    Write((Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor) value, dest);
                    break;
                // Keys 50 and 52 to 59 come from Battlehub.Cubeman.Battlehub.SL2, and key 51 from
                // Battlehub.RTEditor.Battlehub.SL2 sits among them. The block is not sorted by
                // namespace, so finding a type's key means going by the full type name in each
                // cast.
                case 50:
                    Write((Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow) value, dest);
                    break;
                case 51:
                    Write((Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera) value, dest);
                    break;
                case 52:
                    Write((Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter) value, dest);
                    break;
                case 53:
                    Write((Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl) value, dest);
                    break;
                case 54:
                    Write((Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame) value, dest);
                    break;
                case 55:
                    Write((Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter) value, dest);
                    break;
                case 56:
                    Write((Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry) value, dest);
                    break;
                case 57:
                    Write((Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior) value, dest);
                    break;
                case 58:
                    Write((Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton) value, dest);
                    break;
                case 59:
                    Write((Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal) value, dest);
                    break;
                case 60:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentOutline) value, dest);
                    break;
                // The input modules are spread over keys 29, 32 and 61: the base module, the
                // pointer module and the standalone module. Each has its own case and overload.
                case 61:
                    Write((UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule) value, dest);
                    break;
                case 62:
                    Write((UnityEngine.Battlehub.SL2.PersistentRectTransform) value, dest);
                    break;
                // Keys 63 to 65 hold the render texture and the 2D and 3D textures, apart from
                // PersistentTexture at 5. A value of one of these three types arrives with its own
                // key and is cast to that exact type.
                case 63:
                    Write((UnityEngine.Battlehub.SL2.PersistentRenderTexture) value, dest);
                    break;
                case 64:
                    Write((UnityEngine.Battlehub.SL2.PersistentTexture2D) value, dest);
                    break;
                case 65:
                    Write((UnityEngine.Battlehub.SL2.PersistentTexture3D) value, dest);
                    break;
                // PersistentRuntimeScene is a different type from PersistentScene at 201 and
                // UnityEngine.SceneManagement.Scene at 202. Each of the three is written by its
                // own overload.
                case 66:
                    Write((RTSL.PersistentRuntimeScene) value, dest);
                    break;
                // Keys 67 to 70 are event types: two nested events, PersistentUnityEvent and the
                // ExposeToEditor event. PersistentUnityEventBase is not among them; its key is
                // 132, among the value pairs.
                case 67:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent) value, dest);
                    break;
                case 68:
                    Write((RTSL.PersistentUnityEvent) value, dest);
                    break;
                case 69:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent) value, dest);
                    break;
                case 70:
                    Write((Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent) value, dest);
                    break;
                // Keys 71 to 100 are PrimitiveContract over fifteen element types. Each type
                // has its array form on the odd key and the single value on the next even key,
                // for example 79 for PrimitiveContract<int[]> and 80 for
                // PrimitiveContract<int>. Each closed generic is a distinct runtime type, so
                // the two forms cannot share a key. The element order is bool, char, byte,
                // short, int, long, ushort, uint, ulong, string, float, double, decimal,
                // PersistentColor, PersistentVector4, the same order as the List keys 208 to
                // 222.
                case 71:
                    // PrimitiveContract<bool[]> and PrimitiveContract<bool> are closed forms of
                    // the same generic, and no cast converts one to the other. A
                    // PrimitiveContract<bool> that arrives with key 71 throws InvalidCastException
                    // at this cast, before Write runs.
                    Write((Battlehub.RTSL.PrimitiveContract<bool[]>) value, dest);
                    break;
                case 72:
                    Write((Battlehub.RTSL.PrimitiveContract<bool>) value, dest);
                    break;
                case 73:
                    Write((Battlehub.RTSL.PrimitiveContract<char[]>) value, dest);
                    break;
                case 74:
                    Write((Battlehub.RTSL.PrimitiveContract<char>) value, dest);
                    break;
                case 75:
                    Write((Battlehub.RTSL.PrimitiveContract<byte[]>) value, dest);
                    break;
                case 76:
                    Write((Battlehub.RTSL.PrimitiveContract<byte>) value, dest);
                    break;
                case 77:
                    Write((Battlehub.RTSL.PrimitiveContract<short[]>) value, dest);
                    break;
                case 78:
                    Write((Battlehub.RTSL.PrimitiveContract<short>) value, dest);
                    break;
                case 79:
                    Write((Battlehub.RTSL.PrimitiveContract<int[]>) value, dest);
                    break;
                case 80:
                    Write((Battlehub.RTSL.PrimitiveContract<int>) value, dest);
                    break;
                case 81:
                    Write((Battlehub.RTSL.PrimitiveContract<long[]>) value, dest);
                    break;
                case 82:
                    Write((Battlehub.RTSL.PrimitiveContract<long>) value, dest);
                    break;
                case 83:
                    Write((Battlehub.RTSL.PrimitiveContract<ushort[]>) value, dest);
                    break;
                case 84:
                    Write((Battlehub.RTSL.PrimitiveContract<ushort>) value, dest);
                    break;
                case 85:
                    Write((Battlehub.RTSL.PrimitiveContract<uint[]>) value, dest);
                    break;
                case 86:
                    Write((Battlehub.RTSL.PrimitiveContract<uint>) value, dest);
                    break;
                case 87:
                    Write((Battlehub.RTSL.PrimitiveContract<ulong[]>) value, dest);
                    break;
                case 88:
                    Write((Battlehub.RTSL.PrimitiveContract<ulong>) value, dest);
                    break;
                case 89:
                    // string is a reference type, so PrimitiveContract<string> at 90 can carry a
                    // null string, which the forms over int or double cannot. How a null inside
                    // the contract is written is up to the overload, since this cast looks only at
                    // the contract itself.
                    Write((Battlehub.RTSL.PrimitiveContract<string[]>) value, dest);
                    break;
                case 90:
                    Write((Battlehub.RTSL.PrimitiveContract<string>) value, dest);
                    break;
                case 91:
                    Write((Battlehub.RTSL.PrimitiveContract<float[]>) value, dest);
                    break;
                case 92:
                    Write((Battlehub.RTSL.PrimitiveContract<float>) value, dest);
                    break;
                case 93:
                    Write((Battlehub.RTSL.PrimitiveContract<double[]>) value, dest);
                    break;
                case 94:
                    Write((Battlehub.RTSL.PrimitiveContract<double>) value, dest);
                    break;
                case 95:
                    Write((Battlehub.RTSL.PrimitiveContract<decimal[]>) value, dest);
                    break;
                case 96:
                    // decimal is the last of the built-in element types. The two pairs after it
                    // use PersistentColor and PersistentVector4, the same types that keys 118 and
                    // 116 name through the RTSL alias.
                    Write((Battlehub.RTSL.PrimitiveContract<decimal>) value, dest);
                    break;
                case 97:
                    // Wrapping PersistentColor in a contract over an array makes a new type. A
                    // bare PersistentColor belongs with key 118, and a PrimitiveContract over
                    // PersistentColor[] belongs here with key 97, so the two are cast and written
                    // separately.
                    Write((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>) value, dest);
                    break;
                case 98:
                    Write((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>) value, dest);
                    break;
                case 99:
                    Write((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>) value, dest);
                    break;
                case 100:
                    Write((Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>) value, dest);
                    break;
                // IntArray is a type distinct from PrimitiveContract<int[]> at 79 and
                // List<int> at 212, and each of the three goes to its own overload.
                case 101:
                    Write((Battlehub.RTSL.IntArray) value, dest);
                    break;
                // Keys 102 to 107 are the project records from RTSL.Interface, the same namespace
                // as AssetItem at key 0.
                case 102:
                    Write((RTSL.Interface.ProjectItem) value, dest);
                    break;
                case 103:
                    Write((RTSL.Interface.AssetBundleItemInfo) value, dest);
                    break;
                case 104:
                    Write((RTSL.Interface.AssetBundleInfo) value, dest);
                    break;
                case 105:
                    Write((RTSL.Interface.ProjectInfo) value, dest);
                    break;
                case 106:
                    Write((RTSL.Interface.PrefabPart) value, dest);
                    break;
                case 107:
                    Write((RTSL.Interface.Preview) value, dest);
                    break;
                // Keys 108 to 111 are RTSL types with no Unity partner: the descriptor, the
                // persistent call, the argument cache and PersistentObject. The pairing starts
                // only at 112, so these four do not shift the even-odd pattern there.
                case 108:
                    Write((RTSL.PersistentDescriptor) value, dest);
                    break;
                case 109:
                    Write((RTSL.PersistentPersistentCall) value, dest);
                    break;
                case 110:
                    Write((RTSL.PersistentArgumentCache) value, dest);
                    break;
                case 111:
                    Write((RTSL.PersistentObject) value, dest);
                    break;
                // From here to key 206 the keys come in pairs: a Persistent type on one key
                // and the Unity type of the same name on the next, for example 112 for
                // PersistentVector2 and 113 for Vector2. The two halves of a pair are separate
                // keys with separate Write overloads, and a value is written by the overload
                // of the key its own type resolves to.
                case 112:
                    // Traced in reverse of the case below: a boxed Vector2 that arrives with key
                    // 112 fails this cast with InvalidCastException. Arriving with key 113, it
                    // unboxes and is written by the Vector2 overload.
                    Write((UnityEngine.Battlehub.SL2.PersistentVector2) value, dest);
                    break;
                case 113:
                    // Vector2 is a struct, so this is an unboxing cast. A null value throws
                    // NullReferenceException here. Any value that is not a boxed Vector2,
                    // including a PersistentVector2 meant for key 112, throws
                    // InvalidCastException. The same holds for every case that names a Unity
                    // struct, such as Vector3, Color, Quaternion, Bounds, Rect, Scene and the
                    // ParticleSystem modules.
                    Write((Vector2) value, dest);
                    break;
                // PersistentVector3 here, PersistentVector4 at 116, PersistentColor at 118 and
                // PersistentQuaternion at 197 are named from the RTSL namespace. The other
                // Persistent types in these pairs are under UnityEngine.Battlehub.SL2, so the
                // namespace must be kept as written when a pair is edited.
                case 114:
                    Write((RTSL.PersistentVector3) value, dest);
                    break;
                case 115:
                    // Vector3 here and Vector4 at 117 are different structs. Unity offers implicit
                    // conversions between them, but an unboxing cast applies no user-defined
                    // conversion, so a boxed Vector3 that reaches key 117 throws there.
                    Write((Vector3) value, dest);
                    break;
                case 116:
                    Write((RTSL.PersistentVector4) value, dest);
                    break;
                case 117:
                    Write((Vector4) value, dest);
                    break;
                case 118:
                    Write((RTSL.PersistentColor) value, dest);
                    break;
                case 119:
                    // Keys 118 to 121 give each color form its own pair: PersistentColor with
                    // Color, then PersistentColor32 with Color32. Unity's implicit conversion
                    // between Color and Color32 does not apply to an unboxing cast either, so each
                    // must arrive with its own key.
                    Write((Color) value, dest);
                    break;
                case 120:
                    Write((UnityEngine.Battlehub.SL2.PersistentColor32) value, dest);
                    break;
                case 121:
                    Write((Color32) value, dest);
                    break;
                case 122:
                    Write((UnityEngine.Battlehub.SL2.PersistentMatrix4x4) value, dest);
                    break;
                case 123:
                    Write((Matrix4x4) value, dest);
                    break;
                case 124:
                    Write((UnityEngine.Battlehub.SL2.PersistentAnimationCurve) value, dest);
                    break;
                case 125:
                    // AnimationCurve is a class, so, unlike the struct cases, a null value passes
                    // this cast. The same is true of AnimationTriggers at 127 and Gradient at 136.
                    Write((AnimationCurve) value, dest);
                    break;
                case 126:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentAnimationTriggers) value, dest);
                    break;
                // The Unity half of this pair is under UnityEngine.UI, which the usings do not
                // import, so the cast names it in full. Its Persistent partner at 126 is under
                // UnityEngine.UI.Battlehub.SL2.
                case 127:
                    Write((UnityEngine.UI.AnimationTriggers) value, dest);
                    break;
                case 128:
                    Write((UnityEngine.Battlehub.SL2.PersistentBoneWeight) value, dest);
                    break;
                case 129:
                    Write((BoneWeight) value, dest);
                    break;
                case 130:
                    Write((UnityEngine.Battlehub.SL2.PersistentBounds) value, dest);
                    break;
                case 131:
                    Write((Bounds) value, dest);
                    break;
                // PersistentUnityEventBase has no Unity partner, which shifts the pairs after it
                // by one. Before it the Persistent type sits on the even key (112, 114, ... 130);
                // from 133 to 206 it sits on the odd key (133, 135, ... 205).
                case 132:
                    Write((RTSL.PersistentUnityEventBase) value, dest);
                    break;
                case 133:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentColorBlock) value, dest);
                    break;
                case 134:
                    // UnityEngine.UI.ColorBlock is a struct, so the unboxing rules given at key
                    // 113 apply here. They apply in the same way to Navigation at 148 and
                    // SpriteState at 204, the other two UI structs among the pairs.
                    Write((UnityEngine.UI.ColorBlock) value, dest);
                    break;
                case 135:
                    Write((UnityEngine.Battlehub.SL2.PersistentGradient) value, dest);
                    break;
                case 136:
                    Write((Gradient) value, dest);
                    break;
                case 137:
                    Write((UnityEngine.Battlehub.SL2.PersistentGradientAlphaKey) value, dest);
                    break;
                case 138:
                    // Gradient at 136 is a class, but its key types at 138 and 140 are structs. A
                    // null value is therefore passed on to Write at 136, while at 138 and 140 it
                    // throws at the cast.
                    Write((GradientAlphaKey) value, dest);
                    break;
                case 139:
                    Write((UnityEngine.Battlehub.SL2.PersistentGradientColorKey) value, dest);
                    break;
                case 140:
                    Write((GradientColorKey) value, dest);
                    break;
                case 141:
                    Write((UnityEngine.Battlehub.SL2.PersistentKeyframe) value, dest);
                    break;
                case 142:
                    Write((Keyframe) value, dest);
                    break;
                case 143:
                    Write((UnityEngine.Battlehub.SL2.PersistentLayerMask) value, dest);
                    break;
                case 144:
                    // LayerMask is a struct around an int mask. Unity defines an implicit
                    // conversion from int, but a boxed int that arrives with key 144 still throws
                    // InvalidCastException, because unboxing needs the exact boxed type.
                    Write((LayerMask) value, dest);
                    break;
                case 145:
                    Write((UnityEngine.Battlehub.SL2.PersistentLightBakingOutput) value, dest);
                    break;
                case 146:
                    Write((LightBakingOutput) value, dest);
                    break;
                case 147:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentNavigation) value, dest);
                    break;
                case 148:
                    Write((UnityEngine.UI.Navigation) value, dest);
                    break;
                // The ParticleSystem modules and the MinMaxCurve, MinMaxGradient and Burst types
                // from here to 206 are Unity structs, so the unboxing rules given at key 113
                // apply. Each one follows its Persistent type in the pair order, for example 149
                // and 150 for the collision module.
                case 149:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCollisionModule) value, dest);
                    break;
                case 150:
                    // Between keys 149 and 196 the ParticleSystem types are sorted by name:
                    // collision, color by speed, color over lifetime, custom data, emission and so
                    // on, with MinMaxCurve and MinMaxGradient in their name order among the
                    // modules. Burst is set apart at 205 and 206.
                    Write((ParticleSystem.CollisionModule) value, dest);
                    break;
                case 151:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorBySpeedModule) value, dest);
                    break;
                case 152:
                    Write((ParticleSystem.ColorBySpeedModule) value, dest);
                    break;
                case 153:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedColorOverLifetimeModule) value, dest);
                    break;
                case 154:
                    Write((ParticleSystem.ColorOverLifetimeModule) value, dest);
                    break;
                case 155:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedCustomDataModule) value, dest);
                    break;
                case 156:
                    Write((ParticleSystem.CustomDataModule) value, dest);
                    break;
                case 157:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedEmissionModule) value, dest);
                    break;
                case 158:
                    Write((ParticleSystem.EmissionModule) value, dest);
                    break;
                case 159:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedExternalForcesModule) value, dest);
                    break;
                case 160:
                    Write((ParticleSystem.ExternalForcesModule) value, dest);
                    break;
                case 161:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedForceOverLifetimeModule) value, dest);
                    break;
                case 162:
                    Write((ParticleSystem.ForceOverLifetimeModule) value, dest);
                    break;
                case 163:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedInheritVelocityModule) value, dest);
                    break;
                case 164:
                    Write((ParticleSystem.InheritVelocityModule) value, dest);
                    break;
                case 165:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLightsModule) value, dest);
                    break;
                case 166:
                    Write((ParticleSystem.LightsModule) value, dest);
                    break;
                case 167:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedLimitVelocityOverLifetimeModule) value, dest);
                    break;
                case 168:
                    Write((ParticleSystem.LimitVelocityOverLifetimeModule) value, dest);
                    break;
                case 169:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMainModule) value, dest);
                    break;
                case 170:
                    Write((ParticleSystem.MainModule) value, dest);
                    break;
                case 171:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxCurve) value, dest);
                    break;
                case 172:
                    // MinMaxCurve and MinMaxGradient are value types that several modules use.
                    // Each still has its own pair here: 171 and 172 for the curve, 173 and 174 for
                    // the gradient.
                    Write((ParticleSystem.MinMaxCurve) value, dest);
                    break;
                case 173:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedMinMaxGradient) value, dest);
                    break;
                case 174:
                    Write((ParticleSystem.MinMaxGradient) value, dest);
                    break;
                case 175:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedNoiseModule) value, dest);
                    break;
                case 176:
                    Write((ParticleSystem.NoiseModule) value, dest);
                    break;
                case 177:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationBySpeedModule) value, dest);
                    break;
                case 178:
                    Write((ParticleSystem.RotationBySpeedModule) value, dest);
                    break;
                case 179:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedRotationOverLifetimeModule) value, dest);
                    break;
                case 180:
                    Write((ParticleSystem.RotationOverLifetimeModule) value, dest);
                    break;
                case 181:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule) value, dest);
                    break;
                case 182:
                    Write((ParticleSystem.ShapeModule) value, dest);
                    break;
                case 183:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeBySpeedModule) value, dest);
                    break;
                case 184:
                    Write((ParticleSystem.SizeBySpeedModule) value, dest);
                    break;
                case 185:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSizeOverLifetimeModule) value, dest);
                    break;
                case 186:
                    Write((ParticleSystem.SizeOverLifetimeModule) value, dest);
                    break;
                case 187:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedSubEmittersModule) value, dest);
                    break;
                case 188:
                    Write((ParticleSystem.SubEmittersModule) value, dest);
                    break;
                case 189:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTextureSheetAnimationModule) value, dest);
                    break;
                case 190:
                    Write((ParticleSystem.TextureSheetAnimationModule) value, dest);
                    break;
                case 191:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTrailModule) value, dest);
                    break;
                case 192:
                    Write((ParticleSystem.TrailModule) value, dest);
                    break;
                case 193:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedTriggerModule) value, dest);
                    break;
                case 194:
                    Write((ParticleSystem.TriggerModule) value, dest);
                    break;
                case 195:
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedVelocityOverLifetimeModule) value, dest);
                    break;
                case 196:
                    Write((ParticleSystem.VelocityOverLifetimeModule) value, dest);
                    break;
                case 197:
                    Write((RTSL.PersistentQuaternion) value, dest);
                    break;
                case 198:
                    // Quaternion, Rect, Scene, SpriteState and Burst follow the particle modules
                    // and continue the pair order. Each is a Unity struct, so the rules at key 113
                    // hold for all five.
                    Write((Quaternion) value, dest);
                    break;
                case 199:
                    Write((UnityEngine.Battlehub.SL2.PersistentRect) value, dest);
                    break;
                case 200:
                    Write((Rect) value, dest);
                    break;
                case 201:
                    Write((UnityEngine.SceneManagement.Battlehub.SL2.PersistentScene) value, dest);
                    break;
                case 202:
                    Write((UnityEngine.SceneManagement.Scene) value, dest);
                    break;
                case 203:
                    Write((UnityEngine.UI.Battlehub.SL2.PersistentSpriteState) value, dest);
                    break;
                case 204:
                    Write((UnityEngine.UI.SpriteState) value, dest);
                    break;
                case 205:
                    // Burst sits at the end of the pairs, apart from the modules that end at 196.
                    // Only its key ties it to this cast and overload.
                    Write((UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedBurst) value, dest);
                    break;
                case 206:
                    Write((ParticleSystem.Burst) value, dest);
                    break;
                // The non-generic PrimitiveContract has a key of its own, apart from the generic
                // forms at 71 to 100. A value reaches this case only when its resolved key is 207.
                case 207:
                    Write((Battlehub.RTSL.PrimitiveContract) value, dest);
                    break;
                // Keys 208 to 222 take List<T> for the same fifteen element types as keys 71
                // to 100, in the same order. For example, 208 is List<bool>, 212 is List<int>
                // and 222 is List<PersistentVector4>. A List<T> and the PrimitiveContract over
                // the same T are different types with different keys.
                case 208:
                    // A List<bool> cannot be cast to List<int> or to any other list in this block,
                    // because generic lists do not convert by element type. A list that arrives
                    // with a key for a different element type throws InvalidCastException at the
                    // cast.
                    Write((List<bool>) value, dest);
                    break;
                case 209:
                    Write((List<char>) value, dest);
                    break;
                case 210:
                    Write((List<byte>) value, dest);
                    break;
                case 211:
                    Write((List<short>) value, dest);
                    break;
                case 212:
                    Write((List<int>) value, dest);
                    break;
                case 213:
                    Write((List<long>) value, dest);
                    break;
                case 214:
                    Write((List<ushort>) value, dest);
                    break;
                case 215:
                    Write((List<uint>) value, dest);
                    break;
                case 216:
                    Write((List<ulong>) value, dest);
                    break;
                case 217:
                    // For List<string>, the list may be null and so may each element. The cast
                    // checks only the list reference; the elements are handled by the overload.
                    Write((List<string>) value, dest);
                    break;
                case 218:
                    Write((List<float>) value, dest);
                    break;
                case 219:
                    Write((List<double>) value, dest);
                    break;
                case 220:
                    Write((List<decimal>) value, dest);
                    break;
                case 221:
                    Write((List<Battlehub.RTSL.PersistentColor>) value, dest);
                    break;
                case 222:
                    // Key 222 closes both the list block and the switch. A new key needs its own
                    // case here, with a cast to exactly the type the key stands for; without one,
                    // values with that key pass through this method and nothing is written for
                    // them.
                    Write((List<Battlehub.RTSL.PersistentVector4>) value, dest);
                    break;
            }
        }
    }
