/*
 * Turns a set of persistent component types into protobuf-net wire data and back, with one static
 * Write and one static Read overload per type, chosen at compile time by the parameter type. Each
 * Write first rejects any object whose runtime type is not exactly the declared type. It then
 * emits each member as a field header plus value, in ascending field number, and skips members
 * that hold null, zero or false. Each Read loops over incoming field headers and switches on the
 * number, creating the instance lazily and registering it with the reader. It skips numbers it
 * does not know and always returns a non-null object. A member survives a round trip only while
 * its Write and Read use the same field number and wire type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using UnityEngine;
using UnityEngine.Battlehub.SL2;
using UnityEngine.EventSystems.Battlehub.SL2;
using UnityEngine.UI.Battlehub.SL2;
using Battlehub.Cubeman;
using Battlehub.RTEditor.Battlehub.SL2;

#pragma warning disable
public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Serializes a game-view camera as two optional fields: Rect as length-delimited field 258 and
    /// Depth as varint field 259; a null Rect or zero Depth produces no bytes, so a camera with
    /// both unset encodes as an empty message.
    /// </summary>
    private static void Write(Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera obj, ProtoWriter dest)
    {
        // GetType on a null obj throws, so callers must pass a non-null instance; the exact-type
        // test rejects subclasses instead of silently writing only this type's members.
        System.Type actualType = obj.GetType();
        {
            if (actualType != typeof(Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera), actualType);
        }
        UnityEngine.Battlehub.SL2.PersistentRect value1 = obj.Rect;
        if (value1 != null) 
        {
            // The String wire type marks a length-delimited field; the nested rectangle's length
            // is not known in advance, so StartSubItem and EndSubItem must bracket its bytes and
            // let the writer fill in the prefix.
            ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.String, dest);
            // The token returned here must be handed to the matching EndSubItem on the same
            // writer; leaving a sub-item open corrupts every later field in the stream.
            SubItemToken token1 = ProtoWriter.StartSubItem(value1, dest);
            // Overload resolution picks the PersistentRect Write, which writes the rectangle's own
            // fields inside the sub-item opened above.
            Write(value1, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        int value2 = obj.Depth;
        if (value2 != 0) 
        {
            // A varint int32 uses one to five bytes for non-negative values, for example Depth 1
            // becomes the single byte 0x01, while a negative Depth is sign-extended by protobuf to
            // ten bytes.
            ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(value2, dest);
        }
    }
    /// <summary>
    /// Rebuilds or updates a camera: obj may be null, in which case a new instance is created on
    /// the first field, or an existing instance whose members are overwritten only for fields
    /// present in the stream.
    /// </summary>
    private static Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera Read(Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop; fields may arrive in any order because each is dispatched by number.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 258:
                {
                    // The instance is created before any member is assigned and handed to
                    // NoteObject so the reader knows the object it is filling while nested data is
                    // read.
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera(), source);
                    // The current Rect is passed in so the nested Read can fill the existing
                    // rectangle in place; when it is null, that Read creates one.
                    UnityEngine.Battlehub.SL2.PersistentRect value = obj.Rect;
                    // StartSubItem limits the reader to the nested field's length so the inner
                    // loop stops at the rectangle's end, not at the end of the whole stream.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    value = Read(value, source);
                    ProtoReader.EndSubItem(token, source);
                    // A null result leaves the existing Rect untouched rather than clearing it.
                    if (value != null)
                        obj.Rect = value;
                    break;
                }
                case 259:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera(), source);
                    // If field 259 is repeated, each occurrence overwrites Depth, so the last
                    // value in the stream wins.
                    int value = source.ReadInt32();
                    obj.Depth = value;
                    break;
                }

                // Unknown field numbers are consumed by SkipField using their wire type, so data
                // containing extra fields still reads without throwing and without losing stream
                // position.
                default:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        // Input with no fields at all, for example an empty sub-item, still yields a fresh default
        // instance, so the caller never receives null.
        if (obj == null)
            ProtoReader.NoteObject(obj = new Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera(), source);
        return obj;
    }
    /// <summary>
    /// Writes a Cubeman character as one boolean (field 256) and eight floats (fields 257 to 264),
    /// each float as a four-byte Fixed32 value; a character with Enabled false and every float zero
    /// writes no bytes.
    /// </summary>
    private static void Write(Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        {
            if (actualType != typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter), actualType);
        }
        bool value1 = obj.Enabled;
        // False is the protobuf default for a boolean, so it is omitted; a reader that sees no
        // field 256 leaves Enabled at whatever the target object already holds.
        if (value1 != false) 
        {
            ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value1, dest);
        }
        float value2 = obj.m_MovingTurnSpeed;
        // Float comparison treats negative zero as equal to zero, so -0F is omitted and reads back
        // as the target's existing value, while NaN compares unequal and is written.
        if (value2 != 0F) 
        {
            // Fixed32 always costs a one-to-three-byte header plus exactly four bytes of IEEE
            // single, so this float takes a fixed size whatever its value.
            ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value2, dest);
        }
        float value3 = obj.m_StationaryTurnSpeed;
        if (value3 != 0F) 
        {
            ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value3, dest);
        }
        float value4 = obj.m_JumpPower;
        if (value4 != 0F) 
        {
            ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value4, dest);
        }
        float value5 = obj.m_GravityMultiplier;
        if (value5 != 0F) 
        {
            ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value5, dest);
        }
        float value6 = obj.m_RunCycleLegOffset;
        if (value6 != 0F) 
        {
            ProtoWriter.WriteFieldHeader(261, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value6, dest);
        }
        float value7 = obj.m_MoveSpeedMultiplier;
        if (value7 != 0F) 
        {
            ProtoWriter.WriteFieldHeader(262, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value7, dest);
        }
        float value8 = obj.m_AnimSpeedMultiplier;
        if (value8 != 0F) 
        {
            ProtoWriter.WriteFieldHeader(263, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value8, dest);
        }
        float value9 = obj.m_GroundCheckDistance;
        if (value9 != 0F) 
        {
            ProtoWriter.WriteFieldHeader(264, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value9, dest);
        }
    }
    /// <summary>
    /// Restores the character by mapping each field number back to the member Write took it from;
    /// numbers 257 to 264 must stay aligned with the Write above or values land in the wrong
    /// member.
    /// </summary>
    private static Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter Read(Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 256:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter(), source);
                    // ReadBoolean treats any non-zero varint as true, so Enabled is restored from
                    // the value field 256 carried.
                    bool value = source.ReadBoolean();
                    obj.Enabled = value;
                    break;
                }
                case 257:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter(), source);
                    // ReadSingle expects the Fixed32 wire type that Write used; if field 257 ever
                    // arrives with a different wire type, the reader rejects it instead of
                    // misreading bytes.
                    float value = source.ReadSingle();
                    obj.m_MovingTurnSpeed = value;
                    break;
                }
                case 258:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter(), source);
                    float value = source.ReadSingle();
                    obj.m_StationaryTurnSpeed = value;
                    break;
                }
                case 259:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter(), source);
                    float value = source.ReadSingle();
                    obj.m_JumpPower = value;
                    break;
                }
                case 260:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter(), source);
                    float value = source.ReadSingle();
                    obj.m_GravityMultiplier = value;
                    break;
                }
                case 261:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter(), source);
                    float value = source.ReadSingle();
                    obj.m_RunCycleLegOffset = value;
                    break;
                }
                case 262:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter(), source);
                    float value = source.ReadSingle();
                    obj.m_MoveSpeedMultiplier = value;
                    break;
                }
                case 263:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter(), source);
                    float value = source.ReadSingle();
                    obj.m_AnimSpeedMultiplier = value;
                    break;
                }
                case 264:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter(), source);
                    float value = source.ReadSingle();
                    obj.m_GroundCheckDistance = value;
                    break;
                }

                // Field numbers outside 256 to 264 are skipped, yet obj is still created so a
                // message holding only unknown fields returns an instance.
                default:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter(), source);
        return obj;
    }
    /// <summary>
    /// Writes the user control as a long (Cam, field 256) and a boolean (HandleInput, field 257),
    /// both varint-encoded and both omitted at their zero or false defaults.
    /// </summary>
    private static void Write(Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        {
            if (actualType != typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl), actualType);
        }
        long value1 = obj.Cam;
        if (value1 != 0L) 
        {
            ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt64 uses a plain varint, so a non-negative value costs one byte per seven
            // bits, for example 300 takes two bytes, while a negative value always takes ten.
            ProtoWriter.WriteInt64(value1, dest);
        }
        bool value2 = obj.HandleInput;
        if (value2 != false) 
        {
            ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value2, dest);
        }
    }
    /// <summary>
    /// Restores the user control from fields 256 and 257; an existing obj keeps any member whose
    /// field is absent from the stream.
    /// </summary>
    private static Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl Read(Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 256:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl(), source);
                    // ReadInt64 must match the WriteInt64 encoding on the write side; reading this
                    // field as int32 would fail or truncate values above the int range.
                    long value = source.ReadInt64();
                    obj.Cam = value;
                    break;
                }
                case 257:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl(), source);
                    bool value = source.ReadBoolean();
                    obj.HandleInput = value;
                    break;
                }

                default:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl(), source);
        return obj;
    }
    /// <summary>
    /// Writes the game as five longs in fields 256 to 260 and CurrentIndex as an int in field 262;
    /// number 261 is used by neither Write nor Read here.
    /// </summary>
    private static void Write(Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        {
            if (actualType != typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame), actualType);
        }
        long value1 = obj.TxtScore;
        if (value1 != 0L) 
        {
            ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(value1, dest);
        }
        long value2 = obj.TxtCompleted;
        if (value2 != 0L) 
        {
            ProtoWriter.WriteFieldHeader(257, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(value2, dest);
        }
        long value3 = obj.TxtTip;
        if (value3 != 0L) 
        {
            ProtoWriter.WriteFieldHeader(258, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(value3, dest);
        }
        long value4 = obj.BtnReplay;
        if (value4 != 0L) 
        {
            ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(value4, dest);
        }
        long value5 = obj.GameUI;
        if (value5 != 0L) 
        {
            ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(value5, dest);
        }
        int value6 = obj.CurrentIndex;
        // A CurrentIndex of zero is omitted, so after a round trip into an existing object the old
        // index remains; only a freshly created object is sure to show zero.
        if (value6 != 0) 
        {
            ProtoWriter.WriteFieldHeader(262, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(value6, dest);
        }
    }
    /// <summary>
    /// Restores the game members by number; because field 261 has no case, any 261 field in the
    /// input falls to the default branch and is skipped.
    /// </summary>
    private static Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame Read(Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 256:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame(), source);
                    long value = source.ReadInt64();
                    obj.TxtScore = value;
                    break;
                }
                case 257:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame(), source);
                    long value = source.ReadInt64();
                    obj.TxtCompleted = value;
                    break;
                }
                case 258:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame(), source);
                    long value = source.ReadInt64();
                    obj.TxtTip = value;
                    break;
                }
                case 259:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame(), source);
                    long value = source.ReadInt64();
                    obj.BtnReplay = value;
                    break;
                }
                case 260:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame(), source);
                    long value = source.ReadInt64();
                    obj.GameUI = value;
                    break;
                }
                case 262:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame(), source);
                    // CurrentIndex is read as int32 to match WriteInt32; a stored value beyond the
                    // int range would not read back as written.
                    int value = source.ReadInt32();
                    obj.CurrentIndex = value;
                    break;
                }

                // Besides 261, this branch catches every number other than 256 to 260 and 262.
                default:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame(), source);
        return obj;
    }
    /// <summary>
    /// Writes the game character's single long member, Game, as varint field 256, omitting it when
    /// zero.
    /// </summary>
    private static void Write(Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        {
            if (actualType != typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter), actualType);
        }
        long value1 = obj.Game;
        if (value1 != 0L) 
        {
            ProtoWriter.WriteFieldHeader(256, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(value1, dest);
        }
    }
    /// <summary>
    /// Restores Game from field 256; if that field is absent the member keeps its prior or default
    /// value.
    /// </summary>
    private static Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter Read(Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 256:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter(), source);
                    long value = source.ReadInt64();
                    obj.Game = value;
                    break;
                }

                default:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter(), source);
        return obj;
    }
    /// <summary>
    /// Beyond the exact-type check this writes no fields, so an instance always serializes as an
    /// empty message.
    /// </summary>
    private static void Write(Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        {
            if (actualType != typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry), actualType);
        }
    }
    /// <summary>
    /// With only a default branch, every incoming field is skipped; a passed-in obj is returned
    /// unchanged and a null one becomes a new default instance.
    /// </summary>
    private static Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry Read(Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {

                default:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry(), source);
        return obj;
    }
    /// <summary>
    /// Emits no fields after the exact-type check, so the stored form carries nothing but the
    /// object's presence.
    /// </summary>
    private static void Write(Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        {
            if (actualType != typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior), actualType);
        }
    }
    /// <summary>
    /// Skips all fields and returns either the passed-in instance untouched or a new default one.
    /// </summary>
    private static Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior Read(Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {

                default:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior(), source);
        return obj;
    }
    /// <summary>
    /// Only the runtime-type check runs; the button serializes to an empty message.
    /// </summary>
    private static void Write(Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        {
            if (actualType != typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton), actualType);
        }
    }
    /// <summary>
    /// All fields are skipped, so reading can only create or return an instance, never change its
    /// state.
    /// </summary>
    private static Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton Read(Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {

                default:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton(), source);
        return obj;
    }
    /// <summary>
    /// Writes nothing but enforces the exact type, so a subclass instance still throws here.
    /// </summary>
    private static void Write(Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        {
            if (actualType != typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal))
                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal), actualType);
        }
    }
    /// <summary>
    /// The loop only consumes and discards fields; the result is a passed-in or newly created goal
    /// with no members set.
    /// </summary>
    private static Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal Read(Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {

                default:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal(), source);
        return obj;
    }
    /// <summary>
    /// The outline type has no serialized members, only the exact-type check.
    /// </summary>
    private static void Write(UnityEngine.UI.Battlehub.SL2.PersistentOutline obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        {
            if (actualType != typeof(UnityEngine.UI.Battlehub.SL2.PersistentOutline))
                TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentOutline), actualType);
        }
    }
    /// <summary>
    /// Every field is skipped, so the returned outline is the passed-in one unchanged or a new
    /// default instance.
    /// </summary>
    private static UnityEngine.UI.Battlehub.SL2.PersistentOutline Read(UnityEngine.UI.Battlehub.SL2.PersistentOutline obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {

                default:
                {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentOutline(), source);
                    source.SkipField();
                    break;
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentOutline(), source);
        return obj;
    }
    /// <summary>
    /// Writes the input module's flag as varint field 264, two floats as Fixed32 fields 265 and
    /// 266, and four strings as length-delimited fields 267 to 270, each omitted at null, zero or
    /// false.
    /// </summary>
    private static void Write(UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule obj, ProtoWriter dest)
    {
        System.Type actualType = obj.GetType();
        {
            if (actualType != typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule))
                TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule), actualType);
        }
        bool value1 = obj.forceModuleActive;
        // When forceModuleActive is false no field 264 is written, so a reader leaves the flag at
        // its existing value.
        if (value1 != false) 
        {
            ProtoWriter.WriteFieldHeader(264, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value1, dest);
        }
        float value2 = obj.inputActionsPerSecond;
        if (value2 != 0F) 
        {
            // inputActionsPerSecond and repeatDelay are omitted only when exactly zero; any
            // non-zero value, including very small ones, is written as four bytes.
            ProtoWriter.WriteFieldHeader(265, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value2, dest);
        }
        float value3 = obj.repeatDelay;
        if (value3 != 0F) 
        {
            ProtoWriter.WriteFieldHeader(266, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value3, dest);
        }
        string value4 = obj.horizontalAxis;
        // Strings are omitted only when null; any non-null string is written.
        if (value4 != null) 
        {
            ProtoWriter.WriteFieldHeader(267, global::ProtoBuf.WireType.String, dest);
            // WriteString encodes the text as UTF-8 behind a varint length, so a string's stored
            // size depends on its characters, not its character count.
            ProtoWriter.WriteString(value4, dest);
        }
        string value5 = obj.verticalAxis;
        if (value5 != null) 
        {
            ProtoWriter.WriteFieldHeader(268, global::ProtoBuf.WireType.String, dest);
            // verticalAxis follows the same null rule as horizontalAxis, so the two axis names can
            // be present or absent independently.
            ProtoWriter.WriteString(value5, dest);
        }
        string value6 = obj.submitButton;
        if (value6 != null) 
        {
            ProtoWriter.WriteFieldHeader(269, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value6, dest);
        }
        string value7 = obj.cancelButton;
        if (value7 != null) 
        {
            // cancelButton uses the highest number here, 270; the fields go out in ascending
            // number order, matching the order of these assignments.
            ProtoWriter.WriteFieldHeader(270, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(value7, dest);
        }
    }
}
#pragma warning restore
