/*
 * Encodes and decodes Unity vectors, colours and a 4x4 matrix as protobuf-net messages, with each
 * component stored as its own field numbered from 256 upward. Each Unity-typed writer first
 * converts its struct to the matching Persistent object and writes that object's components. Each
 * Unity-typed reader fills a Persistent object from the stream and converts it back at the end.
 * Writers emit a field only for a non-zero component. Readers loop over field headers, creating
 * the target lazily and registering it with the reader before assigning, so a writer and its
 * reader must agree on the tag numbers and wire types used here.
 */
using Battlehub.RTSL;
using System;
using UnityEngine;
using UnityEngine.UI;

public sealed partial class RTSLTypeModel : ProtoBuf.Meta.TypeModel
{
    #region Type-specific serializers

    /// <summary>
    /// Converts the Unity struct to a PersistentVector3 and writes x, y and z as tags 256, 257 and
    /// 258, leaving out each component equal to zero. These tag numbers must match the three cases
    /// in both Vector3 readers below; any other tag would land in their default branch and be
    /// skipped. Example: (0, 2.5, 0) produces the single field 257, and (0, 0, 0) produces no bytes
    /// at all.
    /// </summary>
    private static void Write(UnityEngine.Vector3 value, ProtoBuf.ProtoWriter dest)
    {
        var writeObject = (PersistentVector3)value;
        // Only a conversion result whose runtime type is exactly PersistentVector3 passes; a
        // derived type goes to ThrowUnexpectedSubtype before anything is written, so dest never
        // receives a partial vector.
        if (writeObject.GetType() != typeof(PersistentVector3)) ThrowUnexpectedSubtype(typeof(PersistentVector3), writeObject.GetType());
        // The != 0F test also skips negative zero, because -0F equals 0F, so -0 is read back as +0
        // or as whatever the reader's target already held. NaN compares unequal to zero and is
        // written.
        if (writeObject.x != 0F)
        {
            // Tag 256 with Fixed32 gives the header varint (256 << 3) | 5 = 2053, which needs two
            // bytes, so each written component costs 2 + 4 = 6 bytes. The vector (1, 2, 3)
            // therefore encodes to 18 bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.x, dest);
        }

        if (writeObject.y != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.y, dest);
        }

