/*
 * Round-trip tests for RTSLTypeModel: each test builds a value, saves and loads it through
 * Support.Save and Load, and compares the result with Support.Same, which recursively checks
 * public fields, list items and runtime types. Most inputs come from Support.Filled, whose shared
 * counter gives every field a distinct non-default value, so a field lost on the way or read back
 * under the wrong number shows as a mismatch. The cases cover scenes whose assets are held under a
 * base type, UI components, scripts, particle systems, assets, engine values with their persistent
 * forms, events, project data and primitive containers. The last test checks that unknown types
 * are refused, that unknown fields are skipped and that DeepClone copies the whole graph.
 */
using System;
using System.Collections.Generic;
using Battlehub.Cubeman.Battlehub.SL2;
using Battlehub.RTCommon.Battlehub.SL2;
using Battlehub.RTEditor.Battlehub.SL2;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using UnityEngine.EventSystems.Battlehub.SL2;
using UnityEngine.SceneManagement.Battlehub.SL2;
using UnityEngine.UI.Battlehub.SL2;
using Xunit;
using static RTSLTypeModelTests.Support;

namespace RTSLTypeModelTests
{
    public class JobTests
    {
        /// <summary>
        /// Wraps each type in a one-element argument array, the row shape MemberData hands to a
        /// theory with a single Type parameter.
        /// </summary>
        private static IEnumerable<object[]> Cases(params Type[] types)
        {
            foreach (Type type in types) yield return new object[] { type };
        }

        [Fact]
        public void SceneLoadsBackWithEachAssetAsItself()
        {
            // The assets sit in a PersistentObject[] array, so the model must record each
            // element's concrete subtype, and Same fails if any element comes back as another
            // type. Default-constructed and filled assets are mixed so that both empty and fully
            // set objects are covered.
            PersistentRuntimeScene scene = new PersistentRuntimeScene
            {
                Assets = new PersistentObject[]
                {
                    new PersistentGameObject(),
                    Filled<PersistentTransform>(),
                    Filled<PersistentRectTransform>(),
                    new PersistentMeshRenderer(),
                    new PersistentBoxCollider(),
                    new PersistentCamera(),
                    Filled<PersistentCanvas>(),
                    Filled<PersistentTexture2D>(),
                },
                AssetIdentifiers = new[] { 1, 2, 3, 4, 5, 6, 7, 8 },
            };

            Same(scene, RoundTrip(scene));
        }

        public static IEnumerable<object[]> UiComponents => Cases(typeof(PersistentImage), typeof(PersistentText), typeof(PersistentButton), typeof(PersistentShadow), typeof(PersistentOutline), typeof(PersistentGraphicRaycaster), typeof(PersistentStandaloneInputModule), typeof(PersistentEventSystem));

        [Theory]
        [MemberData(nameof(UiComponents))]
        public void UiComponentLoadsBackWithItsSettings(Type type)
        {
            object component = Filled(type);
            Same(component, RoundTrip(component));
        }

        public static IEnumerable<object[]> Scripts => Cases(typeof(PersistentExposeToEditor), typeof(PersistentGameViewCamera), typeof(PersistentGameCameraFollow), typeof(PersistentCubemanCharacter), typeof(PersistentCubemanUserControl), typeof(PersistentCubemenGame), typeof(PersistentGameCharacter), typeof(PersistentGameFerry), typeof(PersistentGameFerryBehavior), typeof(PersistentGameFerryButton), typeof(PersistentGameGoal));

        [Theory]
        [MemberData(nameof(Scripts))]
        public void ScriptLoadsBackWithItsFields(Type type)
        {
            object script = Filled(type);
            Same(script, RoundTrip(script));
        }

        [Fact]
        public void ParticleSystemLoadsBackWithEveryModule()
        {
            PersistentParticleSystem particles = Filled<PersistentParticleSystem>();
            Same(particles, RoundTrip(particles));
        }

        public static IEnumerable<object[]> Assets => Cases(typeof(PersistentTexture2D), typeof(PersistentRenderTexture), typeof(PersistentTexture3D), typeof(PersistentMaterial), typeof(PersistentMesh), typeof(PersistentSprite), typeof(PersistentFont), typeof(PersistentFlare), typeof(PersistentPhysicMaterial), typeof(PersistentAvatar), typeof(PersistentRuntimeAnimatorController), typeof(PersistentRuntimePrefab));

        [Theory]
        [MemberData(nameof(Assets))]
        public void AssetLoadsBackAsItself(Type type)
        {
            object asset = Filled(type);
            Same(asset, RoundTrip(asset));
        }

