/*
 * Hand-written protobuf-net serialization for the inheritance chains of persistent UI and
 * behaviour types, with Write and Read overloads per base type. A base-type Write tests the object
 * against its known subtypes in a fixed order. On the first match, it emits that subtype's field
 * number as a length-delimited sub-item and hands the object to the subtype's own Write. An exact
 * base-type instance writes nothing at this level, and any other type throws. A base-type Read
 * reverses this: each subtype field number upgrades the instance being built to that subtype
 * before delegating, so nested headers are peeled one level per call.
 */
using System;
using UnityEngine;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// One known subtype is checked here. The as-cast gives null both for an exact
    /// PersistentBaseInputModule and for a type not derived from PersistentPointerInputModule, and
    /// the trailing type check tells these apart: the first writes no field, the second throws
    /// through ThrowUnexpectedSubtype. obj must not be null, since the as-cast would yield null and
    /// obj.GetType() would then throw.
    /// </summary>
    static void Write(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule obj, ProtoWriter dest)
    {
        global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule pointerInputModule = obj as global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule;
        if (pointerInputModule != null)
        {
            // WireType.String makes the subtype's data a length-prefixed block. A reader that does
            // not recognise 1025 can therefore skip the whole block, and the number must match the
            // case label in the Read below.
            ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
            // StartSubItem and EndSubItem must be paired around the nested write. The token marks
            // where the block began so its length can be settled once the inner content is known.
            SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
            // Overload resolution picks the PersistentPointerInputModule overload from the
            // variable's static type, so this does not call back into this method.
            Write(pointerInputModule, dest);
            ProtoWriter.EndSubItem(tmp, dest);
        }
        else if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule))) { ThrowUnexpectedSubtype(typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule), obj.GetType()); }
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero or less, which ends the current sub-item or
    /// stream. obj may arrive null or already built. The returned reference can differ from the
    /// argument, so callers must use the return value, as the UI-behaviour reader does with this
    /// method.
    /// </summary>
    static global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule Read(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1025:
                    // An existing obj of the less derived type cannot become the subtype in place.
                    // A new subtype instance is made instead, and Merge carries the state already
                    // held by obj into it, leaving obj's earlier fields intact on the new object.
                    if (obj != null && !(obj is global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule))
                    {
                        global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule created = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule();
                        // The new instance is registered with the reader before Merge, so the
                        // reader's object tracking refers to the object that will actually be
                        // returned.
                        ProtoReader.NoteObject(created, source);
                        obj = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule)ProtoReader.Merge(source, obj, created);
                    }
                    // When obj is null, the cast passes null through and the subtype reader
                    // receives null to build from. Otherwise obj is by now a
                    // PersistentPointerInputModule and the cast succeeds.
                    global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule pointerInputModule = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule)obj;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The subtype reader consumes only the fields inside the 1025 block. Its
                    // result replaces obj, so any fields after the block apply to the upgraded
                    // instance.
                    obj = Read(pointerInputModule, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                default:
                    // An unknown field number still forces obj to exist as a plain base instance,
                    // registered with the reader. Its value is then discarded whatever its wire
                    // type.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule(), source);
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields at all still returns a new, registered
        // PersistentBaseInputModule rather than null.
        if (obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule(), source);
        return obj;
    }
    /// <summary>
    /// Six subtypes are tested in order, numbered 1025 to 1030, and only the first match is
    /// written. For example, a PersistentPointerInputModule passed here fails the casts that do not
    /// apply to it and matches at 1029. Write(PersistentBaseInputModule) then nests a 1025 block
    /// inside, giving 1029 { 1025 { ... } }. An exact PersistentUIBehaviour writes no field, and an
    /// unlisted type throws.
    /// </summary>
    static void Write(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour obj, ProtoWriter dest)
    {
        global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic graphic = obj as global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic;
        if (graphic != null)
        {
            // 1025 stands for PersistentGraphic in both this Write and the matching case in Read.
            // Renumbering one side breaks round-tripping of stored data.
            ProtoWriter.WriteFieldHeader(1025, WireType.String, dest);
            SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
            Write(graphic, dest);
            ProtoWriter.EndSubItem(tmp, dest);
        }
        else
        {
            // Reached only when the object is not a PersistentGraphic. Each later branch is
            // likewise tried only after every earlier cast has failed.
            global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable selectable = obj as global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable;
            if (selectable != null)
            {
                ProtoWriter.WriteFieldHeader(1026, WireType.String, dest);
                SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                Write(selectable, dest);
                ProtoWriter.EndSubItem(tmp, dest);
            }
            else
            {
                // The else-chain nests one level per candidate, so adding a subtype means another
                // else block. Its number must also be added to the switch in Read.
                global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster raycaster = obj as global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster;
                if (raycaster != null)
                {
                    ProtoWriter.WriteFieldHeader(1027, WireType.String, dest);
                    SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                    Write(raycaster, dest);
                    ProtoWriter.EndSubItem(tmp, dest);
                }
                else
                {
                    // Each branch declares its own tmp inside its own block, so the repeated name
                    // does not clash.
                    global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem eventSystem = obj as global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem;
                    if (eventSystem != null)
                    {
                        ProtoWriter.WriteFieldHeader(1028, WireType.String, dest);
                        SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                        Write(eventSystem, dest);
                        ProtoWriter.EndSubItem(tmp, dest);
                    }
                    else
                    {
                        // PersistentBaseInputModule derives from PersistentUIBehaviour: the Read
                        // below assigns the result of Read(PersistentBaseInputModule) straight to
                        // a PersistentUIBehaviour variable.
                        global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule inputModule = obj as global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule;
                        if (inputModule != null)
                        {
                            ProtoWriter.WriteFieldHeader(1029, WireType.String, dest);
                            SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                            // The inner Write adds a further 1025 header inside this block when
                            // the object is a PersistentPointerInputModule.
                            Write(inputModule, dest);
                            ProtoWriter.EndSubItem(tmp, dest);
                        }
                        else
                        {
                            // Last subtype tried before the exact-type check that separates a
                            // plain PersistentUIBehaviour from an unexpected subtype.
                            global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect meshEffect = obj as global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect;
                            if (meshEffect != null)
                            {
                                ProtoWriter.WriteFieldHeader(1030, WireType.String, dest);
                                SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                                Write(meshEffect, dest);
                                ProtoWriter.EndSubItem(tmp, dest);
                            }
                            else if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour))) { ThrowUnexpectedSubtype(typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour), obj.GetType()); }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Mirrors the Write above: field numbers 1025 to 1030 each select one subtype, upgrade obj to
    /// it if needed, and hand the block to that subtype's reader. Unknown numbers are skipped, and
    /// an empty message yields a fresh PersistentUIBehaviour. As with the input-module reader, the
    /// returned reference is the one to keep.
    /// </summary>
    static global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour Read(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour obj, ProtoReader source)
    {
        int field;
        // A result of zero or less ends the loop, either at the end of this sub-item or at the end
        // of input.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1025:
                    // The is-check lets an obj that is already a PersistentGraphic, for example
                    // one supplied by the caller, be read into directly without copying.
                    if (obj != null && !(obj is global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic))
                    {
                        global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic created = new global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic();
                        ProtoReader.NoteObject(created, source);
                        // Merge returns a general object, so the result is cast back to the base
                        // type held in obj.
                        obj = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    // obj is now null or a PersistentGraphic, so this cast cannot fail.
                    global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic graphic = (global::UnityEngine.UI.Battlehub.SL2.PersistentGraphic)obj;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj = Read(graphic, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                case 1026:
                    if (obj != null && !(obj is global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable))
                    {
                        global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable created = new global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable();
                        ProtoReader.NoteObject(created, source);
                        obj = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable selectable = (global::UnityEngine.UI.Battlehub.SL2.PersistentSelectable)obj;
                    // token was declared in the first case. Switch sections share one scope, so
                    // the later cases assign to it instead of declaring it again.
                    token = ProtoReader.StartSubItem(source);
                    obj = Read(selectable, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                case 1027:
                    if (obj != null && !(obj is global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster))
                    {
                        global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster created = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster();
                        ProtoReader.NoteObject(created, source);
                        obj = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster raycaster = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster)obj;
                    token = ProtoReader.StartSubItem(source);
                    // The subtype reader's return value replaces obj, because it may have built or
                    // replaced the instance.
                    obj = Read(raycaster, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                case 1028:
                    if (obj != null && !(obj is global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem))
                    {
                        global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem created = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem();
                        ProtoReader.NoteObject(created, source);
                        obj = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem eventSystem = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentEventSystem)obj;
                    token = ProtoReader.StartSubItem(source);
                    obj = Read(eventSystem, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                case 1029:
                    if (obj != null && !(obj is global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule))
                    {
                        global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule created = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule();
                        ProtoReader.NoteObject(created, source);
                        // As in the other cases, the merged instance comes back as an object and
                        // must be cast to the declared type of obj.
                        obj = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule inputModule = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseInputModule)obj;
                    token = ProtoReader.StartSubItem(source);
                    // Delegates to Read(PersistentBaseInputModule). On an inner 1025 block, that
                    // reader may upgrade obj once more to PersistentPointerInputModule, so one
                    // message can move obj down two levels.
                    obj = Read(inputModule, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                case 1030:
                    if (obj != null && !(obj is global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect))
                    {
                        global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect created = new global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect();
                        ProtoReader.NoteObject(created, source);
                        obj = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)ProtoReader.Merge(source, obj, created);
                    }
                    global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect meshEffect = (global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect)obj;
                    token = ProtoReader.StartSubItem(source);
                    obj = Read(meshEffect, source);
                    ProtoReader.EndSubItem(token, source);
                    break;
                default:
                    // Fields not numbered 1025 to 1030 are skipped, but obj is still created as a
                    // plain PersistentUIBehaviour so the caller never receives null.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour(), source);
                    source.SkipField();
                    break;
            }
        }
        // Covers a message with no fields, where the loop never runs.
        if (obj == null) ProtoReader.NoteObject(obj = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour(), source);
        return obj;
    }
    /// <summary>
    /// Dispatches over twelve subtypes with numbers from 1026 to 1039, skipping some values in
    /// between. Whatever reads this type back must map the same numbers to the same subtypes. Order
    /// matters because an as-cast also matches derived types. PersistentUIBehaviour, tested last,
    /// forwards its object to Write(PersistentUIBehaviour), which continues the dispatch one level
    /// down.
    /// </summary>
    static void Write(global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour obj, ProtoWriter dest)
    {
        global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor exposeToEditor = obj as global::Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor;
        if (exposeToEditor != null)
        {
            // Length-delimited like every other branch, so each subtype's data is self-contained
            // and skippable.
            ProtoWriter.WriteFieldHeader(1026, WireType.String, dest);
            SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
            Write(exposeToEditor, dest);
            ProtoWriter.EndSubItem(tmp, dest);
        }
        else
        {
            global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow cameraFollow = obj as global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow;
            if (cameraFollow != null)
            {
                ProtoWriter.WriteFieldHeader(1027, WireType.String, dest);
                SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                Write(cameraFollow, dest);
                ProtoWriter.EndSubItem(tmp, dest);
            }
            else
            {
                // Same pattern repeated: cast, write this type's number, open a sub-item, delegate
                // to the subtype's Write, close the sub-item.
                global::Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera gameViewCamera = obj as global::Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera;
                if (gameViewCamera != null)
                {
                    ProtoWriter.WriteFieldHeader(1028, WireType.String, dest);
                    SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                    Write(gameViewCamera, dest);
                    ProtoWriter.EndSubItem(tmp, dest);
                }
                else
                {
                    global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter cubemanCharacter = obj as global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter;
                    if (cubemanCharacter != null)
                    {
                        // 1029 is not used at this level, so the number jumps from 1028 to 1030.
                        ProtoWriter.WriteFieldHeader(1030, WireType.String, dest);
                        SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                        Write(cubemanCharacter, dest);
                        ProtoWriter.EndSubItem(tmp, dest);
                    }
                    else
                    {
                        global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl userControl = obj as global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl;
                        if (userControl != null)
                        {
                            ProtoWriter.WriteFieldHeader(1031, WireType.String, dest);
                            SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                            Write(userControl, dest);
                            ProtoWriter.EndSubItem(tmp, dest);
                        }
                        else
                        {
                            global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame cubemenGame = obj as global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame;
                            if (cubemenGame != null)
                            {
                                ProtoWriter.WriteFieldHeader(1032, WireType.String, dest);
                                SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                                Write(cubemenGame, dest);
                                ProtoWriter.EndSubItem(tmp, dest);
                            }
                            else
                            {
                                global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter gameCharacter = obj as global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter;
                                if (gameCharacter != null)
                                {
                                    // 1033 is not used here, so numbering resumes at 1034.
                                    ProtoWriter.WriteFieldHeader(1034, WireType.String, dest);
                                    SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                                    Write(gameCharacter, dest);
                                    ProtoWriter.EndSubItem(tmp, dest);
                                }
                                else
                                {
                                    global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry gameFerry = obj as global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry;
                                    if (gameFerry != null)
                                    {
                                        ProtoWriter.WriteFieldHeader(1035, WireType.String, dest);
                                        SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                                        Write(gameFerry, dest);
                                        ProtoWriter.EndSubItem(tmp, dest);
                                    }
                                    else
                                    {
                                        global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior ferryBehavior = obj as global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior;
                                        if (ferryBehavior != null)
                                        {
                                            ProtoWriter.WriteFieldHeader(1036, WireType.String, dest);
                                            SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                                            Write(ferryBehavior, dest);
                                            ProtoWriter.EndSubItem(tmp, dest);
                                        }
                                        else
                                        {
                                            global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton ferryButton = obj as global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton;
                                            // Each failed cast falls through to the next
                                            // candidate. A wrong order would only matter if a
                                            // listed type derived from one tested earlier.
                                            if (ferryButton != null)
                                            {
                                                ProtoWriter.WriteFieldHeader(1037, WireType.String, dest);
                                                SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                                                Write(ferryButton, dest);
                                                ProtoWriter.EndSubItem(tmp, dest);
                                            }
                                            else
                                            {
                                                global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal gameGoal = obj as global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal;
                                                if (gameGoal != null)
                                                {
                                                    ProtoWriter.WriteFieldHeader(1038, WireType.String, dest);
                                                    SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                                                    Write(gameGoal, dest);
                                                    ProtoWriter.EndSubItem(tmp, dest);
                                                }
                                                else
                                                {
                                                    // For example, a PersistentPointerInputModule that
                                                    // reaches this branch produces three nested blocks:
                                                    // 1039 { 1029 { 1025 { ... } } }, one added by each
                                                    // base-type Write on the way down.
                                                    global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour uiBehaviour = obj as global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour;
                                                    if (uiBehaviour != null)
                                                    {
                                                        ProtoWriter.WriteFieldHeader(1039, WireType.String, dest);
                                                        SubItemToken tmp = ProtoWriter.StartSubItem(null, dest);
                                                        // Write(PersistentUIBehaviour) writes its own
                                                        // subtype header inside this block, or nothing
                                                        // further for an exact PersistentUIBehaviour.
                                                        Write(uiBehaviour, dest);
                                                        ProtoWriter.EndSubItem(tmp, dest);
                                                    }
                                                    else if (!global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour))) { ThrowUnexpectedSubtype(typeof(global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour), obj.GetType()); }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
