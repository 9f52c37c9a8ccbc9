/*
 * Hand-written protobuf messages check how RTSLTypeModel reads wire data it did not write itself.
 * Message, Nested and Packed build the bytes with ProtoWriter, and each test loads them through
 * Support.Load. The tests cover subtypes that arrive after base fields, repeated fields in packed
 * and unpacked form, and empty input, and they check that unknown subtypes are refused on save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Battlehub.RTSL;
using Battlehub.RTSL.Interface;
using ProtoBuf;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using Xunit;
using static RTSLTypeModelTests.Support;

namespace RTSLTypeModelTests
{
    public class RuleTests
    {
        /// <summary>
        /// Close is called before ToArray so that everything the writer still holds reaches the
        /// stream.
        /// </summary>
        private static byte[] Message(Action<ProtoWriter> write)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (ProtoWriter writer = ProtoWriter.Create(stream, new RTSLTypeModel(), null))
                {
                    write(writer);
                    writer.Close();
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Writes a length-delimited field whose body is whatever write emits; StartSubItem and
        /// EndSubItem add the length prefix around it.
        /// </summary>
        private static void Nested(ProtoWriter writer, int field, Action<ProtoWriter> write)
        {
            ProtoWriter.WriteFieldHeader(field, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            write(writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        /// <summary>
        /// Between SetPackedField and ClearPackedField, the headers for the same field only set the
        /// next value's wire type, so the values follow one another inside one length-delimited
        /// block, which is the packed layout.
        /// </summary>
        private static void Packed(ProtoWriter writer, int field, WireType wireType, params Action[] values)
        {
            ProtoWriter.WriteFieldHeader(field, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(null, writer);
            ProtoWriter.SetPackedField(field, writer);
            foreach (Action value in values)
            {
                ProtoWriter.WriteFieldHeader(field, wireType, writer);
                value();
            }
            ProtoWriter.ClearPackedField(field, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        [Fact]
        public void SubtypeArrivingAfterOtherFieldsKeepsWhatWasRead()
        {
            // Field 2 comes before field 1, whose empty body selects the AssetItem subtype;
            // loading as ProjectItem must still give an AssetItem with ItemID 77.
            byte[] item = Message(w =>
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
                ProtoWriter.WriteInt64(77, w);
                Nested(w, 1, _ => { });
            });
            // Base field 3 is written before field 1037, which carries field 2 = 12; the result
            // must be a PersistentRuntimeScene with AssetIdentifiers [12].
            byte[] scene = Message(w =>
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
                ProtoWriter.WriteInt32(1, w);
                Nested(w, 1037, s =>
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, s);
                    ProtoWriter.WriteInt32(12, s);
                });
            });

            AssetItem asset = Assert.IsType<AssetItem>(Load(item, typeof(ProjectItem)));
            PersistentRuntimeScene loaded = Assert.IsType<PersistentRuntimeScene>(Load(scene, typeof(PersistentObject)));

            Assert.Equal(77, asset.ItemID);
            Assert.Equal(new[] { 12 }, loaded.AssetIdentifiers);
        }

        [Fact]
        public void RepeatedValuesAreReadPackedAndUnpacked()
        {
            // Field 1 appears first packed with 4 and -2 and then once unpacked with 9, and both
            // forms must append to the same collection: [4, -2, 9].
            byte[] packed = Message(w =>
            {
                Packed(w, 1, WireType.Variant, () => ProtoWriter.WriteInt32(4, w), () => ProtoWriter.WriteInt32(-2, w));
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
                ProtoWriter.WriteInt32(9, w);
            });
            byte[] floats = Message(w =>
            {
                // Field 1 sits inside field 1045, and its packed Fixed32 values, four bytes each,
                // must arrive as Data = [1.5, -3].
                Nested(w, 1045, c =>
                {
                    Packed(c, 1, WireType.Fixed32, () => ProtoWriter.WriteSingle(1.5f, c), () => ProtoWriter.WriteSingle(-3f, c));
                });
            });

            Assert.Equal(new[] { 4, -2, 9 }, ((IntArray)Load(packed, typeof(IntArray))).Array);
            Assert.Equal(new List<int> { 4, -2, 9 }, (List<int>)Load(packed, typeof(List<int>)));
            Assert.Equal(new[] { 1.5f, -3f }, ((PrimitiveContract<float[]>)Load(floats, typeof(PrimitiveContract<float[]>))).Data);
        }

        [Fact]
        public void EmptyDataLoadsAsDefaultsAndNeverAsNull()
        {
            Assert.Equal(default(Vector3), Load(new byte[0], typeof(Vector3)));
            Assert.Equal(default(Quaternion), Load(new byte[0], typeof(Quaternion)));
            Assert.IsType<PersistentObject>(Load(new byte[0], typeof(PersistentObject)));
            Assert.Empty((List<string>)Load(new byte[0], typeof(List<string>)));
            Assert.Equal(0, RoundTrip(new PrimitiveContract<int>()).Data);
        }

        private class LooseObject : PersistentObject { }

        /// <summary>
        /// One unknown class sits directly under PersistentObject and one under
        /// PersistentBehaviour, and the save error must name each of them.
        /// </summary>
        private class LooseBehaviour : PersistentBehaviour { }

        [Fact]
        public void UnknownSubtypesAreRefusedAtEveryLevel()
        {
            foreach (PersistentObject asset in new PersistentObject[] { new LooseObject(), new LooseBehaviour() })
            {
                PersistentRuntimeScene scene = new PersistentRuntimeScene { Assets = new[] { asset } };
                Assert.Contains(asset.GetType().Name, Assert.Throws<InvalidOperationException>(() => Save(scene)).Message);
            }
        }
    }
}