        if (writeObject.z != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.z, dest);
        }

    }

    /// <summary>
    /// Reads x, y and z (tags 256 to 258) into obj, creating it when first needed. Tags may
    /// arrive in any order. A repeated tag overwrites the earlier value, so the last one wins.
    /// </summary>
    private static PersistentVector3 Read(PersistentVector3 obj, ProtoBuf.ProtoReader source)
    {
        int tag;
        // ReadFieldHeader returns the next tag, or zero at the end of the current message, which
        // ends the loop. Each case consumes exactly its own value, so the next header read starts
        // on a field boundary.
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 256:
                    // A component missing from the stream is never assigned here. When a non-null
                    // obj is passed in, a zero that the writer skipped leaves the old value of
                    // that component in place and does not reset it to zero.
                    if (obj == null)
                    {
                        var x = new PersistentVector3();
                        // NoteObject registers the new instance with the reader as soon as it
                        // exists, before any component is assigned. The same create-and-register
                        // block sits in every case, so whichever tag arrives first does it.
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    // ReadSingle decodes the four-byte float announced by the Fixed32 header that
                    // the writer emits for this tag.
                    var value = source.ReadSingle();
                    obj.x = value;
                    continue;
                case 257:
                    if (obj == null)
                    {
                        var x = new PersistentVector3();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    // This assigns the value variable declared in the tag-256 section, because all
                    // sections of a C# switch share one scope. It is always assigned here before
                    // use, so whatever an earlier case stored in it does not matter.
                    value = source.ReadSingle();
                    obj.y = value;
                    continue;
                case 258:
                    if (obj == null)
                    {
                        var x = new PersistentVector3();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    value = source.ReadSingle();
                    obj.z = value;
                    continue;
                default:
                    // An unrecognised tag still creates the instance, so a message that carries
                    // only unknown fields yields an object rather than null.
                    if (obj == null)
                    {
                        var x = new PersistentVector3();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    // SkipField discards the payload by using the wire type from the header just
                    // read, which keeps the reader aligned for the next field.
                    source.SkipField();
                    // This break leaves only the switch and not the while loop, so reading goes on
                    // with the next field header, just as continue does in the other cases.
                    break;
            }
        }
        // A message with no fields, as written for an all-zero value, still yields a new instance
        // here. Callers therefore get an object back and never null, even when obj came in as
        // null.
        if (obj == null)
        {
            var x = new PersistentVector3();
            ProtoBuf.ProtoReader.NoteObject(x, source);
            obj = x;
        }
        return obj;
    }

    /// <summary>
    /// Converts the incoming struct to a PersistentVector3, lets the stream overwrite its
    /// components, and converts back. Because Vector3 is a struct, the parameter is the method's
    /// own copy, so callers must use the returned value. A component missing from the stream keeps
    /// whatever the first conversion produced from the incoming obj.
    /// </summary>
    private static UnityEngine.Vector3 Read(UnityEngine.Vector3 obj, ProtoBuf.ProtoReader source)
    {
        var persistentObj = (PersistentVector3)obj;
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 256:
                    // Creation here runs only when the conversion at the top produced null;
                    // otherwise every case writes straight into the converted object.
                    if (persistentObj == null)
                    {
                        var x = new PersistentVector3();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    var value = source.ReadSingle();
                    persistentObj.x = value;
                    continue;
                case 257:
                    if (persistentObj == null)
                    {
                        var x = new PersistentVector3();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    value = source.ReadSingle();
                    persistentObj.y = value;
                    continue;
                case 258:
                    if (persistentObj == null)
                    {
                        var x = new PersistentVector3();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    value = source.ReadSingle();
                    persistentObj.z = value;
                    continue;
                default:
                    if (persistentObj == null)
                    {
                        var x = new PersistentVector3();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (persistentObj == null)
        {
            var x = new PersistentVector3();
            ProtoBuf.ProtoReader.NoteObject(x, source);
            persistentObj = x;
        }
        // The conversion back runs once, after every tag has been applied. Assigning to obj
        // changes only the local copy, and the decoded vector reaches the caller solely through
        // the return.
        obj = (Vector3)persistentObj;
        return obj;
    }

    /// <summary>
    /// Writes x, y, z and w of an already persistent vector as tags 256 to 259, skipping zeros as
    /// the Vector3 writer does. No conversion happens, so value is used directly and must not be
    /// null, since GetType is called on it.
    /// </summary>
    private static void Write(PersistentVector4 value, ProtoBuf.ProtoWriter dest)
    {
        var writeObject = value;
        // The exact-type check runs before any field header is written, so a derived instance is
        // rejected without leaving a partial message in dest.
        if (writeObject.GetType() != typeof(PersistentVector4)) ThrowUnexpectedSubtype(typeof(PersistentVector4), writeObject.GetType());
        if (writeObject.x != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.x, dest);
        }

        if (writeObject.y != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.y, dest);
        }

        if (writeObject.z != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.z, dest);
        }

        // Tag 259 appears only in the four-component formats; a Vector3 reader would send it to
        // its default branch and skip it. Example: (0, 0, 0, 1) writes only this field, 6 bytes.
        if (writeObject.w != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.w, dest);
        }

    }
    /// <summary>
    /// Reads x, y, z and w into obj by the same rules as the PersistentVector3 reader. Absent
    /// tags leave existing values, unknown tags are skipped, and an empty message yields a new
    /// instance.
    /// </summary>
    private static PersistentVector4 Read(PersistentVector4 obj, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 256:
                    if (obj == null)
                    {
                        var x = new PersistentVector4();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    var value = source.ReadSingle();
                    obj.x = value;
                    continue;
                case 257:
                    if (obj == null)
                    {
                        var x = new PersistentVector4();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    value = source.ReadSingle();
                    obj.y = value;
                    continue;
                case 258:
                    if (obj == null)
                    {
                        var x = new PersistentVector4();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    value = source.ReadSingle();
                    obj.z = value;
                    continue;
                // Tag 259 carries w. The writers emit it last, but each tag is handled on its own,
                // so its position in the stream does not matter to this loop.
                case 259:
                    if (obj == null)
                    {
                        var x = new PersistentVector4();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    value = source.ReadSingle();
                    obj.w = value;
                    continue;
                default:
                    if (obj == null)
                    {
                        var x = new PersistentVector4();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            var x = new PersistentVector4();
            ProtoBuf.ProtoReader.NoteObject(x, source);
            obj = x;
        }
        return obj;
    }

    /// <summary>
    /// Converts the Unity struct to a PersistentVector4 and then uses the same four-field encoding
    /// as the writer above. The bytes depend only on the converted object's x, y, z and w, so the
    /// output can be read by either Vector4 reader.
    /// </summary>
    private static void Write(UnityEngine.Vector4 value, ProtoBuf.ProtoWriter dest)
    {
        var writeObject = (PersistentVector4)value;
        // The check applies to the conversion result and throws through ThrowUnexpectedSubtype
        // before any field is written if that result is a subclass.
        if (writeObject.GetType() != typeof(PersistentVector4)) ThrowUnexpectedSubtype(typeof(PersistentVector4), writeObject.GetType());
        if (writeObject.x != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.x, dest);
        }

        if (writeObject.y != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.y, dest);
        }

        if (writeObject.z != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.z, dest);
        }

        if (writeObject.w != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.w, dest);
        }

    }
    /// <summary>
    /// Mirrors the Vector3 struct reader with a fourth tag: convert obj to PersistentVector4, apply
    /// each tag read, then convert back. obj is a copy of the caller's struct, so only the return
    /// value carries the result.
    /// </summary>
    private static UnityEngine.Vector4 Read(UnityEngine.Vector4 obj, ProtoBuf.ProtoReader source)
    {
        // If the conversion yields an object, every case below writes into it and the creation
        // branches are skipped.
        var persistentObj = (PersistentVector4)obj;
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 256:
                    if (persistentObj == null)
                    {
                        var x = new PersistentVector4();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    var value = source.ReadSingle();
                    persistentObj.x = value;
                    continue;
                case 257:
                    if (persistentObj == null)
                    {
                        var x = new PersistentVector4();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    value = source.ReadSingle();
                    persistentObj.y = value;
                    continue;
                case 258:
                    if (persistentObj == null)
                    {
                        var x = new PersistentVector4();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    value = source.ReadSingle();
                    persistentObj.z = value;
                    continue;
                case 259:
                    if (persistentObj == null)
                    {
                        var x = new PersistentVector4();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    value = source.ReadSingle();
                    persistentObj.w = value;
                    continue;
                default:
                    if (persistentObj == null)
                    {
                        var x = new PersistentVector4();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (persistentObj == null)
        {
            var x = new PersistentVector4();
            ProtoBuf.ProtoReader.NoteObject(x, source);
            persistentObj = x;
        }
        // w, set by tag 259, reaches the returned Vector4 through this single conversion after the
        // loop, together with the other three components.
        obj = (Vector4)persistentObj;
        return obj;
    }
    /// <summary>
    /// Writes the four channels as tags 256 to 259 in r, g, b, a order, the same numbers the
    /// vectors use for x to w. Zero channels are left out, so transparent black (0, 0, 0, 0) writes
    /// nothing, and opaque red (1, 0, 0, 1) writes tags 256 and 259 for 12 bytes.
    /// </summary>
    private static void Write(PersistentColor value, ProtoBuf.ProtoWriter dest)
    {
        var writeObject = value;
        if (writeObject.GetType() != typeof(PersistentColor)) ThrowUnexpectedSubtype(typeof(PersistentColor), writeObject.GetType());
        if (writeObject.r != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.r, dest);
        }

        if (writeObject.g != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.g, dest);
        }

        if (writeObject.b != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.b, dest);
        }

        // Alpha is skipped when zero, like every other channel. A reader handed an existing object
        // then keeps that object's alpha instead of setting it to zero.
        if (writeObject.a != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.a, dest);
        }

    }
    /// <summary>
    /// Fills r, g, b and a from tags 256 to 259. A channel absent from the stream keeps its current
    /// value in obj, and an all-zero colour comes back as a new instance.
    /// </summary>
    private static PersistentColor Read(PersistentColor obj, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 256:
                    if (obj == null)
                    {
                        var x = new PersistentColor();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    var value = source.ReadSingle();
                    obj.r = value;
                    continue;
                case 257:
                    if (obj == null)
                    {
                        var x = new PersistentColor();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    value = source.ReadSingle();
                    obj.g = value;
                    continue;
                case 258:
                    if (obj == null)
                    {
                        var x = new PersistentColor();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    value = source.ReadSingle();
                    obj.b = value;
                    continue;
                case 259:
                    if (obj == null)
                    {
                        var x = new PersistentColor();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    // The float is stored as read; nothing in this reader clamps channel values to
                    // the range 0 to 1.
                    value = source.ReadSingle();
                    obj.a = value;
                    continue;
                default:
                    if (obj == null)
                    {
                        var x = new PersistentColor();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            var x = new PersistentColor();
            ProtoBuf.ProtoReader.NoteObject(x, source);
            obj = x;
        }
        return obj;
    }

    /// <summary>
    /// Converts the Unity Color to a PersistentColor and encodes its r, g, b and a under the same
    /// tag and zero rules as the writer above. The float channels are written as stored, with no
    /// clamping in this method.
    /// </summary>
    private static void Write(UnityEngine.Color value, ProtoBuf.ProtoWriter dest)
    {
        var writeObject = (PersistentColor)value;
        if (writeObject.GetType() != typeof(PersistentColor)) ThrowUnexpectedSubtype(typeof(PersistentColor), writeObject.GetType());
        if (writeObject.r != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.r, dest);
        }

        if (writeObject.g != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.g, dest);
        }

        if (writeObject.b != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.b, dest);
        }

        if (writeObject.a != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.a, dest);
        }

    }
    /// <summary>
    /// Converts obj to a PersistentColor, overwrites the channels found in the stream and converts
    /// back. Channels absent from the stream keep the values that the first conversion of obj
    /// produced.
    /// </summary>
    private static UnityEngine.Color Read(UnityEngine.Color obj, ProtoBuf.ProtoReader source)
    {
        var persistentObj = (PersistentColor)obj;
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 256:
                    if (persistentObj == null)
                    {
                        var x = new PersistentColor();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    var value = source.ReadSingle();
                    persistentObj.r = value;
                    continue;
                case 257:
                    if (persistentObj == null)
                    {
                        var x = new PersistentColor();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    value = source.ReadSingle();
                    persistentObj.g = value;
                    continue;
                case 258:
                    if (persistentObj == null)
                    {
                        var x = new PersistentColor();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    value = source.ReadSingle();
                    persistentObj.b = value;
                    continue;
                case 259:
                    if (persistentObj == null)
                    {
                        var x = new PersistentColor();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    value = source.ReadSingle();
                    persistentObj.a = value;
                    continue;
                default:
                    if (persistentObj == null)
                    {
                        var x = new PersistentColor();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (persistentObj == null)
        {
            var x = new PersistentColor();
            ProtoBuf.ProtoReader.NoteObject(x, source);
            persistentObj = x;
        }
        // Assigning to obj changes only the local copy, so the decoded Color reaches the caller
        // solely through the return value.
        obj = (Color)persistentObj;
        return obj;
    }
    /// <summary>
    /// Encodes the byte channels with the Variant wire type instead of Fixed32. Each value costs
    /// one varint byte up to 127 and two bytes from 128 to 255, plus a two-byte header. Example:
    /// (255, 128, 0, 255) writes tags 256, 257 and 259, at 4 + 4 + 4 = 12 bytes.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentColor32 value, ProtoBuf.ProtoWriter dest)
    {
        var writeObject = value;
        if (writeObject.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentColor32)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentColor32), writeObject.GetType());
        // The channels are bytes, so they are compared with the integer 0; a zero channel is
        // skipped just as in the float formats.
        if (writeObject.r != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteByte(writeObject.r, dest);
        }

        if (writeObject.g != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteByte(writeObject.g, dest);
        }

        if (writeObject.b != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteByte(writeObject.b, dest);
        }

        if (writeObject.a != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteByte(writeObject.a, dest);
        }

    }
    /// <summary>
    /// Reads the byte channels with ReadByte under tags 256 to 259 and otherwise follows the float
    /// readers. Creation is lazy with NoteObject, unknown tags are skipped, absent tags leave obj
    /// unchanged, and an empty message with a null obj yields a new instance.
    /// </summary>
    private static UnityEngine.Battlehub.SL2.PersistentColor32 Read(UnityEngine.Battlehub.SL2.PersistentColor32 obj, ProtoBuf.ProtoReader source)
    {
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 256:
                    if (obj == null)
                    {
                        var x = new UnityEngine.Battlehub.SL2.PersistentColor32();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    // value takes its type from ReadByte here, so the shared variable in the later
                    // cases is also a byte and is assigned to the byte channels without a cast.
                    var value = source.ReadByte();
                    obj.r = value;
                    continue;
                case 257:
                    if (obj == null)
                    {
                        var x = new UnityEngine.Battlehub.SL2.PersistentColor32();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    value = source.ReadByte();
                    obj.g = value;
                    continue;
                case 258:
                    if (obj == null)
                    {
                        var x = new UnityEngine.Battlehub.SL2.PersistentColor32();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    value = source.ReadByte();
                    obj.b = value;
                    continue;
                case 259:
                    if (obj == null)
                    {
                        var x = new UnityEngine.Battlehub.SL2.PersistentColor32();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    value = source.ReadByte();
                    obj.a = value;
                    continue;
                default:
                    if (obj == null)
                    {
                        var x = new UnityEngine.Battlehub.SL2.PersistentColor32();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        obj = x;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (obj == null)
        {
            var x = new UnityEngine.Battlehub.SL2.PersistentColor32();
            ProtoBuf.ProtoReader.NoteObject(x, source);
            obj = x;
        }
        return obj;
    }
    /// <summary>
    /// Converts the Unity Color32 to a PersistentColor32 and writes its channels with the byte
    /// encoding above. Opaque white (255, 255, 255, 255) writes all four tags for 16 bytes.
    /// </summary>
    private static void Write(UnityEngine.Color32 value, ProtoBuf.ProtoWriter dest)
    {
        var writeObject = (UnityEngine.Battlehub.SL2.PersistentColor32)value;
        if (writeObject.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentColor32)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentColor32), writeObject.GetType());
        if (writeObject.r != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteByte(writeObject.r, dest);
        }

        if (writeObject.g != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteByte(writeObject.g, dest);
        }

        if (writeObject.b != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteByte(writeObject.b, dest);
        }

        if (writeObject.a != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteByte(writeObject.a, dest);
        }

    }
    /// <summary>
    /// Follows the same flow as the Color reader but uses ReadByte: convert in, overwrite the
    /// channels present, convert out. The result reaches the caller only through the return value.
    /// </summary>
    private static UnityEngine.Color32 Read(UnityEngine.Color32 obj, ProtoBuf.ProtoReader source)
    {
        var persistentObj = (UnityEngine.Battlehub.SL2.PersistentColor32)obj;
        int tag;
        while ((tag = source.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 256:
                    if (persistentObj == null)
                    {
                        var x = new UnityEngine.Battlehub.SL2.PersistentColor32();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    var value = source.ReadByte();
                    persistentObj.r = value;
                    continue;
                case 257:
                    if (persistentObj == null)
                    {
                        var x = new UnityEngine.Battlehub.SL2.PersistentColor32();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    value = source.ReadByte();
                    persistentObj.g = value;
                    continue;
                case 258:
                    if (persistentObj == null)
                    {
                        var x = new UnityEngine.Battlehub.SL2.PersistentColor32();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    value = source.ReadByte();
                    persistentObj.b = value;
                    continue;
                case 259:
                    if (persistentObj == null)
                    {
                        var x = new UnityEngine.Battlehub.SL2.PersistentColor32();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    value = source.ReadByte();
                    persistentObj.a = value;
                    continue;
                default:
                    if (persistentObj == null)
                    {
                        var x = new UnityEngine.Battlehub.SL2.PersistentColor32();
                        ProtoBuf.ProtoReader.NoteObject(x, source);
                        persistentObj = x;
                    }
                    source.SkipField();
                    break;
            }
        }
        if (persistentObj == null)
        {
            var x = new UnityEngine.Battlehub.SL2.PersistentColor32();
            ProtoBuf.ProtoReader.NoteObject(x, source);
            persistentObj = x;
        }
        // A channel that the writer skipped because it was zero, and that the stream therefore
        // lacks, keeps its value from the first conversion of obj. It reaches the returned Color32
        // through this conversion.
        obj = (Color32)persistentObj;
        return obj;
    }

    /// <summary>
    /// Writes the sixteen elements as tags 256 to 271. For a member named m followed by digits i
    /// and j, the tag is 256 + i + 4 * j. Example: m21 gives 256 + 2 + 4 = 262, and m13 gives 256 +
    /// 1 + 12 = 269. Zero elements are skipped, so a matrix with only m00, m11, m22 and m33
    /// non-zero writes tags 256, 261, 266 and 271, 24 bytes in all.
    /// </summary>
    private static void Write(UnityEngine.Battlehub.SL2.PersistentMatrix4x4 value, ProtoBuf.ProtoWriter dest)
    {
        var writeObject = value;
        // The exact-type check happens before any element is written, so a derived instance never
        // leaves a partial matrix in dest.
        if (writeObject.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentMatrix4x4)) ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentMatrix4x4), writeObject.GetType());
        if (writeObject.m00 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(256, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m00, dest);
        }

        if (writeObject.m10 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(257, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m10, dest);
        }

        if (writeObject.m20 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(258, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m20, dest);
        }

        if (writeObject.m30 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(259, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m30, dest);
        }

        // The second digit moves the tag by four: m01 starts the next block of four at 260, after
        // m00 to m30 used 256 to 259.
        if (writeObject.m01 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(260, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m01, dest);
        }

        if (writeObject.m11 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(261, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m11, dest);
        }

        if (writeObject.m21 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(262, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m21, dest);
        }

        if (writeObject.m31 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(263, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m31, dest);
        }

        // The third block, m02 to m32, uses tags 264 to 267, following the same 256 + i + 4 * j
        // rule.
        if (writeObject.m02 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(264, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m02, dest);
        }

        if (writeObject.m12 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(265, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m12, dest);
        }

        if (writeObject.m22 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(266, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m22, dest);
        }

        if (writeObject.m32 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(267, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m32, dest);
        }

        // The last block, m03 to m33, uses tags 268 to 271, so a reader of this message has to
        // handle tags up to 271.
        if (writeObject.m03 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(268, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m03, dest);
        }

        if (writeObject.m13 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(269, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m13, dest);
        }

        if (writeObject.m23 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(270, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m23, dest);
        }

        // m33 is the last element written. A matrix whose sixteen elements are all zero produces
        // an empty message, and a reader given an existing object then keeps all of that object's
        // elements.
        if (writeObject.m33 != 0F)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(271, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(writeObject.m33, dest);
        }

    }
    #endregion
}