        /// <summary>
        /// Raw UnityEngine types are listed next to their Persistent forms, so both are saved as
        /// top-level values and must come back with every public field equal.
        /// </summary>
        public static IEnumerable<object[]> EngineValues => Cases(typeof(Vector2), typeof(Vector3), typeof(Vector4), typeof(Quaternion), typeof(Color), typeof(Color32), typeof(Matrix4x4), typeof(Rect), typeof(Bounds), typeof(BoneWeight), typeof(AnimationCurve), typeof(Gradient), typeof(Keyframe), typeof(GradientColorKey), typeof(GradientAlphaKey), typeof(UnityEngine.UI.ColorBlock), typeof(UnityEngine.UI.AnimationTriggers),
            typeof(PersistentVector2), typeof(PersistentVector3), typeof(PersistentVector4), typeof(PersistentQuaternion), typeof(PersistentColor), typeof(PersistentColor32), typeof(PersistentMatrix4x4), typeof(PersistentRect), typeof(PersistentBounds), typeof(PersistentBoneWeight), typeof(PersistentAnimationCurve), typeof(PersistentGradient), typeof(PersistentKeyframe), typeof(PersistentGradientColorKey), typeof(PersistentGradientAlphaKey), typeof(PersistentColorBlock), typeof(PersistentAnimationTriggers));

        [Theory]
        [MemberData(nameof(EngineValues))]
        public void EngineValueComesBackEqual(Type type)
        {
            object value = Filled(type);
            Same(value, RoundTrip(value));
        }

        [Fact]
        public void OtherEngineValuesSaveAndLoadBack()
        {
            foreach (Type type in new[]
            {
                typeof(LayerMask), typeof(LightBakingOutput), typeof(UnityEngine.UI.Navigation), typeof(UnityEngine.SceneManagement.Scene), typeof(UnityEngine.UI.SpriteState), typeof(ParticleSystem.Burst), typeof(ParticleSystem.MinMaxCurve), typeof(ParticleSystem.MinMaxGradient),
                typeof(ParticleSystem.CollisionModule), typeof(ParticleSystem.ColorBySpeedModule), typeof(ParticleSystem.ColorOverLifetimeModule), typeof(ParticleSystem.CustomDataModule), typeof(ParticleSystem.EmissionModule), typeof(ParticleSystem.ExternalForcesModule), typeof(ParticleSystem.ForceOverLifetimeModule), typeof(ParticleSystem.InheritVelocityModule), typeof(ParticleSystem.LightsModule), typeof(ParticleSystem.LimitVelocityOverLifetimeModule), typeof(ParticleSystem.MainModule), typeof(ParticleSystem.NoiseModule), typeof(ParticleSystem.RotationBySpeedModule), typeof(ParticleSystem.RotationOverLifetimeModule), typeof(ParticleSystem.ShapeModule), typeof(ParticleSystem.SizeBySpeedModule), typeof(ParticleSystem.SizeOverLifetimeModule), typeof(ParticleSystem.SubEmittersModule), typeof(ParticleSystem.TextureSheetAnimationModule), typeof(ParticleSystem.TrailModule), typeof(ParticleSystem.TriggerModule), typeof(ParticleSystem.VelocityOverLifetimeModule),
                typeof(PersistentLayerMask), typeof(PersistentLightBakingOutput), typeof(PersistentNavigation), typeof(PersistentScene), typeof(PersistentSpriteState), typeof(PersistentParticleSystemNestedBurst), typeof(PersistentParticleSystemNestedMainModule),
            })
            {
                // Only default instances are used here. For the many types with no public fields,
                // such as the stubbed particle modules, Same checks only that a value of the same
                // type comes back, and type.Name labels the failing case.
                object value = Activator.CreateInstance(type);
                Same(value, RoundTrip(value), type.Name);
            }
        }

        [Fact]
        public void EventsLoadBackAsThemselvesWithTheirCalls()
        {
            foreach (PersistentUnityEventBase unityEvent in new PersistentUnityEventBase[] { new PersistentUnityEventBase(), new PersistentUnityEvent(), new PersistentButtonNestedButtonClickedEvent(), new PersistentMaskableGraphicNestedCullStateChangedEvent(), new PersistentExposeToEditorUnityEvent() })
            {
                // Three all-default calls: the count check shows that entries with no set fields
                // are still kept as array items, and the GetType check shows that each event
                // subtype survives being typed as the base.
                unityEvent.m_calls = new[] { new PersistentPersistentCall(), new PersistentPersistentCall(), new PersistentPersistentCall() };

                PersistentUnityEventBase loaded = RoundTrip(unityEvent);

                Assert.Equal(unityEvent.GetType(), loaded.GetType());
                Assert.Equal(3, loaded.m_calls.Length);
            }
        }

