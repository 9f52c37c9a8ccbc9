/*
 * Converts four persistent types (an image, a text, an expose-to-editor component and a camera
 * follow) to and from the protobuf wire format, with one Write and one Read for each, keyed by
 * fixed field numbers. Each Write first rejects any runtime type other than the exact declared
 * one. It then emits a header and a value only for members that differ from zero, false or null.
 * Each Read loops over field headers until the message ends, creates and registers its instance
 * through NoteObject on the first field if none was passed in, assigns the member the switch
 * selects, and skips numbers it does not know. Nested events and bounds are framed by paired
 * StartSubItem and EndSubItem calls and handed to the overloads for their own types, so a type's
 * reader and writer must agree on every field number and wire type.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI.Battlehub.SL2;
using Battlehub.RTCommon.Battlehub.SL2;
using Battlehub.RTCommon;
using UnityEngine.Battlehub.SL2;
using Battlehub.Cubeman.Battlehub.SL2;
public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Reads a PersistentImage. A supplied obj is filled in place; otherwise a new one is created.
    /// Fields may arrive in any order. If a field number repeats, its last value wins for scalar
    /// members.
    /// </summary>
    private static global::UnityEngine.UI.Battlehub.SL2.PersistentImage Read(global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj, ProtoReader source)
    {
        // num holds the field number of the header just read. In this reader each pass through the
        // loop consumes exactly one field, either by reading its value or by SkipField, so the
        // next ReadFieldHeader always starts at a header.
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field numbers are the stored format. Changing one means existing saved data no
                // longer loads into that member. Numbers are scoped per message type, so 263 here
                // and 263 in PersistentText do not clash.
                case 263:
                    {
                        // The instance is created on the first field that needs it. NoteObject
                        // registers it with the reader before any of its fields are read.
                        if (obj == null)
                        {
                            // Every case repeats this lazy creation, so whichever field comes
                            // first triggers it. Because only the first one creates the instance,
                            // the order of fields in the data does not change which object
                            // receives the values.
                            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj2 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // sprite is stored as a 64-bit integer, not as an object. The number read,
                        // including 0 or a negative value, is assigned unchanged.
                        long num2 = source.ReadInt64();
                        obj.sprite = num2;
                        break;
                    }
                // overrideSprite uses the same Int64 varint encoding as sprite, under its own
                // number 264, which matches the writer.
                case 264:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj3 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
                            ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        long num3 = source.ReadInt64();
                        obj.overrideSprite = num3;
                        break;
                    }
                case 265:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj4 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
                            ProtoReader.NoteObject(obj4, source);
                            obj = obj4;
                        }
                        // The stored int is cast to the enum without a range check, so an
                        // undefined number is kept as it is.
                        obj.type = (UnityEngine.UI.Image.Type)source.ReadInt32();
                        break;
                    }
                case 266:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj5 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
                            ProtoReader.NoteObject(obj5, source);
                            obj = obj5;
                        }
                        // The writer emits 266 only when preserveAspect is true, so in written
                        // data this field normally reads back as true. A false value is carried by
                        // the field being absent, which leaves the target's current value.
                        obj.preserveAspect = source.ReadBoolean();
                        break;
                    }
                case 267:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj6 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
                            ProtoReader.NoteObject(obj6, source);
                            obj = obj6;
                        }
                        obj.fillCenter = source.ReadBoolean();
                        break;
                    }
                case 268:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj7 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
                            ProtoReader.NoteObject(obj7, source);
                            obj = obj7;
                        }
                        // fillMethod is cast from Int32 without a range check, like type above, so
                        // an undefined number survives the round trip as it was written.
                        obj.fillMethod = (UnityEngine.UI.Image.FillMethod)source.ReadInt32();
                        break;
                    }
                case 269:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj8 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
                            ProtoReader.NoteObject(obj8, source);
                            obj = obj8;
                        }
                        // ReadSingle matches the Fixed32 wire type the writer uses for 269, so the
                        // 4 bytes come back as the same float bit pattern.
                        float num4 = source.ReadSingle();
                        obj.fillAmount = num4;
                        break;
                    }
                case 270:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj9 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
                            ProtoReader.NoteObject(obj9, source);
                            obj = obj9;
                        }
                        obj.fillClockwise = source.ReadBoolean();
                        break;
                    }
                case 271:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj10 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
                            ProtoReader.NoteObject(obj10, source);
                            obj = obj10;
                        }
                        // fillOrigin is a plain int rather than an enum, so any stored value,
                        // negative ones included, is assigned as read.
                        int num5 = source.ReadInt32();
                        obj.fillOrigin = num5;
                        break;
                    }
                // No case handles 272 or 274. Those numbers take the default path and are skipped,
                // as any other unlisted field would be.
                case 273:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj11 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
                            ProtoReader.NoteObject(obj11, source);
                            obj = obj11;
                        }
                        float num6 = source.ReadSingle();
                        obj.alphaHitTestMinimumThreshold = num6;
                        break;
                    }
                case 275:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj12 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
                            ProtoReader.NoteObject(obj12, source);
                            obj = obj12;
                        }
                        // useSpriteMesh follows the same true-only rule as the other boolean
                        // fields.
                        obj.useSpriteMesh = source.ReadBoolean();
                        break;
                    }
                // Field numbers not listed here are skipped, so data carrying extra fields still
                // loads the known ones. Creating the instance first keeps the result non-null even
                // when only unknown fields arrive.
                default:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj13 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
                            ProtoReader.NoteObject(obj13, source);
                            obj = obj13;
                        }
                        // SkipField uses the wire type from the header just read to decide how
                        // much to pass over. A length-prefixed unknown field is therefore skipped
                        // whole, nested content included, and the loop resumes at the next header.
                        source.SkipField();
                        break;
                    }
            }
        }
        // When there are no fields at all, the loop never runs. An instance with only its
        // constructor defaults is then returned, never null.
        if (obj == null)
        {
            // A fresh instance is registered here too, so NoteObject sees the object even when the
            // message carried no fields at all.
            global::UnityEngine.UI.Battlehub.SL2.PersistentImage obj14 = new global::UnityEngine.UI.Battlehub.SL2.PersistentImage();
            ProtoReader.NoteObject(obj14, source);
            obj = obj14;
        }
        // The returned object is either the caller's obj with the decoded fields merged in, or the
        // new instance created above.
        return obj;
    }
    /// <summary>
    /// Writes PersistentImage under the numbers the image reader expects: sprite references as
    /// Int64 varints, enums and fillOrigin as Int32 varints, booleans only when true, and floats as
    /// Fixed32. Because every member is skipped at its default, an image with all members at zero
    /// or false writes no bytes and reads back as a freshly constructed instance.
    /// </summary>
    private static void Write(PersistentImage obj, ProtoWriter dest)
    {
        // obj must be non-null, since GetType is called on it before anything is written. Only the
        // exact PersistentImage type passes this check.
        if (obj.GetType() != typeof(PersistentImage))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentImage), obj.GetType());
        }
        // 0L is treated as the absent value for sprite. A stored sprite of 0 is therefore never
        // written, and on read the target keeps what it had.
        long sprite = obj.sprite;
        if (sprite != 0L)
        {
            ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
            ProtoWriter.WriteInt64(sprite, dest);
        }
        long overrideSprite = obj.overrideSprite;
        if (overrideSprite != 0L)
        {
            ProtoWriter.WriteFieldHeader(264, WireType.Variant, dest);
            ProtoWriter.WriteInt64(overrideSprite, dest);
        }
        UnityEngine.UI.Image.Type type = obj.type;
        // The literal 0 converts implicitly to any enum type, so this compares type with its zero
        // value. A type at value 0 is not written.
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(265, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)type, dest);
        }
        bool preserveAspect = obj.preserveAspect;
        // A true flag is written as a varint 1. False is never written, so on read the flag takes
        // the value the target instance already holds.
        if (preserveAspect)
        {
            ProtoWriter.WriteFieldHeader(266, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(preserveAspect, dest);
        }
        bool fillCenter = obj.fillCenter;
        if (fillCenter)
        {
            ProtoWriter.WriteFieldHeader(267, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(fillCenter, dest);
        }
        UnityEngine.UI.Image.FillMethod fillMethod = obj.fillMethod;
        if (fillMethod != 0)
        {
            ProtoWriter.WriteFieldHeader(268, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)fillMethod, dest);
        }
        float fillAmount = obj.fillAmount;
        // The same rule as for lineSpacing applies: 0f and -0f are dropped and NaN is kept. If a
        // fresh PersistentImage starts with a nonzero fillAmount, a stored 0 will not survive a
        // round trip.
        if (fillAmount != 0f)
        {
            ProtoWriter.WriteFieldHeader(269, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(fillAmount, dest);
        }
        bool fillClockwise = obj.fillClockwise;
        if (fillClockwise)
        {
            ProtoWriter.WriteFieldHeader(270, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(fillClockwise, dest);
        }
        // fillOrigin goes out as a signed Int32 varint. A negative value costs 10 bytes, because
        // it is sign-extended to 64 bits on the wire.
        int fillOrigin = obj.fillOrigin;
        if (fillOrigin != 0)
        {
            ProtoWriter.WriteFieldHeader(271, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fillOrigin, dest);
        }
        float alphaHitTestMinimumThreshold = obj.alphaHitTestMinimumThreshold;
        // alphaHitTestMinimumThreshold is a Fixed32 float under 273, read back by ReadSingle in
        // the matching case.
        if (alphaHitTestMinimumThreshold != 0f)
        {
            ProtoWriter.WriteFieldHeader(273, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(alphaHitTestMinimumThreshold, dest);
        }
        bool useSpriteMesh = obj.useSpriteMesh;
        if (useSpriteMesh)
        {
            ProtoWriter.WriteFieldHeader(275, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(useSpriteMesh, dest);
        }
    }
    /// <summary>
    /// Writes PersistentText. Zero, false and null members are not written at all. On read, a
    /// missing field leaves the member as the target object holds it. A round trip is therefore
    /// exact only when a fresh instance starts at those same zero and false values.
    /// </summary>
    private static void Write(PersistentText obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws through
        // ThrowUnexpectedSubtype instead of being written as this type.
        if (obj.GetType() != typeof(PersistentText))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentText), obj.GetType());
        }
        // font is a 64-bit value and, like sprite in the image writer, 0 stands for absent.
        long font = obj.font;
        if (font != 0L)
        {
            // A long goes out as a varint. A small positive value takes as little as 1 byte, but
            // any negative value takes the full 10.
            ProtoWriter.WriteFieldHeader(258, WireType.Variant, dest);
            ProtoWriter.WriteInt64(font, dest);
        }
        string text = obj.text;
        if (text != null)
        {
            // A non-null string is written even when empty. Only null is omitted.
            ProtoWriter.WriteFieldHeader(259, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        // supportRichText is written only when true, so on read its false state comes from the
        // target object, not from the data.
        bool supportRichText = obj.supportRichText;
        if (supportRichText)
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(supportRichText, dest);
        }
        bool resizeTextForBestFit = obj.resizeTextForBestFit;
        if (resizeTextForBestFit)
        {
            ProtoWriter.WriteFieldHeader(261, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(resizeTextForBestFit, dest);
        }
        // The minimum and maximum sizes are written independently, and no relation between them is
        // enforced here. A minimum of 0 with a maximum of 40 writes only field 263.
        int resizeTextMinSize = obj.resizeTextMinSize;
        if (resizeTextMinSize != 0)
        {
            ProtoWriter.WriteFieldHeader(262, WireType.Variant, dest);
            ProtoWriter.WriteInt32(resizeTextMinSize, dest);
        }
        int resizeTextMaxSize = obj.resizeTextMaxSize;
        if (resizeTextMaxSize != 0)
        {
            ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
            ProtoWriter.WriteInt32(resizeTextMaxSize, dest);
        }
        // UpperLeft is TextAnchor's zero value, so this is the same zero test used for the other
        // enum fields.
        TextAnchor alignment = obj.alignment;
        if (alignment != TextAnchor.UpperLeft)
        {
            ProtoWriter.WriteFieldHeader(264, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)alignment, dest);
        }
        bool alignByGeometry = obj.alignByGeometry;
        if (alignByGeometry)
        {
            ProtoWriter.WriteFieldHeader(265, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(alignByGeometry, dest);
        }
        // fontSize 0 is omitted. On read, a text saved with size 0 keeps whatever size the target
        // object has.
        int fontSize = obj.fontSize;
        if (fontSize != 0)
        {
            ProtoWriter.WriteFieldHeader(266, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fontSize, dest);
        }
        // Both overflow modes are written as their Int32 enum values and omitted at 0, matching
        // the unchecked casts in the reader's cases 267 and 268.
        HorizontalWrapMode horizontalOverflow = obj.horizontalOverflow;
        if (horizontalOverflow != 0)
        {
            ProtoWriter.WriteFieldHeader(267, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)horizontalOverflow, dest);
        }
        VerticalWrapMode verticalOverflow = obj.verticalOverflow;
        if (verticalOverflow != 0)
        {
            ProtoWriter.WriteFieldHeader(268, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)verticalOverflow, dest);
        }
        // The test compares values. -0f equals 0f and is not written, so it reads back as the
        // object's default. NaN is unequal to everything and is written.
        float lineSpacing = obj.lineSpacing;
        if (lineSpacing != 0f)
        {
            // Fixed32 stores every float in 4 bytes, whatever its value.
            ProtoWriter.WriteFieldHeader(269, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(lineSpacing, dest);
        }
        // fontStyle is the last field written, under 270. Field order on the wire does not matter
        // to the reader, which matches by number.
        FontStyle fontStyle = obj.fontStyle;
        if (fontStyle != 0)
        {
            ProtoWriter.WriteFieldHeader(270, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)fontStyle, dest);
        }
    }
    /// <summary>
    /// Reads a PersistentText with the same rules as the image reader: fill obj or create one, last
    /// repeated scalar wins, and unknown fields are skipped.
    /// </summary>
    private static global::UnityEngine.UI.Battlehub.SL2.PersistentText Read(global::UnityEngine.UI.Battlehub.SL2.PersistentText obj, ProtoReader source)
    {
        // As in the image reader, each loop pass consumes one field, and a header of 0 ends the
        // loop.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // font is read back as Int64 under 258, the same number and varint encoding the
                // writer uses.
                case 258:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj2 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        long num2 = source.ReadInt64();
                        obj.font = num2;
                        break;
                    }
                case 259:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj3 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        // An empty string written by the writer comes back as an empty, non-null
                        // string, so it does replace the current text. Only an absent field leaves
                        // text unchanged.
                        string text = source.ReadString();
                        // A null string leaves obj.text as it already is.
                        if (text != null)
                        {
                            obj.text = text;
                        }
                        break;
                    }
                case 260:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj4 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj4, source);
                            obj = obj4;
                        }
                        // ReadBoolean decodes the varint the writer stored. Because of the
                        // true-only rule, this case runs only for flags that were true when saved.
                        obj.supportRichText = source.ReadBoolean();
                        break;
                    }
                case 261:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj5 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj5, source);
                            obj = obj5;
                        }
                        obj.resizeTextForBestFit = source.ReadBoolean();
                        break;
                    }
                case 262:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj6 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj6, source);
                            obj = obj6;
                        }
                        // resizeTextMinSize and resizeTextMaxSize are read separately. If either
                        // field is missing from the data, that member keeps the target's value.
                        int num3 = source.ReadInt32();
                        obj.resizeTextMinSize = num3;
                        break;
                    }
                case 263:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj7 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj7, source);
                            obj = obj7;
                        }
                        int num4 = source.ReadInt32();
                        obj.resizeTextMaxSize = num4;
                        break;
                    }
                case 264:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj8 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj8, source);
                            obj = obj8;
                        }
                        // The alignment int is cast to TextAnchor unchecked, as the writer stored
                        // it.
                        obj.alignment = (TextAnchor)source.ReadInt32();
                        break;
                    }
                case 265:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj9 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj9, source);
                            obj = obj9;
                        }
                        // alignByGeometry, like the other flags, reaches this case only when it
                        // was true at write time.
                        obj.alignByGeometry = source.ReadBoolean();
                        break;
                    }
                case 266:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj10 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj10, source);
                            obj = obj10;
                        }
                        // fontSize is read as a signed Int32, so a negative size written by the
                        // writer comes back unchanged.
                        int num5 = source.ReadInt32();
                        obj.fontSize = num5;
                        break;
                    }
                case 267:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj11 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj11, source);
                            obj = obj11;
                        }
                        // horizontalOverflow and verticalOverflow are cast from Int32 without a
                        // range check, as alignment is above.
                        obj.horizontalOverflow = (HorizontalWrapMode)source.ReadInt32();
                        break;
                    }
                case 268:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj12 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj12, source);
                            obj = obj12;
                        }
                        obj.verticalOverflow = (VerticalWrapMode)source.ReadInt32();
                        break;
                    }
                case 269:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj13 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj13, source);
                            obj = obj13;
                        }
                        // lineSpacing is read as Fixed32, so NaN and other unusual values written
                        // by the writer come back bit for bit.
                        float num6 = source.ReadSingle();
                        obj.lineSpacing = num6;
                        break;
                    }
                case 270:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj14 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj14, source);
                            obj = obj14;
                        }
                        // fontStyle is cast unchecked, so combined or undefined numbers are kept
                        // as they were stored.
                        obj.fontStyle = (FontStyle)source.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj15 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
                            ProtoReader.NoteObject(obj15, source);
                            obj = obj15;
                        }
                        // A text message with only unknown fields still yields a non-null
                        // instance, because the default case creates it before skipping.
                        source.SkipField();
                        break;
                    }
            }
        }
        if (obj == null)
        {
            global::UnityEngine.UI.Battlehub.SL2.PersistentText obj16 = new global::UnityEngine.UI.Battlehub.SL2.PersistentText();
            ProtoReader.NoteObject(obj16, source);
            obj = obj16;
        }
        // The result is the caller's obj updated in place, or the instance this call created and
        // registered.
        return obj;
    }
    /// <summary>
    /// Writes PersistentExposeToEditor. Scalars follow the same rule as the other writers: zero,
    /// false and null are omitted. Nested objects go out as length-prefixed sub-messages under
    /// WireType.String.
    /// </summary>
    private static void Write(PersistentExposeToEditor obj, ProtoWriter dest)
    {
        // As in the other writers, obj must be non-null and of exactly this type before any field
        // is written.
        if (obj.GetType() != typeof(PersistentExposeToEditor))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentExposeToEditor), obj.GetType());
        }
        // Selected is written under 256 only when present. A null event writes nothing, and on
        // read the existing Selected is kept.
        global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent selected = obj.Selected;
        if (selected != null)
        {
            ProtoWriter.WriteFieldHeader(256, WireType.String, dest);
            // A nested message is written as a WireType.String header, then StartSubItem, the body
            // and EndSubItem, which settles the length prefix. These calls must stay paired and in
            // this order, or every byte after them is framed wrongly.
            global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(selected, dest);
            // The cast selects the PersistentUnityEventBase overload, which writes the event
            // through its base type.
            Write((Battlehub.RTSL.PersistentUnityEventBase)selected, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent unselected = obj.Unselected;
        // Unselected uses the same framing as Selected, under field 257, with its own token so the
        // two length prefixes stay separate.
        if (unselected != null)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.String, dest);
            global::ProtoBuf.SubItemToken token2 = ProtoWriter.StartSubItem(unselected, dest);
            Write((Battlehub.RTSL.PersistentUnityEventBase)unselected, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        // BoundsObject is a 64-bit value, omitted at 0 like the other long fields.
        long boundsObject = obj.BoundsObject;
        if (boundsObject != 0L)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Variant, dest);
            ProtoWriter.WriteInt64(boundsObject, dest);
        }
        // BoundsType is compared to its zero value and stored as Int32.
        global::Battlehub.RTCommon.BoundsType boundsType = obj.BoundsType;
        if (boundsType != 0)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Variant, dest);
            ProtoWriter.WriteInt32((int)boundsType, dest);
        }
        // customBounds is passed with its own static type, so Write resolves to the
        // PersistentBounds overload. Its body is framed between StartSubItem and EndSubItem like
        // the events.
        global::UnityEngine.Battlehub.SL2.PersistentBounds customBounds = obj.CustomBounds;
        if (customBounds != null)
        {
            ProtoWriter.WriteFieldHeader(260, WireType.String, dest);
            global::ProtoBuf.SubItemToken token3 = ProtoWriter.StartSubItem(customBounds, dest);
            Write(customBounds, dest);
            ProtoWriter.EndSubItem(token3, dest);
        }
        // CanSelect, CanSnap and AddColliders follow the true-only rule, under 261 to 263.
        bool canSelect = obj.CanSelect;
        if (canSelect)
        {
            ProtoWriter.WriteFieldHeader(261, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(canSelect, dest);
        }
        bool canSnap = obj.CanSnap;
        if (canSnap)
        {
            ProtoWriter.WriteFieldHeader(262, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(canSnap, dest);
        }
        bool addColliders = obj.AddColliders;
        if (addColliders)
        {
            ProtoWriter.WriteFieldHeader(263, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(addColliders, dest);
        }
        // Numbers 264 and 265 are not written by this method, and the reader has no case for them,
        // so they are skipped if present.
        long[] colliders = obj.Colliders;
        if (colliders != null)
        {
            long[] array = colliders;
            // Each element gets its own header, which is the unpacked form. The reader accepts
            // this as well as the packed form. A null or empty array writes nothing, and a later
            // read then leaves Colliders as the target object already has it.
            foreach (long fieldValue in array)
            {
                // Elements are written without a zero test, unlike the scalar members, so a 0
                // entry keeps its place in the array. For example, {5, 0, 7} writes three headers
                // and reads back as three values.
                ProtoWriter.WriteFieldHeader(266, WireType.Variant, dest);
                ProtoWriter.WriteInt64(fieldValue, dest);
            }
        }
    }
    /// <summary>
    /// Reads a PersistentExposeToEditor. Nested fields merge into the instances the object already
    /// holds, and Colliders accumulates across every occurrence of field 266.
    /// </summary>
    private static global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor Read(global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj, ProtoReader source)
    {
        // This reader, unlike the image and text readers, can consume several fields in one pass:
        // case 266 keeps reading while the next header repeats that number.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Selected is a nested message. Its bytes are read by the PersistentUnityEventBase
                // overload within the bounds set by StartSubItem.
                case 256:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj2 = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // The current Selected is passed in so the nested Read can fill that
                        // instance. When Selected is null, the nested Read gets null, as it would
                        // for a fresh object.
                        global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent selected = obj.Selected;
                        // StartSubItem reads the length prefix and limits the nested Read to that
                        // many bytes. EndSubItem must follow so the outer loop resumes right after
                        // the sub-message, or later headers would be misread.
                        global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        // The cast back requires the returned object to be a
                        // PersistentExposeToEditorUnityEvent. Any other type throws
                        // InvalidCastException here.
                        global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent persistentExposeToEditorUnityEvent = (global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent)Read((Battlehub.RTSL.PersistentUnityEventBase)selected, source);
                        ProtoReader.EndSubItem(token, source);
                        global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent persistentExposeToEditorUnityEvent2 = persistentExposeToEditorUnityEvent;
                        // A null result leaves the existing Selected untouched.
                        if (persistentExposeToEditorUnityEvent2 != null)
                        {
                            obj.Selected = persistentExposeToEditorUnityEvent2;
                        }
                        break;
                    }
                case 257:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj3 = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
                            ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        // Same pattern as field 256: read into the existing Unselected, and keep
                        // it when the nested Read returns null.
                        global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent unselected = obj.Unselected;
                        global::ProtoBuf.SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // The same cast rule as for Selected applies: the nested Read must return
                        // a PersistentExposeToEditorUnityEvent, or the cast throws.
                        global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent persistentExposeToEditorUnityEvent3 = (global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent)Read((Battlehub.RTSL.PersistentUnityEventBase)unselected, source);
                        ProtoReader.EndSubItem(token2, source);
                        global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent persistentExposeToEditorUnityEvent4 = persistentExposeToEditorUnityEvent3;
                        if (persistentExposeToEditorUnityEvent4 != null)
                        {
                            obj.Unselected = persistentExposeToEditorUnityEvent4;
                        }
                        break;
                    }
                case 258:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj4 = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
                            ProtoReader.NoteObject(obj4, source);
                            obj = obj4;
                        }
                        // BoundsObject takes the last value read if 258 appears more than once.
                        long boundsObject = source.ReadInt64();
                        obj.BoundsObject = boundsObject;
                        break;
                    }
                case 259:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj5 = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
                            ProtoReader.NoteObject(obj5, source);
                            obj = obj5;
                        }
                        // BoundsType is cast from Int32 without a range check, so any stored
                        // number becomes the value as it is.
                        obj.BoundsType = (BoundsType)source.ReadInt32();
                        break;
                    }
                case 260:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj6 = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
                            ProtoReader.NoteObject(obj6, source);
                            obj = obj6;
                        }
                        // CustomBounds is read into the existing instance in the same way, and a
                        // null result keeps the current value.
                        global::UnityEngine.Battlehub.SL2.PersistentBounds customBounds = obj.CustomBounds;
                        global::ProtoBuf.SubItemToken token3 = ProtoReader.StartSubItem(source);
                        // The existing CustomBounds is handed to the PersistentBounds reader, so
                        // fields absent from the nested message keep their current values.
                        global::UnityEngine.Battlehub.SL2.PersistentBounds persistentBounds = Read(customBounds, source);
                        ProtoReader.EndSubItem(token3, source);
                        global::UnityEngine.Battlehub.SL2.PersistentBounds persistentBounds2 = persistentBounds;
                        if (persistentBounds2 != null)
                        {
                            obj.CustomBounds = persistentBounds2;
                        }
                        break;
                    }
                case 261:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj7 = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
                            ProtoReader.NoteObject(obj7, source);
                            obj = obj7;
                        }
                        // CanSelect, CanSnap and AddColliders each take the decoded boolean, the
                        // last one winning if a number repeats.
                        bool canSelect = source.ReadBoolean();
                        obj.CanSelect = canSelect;
                        break;
                    }
                case 262:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj8 = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
                            ProtoReader.NoteObject(obj8, source);
                            obj = obj8;
                        }
                        bool canSnap = source.ReadBoolean();
                        obj.CanSnap = canSnap;
                        break;
                    }
                case 263:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj9 = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
                            ProtoReader.NoteObject(obj9, source);
                            obj = obj9;
                        }
                        bool addColliders = source.ReadBoolean();
                        obj.AddColliders = addColliders;
                        break;
                    }
                case 266:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj10 = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
                            ProtoReader.NoteObject(obj10, source);
                            obj = obj10;
                        }
                        // Colliders is appended to, not replaced: the values read here go after
                        // whatever array the object already holds. With two existing entries and
                        // three read, the result has five, the old ones at index 0 and 1 and the
                        // new ones at 2 to 4.
                        long[] array = obj.Colliders;
                        long[] array2;
                        // list holds only the values from this occurrence of 266. Earlier
                        // occurrences are already part of obj.Colliders, which is why the existing
                        // array is copied in front.
                        List<long> list = new List<long>();
                        int wireType;
                        // Both encodings of a repeated field are accepted. WireType.String means a
                        // packed, length-prefixed block of varints. Any other wire type means one
                        // value per field header.
                        if (source.WireType == WireType.String)
                        {
                            // This StartSubItem consumes the packed block's length prefix. The
                            // block is then read as consecutive varints without per-element
                            // headers.
                            global::ProtoBuf.SubItemToken token4 = ProtoReader.StartSubItem(source);
                            // HasSubValue stays true until the packed block's length is used up,
                            // so a zero-length block adds nothing and list stays empty.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                // Each packed element is decoded as Int64, the same type the
                                // writer uses for each element.
                                list.Add(source.ReadInt64());
                            }
                            ProtoReader.EndSubItem(token4, source);
                        }
                        else
                        {
                            // Here wireType holds the field number. TryReadFieldHeader below only
                            // consumes the next header when it repeats field 266, so a different
                            // field is left for the outer loop.
                            wireType = source.FieldNumber;
                            do
                            {
                                // The first value's header was already consumed by the outer loop,
                                // so the do loop reads a value before checking for another header.
                                list.Add(source.ReadInt64());
                            }
                            while (source.TryReadFieldHeader(wireType));
                        }
                        // wireType now holds the length of the existing array, or 0 when it is
                        // null. That is also the offset where the newly read values start.
                        wireType = ((array != null) ? array.Length : 0);
                        // For example, a null existing array and three values read give a length
                        // of 0 + 3 = 3, and no copy from the old array happens.
                        array2 = new long[wireType + list.Count];
                        if (wireType != 0)
                        {
                            // The old elements are copied only when there are some. A null or
                            // empty array contributes nothing, and the new values start at index
                            // 0.
                            array.CopyTo(array2, 0);
                        }
                        list.CopyTo(array2, wireType);
                        array = array2;
                        if (array != null)
                        {
                            obj.Colliders = array;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj11 = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
                            ProtoReader.NoteObject(obj11, source);
                            obj = obj11;
                        }
                        // Unknown fields here include the numbers 264 and 265, which this reader
                        // has no case for.
                        source.SkipField();
                        break;
                    }
            }
        }
        if (obj == null)
        {
            global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor obj12 = new global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
            ProtoReader.NoteObject(obj12, source);
            obj = obj12;
        }
        // The caller's instance, or the one created here, is returned with Colliders possibly
        // grown by every 266 seen.
        return obj;
    }
    /// <summary>
    /// Writes PersistentGameCameraFollow. The four floats are Fixed32, and any that equal 0f are
    /// omitted. target is a varint and is omitted when 0.
    /// </summary>
    private static void Write(PersistentGameCameraFollow obj, ProtoWriter dest)
    {
        // Only the exact PersistentGameCameraFollow type is written. obj must be non-null for
        // GetType to succeed.
        if (obj.GetType() != typeof(PersistentGameCameraFollow))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PersistentGameCameraFollow), obj.GetType());
        }
        // A distance of 0f or -0f is omitted, and on read the target keeps its current distance.
        float distance = obj.distance;
        if (distance != 0f)
        {
            ProtoWriter.WriteFieldHeader(256, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(distance, dest);
        }
        float height = obj.height;
        if (height != 0f)
        {
            ProtoWriter.WriteFieldHeader(257, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(height, dest);
        }
        float rotationDamping = obj.rotationDamping;
        if (rotationDamping != 0f)
        {
            ProtoWriter.WriteFieldHeader(258, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(rotationDamping, dest);
        }
        float heightDamping = obj.heightDamping;
        if (heightDamping != 0f)
        {
            ProtoWriter.WriteFieldHeader(259, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(heightDamping, dest);
        }
        // target is a 64-bit value under 260. Like the other long fields, it is omitted when 0.
        long target = obj.target;
        if (target != 0L)
        {
            ProtoWriter.WriteFieldHeader(260, WireType.Variant, dest);
            ProtoWriter.WriteInt64(target, dest);
        }
    }
    /// <summary>
    /// Reads PersistentGameCameraFollow under the same rules as the other readers: fill or create,
    /// skip unknown fields, and return non-null.
    /// </summary>
    private static global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow Read(global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow obj, ProtoReader source)
    {
        // Each pass reads one field. Numbers outside 256 to 260 fall to the default case and are
        // skipped.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 256:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow obj2 = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow();
                            ProtoReader.NoteObject(obj2, source);
                            obj = obj2;
                        }
                        // ReadSingle expects the Fixed32 encoding that the writer uses for these
                        // fields.
                        float num2 = source.ReadSingle();
                        obj.distance = num2;
                        break;
                    }
                case 257:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow obj3 = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow();
                            ProtoReader.NoteObject(obj3, source);
                            obj = obj3;
                        }
                        float num3 = source.ReadSingle();
                        obj.height = num3;
                        break;
                    }
                case 258:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow obj4 = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow();
                            ProtoReader.NoteObject(obj4, source);
                            obj = obj4;
                        }
                        float num4 = source.ReadSingle();
                        obj.rotationDamping = num4;
                        break;
                    }
                case 259:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow obj5 = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow();
                            ProtoReader.NoteObject(obj5, source);
                            obj = obj5;
                        }
                        float num5 = source.ReadSingle();
                        obj.heightDamping = num5;
                        break;
                    }
                case 260:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow obj6 = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow();
                            ProtoReader.NoteObject(obj6, source);
                            obj = obj6;
                        }
                        // ReadInt64 expects the varint the writer stored for target. A negative
                        // target comes back from its 10-byte encoding unchanged.
                        long target = source.ReadInt64();
                        obj.target = target;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow obj7 = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow();
                            ProtoReader.NoteObject(obj7, source);
                            obj = obj7;
                        }
                        source.SkipField();
                        break;
                    }
            }
        }
        // An empty message still produces a registered instance with constructor defaults, so
        // callers never receive null.
        if (obj == null)
        {
            global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow obj8 = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow();
            ProtoReader.NoteObject(obj8, source);
            obj = obj8;
        }
        // The result is the merged caller instance or the new one, matching the behaviour of the
        // other readers here.
        return obj;
    }
}
