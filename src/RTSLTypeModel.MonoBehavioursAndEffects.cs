/*
 * Reads and writes protobuf messages for several persistent component hierarchies through
 * protobuf-net's ProtoReader and ProtoWriter, carrying each subclass as a nested sub-message under
 * its own field number. A base-type Write checks the runtime type, emits the matching subtype
 * field and recurses into the subtype's Write overload. The paired Read walks the field headers,
 * switches the object to the subtype when that field appears, and recurses into the subtype's Read
 * inside a StartSubItem/EndSubItem pair. Every Read registers each object it creates with
 * NoteObject and returns a non-null instance even for an empty message. PersistentShadow is the
 * one type here whose Write and Read also handle its own members.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTSLTypeModel : TypeModel
{

    /// <summary>
    /// Deserializes a PersistentMonoBehaviour or one of its subtypes, chosen by field numbers from
    /// 1026 to 1039. The caller may pass an existing instance to fill, or null to have one created,
    /// and must use the returned reference because it can be a different, more derived object.
    /// </summary>
    private static global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour Read(global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each iteration consumes one whole field, either by reading a subtype payload or by
        // skipping it.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            global::ProtoBuf.SubItemToken token;
            switch (num)
            {
                // Field 1026 carries the PersistentExposeToEditor part. If an object already
                // exists but is some other type, such as a base object created by an earlier
                // unknown field in the default branch, a fresh subtype object is built and Merge
                // carries the existing state into it. The reference then points at the subtype.
                case 1026:
                    if (instance != null && !(instance is Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor))
                    {
                        var exposeToEditor = new Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor();
                        // The replacement is registered with the reader before it is filled, so
                        // the reader's object tracking refers to the object this method will
                        // return.
                        global::ProtoBuf.ProtoReader.NoteObject(exposeToEditor, source);
                        instance = (global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)global::ProtoBuf.ProtoReader.Merge(source, instance, exposeToEditor);
                    }
                    // The subtype payload is length-delimited. StartSubItem limits reading to that
                    // payload, and the same token must be handed back to EndSubItem to return to
                    // the outer message.
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // If instance is still null, the cast passes null through and the subtype's
                    // Read creates the object. Otherwise it receives the merged subtype object.
                    // Its return value replaces instance either way.
                    instance = Read((Battlehub.RTCommon.Battlehub.SL2.PersistentExposeToEditor)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Cases 1027 through 1039 repeat the 1026 pattern for other subtypes: switch to
                // the subtype through Merge when needed, then read its payload recursively.
                case 1027:
                    if (instance != null && !(instance is global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow))
                    {
                        var gameCameraFollow = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow();
                        global::ProtoBuf.ProtoReader.NoteObject(gameCameraFollow, source);
                        instance = (global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)global::ProtoBuf.ProtoReader.Merge(source, instance, gameCameraFollow);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // This cast cannot fail, because the block above either left instance null or
                    // made it a PersistentGameCameraFollow.
                    instance = Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCameraFollow)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 1028:
                    if (instance != null && !(instance is global::Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera))
                    {
                        var gameViewCamera = new global::Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera();
                        global::ProtoBuf.ProtoReader.NoteObject(gameViewCamera, source);
                        instance = (global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)global::ProtoBuf.ProtoReader.Merge(source, instance, gameViewCamera);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    instance = Read((global::Battlehub.RTEditor.Battlehub.SL2.PersistentGameViewCamera)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 1030:
                    if (instance != null && !(instance is global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter))
                    {
                        var cubemanCharacter = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter();
                        global::ProtoBuf.ProtoReader.NoteObject(cubemanCharacter, source);
                        instance = (global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)global::ProtoBuf.ProtoReader.Merge(source, instance, cubemanCharacter);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    instance = Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanCharacter)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 1031:
                    if (instance != null && !(instance is global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl))
                    {
                        var cubemanUserControl = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl();
                        global::ProtoBuf.ProtoReader.NoteObject(cubemanUserControl, source);
                        instance = (global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)global::ProtoBuf.ProtoReader.Merge(source, instance, cubemanUserControl);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    instance = Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemanUserControl)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 1032:
                    if (instance != null && !(instance is global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame))
                    {
                        var cubemenGame = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame();
                        global::ProtoBuf.ProtoReader.NoteObject(cubemenGame, source);
                        instance = (global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)global::ProtoBuf.ProtoReader.Merge(source, instance, cubemenGame);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    instance = Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentCubemenGame)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 1034:
                    if (instance != null && !(instance is global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter))
                    {
                        var gameCharacter = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter();
                        global::ProtoBuf.ProtoReader.NoteObject(gameCharacter, source);
                        instance = (global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)global::ProtoBuf.ProtoReader.Merge(source, instance, gameCharacter);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    instance = Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameCharacter)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 1035:
                    if (instance != null && !(instance is global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry))
                    {
                        var gameFerry = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry();
                        global::ProtoBuf.ProtoReader.NoteObject(gameFerry, source);
                        instance = (global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)global::ProtoBuf.ProtoReader.Merge(source, instance, gameFerry);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    instance = Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerry)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 1036:
                    if (instance != null && !(instance is global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior))
                    {
                        var gameFerryBehavior = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior();
                        global::ProtoBuf.ProtoReader.NoteObject(gameFerryBehavior, source);
                        instance = (global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)global::ProtoBuf.ProtoReader.Merge(source, instance, gameFerryBehavior);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    instance = Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryBehavior)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 1037:
                    if (instance != null && !(instance is global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton))
                    {
                        var gameFerryButton = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton();
                        global::ProtoBuf.ProtoReader.NoteObject(gameFerryButton, source);
                        instance = (global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)global::ProtoBuf.ProtoReader.Merge(source, instance, gameFerryButton);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    instance = Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameFerryButton)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 1038:
                    if (instance != null && !(instance is global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal))
                    {
                        var gameGoal = new global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal();
                        global::ProtoBuf.ProtoReader.NoteObject(gameGoal, source);
                        instance = (global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)global::ProtoBuf.ProtoReader.Merge(source, instance, gameGoal);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    instance = Read((global::Battlehub.Cubeman.Battlehub.SL2.PersistentGameGoal)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                case 1039:
                    if (instance != null && !(instance is global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour))
                    {
                        var uiBehaviour = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour();
                        global::ProtoBuf.ProtoReader.NoteObject(uiBehaviour, source);
                        instance = (global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour)global::ProtoBuf.ProtoReader.Merge(source, instance, uiBehaviour);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    instance = Read((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentUIBehaviour)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                // Unknown fields are skipped, including 1029 and 1033, which have no case here. A
                // base object is created first, so the message still yields an instance, and a
                // later subtype field can merge from it.
                default:
                    if (instance == null)
                    {
                        instance = new global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    continue;
            }
        }
        // An empty message never enters the loop, so a base object is created here. The method
        // therefore never returns null.
        if (instance == null)
        {
            instance = new global::UnityEngine.Battlehub.SL2.PersistentMonoBehaviour();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes only the subtype wrapper. A PersistentStandaloneInputModule goes out as field 1025,
    /// an exact PersistentPointerInputModule writes nothing, and any other runtime type is passed
    /// to ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.SubItemToken token;
        // typedInstance stays null unless the is-check below succeeds, and it is only used inside
        // that branch.
        var typedInstance = instance as global::UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule;
        if(instance is global::UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule)
        {
            // WireType.String marks a length-delimited field, so the subtype's bytes are nested as
            // a message under tag 1025, which the Read below handles in case 1025.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1025, global::ProtoBuf.WireType.String, dest);
            // StartSubItem receives null here instead of the instance, unlike the member
            // sub-messages in the PersistentShadow Write, which pass the value being written.
            token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(typedInstance, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(instance.GetType() != typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule), instance.GetType());
    }


    /// <summary>
    /// Mirror of the Write above. Field 1025 turns the object into a
    /// PersistentStandaloneInputModule and reads its payload, and all other fields are skipped.
    /// </summary>
    private static global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule Read(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            global::ProtoBuf.SubItemToken token;
            switch (num)
            {
                case 1025:
                    // Example: an instance passed in as a plain PersistentPointerInputModule
                    // enters this block. It is replaced by a new standalone module that carries
                    // its state, and that module is what the method returns.
                    if (instance != null && !(instance is global::UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule))
                    {
                        var standaloneInputModule = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule();
                        global::ProtoBuf.ProtoReader.NoteObject(standaloneInputModule, source);
                        instance = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule)global::ProtoBuf.ProtoReader.Merge(source, instance, standaloneInputModule);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    instance = Read((global::UnityEngine.EventSystems.Battlehub.SL2.PersistentStandaloneInputModule)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                default:
                    // Creating the base object before skipping means a message made only of
                    // unknown fields still produces an instance.
                    if (instance == null)
                    {
                        instance = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    continue;
            }
        }
        // Reached with null only for an empty message, which yields a plain
        // PersistentPointerInputModule.
        if (instance == null)
        {
            instance = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentPointerInputModule();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }


    /// <summary>
    /// Uses the same wrapper scheme for mesh effects. Any PersistentShadow, including a
    /// PersistentOutline since it passes the same is-check, is written under field 1025 through the
    /// PersistentShadow overload.
    /// </summary>
    private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.SubItemToken token;
        var typedInstance = instance as global::UnityEngine.UI.Battlehub.SL2.PersistentShadow;
        if(instance is global::UnityEngine.UI.Battlehub.SL2.PersistentShadow)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1025, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            // Overload resolution picks Write(PersistentShadow) below. For an outline, that method
            // nests the outline part inside its own field 1025, so the outline data sits two
            // sub-messages deep under the base effect.
            Write(typedInstance, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(instance.GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect), instance.GetType());
    }


    /// <summary>
    /// Field 1025 yields a PersistentShadow via Read(PersistentShadow). That call may in turn
    /// switch the object to a PersistentOutline when its own field 1025 appears.
    /// </summary>
    private static global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect Read(global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            global::ProtoBuf.SubItemToken token;
            switch (num)
            {
                case 1025:
                    if (instance != null && !(instance is global::UnityEngine.UI.Battlehub.SL2.PersistentShadow))
                    {
                        var shadow = new global::UnityEngine.UI.Battlehub.SL2.PersistentShadow();
                        global::ProtoBuf.ProtoReader.NoteObject(shadow, source);
                        instance = (global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect)global::ProtoBuf.ProtoReader.Merge(source, instance, shadow);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The returned object may be a PersistentOutline, and it is stored here under
                    // the base type.
                    instance = Read((global::UnityEngine.UI.Battlehub.SL2.PersistentShadow)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    continue;
            }
        }
        // An empty message yields a plain PersistentBaseMeshEffect rather than null.
        if (instance == null)
        {
            instance = new global::UnityEngine.UI.Battlehub.SL2.PersistentBaseMeshEffect();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the PersistentOutline wrapper first, then this type's own members as fields 259 to
    /// 261. The subtype's data therefore precedes the shared fields on the wire.
    /// </summary>
    private static void Write(global::UnityEngine.UI.Battlehub.SL2.PersistentShadow instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.SubItemToken token;
        var typedInstance = instance as global::UnityEngine.UI.Battlehub.SL2.PersistentOutline;
        // An exact PersistentShadow fails this check and goes straight to the member blocks. Any
        // other non-outline type is passed to ThrowUnexpectedSubtype.
        if(instance is global::UnityEngine.UI.Battlehub.SL2.PersistentOutline)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1025, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(typedInstance, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(instance.GetType() != typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentShadow))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.UI.Battlehub.SL2.PersistentShadow), instance.GetType());
        {
            // A null effectColor is left out entirely. The reader then never reaches case 259 and
            // leaves whatever effectColor the instance already holds.
            global::Battlehub.RTSL.PersistentColor value = instance.effectColor;
            if (value != null)
            {
                // .effectColor  is sub-message
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(259, global::ProtoBuf.WireType.String, dest);
                // Here the value itself is given to StartSubItem, unlike the subtype wrapper
                // above, which passes null.
                token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // effectDistance follows the same rule as effectColor: it is skipped when null and
            // otherwise nested as field 260.
            global::UnityEngine.Battlehub.SL2.PersistentVector2 value = instance.effectDistance;
            if (value != null)
            {
                // .effectDistance  is sub-message
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(260, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                Write(value, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // Only true is written, so false is the omitted default. A reader that never sees
            // field 261 keeps the instance's current useGraphicAlpha.
            bool value = instance.useGraphicAlpha;
            if (value)
            {
                // Variant is the varint wire type that carries the boolean, and case 261 in the
                // Read below reads it back with ReadBoolean.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(261, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
            }
        }
    }


    /// <summary>
    /// Reads member fields 259 to 261 and the PersistentOutline subtype field 1025 in whatever
    /// order they arrive. A PersistentShadow is created on demand when the first field needs an
    /// object.
    /// </summary>
    private static global::UnityEngine.UI.Battlehub.SL2.PersistentShadow Read(global::UnityEngine.UI.Battlehub.SL2.PersistentShadow instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            global::ProtoBuf.SubItemToken token;
            switch (num)
            {
                case 259:
                    // Each member case creates the object if needed, because any of them may be
                    // the first field in the message.
                    if (instance == null)
                    {
                        instance = new global::UnityEngine.UI.Battlehub.SL2.PersistentShadow();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // .effectColor is a sub-message
                    {
                        // The current effectColor is handed to Read(PersistentColor) as the
                        // instance to fill. The result is assigned back only when non-null, so a
                        // null result never clears the member.
                        global::Battlehub.RTSL.PersistentColor value = instance.effectColor;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        value = Read(value, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        global::Battlehub.RTSL.PersistentColor newVal = value;
                        if (newVal != null)
                        {
                            instance.effectColor = newVal;
                        }
                    }
                    continue;
                case 260:
                    if (instance == null)
                    {
                        instance = new global::UnityEngine.UI.Battlehub.SL2.PersistentShadow();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // .effectDistance is a sub-message
                    {
                        // Uses the same read-then-assign-if-non-null pattern as effectColor,
                        // applied to effectDistance.
                        global::UnityEngine.Battlehub.SL2.PersistentVector2 value = instance.effectDistance;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        value = Read(value, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        global::UnityEngine.Battlehub.SL2.PersistentVector2 newVal = value;
                        if (newVal != null)
                        {
                            instance.effectDistance = newVal;
                        }
                    }
                    continue;
                case 261:
                    if (instance == null)
                    {
                        instance = new global::UnityEngine.UI.Battlehub.SL2.PersistentShadow();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // .useGraphicAlpha  is a scalar
                    bool val_261 = source.ReadBoolean();
                    instance.useGraphicAlpha = val_261;
                    continue;
                case 1025:
                    // The writer emits 1025 before fields 259 to 261, so for an outline this case
                    // normally runs while instance is still null and no Merge happens. The Merge
                    // path covers a stream where member fields arrive first, and their values are
                    // kept on the new PersistentOutline.
                    if (instance != null && !(instance is global::UnityEngine.UI.Battlehub.SL2.PersistentOutline))
                    {
                        var outline = new global::UnityEngine.UI.Battlehub.SL2.PersistentOutline();
                        global::ProtoBuf.ProtoReader.NoteObject(outline, source);
                        instance = (global::UnityEngine.UI.Battlehub.SL2.PersistentShadow)global::ProtoBuf.ProtoReader.Merge(source, instance, outline);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The object returned by Read(PersistentOutline) is the one that later cases
                    // 259 to 261 keep filling, so those members end up on the outline.
                    instance = Read((global::UnityEngine.UI.Battlehub.SL2.PersistentOutline)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                default:
                    // Unknown fields are skipped after making sure an object exists, just as in
                    // the other Read methods.
                    if (instance == null)
                    {
                        instance = new global::UnityEngine.UI.Battlehub.SL2.PersistentShadow();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    continue;
            }
        }
        // An empty sub-message, as written for a PersistentShadow whose effectColor and
        // effectDistance are null and whose useGraphicAlpha is false, still produces a
        // PersistentShadow here.
        if (instance == null)
        {
            instance = new global::UnityEngine.UI.Battlehub.SL2.PersistentShadow();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Uses the same wrapper scheme for raycasters. A PersistentGraphicRaycaster is nested under
    /// field 1025, and an exact PersistentBaseRaycaster writes no fields.
    /// </summary>
    private static void Write(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.SubItemToken token;
        var typedInstance = instance as global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster;
        // A GraphicRaycaster subclass would also pass this check and be written through the
        // GraphicRaycaster overload.
        if(instance is global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1025, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(typedInstance, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        else if(instance.GetType() != typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster), instance.GetType());
    }


    /// <summary>
    /// Counterpart of the raycaster Write. Field 1025 switches the object to a
    /// PersistentGraphicRaycaster, keeping prior state through Merge, and reads its payload.
    /// </summary>
    private static global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster Read(global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            global::ProtoBuf.SubItemToken token;
            switch (num)
            {
                case 1025:
                    // A null instance skips this block, and the recursive Read below creates the
                    // PersistentGraphicRaycaster itself.
                    if (instance != null && !(instance is global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster))
                    {
                        var graphicRaycaster = new global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster();
                        global::ProtoBuf.ProtoReader.NoteObject(graphicRaycaster, source);
                        instance = (global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster)global::ProtoBuf.ProtoReader.Merge(source, instance, graphicRaycaster);
                    }
                    token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    instance = Read((global::UnityEngine.UI.Battlehub.SL2.PersistentGraphicRaycaster)instance, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // SkipField uses the wire type from the header just read to step over the
                    // unknown payload, so reading resumes at the next field.
                    source.SkipField();
                    continue;
            }
        }
        // With no fields at all, the result is a new PersistentBaseRaycaster, registered with the
        // reader like every other object created here.
        if (instance == null)
        {
            instance = new global::UnityEngine.EventSystems.Battlehub.SL2.PersistentBaseRaycaster();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

}
