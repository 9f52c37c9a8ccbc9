/*
 * Serializes and deserializes persisted Unity event and color data by hand with protobuf-net,
 * field by field, as part of the RTSLTypeModel type model. Each Write overload emits a tagged
 * field header and opens a length-delimited sub-item. It then recurses into the overload for the
 * member's type and closes the sub-item. Each Read overload loops over field headers, creates its
 * target when first needed and merges each field into it. Inheritance travels on the wire as
 * nested sub-messages: the base-type Read and Write handle subtype fields 1025–1027, and the
 * PersistentUnityEvent Read handles 1032, switching the live instance to the subtype when that
 * field appears. Every StartSubItem here is paired with an EndSubItem on its token, in nesting
 * order.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using Battlehub.RTSL;
using UnityEngine.UI.Battlehub.SL2;
using Battlehub.RTCommon.Battlehub.SL2;
using UnityEngine.Battlehub.SL2;
using UnityEngine.SceneManagement;

public sealed partial class RTSLTypeModel : TypeModel {
    /// <summary>
    /// Reads one PersistentUnityEvent message, merging into obj when one is given and creating it
    /// otherwise. The only field it understands is 1032, the nested data of its button-click
    /// subtype; any other field number is skipped.
    /// </summary>
    static Battlehub.RTSL.PersistentUnityEvent Read(Battlehub.RTSL.PersistentUnityEvent obj, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
        // consumes exactly this object's fields, in whatever order they arrive.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1032: {
                    // An existing instance of the less derived type must be upgraded: a new
                    // subtype instance is made and the state read so far is merged into it, so
                    // fields read before 1032 are kept. When obj is null this test fails, the cast
                    // below yields null, and the nested Read is left to create the instance.
                    if (obj is UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent == false && obj != null) {
                        var subtype = new UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent();
                        // The new instance is registered with the reader as soon as it exists,
                        // before any of its content is read.
                        ProtoReader.NoteObject(subtype, reader);
                        obj = (Battlehub.RTSL.PersistentUnityEvent)ProtoReader.Merge(reader, obj, subtype);
                    }
                    var current = (UnityEngine.UI.Battlehub.SL2.PersistentButtonNestedButtonClickedEvent)obj;
                    // The subtype's own fields sit in their own length-delimited sub-item;
                    // StartSubItem and EndSubItem bound it, and the subtype overload reads only
                    // inside those bounds.
                    var token = ProtoReader.StartSubItem(reader);
                    var result = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The result replaces obj because the nested Read may hand back a different
                    // instance than it was given, for example a newly created one when current was
                    // null.
                    obj = (Battlehub.RTSL.PersistentUnityEvent)result;
                    continue;
                }
            // Unrecognised field numbers are skipped rather than rejected, which keeps the reader
            // aligned on the next header; the target is still created, so a message of only
            // unknown fields still yields an object.
            default: {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentUnityEvent(), reader);
                    reader.SkipField();
                    break;
                }
            }
        }
        // A message with no fields at all still returns a fresh instance rather than null.
        if (obj == null)
            ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentUnityEvent(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a PersistentUnityEventBase. A known subtype goes first, as a nested field 1025, 1026
    /// or 1027 holding the subtype's own fields; the base's calls then follow as field 1. An object
    /// of exactly the base type writes only field 1, and any other type throws through
    /// ThrowUnexpectedSubtype.
    /// </summary>
    static void Write(Battlehub.RTSL.PersistentUnityEventBase obj, ProtoWriter writer) {
        if (obj is Battlehub.RTSL.PersistentUnityEvent unityEvent) {
            ProtoWriter.WriteFieldHeader(1025, WireType.String, writer);
            // Nesting the subtype data under its own field number, rather than flattening it, is
            // what lets the base Read recognise the subtype from the header before reading its
            // members.
            var token = ProtoWriter.StartSubItem(null, writer);
            Write(unityEvent, writer);
            ProtoWriter.EndSubItem(token, writer);
        } else if (obj is Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent exposeEvent) {
            ProtoWriter.WriteFieldHeader(1026, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(null, writer);
            Write(exposeEvent, writer);
            ProtoWriter.EndSubItem(token, writer);
        } else if (obj is UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent cullEvent) {
            ProtoWriter.WriteFieldHeader(1027, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(null, writer);
            Write(cullEvent, writer);
            ProtoWriter.EndSubItem(token, writer);
        } else if (obj.GetType() != typeof(Battlehub.RTSL.PersistentUnityEventBase))
            TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PersistentUnityEventBase), obj.GetType());
        // Each non-null call becomes one repeated field-1 entry with its own sub-item. Null
        // entries are dropped, so an array [a, null, b] reads back as [a, b].
        var calls = obj.m_calls;
        if (calls != null) {
            foreach (var call in calls) {
                if (call != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    var callToken = ProtoWriter.StartSubItem(call, writer);
                    Write(call, writer);
                    ProtoWriter.EndSubItem(callToken, writer);
                }
            }
        }
    }
    /// <summary>
    /// Reads a PersistentUnityEventBase. Field 1 carries calls, and fields 1025–1027 switch the
    /// instance to one of three subtypes, so the returned object may be a subtype instance rather
    /// than obj itself.
    /// </summary>
    static Battlehub.RTSL.PersistentUnityEventBase Read(Battlehub.RTSL.PersistentUnityEventBase obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1: {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentUnityEventBase(), reader);
                    var calls = obj.m_calls;
                    var list = new List<Battlehub.RTSL.PersistentPersistentCall>();
                    // Repeated entries arrive as consecutive field-1 headers. TryReadFieldHeader
                    // consumes the next header only when it has the same number, so this loop
                    // gathers one contiguous run and leaves any other header for the outer loop.
                    var fieldNumber = reader.FieldNumber;
                    do {
                        var token = ProtoReader.StartSubItem(reader);
                        // Each call is read into a fresh instance, because the target passed in is
                        // null; existing elements are never reused as merge targets.
                        var call = Read((Battlehub.RTSL.PersistentPersistentCall)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(call);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    // The run is appended to any calls already on obj instead of replacing them.
                    // With 2 existing calls and a run of 3, a 5-element array is built: the old
                    // two go to indexes 0–1 and the new three to 2–4. A later, separate run of
                    // field 1 is appended the same way.
                    var oldLength = calls == null ? 0 : calls.Length;
                    var value = new Battlehub.RTSL.PersistentPersistentCall[oldLength + list.Count];
                    if (oldLength != 0)
                        Array.Copy(calls, 0, value, 0, oldLength);
                    list.CopyTo(value, oldLength);
                    if (value != null)
                        obj.m_calls = value;
                    continue;
                }
            case 1025: {
                    // This is the same upgrade step as for field 1032: base data read before this
                    // field is merged into a new PersistentUnityEvent, which then becomes obj.
                    if (obj is Battlehub.RTSL.PersistentUnityEvent == false && obj != null) {
                        var subtype = new Battlehub.RTSL.PersistentUnityEvent();
                        ProtoReader.NoteObject(subtype, reader);
                        obj = (Battlehub.RTSL.PersistentUnityEventBase)ProtoReader.Merge(reader, obj, subtype);
                    }
                    var current = (Battlehub.RTSL.PersistentUnityEvent)obj;
                    var token = ProtoReader.StartSubItem(reader);
                    // This calls the PersistentUnityEvent overload, which can itself upgrade again
                    // on field 1032. A button-click event therefore arrives as two levels of
                    // nesting under the base message.
                    var result = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    obj = (Battlehub.RTSL.PersistentUnityEventBase)result;
                    continue;
                }
            case 1026: {
                    // This is the same upgrade step, targeting the editor-exposed event subtype.
                    if (obj is Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent == false && obj != null) {
                        var subtype = new Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent();
                        ProtoReader.NoteObject(subtype, reader);
                        obj = (Battlehub.RTSL.PersistentUnityEventBase)ProtoReader.Merge(reader, obj, subtype);
                    }
                    var current = (Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditorUnityEvent)obj;
                    var token = ProtoReader.StartSubItem(reader);
                    var result = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    obj = (Battlehub.RTSL.PersistentUnityEventBase)result;
                    continue;
                }
            case 1027: {
                    // This is the same upgrade step, targeting the cull-state-changed event
                    // subtype.
                    if (obj is UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent == false && obj != null) {
                        var subtype = new UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent();
                        ProtoReader.NoteObject(subtype, reader);
                        obj = (Battlehub.RTSL.PersistentUnityEventBase)ProtoReader.Merge(reader, obj, subtype);
                    }
                    var current = (UnityEngine.UI.Battlehub.SL2.PersistentMaskableGraphicNestedCullStateChangedEvent)obj;
                    var token = ProtoReader.StartSubItem(reader);
                    var result = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    obj = (Battlehub.RTSL.PersistentUnityEventBase)result;
                    continue;
                }
            default: {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentUnityEventBase(), reader);
                    reader.SkipField();
                    break;
                }
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Battlehub.RTSL.PersistentUnityEventBase(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a PersistentColorBlock of exactly that type. The four colors go out as nested
    /// messages in fields 256–259, and the two floats as fixed 32-bit values in 260 and 261.
    /// </summary>
    static void Write(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock obj, ProtoWriter writer) {
        var block = (UnityEngine.UI.Battlehub.SL2.PersistentColorBlock)obj;
        // GetType is compared for exact equality, so even a class derived from
        // PersistentColorBlock is refused.
        if (block.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock))
            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock), block.GetType());
        var normalColor = block.normalColor;
        // A null color is left out entirely; on read, the target's existing color is then kept.
        if (normalColor != null) {
            ProtoWriter.WriteFieldHeader(256, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(normalColor, writer);
            Write(normalColor, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var highlightedColor = block.highlightedColor;
        if (highlightedColor != null) {
            ProtoWriter.WriteFieldHeader(257, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(highlightedColor, writer);
            Write(highlightedColor, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var pressedColor = block.pressedColor;
        if (pressedColor != null) {
            ProtoWriter.WriteFieldHeader(258, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(pressedColor, writer);
            Write(pressedColor, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var disabledColor = block.disabledColor;
        if (disabledColor != null) {
            ProtoWriter.WriteFieldHeader(259, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(disabledColor, writer);
            Write(disabledColor, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var colorMultiplier = block.colorMultiplier;
        // A value equal to 0 is not written, so on read this field keeps whatever the target
        // already holds; for a newly created target, that is the value its constructor leaves.
        if (colorMultiplier != default(float)) {
            ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(colorMultiplier, writer);
        }
        var fadeDuration = block.fadeDuration;
        if (fadeDuration != default(float)) {
            ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(fadeDuration, writer);
        }
    }
    /// <summary>
    /// Reads a PersistentColorBlock field by field, creating it when obj is null. Fields may come
    /// in any order, and a repeated field overwrites or merges into the earlier value.
    /// </summary>
    static UnityEngine.UI.Battlehub.SL2.PersistentColorBlock Read(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 256: {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    // The existing color is passed in so the sub-message merges into it instead of
                    // always allocating. The result is assigned back only when it is non-null, so
                    // a null result keeps the previous value.
                    var current = obj.normalColor;
                    var token = ProtoReader.StartSubItem(reader);
                    var result = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var color = (Battlehub.RTSL.PersistentColor)result;
                    if (color != null)
                        obj.normalColor = color;
                    continue;
                }
            case 257: {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    var current = obj.highlightedColor;
                    var token = ProtoReader.StartSubItem(reader);
                    var result = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var color = (Battlehub.RTSL.PersistentColor)result;
                    if (color != null)
                        obj.highlightedColor = color;
                    continue;
                }
            case 258: {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    var current = obj.pressedColor;
                    var token = ProtoReader.StartSubItem(reader);
                    var result = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var color = (Battlehub.RTSL.PersistentColor)result;
                    if (color != null)
                        obj.pressedColor = color;
                    continue;
                }
            case 259: {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    var current = obj.disabledColor;
                    var token = ProtoReader.StartSubItem(reader);
                    var result = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var color = (Battlehub.RTSL.PersistentColor)result;
                    if (color != null)
                        obj.disabledColor = color;
                    continue;
                }
            case 260: {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    // ReadSingle reads the fixed 32-bit float written under WireType.Fixed32; if
                    // field 260 appears more than once, the last value wins.
                    var colorMultiplier = reader.ReadSingle();
                    obj.colorMultiplier = colorMultiplier;
                    continue;
                }
            case 261: {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    var fadeDuration = reader.ReadSingle();
                    obj.fadeDuration = fadeDuration;
                    continue;
                }
            default: {
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    reader.SkipField();
                    break;
                }
            }
        }
        // An empty message still yields a new PersistentColorBlock, so the caller does not get
        // null.
        if (obj == null)
            ProtoReader.NoteObject(obj = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a UnityEngine.UI.ColorBlock by first converting it to PersistentColorBlock and then
    /// emitting the same fields 256–261 as the PersistentColorBlock overload. Data from either form
    /// can therefore be read by either Read overload.
    /// </summary>
    static void Write(UnityEngine.UI.ColorBlock obj, ProtoWriter writer) {
        // This cast goes through a conversion to the persistent type; the type check and all
        // writes below act on the converted object.
        var block = (UnityEngine.UI.Battlehub.SL2.PersistentColorBlock)obj;
        if (block.GetType() != typeof(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock))
            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.UI.Battlehub.SL2.PersistentColorBlock), block.GetType());
        var normalColor = block.normalColor;
        if (normalColor != null) {
            ProtoWriter.WriteFieldHeader(256, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(normalColor, writer);
            Write(normalColor, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var highlightedColor = block.highlightedColor;
        if (highlightedColor != null) {
            ProtoWriter.WriteFieldHeader(257, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(highlightedColor, writer);
            Write(highlightedColor, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var pressedColor = block.pressedColor;
        if (pressedColor != null) {
            ProtoWriter.WriteFieldHeader(258, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(pressedColor, writer);
            Write(pressedColor, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var disabledColor = block.disabledColor;
        if (disabledColor != null) {
            ProtoWriter.WriteFieldHeader(259, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(disabledColor, writer);
            Write(disabledColor, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var colorMultiplier = block.colorMultiplier;
        if (colorMultiplier != default(float)) {
            ProtoWriter.WriteFieldHeader(260, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(colorMultiplier, writer);
        }
        var fadeDuration = block.fadeDuration;
        if (fadeDuration != default(float)) {
            ProtoWriter.WriteFieldHeader(261, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(fadeDuration, writer);
        }
    }
    /// <summary>
    /// Reads into the persistent form and converts back at the end, so field handling matches the
    /// PersistentColorBlock Read exactly. obj is converted first, so its current values become the
    /// base that incoming fields merge into.
    /// </summary>
    static UnityEngine.UI.ColorBlock Read(UnityEngine.UI.ColorBlock obj, ProtoReader reader) {
        var block = (UnityEngine.UI.Battlehub.SL2.PersistentColorBlock)obj;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 256: {
                    if (block == null)
                        ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    // The same merge-then-assign rule as in the PersistentColorBlock Read applies
                    // to all four colors: a null result leaves the color already on block in
                    // place.
                    var current = block.normalColor;
                    var token = ProtoReader.StartSubItem(reader);
                    var result = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var color = (Battlehub.RTSL.PersistentColor)result;
                    if (color != null)
                        block.normalColor = color;
                    continue;
                }
            case 257: {
                    if (block == null)
                        ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    var current = block.highlightedColor;
                    var token = ProtoReader.StartSubItem(reader);
                    var result = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var color = (Battlehub.RTSL.PersistentColor)result;
                    if (color != null)
                        block.highlightedColor = color;
                    continue;
                }
            case 258: {
                    if (block == null)
                        ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    var current = block.pressedColor;
                    var token = ProtoReader.StartSubItem(reader);
                    var result = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var color = (Battlehub.RTSL.PersistentColor)result;
                    if (color != null)
                        block.pressedColor = color;
                    continue;
                }
            case 259: {
                    if (block == null)
                        ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    var current = block.disabledColor;
                    var token = ProtoReader.StartSubItem(reader);
                    var result = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var color = (Battlehub.RTSL.PersistentColor)result;
                    if (color != null)
                        block.disabledColor = color;
                    continue;
                }
            case 260: {
                    if (block == null)
                        ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    var colorMultiplier = reader.ReadSingle();
                    block.colorMultiplier = colorMultiplier;
                    continue;
                }
            case 261: {
                    if (block == null)
                        ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    var fadeDuration = reader.ReadSingle();
                    block.fadeDuration = fadeDuration;
                    continue;
                }
            default: {
                    if (block == null)
                        ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
                    reader.SkipField();
                    break;
                }
            }
        }
        if (block == null)
            ProtoReader.NoteObject(block = new UnityEngine.UI.Battlehub.SL2.PersistentColorBlock(), reader);
        // The persistent object is converted back so the caller receives the
        // UnityEngine.UI.ColorBlock type it asked for.
        return (UnityEngine.UI.ColorBlock)block;
    }
    /// <summary>
    /// Writes a PersistentGradient of exactly that type. Each non-null color key goes out as a
    /// repeated field 1, each non-null alpha key as a repeated field 2, and finally the mode as a
    /// varint in field 256.
    /// </summary>
    static void Write(UnityEngine.Battlehub.SL2.PersistentGradient obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(UnityEngine.Battlehub.SL2.PersistentGradient))
            TypeModel.ThrowUnexpectedSubtype(typeof(UnityEngine.Battlehub.SL2.PersistentGradient), obj.GetType());
        var colorKeys = obj.colorKeys;
        if (colorKeys != null) {
            foreach (var colorKey in colorKeys) {
                // Null keys are skipped, so fewer keys can be read back than were in the array
                // written, and the remaining keys shift down.
                if (colorKey != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(colorKey, writer);
                    Write(colorKey, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        var alphaKeys = obj.alphaKeys;
        if (alphaKeys != null) {
            foreach (var alphaKey in alphaKeys) {
                if (alphaKey != null) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(alphaKey, writer);
                    Write(alphaKey, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        var mode = obj.mode;
        // The mode is written as its integer value and omitted when it equals the enum's zero
        // value, so a reader keeps its own current mode in that case.
        if (mode != default(UnityEngine.GradientMode)) {
            ProtoWriter.WriteFieldHeader(256, WireType.Variant, writer);
            ProtoWriter.WriteInt32((Int32)mode, writer);
        }
    }
}