        [Fact]
        public void ProjectDataLoadsBackAsItself()
        {
            ProjectItem item = RoundTrip(new ProjectItem { ItemID = 42 });
            // RoundTrip loads by the value's runtime type, so Load is asked for AssetItem here;
            // the explicit ProjectItem argument only sets the cast and the static type of the
            // result.
            ProjectItem asset = RoundTrip<ProjectItem>(new AssetItem { ItemID = 43 });

            Assert.Equal(typeof(ProjectItem), item.GetType());
            Assert.Equal(42, item.ItemID);
            Assert.Equal(typeof(AssetItem), asset.GetType());
            Assert.Equal(43, asset.ItemID);
            // These are checked only for coming back as their own type, not field by field.
            foreach (object value in new object[] { new ProjectInfo(), new AssetBundleInfo(), new AssetBundleItemInfo(), new PrefabPart(), new Preview(), new PersistentDescriptor(), new PersistentPersistentCall(), new PersistentArgumentCache() })
            {
                Assert.Equal(value.GetType(), RoundTrip(value).GetType());
            }
        }

        [Fact]
        public void PrimitiveValuesKeepTheirValueAndOrder()
        {
            // Each element type is tried three ways: as an array inside PrimitiveContract, as a
            // single value inside it, and as a List. PersistentColor and PersistentVector4 add
            // non-primitive elements, and type.ToString() names the constructed generic type when
            // a case fails.
            foreach (Type element in new[] { typeof(bool), typeof(char), typeof(byte), typeof(short), typeof(int), typeof(long), typeof(ushort), typeof(uint), typeof(ulong), typeof(string), typeof(float), typeof(double), typeof(decimal), typeof(PersistentColor), typeof(PersistentVector4) })
            {
                foreach (Type type in new[] { typeof(PrimitiveContract<>).MakeGenericType(element.MakeArrayType()), typeof(PrimitiveContract<>).MakeGenericType(element), typeof(List<>).MakeGenericType(element) })
                {
                    object value = Filled(type);
                    Same(value, RoundTrip(value), type.ToString());
                }
            }
            // Negative, zero and multi-byte values (300 needs two varint bytes) check that sign
            // and order survive.
            IntArray ints = new IntArray { Array = new[] { 5, -7, 0, 300 } };
            Assert.Equal(ints.Array, RoundTrip(ints).Array);
        }

        /// <summary>
        /// Private to this test class, and the test expects the model to refuse it as an unknown
        /// PersistentTexture2D subtype.
        /// </summary>
        private class UnknownTexture : PersistentTexture2D { }

        private class Outside { }

        [Fact]
        public void ModelRefusesWhatItDoesNotKnowAndSkipsUnknownFields()
        {
            Assert.Throws<InvalidOperationException>(() => Save(new Outside()));
            PersistentRuntimeScene withUnknown = new PersistentRuntimeScene { Assets = new PersistentObject[] { new UnknownTexture() } };
            // The refusal must also apply to an unknown subtype nested inside a scene's assets,
            // and its message must name that type.
            InvalidOperationException refused = Assert.Throws<InvalidOperationException>(() => Save(withUnknown));
            Assert.Contains(typeof(UnknownTexture).Name, refused.Message);

            byte[] extra = Save(new ProjectItem { ItemID = 9 });
            Array.Resize(ref extra, extra.Length + 2);
            // A protobuf key is field << 3 | wire type, so 7 << 3 = 56 is field 7 as a varint, and
            // the next byte is its value 1; loading must skip this field and still read ItemID 9.
            extra[extra.Length - 2] = 7 << 3;
            extra[extra.Length - 1] = 1;
            Assert.Equal(9, ((ProjectItem)Load(extra, typeof(ProjectItem))).ItemID);

            PersistentRuntimeScene scene = new PersistentRuntimeScene { Assets = new PersistentObject[] { Filled<PersistentTransform>(), Filled<PersistentText>() }, AssetIdentifiers = new[] { 3, 4 } };
            // DeepClone must produce a new graph: NotSame on Assets[0] shows that the elements are
            // copied rather than shared, and Same shows that every field still matches.
            PersistentRuntimeScene copy = (PersistentRuntimeScene)new RTSLTypeModel().DeepClone(scene);
            Assert.NotSame(scene, copy);
            Assert.NotSame(scene.Assets[0], copy.Assets[0]);
            Same(scene, copy);
        }
    }
}
